/*
 * Submits a store's return-to-factory request and lets the user browse requests already submitted.
 * The save handler finds the store's warehouse through a REST lookup and confirms a newly
 * generated document id with the user. It then builds header and line models from the shared
 * `items` list and hands them to insertDB, which posts hand-built JSON and, on success, prints a
 * ticket and clears the entry grid. Switching between the entry and query panels discards `items`,
 * and while the query panel is shown, a date change calls data(). Focusing a queried document
 * loads its lines into gcData and sets page counts and up/down button states.
 */
using System;
using System.Linq;
using PosCommons;
using System.Text;
using PosCommons.UI;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using PosCommons.CommonMethod;
using PosCommons.Model.UserModel;
using PosCommons.Model.IndexModel;
using PosCommons.Moudule.DLL;
using PosCommons.Model.SalesOrder;
using PosCommons.Model.Credit;
using PosCommons.Model.VipStore;
using PosCommons.Print;
using PosCommons.Model.PromotioMembe;
using PosCommons.WindowsAPI;
using DevExpress.XtraGrid.Columns;
using PosCommons.Model.FaceModel;
using PosCommons.NetWork;
using PosCommons.Model;
using PosCommons.VSCode.SqLite;
using PosCommons.UserControlHelper.ForResource;
using PosCommons.Model.ProductStore;
using Transfer.BLL;
using PosCommons.Model.Temp;
using PosCommons.Database.BLL;
using System.Data.SqlClient;
using PosCommons.Model.DistributeModel;
using PosCommons.CommonMethod;
using NLog;
using DevExpress.XtraGrid.Views.Grid;
using PosCommons.ConstValue;
using PosCommons.UUID;
/***************************************************************
 * 
 * 说明：查询门店退货单申请
 * 
 ***************************************************************/
