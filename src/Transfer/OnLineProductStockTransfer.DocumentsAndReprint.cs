/*
 * Loads the store's residue loss reports for the chosen date range from the back office, lists
 * them in the header grid, and reprints a selected report's loss ticket. data() checks the date
 * range, clears both grids and the paging counters, then calls the residue select API and maps
 * each returned row into a DeliveryHeaderDtlModel. The reprint button is enabled only when that
 * list has rows. btnDataSave_Click_1 asks for confirmation and calls printConfirmBtn_Click, which
 * copies the form's already loaded item rows and picks a print path from the paper type in the
 * print settings. syncStatus fills a combo box with the uploaded and not-uploaded status pairs.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using PosCommons;
using PosCommons.UI;
using PosCommons.Model;
using PosCommons.Model.UserModel;
using PosCommons.Model.ProductModel;
using PosCommons.Model.DistributeModel;
using PosCommons.CommonMethod;
using System.Data;
using System.Linq;
using PosCommons.NetWork;
using PosCommons.Print;
using DevExpress.XtraGrid.Views.Grid;
using PosCommons.Model.GoodsOutPlanModel;
using DevExpress.XtraEditors.Repository;
using PosCommons.Moudule.DLL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Transfer
{
    public partial class OnLineProductStockTransfer : Form
    {
        private void data()
        {
            try
            {
                // ValidateDate reports a bad range through this ref string, which is then shown in
                // the tip before returning without any request.
                string strErrMsg = null;
                if (!DevMethod.ValidateDate(Convert.ToDateTime(deStartDate.EditValue), Convert.ToDateTime(deEndDate.EditValue), ref strErrMsg))
                {
                    TipsDialog.show(@"提示信息", strErrMsg);
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                List<DeliveryHeaderDtlModel> deliveryHeaderDtlModels = new List<DeliveryHeaderDtlModel>();
                // Both grids and the paging counters are reset before the request, so a failed or
                // empty reply leaves an empty list rather than the previous results.
                gcHeaderData.DataSource = null;
                gcData.DataSource = null;
                btnDataSave.Enabled = false;
                //清空总页数，当前页数
                pageTP = 0; currentPP = 1;
                currentP = 1; pageT = 0;
                //开始时间
                string startcreatedStamp = Convert.ToDateTime(deStartDate.EditValue).ToString("yyyy-MM-dd HH:mm:ss");
                //结束日期加一天
                string EndCreateStamp = Convert.ToDateTime(deEndDate.EditValue).AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                string reqUrl = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/residue/select?" + "productStoreId=" + UserLoginModel.PRODUCT_STORE_ID + "&startPostingDate=" + startcreatedStamp + "&endPostingDate=" + EndCreateStamp;
                string resultStr = RestClient.getProduct(reqUrl);
                JObject deliveryStockData = (JObject)JsonConvert.DeserializeObject(resultStr);
                // A missing "code" key makes this indexer return null, so ToString throws and the
                // catch block shows the failure tip.
                string strCode = deliveryStockData["code"].ToString();
                if (deliveryStockData["rows"] == null)
                { return; }
                // Only a code of "0" with at least one row is mapped; any other reply returns
                // silently with the grids already cleared.
                List<JToken> deliveryStockDatalist = deliveryStockData["rows"].ToList();
                if (strCode == "0" && deliveryStockDatalist.Count > 0)
                {
                    for (int i = 0; i < deliveryStockDatalist.Count; i++)
                    {
                        DeliveryHeaderDtlModel deliveryHeaderDtlModel = new DeliveryHeaderDtlModel();
                        // Each field is copied only when its key is present, so a missing key
                        // leaves the model's default value rather than throwing.
                        if (deliveryStockDatalist[i]["docId"] != null)
                        {
                            deliveryHeaderDtlModel.DOC_ID = deliveryStockDatalist[i]["docId"].ToString();
                        }
                        if (deliveryStockDatalist[i]["storeName"] != null)
                        {
                            deliveryHeaderDtlModel.STORE_NAME = deliveryStockDatalist[i]["storeName"].ToString();
                        }
                        if (deliveryStockDatalist[i]["docStatus"] != null)
                        {
                            deliveryHeaderDtlModel.DOC_STATUS = deliveryStockDatalist[i]["docStatus"].ToString();
                            deliveryHeaderDtlModel.DOC_STATUS = "已审批";
                        }
                        if (deliveryStockDatalist[i]["postingDate"] != null)
                        {
                            // Convert.ToDateTime and Convert.ToInt32 throw on text that cannot be
                            // parsed, which aborts the whole load and lands in the catch block.
                            deliveryHeaderDtlModel.POSTING_DATE = Convert.ToDateTime(deliveryStockDatalist[i]["postingDate"].ToString());
                        }
                        if (deliveryStockDatalist[i]["createTime"] != null)
                        {
                            deliveryHeaderDtlModel.CREATED_STAMP = Convert.ToDateTime(deliveryStockDatalist[i]["createTime"].ToString());
                        }
                        if (deliveryStockDatalist[i]["productStoreId"] != null)
                        {
                            deliveryHeaderDtlModel.PRODUCT_STORE_ID = deliveryStockDatalist[i]["productStoreId"].ToString();
                        }
                        if (deliveryStockDatalist[i]["itemsTotal"] != null)
                        {
                            deliveryHeaderDtlModel.PRODUCT_COUNT = Convert.ToInt32(deliveryStockDatalist[i]["itemsTotal"].ToString());
                        }
                        deliveryHeaderDtlModels.Add(deliveryHeaderDtlModel);
                    }
                    deliveryHeaderDtlModels = deliveryHeaderDtlModels.OrderBy(t => t.UPDATED_STAMP).ToList();
                    gcHeaderData.DataSource = deliveryHeaderDtlModels;
                    if (deliveryHeaderDtlModels != null && deliveryHeaderDtlModels.Count > 0)
                    {
                        // This is a ceiling division: if pageSP were 10 and 25 rows came back, 25
                        // / 10 gives 2 and the remainder 5 adds one, for 3 pages.
                        pageTP = deliveryHeaderDtlModels.Count / pageSP;
                        if (deliveryHeaderDtlModels.Count % pageSP > 0)
                        {
                            pageTP = pageTP + 1;
                        }
                        // Reprinting needs at least one listed report, so the button's enabled
                        // state follows whether the list has rows.
                        btnDataSave.Enabled = true;
                    }
                    else
                    {
                        btnDataSave.Enabled = false;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // Both the exception message and its inner exception are logged before the user
                // sees a generic failure tip.
                logger.Error("OnLineProductStockTransfer data:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show(@"提示信息", "获取残渣报损明细失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        private void syncStatus()
        {
            try
            {
                // The table pairs key "1" with the uploaded text and key "0" with the not-uploaded
                // text, using the "key" column as the value and "desc" as the display text in
                // initCmb.
                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("key", typeof(string));
                dataTable.Columns.Add("desc", typeof(string));
                DataRow dataRow = dataTable.NewRow();
                dataRow["key"] = "1";
                dataRow["desc"] = "已上传";
                dataTable.Rows.Add(dataRow);
                DataRow dataRow1 = dataTable.NewRow();
                dataRow1["key"] = "0";
                dataRow1["desc"] = "未上传";
                dataTable.Rows.Add(dataRow1);
                DevMethod.initCmb(ItemImageComboBox_SyncStatus, dataTable, "key", "desc", true);
            }
            catch (Exception ex)
            {
                // A failure here is only logged, so the form still opens with an unfilled status
                // combo.
                logger.Error("OnLineProductStockTransfer syncStatus:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        private void btnDataSave_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Only a Cancel result stops here; any other result goes on to the reprint check.
                if (NewMessageDialog.showDialog("提示信息", NewMessageDialog.MessageDialogStyle.YesNo, "确认要重打小票吗?") == DialogResult.Cancel)
                {
                    return;
                }
                // A reprint needs both a selected report id in rqId and at least one row in the
                // header grid; otherwise the button is disabled.
                if (!string.IsNullOrEmpty(rqId) && gvHeaderData.RowCount > 0)
                {
                    btnDataSave.Enabled = true;
                    printConfirmBtn_Click(rqId);
                }
                else
                {
                    btnDataSave.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer btnDataSave_Click_1:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show(@"提示信息", "打印小失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the selected report's data from form fields (onLineStoreName, onLinePostingDate,
        /// onLineCurrentDate and deliveryItemDtlModelsList), so these must be filled for the report
        /// before this is called.
        /// </summary>
        public void printConfirmBtn_Click(string rqId)
        {
            try
            {
                storeName = onLineStoreName;
                List<DeliveryItemDtlModel> deliveryItemDtlModels1 = new List<DeliveryItemDtlModel>();
                Dictionary<string, object> dicPar = new Dictionary<string, object>();
                // onLinePostingDate must be convertible to a date, because it is printed as
                // yyyy-MM-dd; an unparsable value throws into the catch block.
                DateTime postingDate = Convert.ToDateTime(onLinePostingDate);
                string currentDate = onLineCurrentDate;

                // An empty item list shows a tip and prints nothing.
                int deliveryItemDtlModelsCount = deliveryItemDtlModelsList.Count();
                if (deliveryItemDtlModelsCount > 0)
                {
                    for (int i = 0; i < deliveryItemDtlModelsCount; i++)
                    {
                        // Each item is copied into a new model with its price converted to decimal
                        // and the memo fixed to the residue-return text, so the printer gets its
                        // own list.
                        DeliveryItemDtlModel deliveryItemDtl = new DeliveryItemDtlModel();
                        deliveryItemDtl.DOC_ID = deliveryItemDtlModelsList[i].DOC_ID;
                        deliveryItemDtl.PRODUCT_ID = deliveryItemDtlModelsList[i].PRODUCT_ID;
                        deliveryItemDtl.QUANTITY = deliveryItemDtlModelsList[i].QUANTITY;
                        deliveryItemDtl.PRODUCT_NAME = deliveryItemDtlModelsList[i].PRODUCT_NAME;
                        deliveryItemDtl.PRIMARY_UNIT = deliveryItemDtlModelsList[i].PRIMARY_UNIT;
                        deliveryItemDtl.FACILITY_ID = deliveryItemDtlModelsList[i].FACILITY_ID;
                        deliveryItemDtl.FACILITY_ID_TO = deliveryItemDtlModelsList[i].FACILITY_ID_TO;
                        deliveryItemDtl.PRICE = Convert.ToDecimal(deliveryItemDtlModelsList[i].PRICE);
                        deliveryItemDtl.FAULT_TYPE_MEMO = "残渣退货";
                        deliveryItemDtlModels1.Add(deliveryItemDtl);
                    }
                    // Empty print settings fall back to paper type "1", and to the "不打印" text for
                    // the printer name and id.
                    string paperType = string.IsNullOrEmpty(UserModel.isPrintParameter.printPaperType) ? "1" : UserModel.isPrintParameter.printPaperType;
                    string scPrintName = string.IsNullOrEmpty(UserModel.isPrintParameter.scPrintName) ? "不打印" : UserModel.isPrintParameter.scPrintName;
                    string scPrintId = string.IsNullOrEmpty(UserModel.isPrintParameter.scPrintId) ? "不打印" : UserModel.isPrintParameter.scPrintId;
                    // Paper type "2" uses the direct ticket print only when the configured printer
                    // name contains "58mm Series Printer"; any other printer gets a template
                    // string run through PosPrintTemplate.dll. Types "1" and "3" always use the
                    // direct print, and any other type prints nothing.
                    if (paperType.Equals("2"))
                    {
                        if (scPrintName.Contains("58mm Series Printer"))
                        {
                            PrintTicket.DeliveryLossReportingPrint(storeName, loginId, deliveryItemDtlModels1, rqId, postingDate.ToString("yyyy-MM-dd"), currentDate);
                        }
                        else
                        {
                            string str_Printer = PrintTicket.DeliveryLossReportingPrintTemp(storeName, loginId, deliveryItemDtlModels1, rqId, postingDate.ToString("yyyy-MM-dd"), currentDate);
                            // An empty template string means there is nothing to send, so the DLL
                            // call is skipped.
                            if (!string.IsNullOrEmpty(str_Printer))
                            {
                                object obj_str;
                                DllInvoke.Invoke("PosPrintTemplate.dll", "PosPrintTemplate.Run", "DeliveryLossReportingPrint", new Object[] { str_Printer }, out obj_str);
                            }
                        }
                    }
                    else if (paperType.Equals("1"))
                    {
                        PrintTicket.DeliveryLossReportingPrint(storeName, loginId, deliveryItemDtlModels1, rqId, postingDate.ToString("yyyy-MM-dd"), currentDate);
                    }
                    else if (paperType.Equals("3"))
                    {
                        PrintTicket.DeliveryLossReportingPrint(storeName, loginId, deliveryItemDtlModels1, rqId, postingDate.ToString("yyyy-MM-dd"), currentDate);
                    }
                }
                else
                {
                    PosCommons.UI.TipsDialog.show("提示信息", "该秤未进行过销售,无法重打小票！");
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer printConfirmBtn_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show(@"提示信息", "打印小失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components; they are disposed only on an
            // explicit Dispose, before the base Form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
