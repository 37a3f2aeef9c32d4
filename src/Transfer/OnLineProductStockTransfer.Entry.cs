/*
 * Builds the list of residue-loss lines on the entry screen and handles the touch controls around
 * it. A product comes either from a catalog button, which addProduct looks up in the in-memory
 * proList, or from the keypad, where btnOK_Click fetches it from the server. Products whose
 * primary unit is WT_kg then go through a weighing window, whose confirm handler getWeight_Click
 * leaves the reading in the shared weight field. All other products go through a ConfirmNum
 * quantity dialog, and each accepted line is appended to the shared items list bound to gcData.
 * The up and down buttons page whichever grid is active, using the page numbers that the
 * focus-changed handlers keep in currentP and currentPP.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PosCommons.CommonMethod;
using PosCommons.DB;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.UserModel;
using PosCommons.Moudule;
using PosCommons.NetWork;
using PosCommons.UI;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Transfer
{
    public partial class OnLineProductStockTransfer : Form
    {
        /// <summary>
        /// 删除所有
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens on an empty grid; otherwise the whole pending list is discarded
                // at once, not just the focused row.
                if (gvData.RowCount > 0)
                {
                    // panel_query being visible means the grid shows a document loaded through the
                    // query view, which this button must not clear.
                    if (panel_query.Visible == true)
                    {
                        // The tip is shown, given a three-second lifetime and then its timer is
                        // started; the same three steps recur for every tip in this class.
                        TipsDialog.show("提示信息", "当前单据已完成,不允许删除！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.Warning, "您确认要删除当前单据吗?") == DialogResult.OK)
                    {
                        // Dropping the list and unbinding the grid together leaves items null,
                        // which the add paths treat as the signal to start a new list.
                        items = null;
                        gcData.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer btnDeleteAll_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackHome_Click(object sender, EventArgs e)
        {
            try
            {
                // The form closes only on confirmation; when it was opened from formBase, that
                // form is made visible and brought forward first so the user returns to it.
                if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.Warning, "是否退出[门店报损]界面?") == DialogResult.OK)
                {
                    if (this.formBase != null)
                    {
                        this.formBase.Visible = true;
                        this.formBase.BringToFront();
                        this.Close();

                    }
                    else
                    {
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer btnBackHome_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 商品点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // Catalog buttons carry the product id in Tag, and it is read before the caption
                // check; a null Tag throws here and ends in the failure tip below, while a button
                // with a blank caption adds nothing.
                string productId = ((SoundButton)sender).Tag.ToString();
                if (!string.IsNullOrEmpty(((SoundButton)sender).Text.Trim()))
                {
                    addProduct(productId);
                }
            }
            catch (System.Exception ex)
            {
                logger.Error("OnLineProductStockTransfer btnProduct_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "商品添加失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 添加商品保存数据
        /// </summary>
        /// <param name="productId"></param>
        private void addProduct(string productId)
        {
            try
            {
                // pm is a shared field and is cleared again after a counted line is added; only
                // the first product with this id is used, and no match falls through to the
                // not-found tip.
                pm = proList.FirstOrDefault(p => p.PRODUCT_ID.Equals(productId));
                if (pm != null)
                {
                    // Products measured in WT_kg are weighed; every other unit, including a
                    // missing one, asks for a typed count.
                    if (!string.IsNullOrEmpty(pm.PRIMARY_UNIT) && pm.PRIMARY_UNIT.Equals("WT_kg"))
                    {
                        // The timer of the instance returned by getInstance is switched off before
                        // a separate GetWeightWin is created for this product, and the new
                        // window's own timer is switched off again once its modal dialog returns.
                        GetWeightWin.getInstance().timer1.Enabled = false;
                        form = new GetWeightWin();
                        form.isPeel = false;
                        form.timer1.Enabled = true;
                        form.label2.Text = pm.PRODUCT_NAME;
                        form.label8.Text = pm.SALE_PRICE == null ? "0.00" : pm.SALE_PRICE.ToString();

                        // getWeight_Click is attached to this new window only; it stores the
                        // reading in weight and sets DialogResult to OK, which is what makes
                        // ShowDialog return OK.
                        form.confirmBtn.Click += getWeight_Click;
                        DialogResult weighResult = form.ShowDialog();
                        form.timer1.Enabled = false;
                        form.Dispose();
                        // A cancelled weighing adds no line; on OK, weight is read into the line
                        // before being reset to 0 below.
                        if (DialogResult.OK == weighResult)
                        {
                            if (items == null) items = new List<DeliveryItemDtlModel>();
                            DeliveryItemDtlModel item = new DeliveryItemDtlModel();
                            item.PRODUCT_ID = pm.PRODUCT_ID;
                            item.PRODUCT_NAME = pm.PRODUCT_NAME;
                            item.QUANTITY = weight;
                            item.PRICE = pm.SALE_PRICE;
                            item.PRIMARY_UNIT = pm.PRIMARY_UNIT;
                            item.CATEGORY_NAME = categoryName;
                            item.UNIT_DESC = pm.UNIT_MEMO;
                            item.FAULT_TYPE_ID = "10005";
                            item.FAULT_TYPE_MEMO = "残渣退货";
                            // Convert.ToDecimal turns a null price into 0, so such a line totals
                            // 0; for example, a price of 12.50 and a weight of 0.4 give 5.00.
                            item.SALES_PRICE = Convert.ToDecimal(pm.SALE_PRICE) * weight;
                            items.Add(item);
                            // A plain List raises no change notifications, so the grid is rebound
                            // and refreshed. Focusing the new last row then also runs
                            // gvData_FocusedRowChanged, which updates the page number and buttons.
                            gcData.DataSource = items;
                            gcData.RefreshDataSource();
                            gvData.FocusedRowHandle = items.Count - 1;
                            pm = null;
                            weight = 0;

                        }
                    }
                    else
                    {
                        // The typed amount comes back in cn.num only when the dialog closes with
                        // OK; any other result just clears pm and adds nothing.
                        ConfirmNum cn = new ConfirmNum(pm.PRODUCT_ID, pm.PRODUCT_NAME, true);
                        if (DialogResult.OK == cn.ShowDialog())//盘点录入数量
                        {
                            if (items == null) items = new List<DeliveryItemDtlModel>();
                            DeliveryItemDtlModel item = new DeliveryItemDtlModel();
                            item.PRODUCT_ID = pm.PRODUCT_ID;
                            item.PRODUCT_NAME = pm.PRODUCT_NAME;
                            item.QUANTITY = cn.num;
                            item.PRICE = pm.SALE_PRICE;
                            item.PRIMARY_UNIT = pm.PRIMARY_UNIT;
                            item.CATEGORY_NAME = categoryName;
                            item.UNIT_DESC = pm.UNIT_MEMO;
                            item.FAULT_TYPE_ID = "10005";
                            item.FAULT_TYPE_MEMO = "残渣退货";
                            item.SALES_PRICE = Convert.ToDecimal(pm.SALE_PRICE) * cn.num;
                            items.Add(item);
                            gcData.DataSource = items;
                            gcData.RefreshDataSource();
                            gvData.FocusedRowHandle = items.Count - 1;
                            pm = null;
                        }
                        else
                        {
                            pm = null;
                        }
                    }
                }
                else
                {
                    // An id not found in proList leaves items untouched.
                    TipsDialog.show("提示信息", "没有查询到此商品！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer addProduct:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 焦点变化处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (gvData.RowCount > 0)
                {
                    //不为空
                    DeliveryItemDtlModel item = (DeliveryItemDtlModel)gvData.GetFocusedRow();
                }
                else
                {
                    //为空时
                }
                //获取当前页
                currentP = ((e.FocusedRowHandle + 1) / pageS);
                // currentP is the 1-based page of the focused row, the ceiling of (handle + 1) /
                // pageS; with pageS 10, handle 9 gives page 1 and handle 10 gives page 2.
                if ((e.FocusedRowHandle + 1) % pageS > 0)
                {
                    currentP++;
                }
                // A handle of -1 gives 0 and is clamped to page 1.
                if (currentP == 0)
                    currentP = 1;

                //按钮使用问题
                if (e.FocusedRowHandle == 0)
                {
                    // Up is disabled only on the first row and down only on the last row, so a
                    // single-row grid has both off.
                    btnDataUP.Enabled = false;
                }
                else
                    btnDataUP.Enabled = true;
                if (e.FocusedRowHandle == gvData.RowCount - 1)
                {
                    btnDataDown.Enabled = false;
                }
                else
                    btnDataDown.Enabled = true;
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer gvData_FocusedRowChanged:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 向上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDataUP_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid to page is chosen by the name of ActiveControl, so the button acts only
                // when one of the two named grids is active. Header rows use currentPP and pageSP,
                // and item rows use currentP and pageS.
                Control ctl = this.ActiveControl;
                if (ctl != null && ctl.Name == "gcHeaderData")//商品区
                {
                    // True only past page 1. Focus goes to the start of the current page, or to
                    // the start of the previous page when it is already on a page's first row:
                    // with pageSP 10, handle 15 (page 2) goes to 10, and handle 10 (also page 2)
                    // goes to 0.
                    if ((currentPP * pageSP - pageSP) > 0)
                    {
                        int t = 0;
                        if (gvHeaderData.FocusedRowHandle % pageSP == 0)
                            t = 1;
                        gvHeaderData.FocusedRowHandle = (currentPP - 1 - t) * pageSP;
                    }
                    else
                    {
                        gvHeaderData.FocusedRowHandle = 0;
                    }
                    // Making the focused row the top row scrolls that whole page into view.
                    gvHeaderData.TopRowIndex = gvHeaderData.FocusedRowHandle;
                }
                if (ctl != null && ctl.Name == "gcData")//数据区
                {

                    // Same rule for the item grid; it depends on currentP having been updated by
                    // gvData_FocusedRowChanged for the current focus.
                    if ((currentP * pageS - pageS) > 0)
                    {
                        int t = 0;
                        if (gvData.FocusedRowHandle % pageS == 0)
                            t = 1;
                        gvData.FocusedRowHandle = (currentP - 1 - t) * pageS;
                    }
                    else
                    {
                        gvData.FocusedRowHandle = 0;
                    }
                    gvData.TopRowIndex = gvData.FocusedRowHandle;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer btnDataUP_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 向下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDataDown_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctl = this.ActiveControl;
                if (ctl != null && ctl.Name == "gcHeaderData")//商品区
                {
                    // Moves to the first row of the next page, or to the last row when there is no
                    // next page: with pageSP 10 and 25 rows, handle 12 (page 2) goes to 20, and
                    // handle 22 (page 3) goes to 24.
                    if ((currentPP - 1) * pageSP + pageSP < gvHeaderData.RowCount)
                    {
                        gvHeaderData.FocusedRowHandle = (currentPP - 1) * pageSP + pageSP;

                    }
                    else
                    {
                        gvHeaderData.FocusedRowHandle = gvHeaderData.RowCount - 1;

                    }
                    gvHeaderData.TopRowIndex = gvHeaderData.FocusedRowHandle;
                }
                if (ctl != null && ctl.Name == "gcData")//数据区
                {
                    // Same rule for the item grid using currentP and pageS; on an empty grid the
                    // target becomes -1.
                    if ((currentP - 1) * pageS + pageS < gvData.RowCount)
                    {
                        gvData.FocusedRowHandle = (currentP - 1) * pageS + pageS;
                    }
                    else
                    {
                        gvData.FocusedRowHandle = gvData.RowCount - 1;
                    }
                    gvData.TopRowIndex = gvData.FocusedRowHandle;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer btnDataDown_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        //处理称重数据
        void getWeight_Click(object sender, EventArgs e)
        {
            try
            {
                // Readings shown as the underload or overload text are ignored silently, and the
                // weighing window stays open.
                if(form.label4.Text=="欠载"||form.label4.Text=="过载")
                {

                    return;
                }
                // The reading must be above zero and the stability indicator red (stable). Text
                // that is not a number makes Convert.ToDecimal throw, and the catch only logs it.
                if (Convert.ToDecimal(form.label4.Text) > 0 && form.stableStatus.bColor == Color.Red)//稳定
                {
                    // The parsed value goes into the shared weight field that the caller reads
                    // after ShowDialog returns; setting form.DialogResult to OK is what closes the
                    // modal window with OK.
                    bool result = decimal.TryParse(form.label4.Text, out weight);
                    if (!result)
                    {
                        TipsDialog.show("提示信息", "获取净重失败！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    form.timer1.Stop();
                    form.timer1.Enabled = false;
                    form.DialogResult = DialogResult.OK;
                }
                else
                {
                    TipsDialog.show("提示信息", "商品数量必须大于零且必须处于稳定状态！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer getWeight_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }
        private void btnQuickInput_Click(object sender, EventArgs e)
        {
            // Toggles between the keypad panel and the product catalog. Entering keypad mode from
            // the query view first drops the queried rows so they are not mixed with new lines. It
            // then focuses txtProductId so keypad keystrokes land there.
            if (panel_input.Visible == true)
            {
                panel_input.Visible = false;
                panel_product_catalog.Visible = true;
                panel_query.Visible = false;
            }
            else
            {
                if (panel_query.Visible == true)
                {
                    panel_query.Visible = false;
                    gcData.DataSource =null ;
                    items = null;
                }
                panel_input.Visible = true;
                panel_product_catalog.Visible = false;
                txtProductId.Focus();
            }
        }
        private void btnBackSpace_Click(object sender, EventArgs e)
        {
            // SendKeys types into whichever control has focus, so the keypad and backspace buttons
            // depend on txtProductId still holding it.
            SendKeys.Send("{BACKSPACE}");
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtProductId.Text = "";
        }
        private void number_Click(object sender, EventArgs e)
        {
            // The button caption is sent as keystrokes, so each digit button's Text is the
            // character it types.
            SendKeys.Send(((SoundButton)sender).Text);
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank entry does nothing.
                if (!string.IsNullOrEmpty(txtProductId.Text.Trim()))
                {
                    List<ProductModel> prodlists = null;
                    //目标仓与当前登录仓库相等
                    string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/common/posProduct" +"?productStoreId=" +UserLoginModel.PRODUCT_STORE_ID+ "&productId=" + txtProductId.Text;
                    var result = RestClient.getProduct(url);
                    Newtonsoft.Json.Linq.JObject resultJson = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                    var code = resultJson["code"];
                    // The catalog paging fields are reset before the response is checked, so even
                    // a lookup that finds nothing resets them.
                    p_pageNumber = 0;
                    p_currentPage = 1;
                    // A response without data returns quietly and leaves the typed text in place.
                    if (resultJson["data"] == null)
                        return;
                    List<Newtonsoft.Json.Linq.JToken> products = resultJson["data"].ToList();
                    // Products are built only when code is "0" and the data array is non-empty; a
                    // missing xsPrice becomes 0, while other missing fields stay unset.
                    if (code.ToString() == "0" && products.Count > 0)
                    {
                        prodlists = new List<ProductModel>();
                        for (int i = 0; i < products.Count(); i++)
                        {
                            ProductModel model = new ProductModel();
                            if (products[i]["uom"] != null)
                                model.UNIT_MEMO = products[i]["uom"].ToString();
                            if (products[i]["productId"] != null)
                                model.PRODUCT_ID = products[i]["productId"].ToString();
                            if (products[i]["uomId"] != null)
                                model.PRIMARY_UNIT = products[i]["uomId"].ToString();
                            if (products[i]["xsPrice"] != null)
                                model.SALE_PRICE = Convert.ToDecimal(products[i]["xsPrice"].ToString());
                            else
                                model.SALE_PRICE = 0.0M;
                            if (products[i]["productName"] != null)
                                model.PRODUCT_NAME = products[i]["productName"].ToString();
                            if (products[i]["productCategoryName"] != null)
                                model.CATEGORY_NAME = products[i]["productCategoryName"].ToString();
                            prodlists.Add(model);

                        }                      
                    }
                    if (prodlists == null || prodlists.Count == 0)
                    {
                        TipsDialog.show("提示信息", "没有查询到此商品数据！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    // Only the first returned product is used, with the same weigh-or-count split
                    // and line layout as addProduct, except that the category comes from the
                    // response instead of categoryName.
                    if (!string.IsNullOrEmpty(prodlists[0].PRIMARY_UNIT) && prodlists[0].PRIMARY_UNIT.Equals("WT_kg"))
                    {
                        GetWeightWin.getInstance().timer1.Enabled = false;
                        form = new GetWeightWin();
                        form.isPeel = false;
                        form.timer1.Enabled = true;
                        form.label2.Text = prodlists[0].PRODUCT_NAME;
                        form.label8.Text = prodlists[0].SALE_PRICE == null ? "0.00" : prodlists[0].SALE_PRICE.ToString();

                        form.confirmBtn.Click += getWeight_Click;
                        DialogResult weighResult = form.ShowDialog();
                        form.timer1.Enabled = false;
                        form.Dispose();
                        if (DialogResult.OK == weighResult)
                        {
                            if (items == null) items = new List<DeliveryItemDtlModel>();
                            DeliveryItemDtlModel item = new DeliveryItemDtlModel();
                            item.PRODUCT_ID = prodlists[0].PRODUCT_ID;
                            item.PRODUCT_NAME = prodlists[0].PRODUCT_NAME;
                            item.QUANTITY = weight;
                            item.PRICE = prodlists[0].SALE_PRICE;
                            item.PRIMARY_UNIT = prodlists[0].PRIMARY_UNIT;
                            item.CATEGORY_NAME = prodlists[0].CATEGORY_NAME;
                            item.UNIT_DESC = prodlists[0].UNIT_MEMO;
                            item.FAULT_TYPE_ID = "10005";
                            item.FAULT_TYPE_MEMO = "残渣退货";
                            item.SALES_PRICE = Convert.ToDecimal(prodlists[0].SALE_PRICE) * weight;
                            items.Add(item);
                            gcData.DataSource = items;
                            gcData.RefreshDataSource();
                            gvData.FocusedRowHandle = items.Count - 1;
                            weight = 0;

                        }
                    }
                    else
                    {
                        ConfirmNum cn = new ConfirmNum(prodlists[0].PRODUCT_ID, prodlists[0].PRODUCT_NAME, true);
                        if (DialogResult.OK == cn.ShowDialog())//盘点录入数量
                        {
                            if (items == null) items = new List<DeliveryItemDtlModel>();
                            DeliveryItemDtlModel item = new DeliveryItemDtlModel();
                            item.PRODUCT_ID = prodlists[0].PRODUCT_ID;
                            item.PRODUCT_NAME = prodlists[0].PRODUCT_NAME;
                            item.QUANTITY = cn.num;
                            item.PRICE = prodlists[0].SALE_PRICE;
                            item.PRIMARY_UNIT = prodlists[0].PRIMARY_UNIT;
                            item.CATEGORY_NAME = prodlists[0].CATEGORY_NAME;
                            item.UNIT_DESC = prodlists[0].UNIT_MEMO;
                            item.FAULT_TYPE_ID = "10005";
                            item.FAULT_TYPE_MEMO = "残渣退货";
                            item.SALES_PRICE = Convert.ToDecimal(prodlists[0].SALE_PRICE) * cn.num;
                            items.Add(item);
                            gcData.DataSource = items;
                            gcData.RefreshDataSource();
                            gvData.FocusedRowHandle = items.Count - 1;
                        }
                    }
                    // The entry box is cleared whether or not a line was added, but not on the
                    // early returns above.
                    txtProductId.Text = "";
                }
            }
            catch (Exception ex)
            {
                // Network, JSON and number-format failures all end here with one generic tip.
                logger.Error("OnLineProductStockTransfer btnOK_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "失败原因：确认加载数据异常，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;

            }
        }
    }
}