namespace Transfer
{
    public partial class OnLineProductReturnTransfer : Form
    {
        //保存
        private void btnComplete_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving only happens in entry mode (query panel hidden) with at least one grid
                // row; otherwise the click does nothing.
                if (!panel_query.Visible && gvData.RowCount > 0)
                {   
                    List<FacilityModel> facilityList = new List<FacilityModel>();

                    // The store's facilities are fetched from the CREDIT_URL service and filtered
                    // by the current store id; a failed request or unparseable reply ends in the
                    // catch block below.
                    String facilityUrl = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/facility?storeId=" + UserLoginModel.PRODUCT_STORE_ID;

                    String resultFacility = RestClient.getProduct(facilityUrl);//根据店铺获取仓库资料

                    JObject jObjectFacility = (JObject)JsonConvert.DeserializeObject(resultFacility);

                    string codeFacility = jObjectFacility["code"].ToString();

                    // A reply without a "data" node stops here silently, leaving the button
                    // enabled so the user can retry.
                    if (jObjectFacility["data"] == null)
                    {
                        btnComplete.Enabled = true;
                        return;
                    }

                    string facilityId = null;

                    List<JToken> listFacility = jObjectFacility["data"].ToList();

                    // The lookup counts as successful only when code is "0" and data holds at
                    // least one entry; anything else shows the missing-warehouse message.
                    if (codeFacility == "0" && listFacility.Count > 0)
                    {

                        for (int i = 0; i < listFacility.Count; i++)
                        {
                            FacilityModel item = new FacilityModel();
                            item.facilityId = listFacility[i]["facilityId"].ToString();
                            item.facilityTypeId = listFacility[i]["facilityTypeId"].ToString();
                            item.facilityName = listFacility[i]["facilityName"].ToString();
                            facilityList.Add(item);
                        }

                        // The source warehouse is the first facility whose facilityTypeId is
                        // exactly "WAREHOUSE". For example, [STORE, WAREHOUSE, WAREHOUSE] picks
                        // the second entry. If none matches, the save stops before a document id
                        // is generated.
                        if (facilityList == null || facilityList.Count == 0 || facilityList.FirstOrDefault(p => !String.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")) == null)
                        {
                            btnComplete.Enabled = true;

                            PosCommons.UI.TipsDialog.show("提示信息", "发货仓库为空,请联系管理员配置！");
                            PosCommons.UI.TipsDialog.second = 3;
                            PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                            return;
                        }
                        facilityId = facilityList.FirstOrDefault(p => !String.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")).facilityId;

                    }
                    else
                    {
                        btnComplete.Enabled = true;
                        PosCommons.UI.TipsDialog.show("提示信息", "发货仓库为空,请联系管理员配置！");
                        PosCommons.UI.TipsDialog.second = 3;
                        PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }

                    // A new return document id is generated before confirmation. Cancelling leaves
                    // it in headDocId, and the next save generates another.
                    headDocId = SetUpUUID.getStoreReturnUUID();
                    if (DialogResult.Cancel == NewMessageDialog.showDialog("提示", PosCommons.UI.NewMessageDialog.MessageDialogStyle.Basic, "门店退货申请为：\n" + headDocId))
                        return;

                    DeliveryDsthModel header = new DeliveryDsthModel();
                    header.DOC_ID = headDocId;
                    header.DATA_SOURCE = "0";
                    // Round-tripping through a "yyyy-MM-dd HH:mm:ss" string drops the sub-second
                    // part of the current time.
                    header.DOC_DATE = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    DateTime PostingDate = new DateTime();
                    // The business (posting) date comes from the store's BLL lookup keyed by
                    // PRODUCT_STORE_ID; only flag "S" counts as success, and any other flag aborts
                    // the save.
                    ReturnBaseModel rbm = Transfer.BLL.DbBLL.getPostingData(UserLoginModel.PRODUCT_STORE_ID, ref PostingDate);
                    if (!rbm.flag.Equals("S"))
                    {
                        PosCommons.UI.TipsDialog.show("提示信息", "获取业务日期失败，请稍后再试！");
                        PosCommons.UI.TipsDialog.second = 3;
                        PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    header.POSTING_DATE = PostingDate;
                    // The reconciliation date is set to the same value as the posting date.
                    header.DZ_DATE = Convert.ToDateTime(PostingDate);
                    header.DOC_STATUS = Convert.ToInt32(DocStatus.SUCCESS).ToString();
                    header.PRINT_NUM = "1";
                    // The header's fault type is taken from the first entered line only.
                    header.FAULT_TYPE_ID = items.FirstOrDefault().FAULT_TYPE_ID;
                    header.MOVEMENT_TYPE_ID = "ZGD"; //退货单据
                    header.PRODUCT_STORE_ID = UserLoginModel.PRODUCT_STORE_ID;

                    // partyId is the receiving side; it also forms the destination facility of
                    // every line below.
                    header.PRODUCT_STORE_ID_TO = partyId;

                    // USER_ID is filled with the store id rather than a user value.
                    header.USER_ID = UserLoginModel.PRODUCT_STORE_ID;
                    header.IS_SYNC = "0";
                    header.CREATED_STAMP = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    header.UPDATED_STAMP = header.CREATED_STAMP;

                    // The shared items are renumbered 1..n and stamped with the new document id
                    // and destination. The same list objects are later printed by insertDB, so the
                    // ticket shows these line numbers.
                    for (int j = 0; j < items.Count; j++)
                    {
                        items[j].LINE_NO = j + 1;
                        items[j].DOC_ID = header.DOC_ID;
                        items[j].PRODUCT_STORE_ID_TO = header.PRODUCT_STORE_ID_TO;

                    }

                    // Each entered line is copied into a submission model. All lines share the
                    // warehouse found above as source and partyId + "R" as destination; for
                    // example, partyId "F01" gives "F01R".
                    List<DeliveryDsthItemModel> ditem = items.Select(p => new DeliveryDsthItemModel()
                    {
                        DOC_ID = p.DOC_ID,
                        BASE_ENTRY = header.BASE_ENTRY,
                        LINE_NO = p.LINE_NO,
                        QUANTITY = p.QUANTITY,
                        PRODUCT_ID = p.PRODUCT_ID,
                        PRODUCT_NAME = p.PRODUCT_NAME,
                        FACILITY_ID = facilityId,
                        FACILITY_ID_TO = partyId + "R",
                        PRICE = p.PRICE,
                        MINOR_QUANTITY = p.MINOR_QUANTITY,
                        BATCH_ID = p.BATCH_ID,
                        CREATED_STAMP = header.CREATED_STAMP,
                        UPDATED_STAMP = header.UPDATED_STAMP,
                        IS_SYNC = "0",
                        PRIMARY_UNIT = p.PRIMARY_UNIT,
                        MINOR_UNIT = p.MINOR_UNIT,
                        FAULT_TYPE_ID = p.FAULT_TYPE_ID,
                        REASON_ID = p.REASON_ID,
                        ATTNAME1 = p.ATTNAME1,
                        ATTNAME2 = p.ATTNAME2,
                        SALES_PRICE = p.SALES_PRICE
                    }).ToList();

                    // insertDB catches its own exceptions, so failures after this point do not
                    // reach the catch below.
                    insertDB(header, ditem);
                }
            }
            catch (Exception ex)
            {
                // Any failure before submission, such as a network error, a JSON parse error or a
                // missing key, is logged and the user is pointed to another entry channel.
                logger.Error("OnLineProductReturnTransfer btnComplete_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException?.ToString());

                PosCommons.UI.TipsDialog.show("提示信息", "网络异常，无法进行工厂退货申请，请通过门店助手小程序录入！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }


        /// <summary>
        /// 调用接口写入工厂退货单据数据
        /// </summary>
        /// <param name="header"></param>
        /// <param name="ditem"></param>
        public void insertDB(DeliveryDsthModel header, List<DeliveryDsthItemModel> ditem)
        {
            // Posts one return document with its lines, then prints and clears on success. The
            // items field is used for printing, so it must still hold the lines just submitted.
            try
            {
                StringBuilder sb = new StringBuilder();
                // The request body is built by string concatenation. Header values are inserted
                // without JSON escaping; only productName below goes through JsonConvert.ToString.
                // dataSource is the literal "1", docDate is the current time, and postingDate and
                // dzDate both take the date part of POSTING_DATE.
                sb.Append("{\"docId\":\"" + header.DOC_ID + "\",\"dataSource\":\"" + 1.ToString() + "\",\"docDate\":\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") +
                "\",\"postingDate\":\"" + Convert.ToDateTime(header.POSTING_DATE).ToString("yyyy-MM-dd") +
                "\",\"dzDate\":\"" + Convert.ToDateTime(header.POSTING_DATE).ToString("yyyy-MM-dd") + "\",\"docStatus\":\"" + header.DOC_STATUS + "\",\"printNum\":\"" + header.PRINT_NUM +
                "\",\"faultTypeId\":\"" + header.FAULT_TYPE_ID + "\",\"movementTypeId\":\"" + header.MOVEMENT_TYPE_ID + // 必填 门店入库单据
                "\",\"productStoreId\":\"" + header.PRODUCT_STORE_ID + "\",\"productStoreIdTo\":\"" + header.PRODUCT_STORE_ID_TO + //productStoreId 门店编号 productStoreIdTo： 工厂 两个串号不同
                "\",\"userId\":\"" + header.USER_ID +
                "\",\"items\":[");


                String url;
                String paramer;
                String result;

                url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/insert";


                // With no lines nothing is appended, and the body ends as "items":[]}.
                if (ditem != null && ditem.Count > 0)
                {
                    foreach (DeliveryDsthItemModel item in ditem)
                    {
                        sb.Append("{");
                        // Every line value is sent as a JSON string. PRICE is sent under both
                        // price and price2.
                        sb.Append("\"lineNo\":\"" + item.LINE_NO.ToString() + "\"" + ",\"productName\":" + JsonConvert.ToString(item.PRODUCT_NAME ?? "") + ",\"baseEntry\":\"" + item.BASE_ENTRY + "\""
                                            + ",\"quantity\":\"" + item.QUANTITY.ToString()
                            //商品
                                            + "\",\"facilityId\":\"" + item.FACILITY_ID + "\"" + ",\"productId\":\"" + item.PRODUCT_ID + "\"" + ",\"facilityIdTo\":\"" + item.FACILITY_ID_TO + "\"" //门店串号 串号不同
                            //单据商品字段
                                            + ",\"price\":\"" + item.PRICE.ToString() + "\"" + ",\"price2\":\"" + item.PRICE.ToString() + "\"" + ",\"minorQuantity\":\"" + item.MINOR_QUANTITY.ToString() + "\"" + ",\"batchId\":\"" + item.BATCH_ID + "\""
                                            + ",\"primaryUnit\":\"" + item.PRIMARY_UNIT + "\""
                                            + ",\"minorUnit\":\"" + item.MINOR_UNIT + "\""
                                            + ",\"faultTypeId\":\"" + item.FAULT_TYPE_ID + "\"" + ",\"reasonId\":\"" + item.REASON_ID + "\""
                                            + "},");
                    }
                }

                // Removes the trailing comma after the last line object. For example, "{a},{b},"
                // becomes "{a},{b}" before "]}" closes the array and the document. With no lines
                // the text ends in "[", so nothing is trimmed.
                paramer = sb.ToString().TrimEnd(',') + "]}";

                result = RestClient.prodductPost(url, paramer.ToString());
                JObject jObject = (JObject)JsonConvert.DeserializeObject(result);

                string msg = jObject["msg"].ToString();
                string code = jObject["code"].ToString();

                // Success needs both a msg containing "success" and code "0"; other replies go to
                // the failure branch, and the entered lines are kept.
                if (msg.Contains("success") && code == "0")
                {
                    //获取终端机编号
                    ReturnBaseModel rbmTerminalCode = null;

                    List<PosCommons.Model.Temp.ProductStore> listTerminalCode = new List<PosCommons.Model.Temp.ProductStore>();
                    // The store name for the ticket is looked up by loginId, and the first
                    // returned row is used.
                    rbmTerminalCode = Transfer.BLL.DbBLL.getProductStore(loginId, ref listTerminalCode);

                    // This runs after the server has already accepted the document. A failure here
                    // clears the lines and grid without printing, so the user sees no success
                    // message even though the request was stored.
                    if (rbmTerminalCode.flag == "F" || listTerminalCode == null || listTerminalCode.Count == 0)
                    {
                        PosCommons.UI.TipsDialog.show("提示信息", "门店名称获取失败！");
                        PosCommons.UI.TipsDialog.second = 3;
                        PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                        items.Clear();
                        gcData.DataSource = null;
                        return;
                    }

                    storeName = listTerminalCode[0].storeName;

                    DateTime postingDate;
                    postingDate = new DateTime();
                    // The posting date is fetched again by loginId, separately from the save
                    // handler's lookup. It is stored as a "yyyy-MM-dd" string in the form field
                    // for printing.
                    ReturnBaseModel PostingDate = Transfer.BLL.DbBLL.getPostingData(loginId, ref postingDate);

                    // As with the store-name failure, the submitted document is not printed, but
                    // the entry lines are still discarded.
                    if (PostingDate == null || PostingDate.flag == "F")
                    {
                        PosCommons.UI.TipsDialog.show("提示信息", "获取门店过账日期失败！");
                        PosCommons.UI.TipsDialog.second = 3;
                        PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                        items.Clear();
                        gcData.DataSource = null;
                        return;
                    }

                    this.postingDate = postingDate.ToString("yyyy-MM-dd");
                    String currentDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // Paper type defaults to "1" when unset; printer name and id default to "不打印".
                    String printPaperSet = string.IsNullOrEmpty(PosCommons.Model.UserModel.isPrintParameter.printPaperType) ? "1" : PosCommons.Model.UserModel.isPrintParameter.printPaperType;
                    String printNamebd = string.IsNullOrEmpty(PosCommons.Model.UserModel.isPrintParameter.scPrintName) ? "不打印" : PosCommons.Model.UserModel.isPrintParameter.scPrintName;
                    String printIdbd = string.IsNullOrEmpty(PosCommons.Model.UserModel.isPrintParameter.scPrintId) ? "不打印" : PosCommons.Model.UserModel.isPrintParameter.scPrintId;
                    #region  打印参数
                    // Paper type "2" chooses by printer name. A name containing "58mm Series
                    // Printer" uses the built-in ticket; any other printer gets template text that
                    // is passed to the external template DLL. Types "1" and "3" also use the
                    // built-in ticket, and any other value prints nothing.
                    if (printPaperSet.Equals("2"))  //自定义
                    {
                        if (printNamebd.Contains("58mm Series Printer"))
                        {
                            PrintTicket.DeliveryItemForPrint(storeName, loginId, items, header.DOC_ID, this.postingDate, currentDate, printNum);
                        }
                        else
                        {
                            string sPrintData = PrintTicket.DeliveryItemForPrintTemp(storeName, loginId, items, header.DOC_ID, this.postingDate, currentDate, printNum);

                            // An empty template result skips the DLL call, so nothing is printed.
                            if (!string.IsNullOrEmpty(sPrintData))
                            {
                                object resultTemp;
                                DllInvoke.Invoke("PosPrintTemplate.dll", "PosPrintTemplate.Run", "DeliveryDsthTempPrint", new object[1] { sPrintData }, out resultTemp);
                            }
                        }
                    }
                    else if (printPaperSet.Equals("1"))  //A4纸
                    {
                        PrintTicket.DeliveryItemForPrint(storeName, loginId, items, header.DOC_ID, this.postingDate, currentDate, printNum);
                    }
                    else if (printPaperSet.Equals("3"))  //A5纸
                    {
                        PrintTicket.DeliveryItemForPrint(storeName, loginId, items, header.DOC_ID, this.postingDate, currentDate, printNum);
                    }



                    #endregion

                    // The lines are cleared only after printing, because the print calls read the
                    // same list.
                    if (items != null)
                    {
                        items.Clear();
                    }

                    gcData.DataSource = null;

                    PosCommons.UI.TipsDialog.show("提示信息", "添加成功！");
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                }
                else
                {
                    // On rejection the server's msg is logged and shown; items and the grid are
                    // left intact so the user can correct and resubmit.
                    logger.Error("OnLineProductReturnTransfer insertDB: code=" + code + " msg=" + msg);
                    PosCommons.UI.TipsDialog.show("提示信息", "退货申请提交失败：" + msg);
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                }
            }
            catch (Exception e)
            {
                // The exception may come after the post has reached the server, for example while
                // parsing the reply, looking up data or printing. The message therefore asks the
                // user to check the query view instead of assuming nothing was saved.
                logger.Error("OnLineProductReturnTransfer insertDB:" + e.Message + "获取导致当前异常的示例：" + e.InnerException?.ToString());
                PosCommons.UI.TipsDialog.show("提示信息", "退货申请提交异常，请查询单据确认是否提交成功！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }


        #region 点击查询线上单据
        /// <summary>
        /// 点击查询线上单据.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Switches from entry to query mode. Entered lines are discarded in both branches; the
            // only difference is the confirmation asked when rows exist.
            try
            {
                // Clicking while the query panel is already shown does nothing.
                if (!panel_query.Visible)
                {
                    if (gvData.RowCount > 0)
                    {

                        btnDataSave.Enabled = true;

                        // Cancelling keeps entry mode and its lines, but the save button has
                        // already been enabled above.
                        if (DialogResult.Cancel == NewMessageDialog.showDialog("提示", PosCommons.UI.NewMessageDialog.MessageDialogStyle.Basic, "存在未保存的数据,确定要查询单据吗？"))
                            return;

                        panel_query.Visible = true;
                        gcData.DataSource = null;
                        // items is set to null rather than cleared; after this, the save handler
                        // returns early while the query panel is visible.
                        items = null;
                        panel_input.Visible = false;
                        panel_product_catalog.Visible = false;

                        // Loads the query view once the panels have been switched.
                        data();

                    }
                    else
                    {
                        btnDataSave.Enabled = true;

                        panel_query.Visible = true;
                        gcData.DataSource = null;
                        items = null;
                        panel_input.Visible = false;
                        panel_product_catalog.Visible = false;

                        data();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductReturnTransfer btnQuery_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException?.ToString());

                PosCommons.UI.TipsDialog.show("提示信息", "查询单据失败，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        #endregion

        #region  菜单点击时间
        /// <summary>
        /// 菜单点击时间
        /// </summary>
        private void btn_order_Click(object sender, EventArgs e)
        {
            // Returns from query mode to the product catalog. Both grid and items are reset, so
            // lines must be entered anew; in entry mode the click does nothing.
            if (panel_query.Visible)
            {
                panel_product_catalog.Visible = true;
                panel_input.Visible = false;
                panel_query.Visible = false;
                gcData.DataSource = null;
                items = null;
            }
        }
        #endregion

        #region  单据查询列举出来并计算当前在那一页，和看还可不可以点击上下页
        /// <summary>
        /// 重新加载查询出来当前单据的信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvHeaderData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Reloads the lines of the focused queried document and updates item paging and
            // up/down button states. The onLine* fields and rqId keep the focused document's
            // details, which are available to other parts of the form.
            try
            {



                if (gvHeaderData.RowCount > 0)
                {
                    DeliveryHeaderDtlModel deliveryHeaderDtlModel = (DeliveryHeaderDtlModel)gvHeaderData.GetFocusedRow();
                    if (deliveryHeaderDtlModel != null)
                    {
                        gcData.DataSource = null;
                        List<PosCommons.Model.DistributeModel.DeliveryItemDtlModel> deliveryItemDtlModels = new List<PosCommons.Model.DistributeModel.DeliveryItemDtlModel>();

                        // Item paging restarts at page 1 with zero pages until the request
                        // succeeds.
                        currentP = 1;
                        pageT = 0;
                        // The focused document's items stay empty until its item request succeeds.
                        deliveryItemDtlModelsList = deliveryItemDtlModels;
                        rqId = deliveryHeaderDtlModel.DOC_ID;
                        onLineStoreName = deliveryHeaderDtlModel.STORE_NAME;
                        onLinePostingDate = deliveryHeaderDtlModel.POSTING_DATE.ToString();
                        onLineCurrentDate = deliveryHeaderDtlModel.CREATED_STAMP.ToString();


                        String url;

                        url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/selectItems?docId=" + deliveryHeaderDtlModel.DOC_ID;

                       
                        String result = RestClient.getProduct(url);
                        JObject jObject = (JObject)JsonConvert.DeserializeObject(result);

                        string code = jObject["code"].ToString();


                        // A reply without "data" returns before the page and button states below
                        // are recomputed.
                        if (jObject["data"] == null)
                        {
                            return;
                        }

                        List<JToken> list = jObject["data"].ToList();

                        // Lines are only filled when code is "0" and data is non-empty; otherwise
                        // the grid stays empty and pageT stays 0.
                        if (code == "0" && list.Count > 0)
                        {

                            for (int i = 0; i < list.Count; i++)
                            {
                                DeliveryItemDtlModel item = new DeliveryItemDtlModel();

                                // Each key is optional, and a missing key leaves the model's
                                // default. price and xsPrice also fall back to 0 when they are
                                // empty strings, where Convert.ToDecimal would throw.
                                if (list[i]["docId"] != null)
                                {
                                    item.DOC_ID = list[i]["docId"].ToString();
                                }
                                if (list[i]["lineNo"] != null)
                                {
                                    item.LINE_NO = Convert.ToInt32(list[i]["lineNo"].ToString());
                                }
                                if (list[i]["lastUpdatedStamp"] != null)
                                {
                                    item.UPDATED_STAMP = Convert.ToDateTime(list[i]["lastUpdatedStamp"].ToString());
                                }

                                if (list[i]["productId"] != null)
                                {
                                    item.PRODUCT_ID = list[i]["productId"].ToString();
                                }
                                if (list[i]["productName"] != null)
                                {
                                    item.PRODUCT_NAME = list[i]["productName"].ToString();
                                }
                                if (list[i]["price"] != null && list[i]["price"].ToString() != "")
                                {
                                    item.PRICE = Convert.ToDecimal(list[i]["price"].ToString());
                                }
                                else
                                {
                                    item.PRICE = new decimal();
                                }
                                if (list[i]["quantity"] != null)
                                {
                                    item.QUANTITY = Convert.ToDecimal(list[i]["quantity"].ToString());
                                }
                                // attname1 feeds both the fault memo and ATTNAME1; attname2 below
                                // feeds both ATTNAME2 and the reason text.
                                if (list[i]["attname1"] != null)
                                {
                                    item.FAULT_TYPE_MEMO = list[i]["attname1"].ToString();
                                }
                                if (list[i]["attname1"] != null)
                                {
                                    item.ATTNAME1 = list[i]["attname1"].ToString();
                                }
                                if (list[i]["attname2"] != null)
                                {
                                    item.ATTNAME2 = list[i]["attname2"].ToString();
                                }
                                if (list[i]["attname2"] != null)
                                {
                                    item.REASON_STR = list[i]["attname2"].ToString();
                                }

                                if (list[i]["xsPrice"] != null && list[i]["xsPrice"].ToString() != "")
                                {
                                    item.SALES_PRICE = Convert.ToDecimal(list[i]["xsPrice"].ToString());
                                }
                                else
                                {
                                    item.SALES_PRICE = 0;
                                }

                                if (list[i]["facilityId"] != null)
                                {
                                    item.FACILITY_ID = list[i]["facilityId"].ToString();
                                }
                                if (list[i]["facilityIdTo"] != null)
                                {
                                    item.FACILITY_ID_TO = list[i]["facilityIdTo"].ToString();
                                }

                                if (list[i]["primaryUnit"] != null)
                                {
                                    item.PRIMARY_UNIT = list[i]["primaryUnit"].ToString();
                                }

                                deliveryItemDtlModels.Add(item);

                            }

                            // Lines are sorted by LINE_NO, so display does not depend on the order
                            // the service returns them.
                            deliveryItemDtlModels = deliveryItemDtlModels.OrderBy(t => t.LINE_NO).ToList();
                            deliveryItemDtlModelsList = null;
                            deliveryItemDtlModelsList = deliveryItemDtlModels;
                            gcData.DataSource = deliveryItemDtlModels;

                            if (deliveryItemDtlModels.Count > 0)
                            {
                                // pageT is a ceiling division. For example, with pageS 10, 23
                                // lines give 23/10 = 2 plus one page for the remainder 3, so pageT
                                // is 3.
                                pageT = deliveryItemDtlModels.Count / pageS;

                                if (deliveryItemDtlModels.Count % pageS > 0)
                                {
                                    pageT++;
                                }
                            }

                        }

                    }

                    // x is the focused header row handle, used both for the header page number and
                    // for the navigation buttons.
                    int x = 0;
                    if (gvHeaderData.RowCount == 0)
                    {
                        x = 0;
                    }
                    else
                    {
                        x = e.FocusedRowHandle;
                    }

                    //计算当前选中的是第几页
                    currentPP = (x + 1) / pageSP;

                    if ((x + 1) % pageSP > 0)
                    {
                        currentPP++;
                    }
                    // Only happens when x+1 is zero or negative, for example x = -1; the page is
                    // then clamped to 1.
                    if (currentPP == 0)
                    {
                        currentPP = 1;
                    }
                    // Up is disabled on the first header row; down is disabled on the last, so the
                    // buttons cannot move past either end.
                    if (x == 0)
                    {
                        btnDataUP.Enabled = false;
                    }
                    else
                    {
                        btnDataUP.Enabled = true;
                    }
                    if (x == 0 && gvHeaderData.RowCount == 0)
                    {
                        btnDataDown.Enabled = false;
                    }
                    else
                    {
                        if (e.FocusedRowHandle == gvHeaderData.RowCount - 1)
                        {
                            btnDataDown.Enabled = false;
                        }
                        else
                        {
                            btnDataDown.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged, so a failed item load shows no dialog and leaves
                // the grid empty.
                logger.Error("OnLineProductReturnTransfer gvHeaderData_FocusedRowChanged:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException?.ToString());
            }
        }
        #endregion

        #region 当日期赋值和改变时
        /// <summary>
        /// 当日期赋值和改变时重新加载查询出来当前门店的单据信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void date_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads documents for the changed date, but only while the query panel is shown.
            // Date changes made while entering lines do not trigger a load.
            try
            {
                if (panel_query.Visible)
                {
                    data();
                }
            }
            #region 异常
            catch (Exception ex)
            {
                // A failure in data() is logged and reported to the user; the panel state is
                // unchanged.
                logger.Error("OnLineProductReturnTransfer date_EditValueChanged:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException?.ToString());

                PosCommons.UI.TipsDialog.show("提示信息", "失败原因：时间改变加载数据异常，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
            #endregion  
        }
        #endregion




    }

}
