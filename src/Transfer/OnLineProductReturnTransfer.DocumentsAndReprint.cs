/*
 * Lists the store's product-return transfer orders for a chosen date range and reprints the ticket
 * of one order. The data method queries the server for the range, maps each JSON row into a header
 * model with a readable status label, sorts the rows by last update, binds them to the header grid
 * and works out the page count. The reprint button asks for confirmation and then calls
 * printConfirmBtn_Click. That method first asks the server to bump the order's print count through
 * updatePrintNum and then prints the current item list with the returned count on the configured
 * paper type. Every step catches its own exceptions, logs them and shows a tip, so a failure never
 * leaves the form.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using PosCommons;
using PosCommons.CommonMethod;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.UserModel;
using PosCommons.Moudule.DLL;
using PosCommons.NetWork;
using PosCommons.Print;
using PosCommons.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Transfer
{
    public partial class OnLineProductReturnTransfer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reloads the header grid from the server for the picked date range, resetting paging
        /// state and the grids first so a failed or empty query leaves them blank.
        /// </summary>
        private void data()
        {
            try
            {
                string text = null;
                // ValidateDate fills text with the message to show when the range is rejected, and
                // the method stops before any grid is cleared.
                if (!DevMethod.ValidateDate(Convert.ToDateTime(deStartDate.EditValue), Convert.ToDateTime(deEndDate.EditValue), ref text))
                {
                    TipsDialog.show("提示信息", text);
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                List<DeliveryHeaderDtlModel> list = new List<DeliveryHeaderDtlModel>();
                // Both grids and all four paging counters are reset before the request, so old
                // rows never survive a new query.
                gcHeaderData.DataSource = null;
                gcData.DataSource = null;
                pageTP = 0;
                currentPP = 1;
                currentP = 1;
                pageT = 0;
                string sBeginDate = Convert.ToDateTime(deStartDate.EditValue).ToString("yyyy-MM-dd HH:mm:ss");
                // One day is added to the end date so its midnight falls on the next day. The
                // whole picked end day is then inside the range rather than only its first
                // instant.
                string sEndDate = Convert.ToDateTime(deEndDate.EditValue).AddDays(1.0).ToString("yyyy-MM-dd HH:mm:ss");
                // Both dates are put into the query string as formatted text, with the space
                // between date and time left as it is.
                string uriString = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/select?productStoreId=" + UserLoginModel.PRODUCT_STORE_ID + "&startPostingDate=" + sBeginDate + "&endPostingDate=" + sEndDate;
                string product = RestClient.getProduct(uriString);
                JObject jObject = (JObject)JsonConvert.DeserializeObject(product);
                string text2 = jObject["code"].ToString();
                // A reply without rows returns here, after the grids were already cleared, and
                // leaves btnDataSave in whatever state it had.
                if (jObject["rows"] == null)
                {
                    return;
                }
                List<JToken> list2 = jObject["rows"].ToList();
                // Rows are mapped only when code is "0" and at least one row came back. Otherwise
                // the grids stay empty and the button state is not touched.
                if (text2 == "0" && list2.Count > 0)
                {
                    for (int i = 0; i < list2.Count; i++)
                    {
                        // Each field is copied only when the key is present in the row, so missing
                        // keys leave the model's defaults in place.
                        DeliveryHeaderDtlModel deliveryHeaderDtlModel = new DeliveryHeaderDtlModel();
                        if (list2[i]["docId"] != null)
                        {
                            deliveryHeaderDtlModel.DOC_ID = list2[i]["docId"].ToString();
                        }
                        if (list2[i]["productStoreIdName"] != null)
                        {
                            deliveryHeaderDtlModel.STORE_NAME = list2[i]["productStoreIdName"].ToString();
                        }
                        if (list2[i]["productStoreIdToName"] != null)
                        {
                            deliveryHeaderDtlModel.STORE_NAME_TO = list2[i]["productStoreIdToName"].ToString();
                        }
                        if (list2[i]["docStatus"] != null)
                        {
                            deliveryHeaderDtlModel.DOC_STATUS = list2[i]["docStatus"].ToString();
                            // Maps the numeric status codes 0 to 5 onto their display labels. Any
                            // other value, including an empty string, gets the abnormal label.
                            if (deliveryHeaderDtlModel.DOC_STATUS == "0")
                            {
                                deliveryHeaderDtlModel.DOC_STATUS = "未提交";
                            }
                            else if (deliveryHeaderDtlModel.DOC_STATUS == "1")
                            {
                                deliveryHeaderDtlModel.DOC_STATUS = "已提交申请";
                            }
                            else if (deliveryHeaderDtlModel.DOC_STATUS == "2")
                            {
                                deliveryHeaderDtlModel.DOC_STATUS = "物流已确认";
                            }
                            else if (deliveryHeaderDtlModel.DOC_STATUS == "3")
                            {
                                deliveryHeaderDtlModel.DOC_STATUS = "工厂已审批";
                            }
                            else if (deliveryHeaderDtlModel.DOC_STATUS == "4")
                            {
                                deliveryHeaderDtlModel.DOC_STATUS = "已作废";
                            }
                            else if (deliveryHeaderDtlModel.DOC_STATUS == "5")
                            {
                                deliveryHeaderDtlModel.DOC_STATUS = "物流承担";
                            }
                            else
                            {
                                deliveryHeaderDtlModel.DOC_STATUS = "异常";
                            }
                        }
                        if (list2[i]["lastUpdatedStamp"] != null)
                        {
                            // Date fields are parsed from their JSON text with Convert.ToDateTime,
                            // so a value that can't be read as a date throws and is caught below.
                            // That aborts the whole load after the grids were cleared.
                            deliveryHeaderDtlModel.UPDATED_STAMP = Convert.ToDateTime(list2[i]["lastUpdatedStamp"].ToString());
                        }
                        if (list2[i]["postingDate"] != null)
                        {
                            deliveryHeaderDtlModel.POSTING_DATE = Convert.ToDateTime(list2[i]["postingDate"].ToString());
                        }
                        if (list2[i]["createdStamp"] != null)
                        {
                            deliveryHeaderDtlModel.CREATED_STAMP = Convert.ToDateTime(list2[i]["createdStamp"].ToString());
                        }
                        if (list2[i]["productStoreId"] != null)
                        {
                            deliveryHeaderDtlModel.PRODUCT_STORE_ID = list2[i]["productStoreId"].ToString();
                        }
                        if (list2[i]["productStoreIdTo"] != null)
                        {
                            deliveryHeaderDtlModel.PRODUCT_STORE_ID_TO = list2[i]["productStoreIdTo"].ToString();
                        }
                        if (list2[i]["itemsTotal"] != null)
                        {
                            // An itemsTotal that is not an integer throws the same way and stops
                            // the load.
                            deliveryHeaderDtlModel.PRODUCT_COUNT = Convert.ToInt32(list2[i]["itemsTotal"].ToString());
                        }
                        list.Add(deliveryHeaderDtlModel);
                    }
                    // Rows are shown in ascending order of last update, oldest first.
                    list = (from t in list
                            orderby t.UPDATED_STAMP
                            select t).ToList();
                    gcHeaderData.DataSource = list;
                    if (list != null && list.Count > 0)
                    {
                        // The page count rounds up. With 23 rows and a page size of 10, 23 / 10
                        // gives 2, the remainder 3 is above zero, so pageTP becomes 3.
                        pageTP = list.Count / pageSP;
                        if (list.Count % pageSP > 0)
                        {
                            pageTP++;
                        }
                        // The reprint button is enabled only when the load produced at least one
                        // row.
                        btnDataSave.Enabled = true;
                    }
                    else
                    {
                        btnDataSave.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every catch in this form logs the method name, the message and the inner
                // exception rather than rethrowing, so the form stays open after a failure.
                logger.Error("OnLineProductReturnTransfer data:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// Builds a two-entry key and label table, "1" for uploaded and "0" for not uploaded, and
        /// binds it to the sync status image combo box.
        /// </summary>
        private void syncStatus()
        {
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("key", typeof(string));
                dataTable.Columns.Add("desc", typeof(string));
                DataRow dataRow = dataTable.NewRow();
                dataRow["key"] = "1";
                dataRow["desc"] = "已上传";
                dataTable.Rows.Add(dataRow);
                DataRow dataRow2 = dataTable.NewRow();
                dataRow2["key"] = "0";
                dataRow2["desc"] = "未上传";
                dataTable.Rows.Add(dataRow2);
                DevMethod.initCmb(ItemImageComboBox_SyncStatus, dataTable, "key", "desc", true);
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductReturnTransfer syncStatus:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// Reprint button handler. The confirmation dialog comes first, and Cancel returns with
        /// nothing changed.
        /// </summary>
        private void btnDataSave_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                if (NewMessageDialog.showDialog("提示信息", NewMessageDialog.MessageDialogStyle.cancel, "确认要重打小票吗?") == DialogResult.Cancel)
                {
                    return;
                }
                // A reprint needs a non-empty rqId and at least one row in the header grid.
                // Otherwise the button is disabled, so it can't be pressed again until data
                // reloads it.
                if (!string.IsNullOrEmpty(rqId) && this.gvHeaderData.RowCount > 0)
                {
                    btnDataSave.Enabled = true;
                    this.printConfirmBtn_Click(rqId);
                }
                else
                {
                    btnDataSave.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductReturnTransfer btnDataSave_Click_1:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "打印小票失败，请退出程序，重新登录！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Reprints the ticket for rqId. It reads onLineStoreName, onLinePostingDate,
        /// onLineCurrentDate and deliveryItemDtlModelsList, which must already hold the selected
        /// order's data before the call.
        /// </summary>
        public void printConfirmBtn_Click(string rqId)
        {
            try
            {
                storeName = onLineStoreName;
                List<DeliveryItemDtlModel> list = new List<DeliveryItemDtlModel>();
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                // The posting date is parsed up front, so a bad or null-derived value throws
                // before anything is sent to the server.
                DateTime dateTime = Convert.ToDateTime(onLinePostingDate);
                string currentDate = onLineCurrentDate;
                // An empty item list prints nothing and shows a tip instead, and the server print
                // count is left alone.
                if (deliveryItemDtlModelsList.Count() > 0)
                {
                    // printNum starts at "1" and is replaced by the server's count only when
                    // updatePrintNum succeeds. If that call fails, the ticket still prints, marked
                    // with 1.
                    printNum = "1";
                    // The count is bumped on the server before printing, so it goes up even if the
                    // printing below then fails.
                    updatePrintNum(rqId);
                    // Copies each item into a fresh model so the list handed to the printer is
                    // separate from the stored list.
                    for (int i = 0; i < deliveryItemDtlModelsList.Count; i++)
                    {
                        DeliveryItemDtlModel deliveryItemDtlModel = new DeliveryItemDtlModel();
                        deliveryItemDtlModel.DOC_ID = deliveryItemDtlModelsList[i].DOC_ID;
                        deliveryItemDtlModel.PRODUCT_ID = deliveryItemDtlModelsList[i].PRODUCT_ID;
                        deliveryItemDtlModel.QUANTITY = deliveryItemDtlModelsList[i].QUANTITY;
                        deliveryItemDtlModel.PRODUCT_NAME = deliveryItemDtlModelsList[i].PRODUCT_NAME;
                        deliveryItemDtlModel.PRIMARY_UNIT = deliveryItemDtlModelsList[i].PRIMARY_UNIT;
                        deliveryItemDtlModel.FACILITY_ID = deliveryItemDtlModelsList[i].FACILITY_ID;
                        deliveryItemDtlModel.FACILITY_ID_TO = deliveryItemDtlModelsList[i].FACILITY_ID_TO;
                        deliveryItemDtlModel.FAULT_TYPE_MEMO = deliveryItemDtlModelsList[i].FAULT_TYPE_MEMO;
                        deliveryItemDtlModel.PRODUCT_STORE_ID_TO = deliveryItemDtlModelsList[i].FACILITY_ID_TO;
                        deliveryItemDtlModel.ATTNAME1 = deliveryItemDtlModelsList[i].ATTNAME1;
                        deliveryItemDtlModel.ATTNAME2 = deliveryItemDtlModelsList[i].ATTNAME2;
                        deliveryItemDtlModel.REASON_ID = deliveryItemDtlModelsList[i].REASON_ID;
                        list.Add(deliveryItemDtlModel);
                    }
                    // An empty paper type defaults to "1" and an empty printer name to the
                    // no-print label. These values decide which print path runs.
                    string text = string.IsNullOrEmpty(isPrintParameter.printPaperType) ? "1" : isPrintParameter.printPaperType;
                    string text2 = string.IsNullOrEmpty(isPrintParameter.scPrintName) ? "不打印" : isPrintParameter.scPrintName;
                    string text3 = string.IsNullOrEmpty(isPrintParameter.scPrintId) ? "不打印" : isPrintParameter.scPrintId;
                    // Paper type "2" prints directly only when the printer name contains "58mm
                    // Series Printer". For any other printer it builds template text and passes it
                    // to DeliveryDsthTempPrint in PosPrintTemplate.dll.
                    if (text.Equals("2"))
                    {
                        if (text2.Contains("58mm Series Printer"))
                        {
                            PrintTicket.DeliveryItemForPrint(storeName, loginId, list, rqId, dateTime.ToString("yyyy-MM-dd"), currentDate, printNum);
                        }
                        else
                        {
                            string text4 = PrintTicket.DeliveryItemForPrintTemp(storeName, loginId, list, rqId, dateTime.ToString("yyyy-MM-dd"), currentDate, printNum);
                            // An empty template string skips the call to the external library, so
                            // nothing is printed.
                            if (!string.IsNullOrEmpty(text4))
                            {
                                object data;
                                DllInvoke.Invoke("PosPrintTemplate.dll", "PosPrintTemplate.Run", "DeliveryDsthTempPrint", new object[]
                                {
                                    text4
                                }, out data);
                            }
                        }
                    }
                    else if (text.Equals("1"))
                    {
                        PrintTicket.DeliveryItemForPrint(storeName, loginId, list, rqId, dateTime.ToString("yyyy-MM-dd"), currentDate, printNum);
                    }
                    else if (text.Equals("3"))
                    {
                        PrintTicket.DeliveryItemForPrint(storeName, loginId, list, rqId, dateTime.ToString("yyyy-MM-dd"), currentDate, printNum);
                    }
                }
                else
                {
                    TipsDialog.show("提示信息", "该秤未进行过销售,无法重打小票！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductReturnTransfer printConfirmBtn_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "打印小票失败，请退出程序，重新登录！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Asks the server to record one more print of rqId and stores the returned count in
        /// printNum.
        /// </summary>
        public void updatePrintNum(string rqId)
        {
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                // The JSON body is built by string concatenation, giving {"docId":"<rqId>"}, with
                // rqId inserted as it is.
                stringBuilder.Append("{\"docId\":\"" + rqId + "\"");
                string text = stringBuilder.ToString() + "}";
                string text2 = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/print";
                string text3 = RestClient.prodductPost(text2, text);
                JObject jObject = (JObject)JsonConvert.DeserializeObject(text3);
                // A reply missing msg or code throws here, and the catch shows the retry tip.
                // printNum then keeps the value the caller set.
                string text4 = jObject["msg"].ToString();
                string text5 = jObject["code"].ToString();
                // Success needs both a msg containing "success" and a code of "0". Only then is
                // data taken as the new print count.
                if (text4.Contains("success") && text5 == "0")
                {
                    printNum = (text4 = jObject["data"].ToString());
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductReturnTransfer updatePrintNum:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "修改打印小票次数失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Standard form disposal: it releases the designer components container when disposing and
        /// then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
