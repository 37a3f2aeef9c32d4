/*
 * Submits the pending residue-loss lines to the server and lets the user browse documents already
 * submitted. btnComplete_Click looks up the store's WAREHOUSE facility and business date, then
 * builds a header and numbered item rows from the shared items list for insertDB. insertDB posts
 * them as hand-built JSON; on success it reads the store name and posting date again to print a
 * receipt before clearing the list. btnQuery_Click and btn_order_Click switch panel_query on and
 * off, discarding whatever the grid held. While it is on, focusing a document in gvHeaderData
 * loads its lines into gcData, and date changes call data() again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json.Linq;
using PosCommons.CommonMethod;
using PosCommons.Model;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.OrderModel;
using PosCommons.Model.ProductStore;
using PosCommons.Model.Temp;
using PosCommons.Model.UserModel;
using PosCommons.NetWork;
using PosCommons.Print;
using PosCommons.UI;
using PosCommons.UUID;
using Newtonsoft.Json;
using NLog;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using PosCommons.Moudule.DLL;

namespace Transfer
{
    public partial class OnLineProductStockTransfer : Form
    {
        private void btnComplete_Click(object sender, EventArgs e)
        {
            try
            {
                // Submission is skipped without a message in query mode or on an empty grid.
                if (!panel_query.Visible)
                {
                    if (gvData.RowCount > 0)
                    {
                        #region//仓库配置信息

                        //查询门店的通用仓库
                        List<FacilityModel> FacilityModel = new List<FacilityModel>();
                        // The store's facilities are fetched. A missing data field returns without
                        // a tip, while a non-zero code or an empty list shows the warehouse tip;
                        // each of these exits re-enables btnComplete.
                        String fUrl = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/facility?" + "storeId=" + UserLoginModel.PRODUCT_STORE_ID;
                        String fParam = RestClient.getProduct(fUrl);
                        JObject fJO = (JObject)JsonConvert.DeserializeObject(fParam);
                        String fCode = fJO["code"].ToString();
                        if (fJO["data"] == null)
                        {
                            btnComplete.Enabled = true;
                            return;
                        }
                        String facilityId = null;
                        List<JToken> fArray = fJO["data"].ToList();
                        if (fCode == "0" && fArray.Count > 0)
                        {
                            for (int i = 0; i < fArray.Count(); i++)
                            {
                                FacilityModel model = new FacilityModel();
                                // An entry missing facilityId, facilityTypeId or facilityName
                                // makes ToString throw on null, which ends in the catch.
                                model.facilityId = fArray[i]["facilityId"].ToString();
                                model.facilityTypeId = fArray[i]["facilityTypeId"].ToString();
                                model.facilityName = fArray[i]["facilityName"].ToString();
                                FacilityModel.Add(model);
                            }
                            // Without any WAREHOUSE facility the submission stops; otherwise the
                            // first one found supplies facilityId, which every line below uses as
                            // both source and destination.
                            if (FacilityModel == null || FacilityModel.Count == 0 || FacilityModel.FirstOrDefault(p => !String.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")) == null)
                            {
                                btnComplete.Enabled = true;
                                TipsDialog.show("提示信息", "发货仓库为空,请联系管理员配置！");
                                TipsDialog.second = 3;
                                TipsDialog.dialog.timer1.Enabled = true;
                                return;
                            }
                            else
                            {
                                facilityId = FacilityModel.FirstOrDefault(p => !String.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")).facilityId;
                            }
                        }
                        else
                        {
                            btnComplete.Enabled = true;
                            TipsDialog.show("提示信息", "发货仓库为空,请联系管理员配置！");
                            TipsDialog.second = 3;
                            TipsDialog.dialog.timer1.Enabled = true;
                            return;
                        }

                        #endregion
                        #region 数据赋值  

                        DeliveryHeaderModel header = new DeliveryHeaderModel();
                        // The same store is both source and target, and the new document id is
                        // also kept in headDocId for the receipt that insertDB prints.
                        header.DOC_ID = SetUpUUID.getStoreLossUUID();
                        header.PRODUCT_STORE_ID = UserLoginModel.PRODUCT_STORE_ID;
                        header.PRODUCT_STORE_ID_TO = UserLoginModel.PRODUCT_STORE_ID;
                        header.SCALE_ID = UserLoginModel.SCALE_ID;
                        header.USER_ID = UserLoginModel.PARTY_ID;
                        header.DOC_STATUS = Convert.ToInt32(DocStatus.UNDONE).ToString();
                        header.STATUS = Convert.ToInt32(BusinessStatus.NORMAL).ToString();
                        header.IS_SYNC = "0";
                        // Formatting Now to seconds and parsing it back drops the fractional
                        // seconds, so both stamps are whole-second values.
                        header.CREATED_STAMP = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        header.UPDATED_STAMP = header.CREATED_STAMP;
                        // Lines with a zero, negative or null quantity are left out of the total:
                        // 2 × 3.00 plus 0.5 × 10.00 gives 11.00, and a line with quantity 0 adds
                        // nothing.
                        header.AMOUNT = items.Where(p => p.QUANTITY.GetValueOrDefault() > 0).Sum(p => p.QUANTITY.GetValueOrDefault() * p.PRICE.GetValueOrDefault());//总金额
                        header.MOVEMENT_TYPE_ID = "BZ";//报损入库
                        headDocId = header.DOC_ID;

                        //获取业务日期
                        DateTime businessDate = default(DateTime);
                        // A flag other than "S" stops the submission with a tip, and nothing is
                        // sent.
                        ReturnBaseModel businessDateResult = Transfer.BLL.DbBLL.getPostingData(UserLoginModel.PRODUCT_STORE_ID, ref businessDate);

                        if (!businessDateResult.flag.Equals("S"))
                        {
                            TipsDialog.show("提示信息", "获取门店业务日期失败！");
                            TipsDialog.second = 3;
                            TipsDialog.dialog.timer1.Enabled = true;
                            return;
                        }

                        header.POSTING_DATE = businessDate;
                        header.ORDER_TYPE = "STORETRANSFER";
                        #endregion
                        #region 行赋值
                        // Line numbers restart at 1 in grid order. The new DOC_ID is written into
                        // the shared items themselves, so the receipt printed later sees the
                        // numbered lines.
                        for (int i = 0; i < items.Count; i++)
                        {
                            items[i].LINE_NO = i + 1;
                            items[i].DOC_ID = header.DOC_ID;
                        }

                        // Each line becomes a DeliveryItemModel whose creation and update stamps
                        // are copied from the header.
                        List<DeliveryItemModel> ditem = items.Select(p => new DeliveryItemModel()
                        {
                            DOC_ID = p.DOC_ID,
                            BASE_ENTRY = header.BASE_ENTRY,
                            BASE_LINE_NO = p.BASE_LINE_NO,
                            LINE_NO = p.LINE_NO,
                            MEMO = p.MEMO,
                            QUANTITY = p.QUANTITY,
                            PRODUCT_ID = p.PRODUCT_ID,
                            PRODUCT_NAME = p.PRODUCT_NAME,
                            FACILITY_ID = facilityId,
                            FACILITY_ID_TO = facilityId,
                            PRICE = p.PRICE,
                            MINOR_QUANTITY = p.MINOR_QUANTITY,
                            BATCH_ID = p.BATCH_ID,
                            RETURN_QUANTITY = p.RETURN_QUANTITY,
                            RETURN_STATUS_ID = p.RETURN_STATUS_ID,
                            CREATED_STAMP = header.CREATED_STAMP,
                            UPDATED_STAMP = header.UPDATED_STAMP,
                            BOX_ID = p.BOX_ID,
                            IS_SYNC = "0",
                            PRIMARY_UNIT = p.PRIMARY_UNIT,
                            MINOR_UNIT = p.MINOR_UNIT,
                            WEIGHT = p.WEIGHT,
                            FAULT_TYPE_ID = p.FAULT_TYPE_ID
                        }).ToList();
                        #endregion
                        insertDB(header, ditem);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer btnComplete_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "残渣报损失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        public void insertDB(DeliveryHeaderModel header, List<DeliveryItemModel> ditem)
        {
            try
            {
                // The request body is built by concatenation. Header and numeric values are put
                // between quotes as their ToString output, while unit and productName go through
                // JsonConvert.ToString, which adds the quotes and escapes the text.
                StringBuilder str = new StringBuilder();
                str.Append("{\"docId\":\"" + header.DOC_ID
                    + "\",\"dataSource\":\"" + "1"
                    + "\",\"docDate\":\"" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                    + "\",\"postingDate\":\"" + Convert.ToDateTime(header.POSTING_DATE).ToString("yyyy-MM-dd")
                    + "\",\"dzDate\":\"" + Convert.ToDateTime(header.POSTING_DATE).ToString("yyyy-MM-dd")
                    + "\",\"docStatus\":\"" + header.DOC_STATUS
                    + "\",\"printNum\":\"" + header.PRINT_NUM
                    + "\",\"movementTypeId\":\"" + header.MOVEMENT_TYPE_ID
                    + "\",\"productStoreId\":\"" + header.PRODUCT_STORE_ID
                    + "\",\"createUser\":\"" + header.USER_ID
                    + "\",\"amount\":\"" + header.AMOUNT
                    + "\",\"items\":[");

                // Each item is written followed by a comma; a null or empty list writes no items.
                if (ditem != null && ditem.Count > 0)
                {
                    foreach (var item in ditem)
                    {
                        str.Append("{");
                        str.Append("\"quantity\":\"" + item.QUANTITY
                            + "\",\"productId\":\"" + item.PRODUCT_ID
                            + "\",\"price\":\"" + item.PRICE
                            + "\",\"unit\":" + JsonConvert.ToString(item.PRIMARY_UNIT ?? "")
                            + ",\"productName\":" + JsonConvert.ToString(item.PRODUCT_NAME ?? "") + "},");
                    }
                }
                // TrimEnd strips the last item's trailing comma, so two items give [{...},{...}],
                // and with no items the text after the bracket becomes an empty array.
                string strParam = str.ToString().TrimEnd(',') + "]}";
                string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/residue/insert";
                string param = RestClient.prodductPost(url, strParam.ToString());
                JObject jo = (JObject)JsonConvert.DeserializeObject(param);
                String productFlag = jo["msg"].ToString();
                String productCode = jo["code"].ToString();
                // Success needs both a msg containing success and code "0"; anything else is
                // logged and the server's msg is shown.
                if (productFlag.Contains("success") && productCode == "0")
                {
                    #region 获取门店名称

                    List<ProductStore> productList = new List<ProductStore>();
                    // The server has reported success at this point, so the failures below only
                    // skip the receipt; the list is still cleared and the grid unbound. The store
                    // name and posting date are looked up by loginId and used only on the receipt.
                    ReturnBaseModel productResult = BLL.DbBLL.getProductStore(loginId, ref productList);
                    if (productResult.flag == "F" || productList == null || productList.Count == 0)
                    {
                        TipsDialog.show("提示信息", "门店名称获取失败，请稍后再试！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        items.Clear();
                        gcData.DataSource = null;
                        return;
                    }
                    storeName = productList[0].storeName;

                    #endregion
                    #region 
                    DateTime pPostingDate = new DateTime();
                    #region 获取门店过账时间
                    ReturnBaseModel result = BLL.DbBLL.getPostingData(loginId, ref pPostingDate);
                    if (result == null || result.flag == "F")
                    {
                        TipsDialog.show("提示信息", "获取门店过账日期失败，请稍后再试！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        items.Clear();
                        gcData.DataSource = null;
                        return;
                    }
                    #endregion

                    postingDate = pPostingDate.ToString("yyyy-MM-dd");
                    #endregion

                    #region 打印小票

                    string date = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Paper type defaults to 1 when unset, and a missing printer name or id
                    // becomes 不打印.
                    String printPaperType = "1";
                    String printName = "";
                    String printId = "";
                    if (!String.IsNullOrEmpty(PosCommons.Model.UserModel.isPrintParameter.printPaperType))
                    {
                        printPaperType = PosCommons.Model.UserModel.isPrintParameter.printPaperType;
                    }
                    if (!String.IsNullOrEmpty(PosCommons.Model.UserModel.isPrintParameter.scPrintName))
                    {
                        printName = PosCommons.Model.UserModel.isPrintParameter.scPrintName;
                    }
                    else
                    {
                        printName = "不打印";
                    }
                    if (!String.IsNullOrEmpty(PosCommons.Model.UserModel.isPrintParameter.scPrintId))
                    {
                        printId = PosCommons.Model.UserModel.isPrintParameter.scPrintId;
                    }
                    else
                    {
                        printId = "不打印";
                    }
                    // Type 2 prints directly only when the printer name contains the fixed name
                    // tested here. Otherwise it builds template text and, when that text is
                    // non-empty, runs the named method in PosPrintTemplate.dll through DllInvoke.
                    // Types 1 and 3 print directly, and any other value prints nothing.
                    if (printPaperType.Equals("2"))
                    {
                        if (printName.Contains("58mm Series Printer"))
                        {
                            PrintTicket.DeliveryLossReportingPrint(storeName, loginId, items, headDocId, postingDate, date);
                        }
                        else
                        {
                            String printMessage = PrintTicket.DeliveryLossReportingPrintTemp(storeName, loginId, items, headDocId, postingDate, date);
                            if (!String.IsNullOrEmpty(printMessage))
                            {
                                object obj;
                                DllInvoke.Invoke("PosPrintTemplate.dll", "PosPrintTemplate.Run",
                                        "DeliveryLossReportingPrint", new object[] { printMessage }, out obj);
                            }
                        }
                    }
                    else if (printPaperType.Equals("1"))
                    {
                        PrintTicket.DeliveryLossReportingPrint(storeName, loginId, items, headDocId, postingDate, date);
                    }
                    else if (printPaperType.Equals("3"))
                    {
                        PrintTicket.DeliveryLossReportingPrint(storeName, loginId, items, headDocId, postingDate, date);
                    }

                    #endregion

                    // items is cleared in place rather than set to null, so the add handlers keep
                    // appending to this same list object.
                    if (items != null)
                    {
                        items.Clear();
                    }
                    gcData.DataSource = null;
                    TipsDialog.show("提示信息", "残渣报损，添加成功！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                else
                {
                    logger.Error("OnLineProductStockTransfer insertDB: code=" + productCode + " msg=" + productFlag);
                    TipsDialog.show("提示信息", "残渣报损保存失败：" + productFlag);
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends here with the network tip, including a reply that is not a
                // JSON object or lacks msg or code.
                logger.Error("OnLineProductStockTransfer insertDB:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "网络异常，无法进行残渣退货录入，请通过门店助手小程序录入！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
		
		 #region 查询线上退货单据
        // 查询按钮展示退货单数据
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Ignored when already in query mode. With pending lines the user must confirm,
                // and Cancel keeps them. Otherwise both branches discard the lines, hide the entry
                // panels and call data().
                if (!panel_query.Visible)
                {
                    if (gvData.RowCount > 0)
                    {
                        btnDataSave.Enabled = true;
                        if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.Yes_No, "存在未保存的数据,确定要查询单据吗？") == DialogResult.Cancel)
                        {
                            return;
                        }
                        panel_query.Visible = true;
                        // 数据源清空
                        gcData.DataSource = null;
                        items = null;
                        panel_input.Visible = false;
                        panel_product_catalog.Visible = false;
                        data();
                    }
                    else
                    {
                        btnDataSave.Enabled = true;
                        panel_query.Visible = true;
                        // 数据源清空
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
                logger.Error("OnLineProductStockTransfer btnQuery_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "查询残渣报损单据失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        // 残渣报损
        private void btn_order_Click(object sender, EventArgs e)
        {
            // Returns from query mode to catalog entry and discards the loaded document's lines;
            // outside query mode it does nothing.
            if (panel_query.Visible)
            {
                panel_product_catalog.Visible = true;
                panel_input.Visible = false;
                panel_query.Visible = false;
                // 数据源清空
                gcData.DataSource = null;
                items = null;
            }
        }
        #endregion

        // 单据展示改变触发
        #region 单据展示监听
        private void gvHeaderData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Runs only while the header grid has rows.
                if (gvHeaderData.RowCount > 0)
                {
                    // 切换加载表头数据
                    DeliveryHeaderDtlModel headerModel = (DeliveryHeaderDtlModel)gvHeaderData.GetFocusedRow();
                    if (headerModel != null)
                    {
                        // The item grid is unbound, and currentP and pageT are reset, before the
                        // request for the focused document is sent.
                        gcData.DataSource = null;
                        List<DeliveryItemDtlModel> list = new List<DeliveryItemDtlModel>();
                        currentP = 1;
                        pageT = 0;
                        // The focused report's items stay empty until its item request succeeds.
                        deliveryItemDtlModelsList = list;
                        // rqId and the onLine fields record the focused document's id, its store
                        // name and its dates as strings.
                        rqId = headerModel.DOC_ID;
                        onLineStoreName = headerModel.STORE_NAME;
                        onLinePostingDate = headerModel.POSTING_DATE.ToString();
                        onLineCurrentDate = headerModel.CREATED_STAMP.ToString();
                        String url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/residue/selectItems?" + "docId=" + headerModel.DOC_ID;
                        String param = RestClient.getProduct(url);
                        JObject jo = (JObject)JsonConvert.DeserializeObject(param);
                        String productCode = jo["code"].ToString();
                        // A reply without data returns here, which also skips the page and button
                        // update further down.
                        if (jo["data"] == null)
                        {
                            return;
                        }
                        List<JToken> jArray = jo["data"].ToList();
                        if (productCode == "0" && jArray.Count > 0)
                        {
                            for (int i = 0; i < jArray.Count; i++)
                            {
                                DeliveryItemDtlModel model = new DeliveryItemDtlModel();
                                if (jArray[i]["docId"] != null)
                                {
                                    model.DOC_ID = jArray[i]["docId"].ToString();
                                }
                                if (jArray[i]["updateDate"] != null)
                                {
                                    model.UPDATED_STAMP = Convert.ToDateTime(jArray[i]["updateDate"].ToString());
                                }
                                if (jArray[i]["productId"] != null)
                                {
                                    model.PRODUCT_ID = jArray[i]["productId"].ToString();
                                }
                                if (jArray[i]["productName"] != null)
                                {
                                    model.PRODUCT_NAME = jArray[i]["productName"].ToString();
                                }
                                if (jArray[i]["price"] != null)
                                {
                                    model.PRICE = Convert.ToDecimal(jArray[i]["price"].ToString());
                                }
                                if (jArray[i]["quantity"] != null)
                                {
                                    model.QUANTITY = Convert.ToDecimal(jArray[i]["quantity"].ToString());
                                }
                                if (jArray[i]["unit"] != null)
                                {
                                    model.PRIMARY_UNIT = jArray[i]["unit"].ToString();
                                }
                                // SALES_PRICE is price × quantity, so 8.00 × 1.5 gives 12.00; if
                                // either is missing, the nullable product is null and
                                // Convert.ToDecimal gives 0.
                                model.SALES_PRICE = Convert.ToDecimal(model.PRICE * model.QUANTITY);
                                model.FAULT_TYPE_MEMO = "残渣退货";
                                list.Add(model);
                            }
                            // OrderBy is stable, so rows with equal LINE_NO keep the order the
                            // server sent.
                            list = list.OrderBy(t => t.LINE_NO).ToList();
                            deliveryItemDtlModelsList = null;
                            deliveryItemDtlModelsList = list;
                            gcData.DataSource = list;
                            if (list.Count > 0)
                            {
                                // pageT is the page count, the ceiling of list.Count / pageS: with
                                // pageS 10, 23 lines give 2 plus 1 for the remainder, so 3.
                                pageT = list.Count / pageS;
                                if (list.Count % pageS > 0)
                                {
                                    pageT++;
                                }
                            }
                        }
                    }
                    // 页码判断
                    int curent = 0;
                    if (gvHeaderData.RowCount == 0)
                    {
                        curent = 0;
                    }
                    else
                    {
                        curent = e.FocusedRowHandle;
                    }
                    // currentPP is the 1-based page of the focused header row, computed the same
                    // way as currentP is for the item grid; the up and down buttons use it when
                    // gcHeaderData is active.
                    currentPP = (curent + 1) / pageSP;
                    if ((curent + 1) % pageSP > 0)
                    {
                        currentPP++;
                    }
                    if (currentPP == 0)
                    {
                        currentPP = 1;
                    }
                    // 页数按钮判断
                    if (curent == 0)
                    {
                        btnDataUP.Enabled = false;
                    }
                    else
                    {
                        btnDataUP.Enabled = true;
                    }
                    // Down is disabled on an empty grid or on the last row.
                    if (curent == 0 && gvHeaderData.RowCount == 0)
                    {
                        btnDataDown.Enabled = false;
                    }
                    else if (e.FocusedRowHandle == gvHeaderData.RowCount - 1)
                    {
                        btnDataDown.Enabled = false;
                    }
                    else
                    {
                        btnDataDown.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer gvHeaderData_FocusedRowChanged:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "获取残渣报损单据失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        #endregion
        // 查询线上退货时间改变触发功能
        #region  查询线上退货时间改变触发功能
        private void date_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Date changes reload only while the query view is shown.
                if (panel_query.Visible)
                {
                    data();
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer date_EditValueChanged:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "失败原因：时间改变加载数据异常，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        #endregion
    }
}
