/*
 * Builds and edits the list of goods to return, pages the two grids and leaves the screen with a
 * data sync. Goods come in two ways. A product button looks the product up in proList, and the
 * keypad looks it up on the server. Both routes open the fault type and reason dialog, then the
 * weighing window or the quantity dialog, and append a DeliveryItemDtlModel to items, which is
 * rebound to gcData. The fields productId, pm and weight carry state from the button handler
 * through addProduct and getWeight_Click. A visible panel_query marks a finished order and blocks
 * deletions.
 */
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using NLog;
using PosCommons.CommonMethod;
using PosCommons.Model;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.UserModel;
using PosCommons.Moudule;
using PosCommons.NetWork;
using PosCommons.OperateIniFile;
using PosCommons.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
// The older screen opens the same type and reason dialog as the new one.
using OnLineRetreatType = Transfer.NewOnLineRetreatType;

namespace Transfer
{
    public partial class OnLineProductReturnTransfer : Form
    {
        //删除商品
        private void btnDeleteProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty item grid makes the button do nothing, with no tip.
                if (gvData.RowCount > 0)
                {
                    // panel_query is visible while a finished order is shown, and its lines must
                    // not be changed.
                    if (panel_query.Visible)
                    {
                        TipsDialog.show("提示信息", "当前单据已完成,不允许删除商品！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }

                    // The focused row is cast to DeliveryItemDtlModel only to name its product in
                    // the confirmation text.
                    DeliveryItemDtlModel item = (DeliveryItemDtlModel)gvData.GetFocusedRow();
                    DialogResult d = NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.CommonMessage, "您确认要删除[" + item.PRODUCT_ID + "]吗?");
                    // Only the OK answer deletes, and it removes the grid's selected rows rather
                    // than only the focused one.
                    if (d == DialogResult.OK)
                        gvData.DeleteSelectedRows();
                }
            }
            catch (Exception ee)
            {
                logger.Error("OnLineProductReturnTransfer btnDeleteProduct_Click:" + ee.Message + "获取导致当前异常的示例：" + ee.InnerException?.ToString());
            }
        }
        //删除单据
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvData.RowCount > 0)
                {
                    // The same finished-order guard as for single deletion applies to clearing the
                    // whole order.
                    if (panel_query.Visible)
                    {
                        TipsDialog.show("提示信息", "当前单据已完成,不允许删除！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }

                    DialogResult d = NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.CommonMessage, "您确认要删除当前单据吗?");
                    if (d == DialogResult.OK)
                    {
                        // Setting items to null and unbinding the grid drops every line. The next
                        // product added creates a fresh list because the add paths check for a
                        // null items first.
                        this.items = null;
                        this.gcData.DataSource = null;
                    }
                }
            }
            catch (Exception ee)
            {
                logger.Error("OnLineProductReturnTransfer btnDeleteAll_Click:" + ee.Message + "获取导致当前异常的示例：" + ee.InnerException?.ToString());
            }
        }
        //退出
        private void btnBackHome_Click(object sender, EventArgs e)
        {
            try
            {
                // The warning says that unfinished return lines are cleared on exit. Cancel leaves
                // the form open and starts no sync.
                DialogResult d = NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.CommonMessage, "退出后未完成退货的商品数据将会清空");
                if (d == DialogResult.OK)
                {
                    // When the form was opened from formBase, that form is shown and brought to
                    // the front before this one closes.
                    if (formBase != null)
                    {
                        formBase.Visible = true;
                        formBase.BringToFront();
                        this.Close();
                    }
                    else
                        this.Close();

                    // The sync is started after Close has been called, so it runs from this
                    // instance's handler as the form goes away.
                    getPosSync();
                }
            }
            catch (Exception ee)
            {
                logger.Error("OnLineProductReturnTransfer btnBackHome_Click:" + ee.Message + "获取导致当前异常的示例：" + ee.InnerException?.ToString());
            }
        }

        #region 获取POS端的同步数据

        public void getPosSync()
        {
            try
            {
                // Only the scale whose scaleId in pos.ini is "01" is treated as the main scale and
                // is allowed to start a sync.
                String scaleId = OperateIniFile.ReadIniData("System", "scaleId", "", ".\\pos.ini");
                bool b = scaleId.Equals("01") ? true : false;//判断是否是在主秤上点击统一通讯

                // With no network the method stops before any throttle state changes, so the next
                // press is judged as if this one never happened.
                if (!DevMethod.IsConnectInternet())
                {
                    TipsDialog.show("提示信息", "网络异常，请检查网络！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }

                // isEnable marks that no sync has run yet. The first press syncs at once and
                // records its time in dt2.
                if (isEnable)
                {
                    dt2 = DateTime.Now;
                    // On a scale that is not the main one, dt2 is set but isEnable stays true, so
                    // a later press on the main scale still syncs at once.
                    if (b)
                    {
                        callSync(1);
                        isEnable = false;
                    }
                    else
                    {
                        TipsDialog.show("提示信息", "请在主秤上进行数据通讯！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                }
                else
                {
                    // After a sync in this branch dt2 is null, so the next press starts the
                    // one-minute wait from now instead of syncing. Example: sync at 0s, press at
                    // 30s gets the wait tip, press at 70s syncs and clears dt2, press at 80s sets
                    // dt2 to 80s and gets the tip, press at 150s syncs.
                    if (dt2 == null)
                        dt2 = DateTime.Now;

                    DateTime dtCurrent = DateTime.Now;
                    TimeSpan ts = dtCurrent - (DateTime)dt2;
                    // Fewer than one whole minute since dt2 means the press is refused with a tip
                    // and nothing is sent.
                    if (ts.TotalMinutes < 1)
                    {
                        TipsDialog.show("提示信息", "已进行通讯，如需进行再次通讯，请一分钟后再试！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    else
                    {
                        if (b)
                        {
                            callSync(1);
                            isEnable = false;
                            dt2 = null;
                        }
                        else
                        {
                            TipsDialog.show("提示信息", "请在主秤上进行数据通讯！");
                            TipsDialog.second = 3;
                            TipsDialog.dialog.timer1.Enabled = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                logger.Error("OnLineProductReturnTransfer getPosSync:" + ee.Message + "获取导致当前异常的示例：" + ee.InnerException?.ToString());
            }
        }

        /// <summary>
        /// 同步主秤的数据
        /// </summary>
        /// <returns></returns>
        public bool callSync()
        {
            // Runs the common sync on the calling thread and returns its result, unlike the
            // overload below.
            return common.callSync();
        }

        public bool callSync(int num)
        {
            try
            {
                // The sync runs on a new thread so the UI is not blocked. An exception thrown
                // inside the thread is not caught by this try block, which only covers creating
                // and starting it.
                Thread thread = new Thread(new ThreadStart(() => { common.callSync(num); }));
                thread.Start();
            }
            catch (Exception ee)
            {
                logger.Error("OnLineProductReturnTransfer callSync:" + ee.Message + "获取导致当前异常的示例：" + ee.InnerException?.ToString());
            }

            // The result is true whether or not the sync later succeeds, because the method does
            // not wait for the thread.
            bool flag = true;
            return flag;
        }

        #endregion
        //单据产品分类
        private void btnProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // Each product button carries its product id in Tag. The id is stored in
                // productId, which addProduct then uses to find the product.
                productId = ((SoundButton)sender).Tag.ToString();
                if (items != null && items.Count > 0)
                {
                    // Duplicate check: a product already on the order can't be added a second
                    // time.
                    List<DeliveryItemDtlModel> q = items.Where(w => w.PRODUCT_ID == productId).ToList();

                    // A button whose text is blank or whitespace adds nothing, which covers unused
                    // button slots.
                    if (!string.IsNullOrEmpty(((SoundButton)sender).Text.Trim()) && q.Count == 0)
                    {
                        this.addProduct();
                    }
                    else if (q.Count > 0)
                    {
                        PosCommons.UI.TipsDialog.show("提示信息", "已存在该退货商品，请删除后该商品后再添加！");
                        PosCommons.UI.TipsDialog.second = 3;
                        PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                }
                else
                    if (!string.IsNullOrEmpty(((SoundButton)sender).Text.Trim()))
                    this.addProduct();
            }
            catch (Exception xe)
            {
                logger.Error("OnLineProductReturnTransfer btnProduct_Click:" + xe.Message + "获取导致当前异常的示例：" + xe.InnerException?.ToString());
                TipsDialog.show("提示信息", "商品按钮添加失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        //添加商品
        private void addProduct()
        {
            try
            {
                // typeF is cleared and then filled from the focused row's fault type memo just
                // before the dialog receives this form. With an empty grid it stays empty.
                typeF = "";
                // pm holds the product chosen by productId. It is reset to null after a line is
                // added or the quantity dialog is cancelled.
                pm = proList.FirstOrDefault(p => p.PRODUCT_ID.Equals(productId));
                postingDate = this.label2.Text;
                if (pm != null)
                {
                    string mo = ffrm.prodCatalogId;
                    if (gvData.RowCount > 0)
                        typeF = gvData.GetRowCellValue(gvData.FocusedRowHandle, "FAULT_TYPE_MEMO").ToString();

                    //选择类型 原因(添加行的时候可以修改类型)
                    OnLineRetreatType form = new OnLineRetreatType(this);
                    // The item is added only when the dialog returns OK and a fault type was
                    // chosen. A chosen reason is optional.
                    if (DialogResult.OK == form.ShowDialog() && form.type != null)
                    {
                     
                        // A primary unit of "WT_kg" sends the product through the weighing window.
                        // Any other unit, or none, asks for a count.
                        if (!string.IsNullOrEmpty(pm.PRIMARY_UNIT) && pm.PRIMARY_UNIT.Equals("WT_kg"))//重量型
                        {
                            // The shared weighing window's timer is switched off before a new
                            // window starts its own timer.
                            GetWeightWin.getInstance().timer1.Enabled = false;
                            this.form = new GetWeightWin();
                            this.form.isPeel = false;
                            this.form.timer1.Enabled = true;
                            this.form.label2.Text = pm.PRODUCT_NAME;
                            this.form.label8.Text = pm.SALE_PRICE == null ? "0.00" : pm.SALE_PRICE.ToString();
                            // getWeight_Click sets weight and closes the window with OK, so the
                            // code below reads the weight that handler stored.
                            this.form.confirmBtn.Click += new EventHandler(getWeight_Click);
                            if (DialogResult.OK == this.form.ShowDialog())
                            {
                                // items is created lazily, because deleting the whole order sets
                                // it to null.
                                if (items == null)
                                {
                                    items = new List<DeliveryItemDtlModel>();
                                }

                                DeliveryItemDtlModel item = new DeliveryItemDtlModel();
                                item.PRODUCT_ID = pm.PRODUCT_ID;
                                item.PRODUCT_NAME = pm.PRODUCT_NAME;
                                item.QUANTITY = weight;
                                item.PRICE = pm.SALE_PRICE;
                                item.PRIMARY_UNIT = pm.PRIMARY_UNIT;
                                item.CATEGORY_NAME = categoryName;
                                item.UNIT_DESC = pm.UNIT_MEMO;
                                item.FAULT_TYPE_ID = form.type.FAULT_TYPE_ID;
                                item.FAULT_TYPE_MEMO = form.type.MEMO;
                                // The line total is price times weight, and a null price counts as
                                // 0. Example: a price of 12.50 and a weight of 0.8 kg give 10.000.
                                item.SALES_PRICE = Convert.ToDecimal(pm.SALE_PRICE) * weight;
                                // With a reason, its codes and name fill REASON_ID, REASON_STR and
                                // both ATTNAME fields. Without one, the line gets code "9999" and
                                // a placeholder label.
                                if (form.reason != null)
                                {
                                    item.REASON_ID = form.reason.FX_CODE;
                                    item.REASON_STR = form.reason.FX_NAME;
                                    item.ATTNAME1 = form.reason.FL_CODE;
                                    item.ATTNAME2 = form.reason.FX_NAME;
                                }
                                else
                                {
                                    item.REASON_ID = "9999";
                                    item.REASON_STR = "未维护原因";
                                }
                                items.Add(item);
                                // The same list instance is bound again, so RefreshDataSource is
                                // needed for the grid to show the new row.
                                this.gcData.DataSource = items;
                                this.gcData.RefreshDataSource();
                                // Focusing the new last row fires gvData_FocusedRowChanged, which
                                // updates currentP and the paging buttons.
                                this.gvData.FocusedRowHandle = items.Count - 1;//获取最后一行
                                pm = null;
                                // weight is reset so a later weighing can't reuse this reading.
                                weight = 0;
                            }
                            // The window's timer is stopped and the window disposed whether the
                            // weighing was confirmed or cancelled.
                            this.form.timer1.Enabled = false;
                            this.form.Dispose();
                        }
                        else
                        {//赋值数量型
                            // The count product path builds its line the same way but takes the
                            // quantity from frm.num.
                            ConfirmNum frm = new ConfirmNum(pm.PRODUCT_ID, pm.PRODUCT_NAME, true);
                            if (DialogResult.OK == frm.ShowDialog())
                            {
                                if (items == null)
                                {
                                    items = new List<DeliveryItemDtlModel>();
                                }

                                DeliveryItemDtlModel item = new DeliveryItemDtlModel();
                                item.PRODUCT_ID = pm.PRODUCT_ID;
                                item.PRODUCT_NAME = pm.PRODUCT_NAME;
                                item.QUANTITY = frm.num;
                                item.PRICE = pm.SALE_PRICE;
                                item.PRIMARY_UNIT = pm.PRIMARY_UNIT;
                                item.CATEGORY_NAME = categoryName;
                                item.UNIT_DESC = pm.UNIT_MEMO;
                                item.FAULT_TYPE_ID = form.type.FAULT_TYPE_ID;
                                item.FAULT_TYPE_MEMO = form.type.MEMO;
                                item.SALES_PRICE = Convert.ToDecimal(pm.SALE_PRICE) * frm.num;
                                if (form.reason != null)
                                {
                                    item.REASON_ID = form.reason.FX_CODE;
                                    item.REASON_STR = form.reason.FX_NAME;
                                    item.ATTNAME1 = form.reason.FL_CODE;
                                    item.ATTNAME2 = form.reason.FX_NAME;
                                }
                                else
                                {
                                    item.REASON_ID = "9999";
                                    item.REASON_STR = "未维护原因";
                                }
                                items.Add(item);
                                this.gcData.DataSource = items;
                                this.gcData.RefreshDataSource();
                                this.gvData.FocusedRowHandle = items.Count - 1;//获取最后一行
                                pm = null;
                            }
                            else
                            {
                                pm = null;
                            }
                        }
                    }
                }
                else
                {
                    // A product id not found in proList shows a tip and adds nothing.
                    PosCommons.UI.TipsDialog.show("提示信息", "没有查询到此商品！");
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
            }
            catch (Exception ee)
            {
                logger.Error("OnLineProductReturnTransfer addProduct:" + ee.Message + "获取导致当前异常的示例：" + ee.InnerException?.ToString());
            }
        }
        //获取表格焦点所在行变化
        private void gvData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // currentP is the 1-based page holding the focused row, rounded up. Example: with
                // pageS 5 and row 7, 8 / 5 gives 1, the remainder 3 adds one, so page 2.
                currentP = (e.FocusedRowHandle + 1) / pageS;
                if ((e.FocusedRowHandle + 1) % pageS > 0)
                {
                    currentP++;
                }
                // A handle of -1, meaning no focused row, gives 0 / pageS with no remainder, so
                // the page is forced to 1.
                if (currentP == 0)
                {
                    currentP = 1;
                }
                // Up is disabled on the first row and Down on the last, so the buttons show
                // whether there is anywhere to move.
                if (e.FocusedRowHandle == 0)
                {
                    this.btnDataUP.Enabled = false;
                }
                else
                {
                    this.btnDataUP.Enabled = true;
                }
                if (e.FocusedRowHandle == this.gvData.RowCount - 1)
                {
                    this.btnDataDown.Enabled = false;
                }
                else
                {
                    this.btnDataDown.Enabled = true;
                }
            }
            catch (Exception ee)
            {
                logger.Error("OnLineProductReturnTransfer gvData_FocusedRowChanged:" + ee.Message + "获取导致当前异常的示例：" + ee.InnerException?.ToString());
            }
        }
        //向上翻页
        private void btnDataUP_Click(object sender, EventArgs e)
        {
            try
            {
                // Paging acts only on the grid that is the active control, and any other active
                // control makes both buttons do nothing. The header grid uses currentPP and
                // pageSP, and the item grid uses currentP and pageS.
                Control c = this.ActiveControl;
                if (c != null && c.Name == "gcHeaderData")
                {
                    // A current page above 1 moves focus to a page start, and otherwise to row 0.
                    if ((currentPP * pageSP) - pageSP > 0)
                    {
                        int gg = 0;
                        // gg steps back one more page when the focused row is already the first of
                        // its page. Example: with pageS 5, row 12 is on page 3 and goes to row 10.
                        // Row 10 is also on page 3 but starts it, so it goes to row 5.
                        if (gvHeaderData.FocusedRowHandle % pageSP == 0)
                        {
                            gg = 1;
                        }
                        gvHeaderData.FocusedRowHandle = ((currentPP - 1 - gg) * pageSP);
                    }
                    else
                    {
                        gvHeaderData.FocusedRowHandle = 0;
                    }
                    // Setting TopRowIndex to the focused row scrolls so that the row sits at the
                    // top of the view.
                    gvHeaderData.TopRowIndex = gvHeaderData.FocusedRowHandle;
                }
                if (c != null && c.Name == "gcData")
                {
                    if ((currentP * pageS) - pageS > 0)
                    {
                        int gg = 0;
                        if (gvData.FocusedRowHandle % pageS == 0)
                        {
                            gg = 1;
                        }
                        gvData.FocusedRowHandle = ((currentP - 1 - gg) * pageS);
                    }
                    else
                    {
                        gvData.FocusedRowHandle = 0;
                    }
                    gvData.TopRowIndex = gvData.FocusedRowHandle;
                }
            }
            catch (Exception ee)
            {
                logger.Error("OnLineProductReturnTransfer btnDataUP_Click:" + ee.Message + "获取导致当前异常的示例：" + ee.InnerException?.ToString());
            }
        }
        //向下翻页
        private void btnDataDown_Click(object sender, EventArgs e)
        {
            try
            {
                Control c = this.ActiveControl;
                if (c != null && c.Name == "gcHeaderData")
                {
                    // The target is the first row of the next page, currentPP times pageSP. When
                    // that is past the end, the last row is focused instead.
                    if (((currentPP - 1) * pageSP) + pageSP < gvHeaderData.RowCount)
                    {
                        gvHeaderData.FocusedRowHandle = (((currentPP - 1) * pageSP) + pageSP);
                    }
                    else
                    {
                        gvHeaderData.FocusedRowHandle = gvHeaderData.RowCount - 1;
                    }
                    gvHeaderData.TopRowIndex = gvHeaderData.FocusedRowHandle;
                }
                if (c != null && c.Name == "gcData")
                {
                    // Example: with pageS 5, focus on row 7 (page 2) and 12 rows, the target 10
                    // exists and is focused. With only 9 rows, row 8 is focused instead.
                    if (((currentP - 1) * pageS) + pageS < gvData.RowCount)
                    {
                        gvData.FocusedRowHandle = (((currentP - 1) * pageS) + pageS);
                    }
                    else
                    {
                        gvData.FocusedRowHandle = gvData.RowCount - 1;
                    }
                    gvData.TopRowIndex = gvData.FocusedRowHandle;
                }
            }
            catch (Exception ee)
            {
                logger.Error("OnLineProductReturnTransfer btnDataDown_Click:" + ee.Message + "获取导致当前异常的示例：" + ee.InnerException?.ToString());
            }
        }

        #region 获取重量

        private void getWeight_Click(object sender, EventArgs e)
        {
            try
            {
                // The weight label holding the underload or overload text is ignored silently, and
                // the window stays open.
                if (form.label4.Text == "欠载" || form.label4.Text == "过载")
                {
                    return;
                }
                // Convert.ToDecimal throws on any other non-numeric label text, and the catch logs
                // it. A positive weight is accepted only when the stability indicator is red,
                // which the refusal tip below calls the stable state.
                if (Convert.ToDecimal(form.label4.Text) > 0 && (form.stableStatus).bColor == Color.Red)
                {
                    // The parsed label goes straight into the weight field that the add paths read
                    // after the window returns OK.
                    bool b = decimal.TryParse(this.form.label4.Text, out this.weight);
                    if (!b)
                    {
                        PosCommons.UI.TipsDialog.show("提示信息", "获取净重失败！");
                        PosCommons.UI.TipsDialog.second = 3;
                        PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }

                    this.form.timer1.Stop();
                    this.form.timer1.Enabled = false;
                    // Setting DialogResult closes the modal window with OK, which lets ShowDialog
                    // in the caller return.
                    this.form.DialogResult = DialogResult.OK;
                }
                else
                {
                    PosCommons.UI.TipsDialog.show("提示信息", "商品数量必须大于零且必须处于稳定状态！");
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
            }
            catch (Exception ee)
            {
                logger.Error("OnLineProductReturnTransfer getWeight_Click:" + ee.Message + "获取导致当前异常的示例：" + ee.InnerException?.ToString());
            }
        }

        #endregion
        //商品快速录入
        private void btnQuickInput_Click(object sender, EventArgs e)
        {
            // The button toggles between the keypad input panel and the product button panel.
            if (panel_input.Visible)
            {
                this.panel_input.Visible = false;
                this.panel_product_catalog.Visible = true;
                this.panel_query.Visible = false;
            }
            else
            {
                // Leaving the view of a finished order clears its loaded lines, so a new order
                // starts empty.
                if (this.panel_query.Visible)
                {
                    this.panel_query.Visible = false;
                    this.gcData.DataSource = null;
                    items = null;
                }

                this.panel_input.Visible = true;
                this.panel_product_catalog.Visible = false;
                // The text box gets focus so that the keypad's SendKeys input lands in it.
                this.txtProductId.Focus();
            }
        }
        //退格
        private void btnBackSpace_Click(object sender, EventArgs e)
        {
            // SendKeys types into whichever control has keyboard focus, so the keypad works only
            // while txtProductId holds focus.
            SendKeys.Send("{BACKSPACE}");
        }
        //清除
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.txtProductId.Text = "";
        }
        //数字
        private void number_Click(object sender, EventArgs e)
        {
            SendKeys.Send(((SoundButton)sender).Text);
        }
        //快速输入
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.txtProductId.Text.Trim()))
                {
                    List<ProductModel> list = null;
                    // The server is asked for products matching the typed id within this store,
                    // catalogue and factory. The id is sent untrimmed, though the check above
                    // trims it.
                    string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/selectProductList?productStoreId=" + UserLoginModel.PRODUCT_STORE_ID
                        + "&prodCatalogId=" + prodCatalogId + "&factoryId=" + partyId + "&productId=" + txtProductId.Text;
                    string productStr = RestClient.getProduct(url);
                    JObject pJson = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(productStr);
                    string code = pJson["code"].ToString();
                    // The product paging counters are reset before the reply is checked.
                    p_pageNumber = 0;
                    p_currentPage = 1;
                    // A reply without data returns silently and leaves the typed id in the box.
                    if (pJson["data"] == null)
                    {
                        return;
                    }
                    List<JToken> pJarr = ((JToken)pJson["data"]).ToList();
                    if (code == "0" && pJarr.Count > 0)
                    {
                        list = new List<ProductModel>();
                        for (int i = 0; i < pJarr.Count(); i++)
                        {
                            ProductModel p = new ProductModel();
                            if (pJarr[i]["uom"] != null)
                            {
                                p.UNIT_MEMO = pJarr[i]["uom"].ToString();
                            }
                            if (pJarr[i]["productId"] != null)
                            {
                                p.PRODUCT_ID = pJarr[i]["productId"].ToString();
                            }
                            if (pJarr[i]["uomId"] != null)
                            {
                                p.PRIMARY_UNIT = pJarr[i]["uomId"].ToString();
                            }
                            // A missing xsPrice gives a price of 0, so the line total is 0.
                            if (pJarr[i]["xsPrice"] != null)
                            {
                                p.SALE_PRICE = Convert.ToDecimal(pJarr[i]["xsPrice"].ToString());
                            }
                            else
                            {
                                p.SALE_PRICE = 0;
                            }
                            if (pJarr[i]["productName"] != null)
                            {
                                p.PRODUCT_NAME = pJarr[i]["productName"].ToString();
                            }
                            if (pJarr[i]["productCategoryName"] != null)
                            {
                                p.CATEGORY_NAME = pJarr[i]["productCategoryName"].ToString();
                            }
                            list.Add(p);
                        }
                    }

                    // A code other than "0" or an empty data array leaves list null, and both
                    // cases show the not-found tip.
                    if (list == null || list.Count == 0)
                    {
                        PosCommons.UI.TipsDialog.show("提示信息", "没有查询到此商品数据！");
                        PosCommons.UI.TipsDialog.second = 3;
                        PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    // Only the first returned product is used. productId keeps the trimmed typed
                    // text, not the id the server returned.
                    productId = this.txtProductId.Text.Trim();
                    // Duplicate check against the returned product id, as on the product button
                    // path.
                    if (items != null && items.Any(w => w.PRODUCT_ID == list[0].PRODUCT_ID))
                    {
                        PosCommons.UI.TipsDialog.show("提示信息", "已存在该退货商品，请删除后该商品后再添加！");
                        PosCommons.UI.TipsDialog.second = 3;
                        PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    string mo = ffrm.prodCatalogId;
                    postingDate = this.label2.Text;

                    //选择类型 原因(添加行的时候可以修改类型)
                    OnLineRetreatType f = new OnLineRetreatType(this);
                    if (DialogResult.OK == f.ShowDialog() && f.type != null)
                    {

                        // From here the keypad path repeats addProduct's weighing and count flows
                        // for list[0].
                        if (!string.IsNullOrEmpty(list[0].PRIMARY_UNIT) && list[0].PRIMARY_UNIT.Equals("WT_kg"))//重量型
                        {
                            GetWeightWin.getInstance().timer1.Enabled = false;
                            this.form = new GetWeightWin();
                            this.form.isPeel = false;
                            form.timer1.Enabled = true;
                            this.form.label2.Text = list[0].PRODUCT_NAME;
                            this.form.label8.Text = list[0].SALE_PRICE == null ? "0.00" : list[0].SALE_PRICE.ToString();
                            this.form.confirmBtn.Click += new EventHandler(getWeight_Click);
                            if (DialogResult.OK == this.form.ShowDialog())
                            {
                                if (items == null)
                                {
                                    items = new List<DeliveryItemDtlModel>();
                                }

                                DeliveryItemDtlModel item = new DeliveryItemDtlModel();
                                item.PRODUCT_ID = list[0].PRODUCT_ID;
                                item.PRODUCT_NAME = list[0].PRODUCT_NAME;
                                item.QUANTITY = weight;
                                item.PRICE = list[0].SALE_PRICE;
                                item.PRIMARY_UNIT = list[0].PRIMARY_UNIT;
                                // Unlike addProduct, the category comes from the server row
                                // instead of the categoryName field.
                                item.CATEGORY_NAME = list[0].CATEGORY_NAME;
                                item.UNIT_DESC = list[0].UNIT_MEMO;
                                item.FAULT_TYPE_ID = f.type.FAULT_TYPE_ID;
                                item.FAULT_TYPE_MEMO = f.type.MEMO;
                                item.SALES_PRICE = Convert.ToDecimal(list[0].SALE_PRICE) * weight;
                                // Here a reason counts only when it has a non-empty FX_CODE, and
                                // only REASON_ID is filled. REASON_STR and the ATTNAME fields stay
                                // unset.
                                if (f.reason != null && !string.IsNullOrEmpty(f.reason.FX_CODE))
                                {
                                    item.REASON_ID = f.reason.FX_CODE;
                                }
                                else
                                {
                                    item.REASON_ID = "9999";
                                }
                                items.Add(item);
                                this.gcData.DataSource = items;
                                this.gcData.RefreshDataSource();
                                this.gvData.FocusedRowHandle = items.Count - 1;
                                weight = 0;
                            }
                            this.form.timer1.Enabled = false;
                            this.form.Dispose();
                        }
                        else
                        {//赋值数量型
                            ConfirmNum frm = new ConfirmNum(list[0].PRODUCT_ID, list[0].PRODUCT_NAME, true);
                            if (DialogResult.OK == frm.ShowDialog())
                            {
                                if (items == null)
                                {
                                    items = new List<DeliveryItemDtlModel>();
                                }

                                DeliveryItemDtlModel item = new DeliveryItemDtlModel();
                                item.PRODUCT_ID = list[0].PRODUCT_ID;
                                item.PRODUCT_NAME = list[0].PRODUCT_NAME;
                                item.QUANTITY = frm.num;
                                item.PRICE = list[0].SALE_PRICE;
                                item.PRIMARY_UNIT = list[0].PRIMARY_UNIT;
                                item.CATEGORY_NAME = list[0].CATEGORY_NAME;
                                item.UNIT_DESC = list[0].UNIT_MEMO;
                                item.FAULT_TYPE_ID = f.type.FAULT_TYPE_ID;
                                item.FAULT_TYPE_MEMO = f.type.MEMO;
                                item.SALES_PRICE = Convert.ToDecimal(list[0].SALE_PRICE) * frm.num;
                                if (f.reason != null && !string.IsNullOrEmpty(f.reason.FX_CODE))
                                {
                                    item.REASON_ID = f.reason.FX_CODE;
                                }
                                else
                                {
                                    item.REASON_ID = "9999";
                                }
                                items.Add(item);
                                this.gcData.DataSource = items;
                                this.gcData.RefreshDataSource();
                                this.gvData.FocusedRowHandle = items.Count - 1;
                            }
                        }
                    }
                    // The box is cleared after any outcome that gets this far, including a
                    // cancelled dialog, but not after the early returns above.
                    this.txtProductId.Text = "";
                }
            }
            catch (Exception ee)
            {
                logger.Error("OnLineProductReturnTransfer btnOK_Click:" + ee.Message + "获取导致当前异常的示例：" + ee.InnerException?.ToString());
                // Any failure in the lookup or the add, such as a reply missing code or a bad
                // price, ends here with a tip, and no line is added.
                PosCommons.UI.TipsDialog.show("提示信息", "商品确认失败，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }
    }
}
