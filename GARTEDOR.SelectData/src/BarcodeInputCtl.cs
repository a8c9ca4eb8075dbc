/*
 * Turns a typed or scanned code into a Barcode and hands a copy, with a quantity and the kind of
 * match, to ScanedNewBarcode subscribers. Enter in the code box runs Query. In fixed-quantity mode
 * it raises the event at once; in manual mode focus moves to the quantity box, and Enter there
 * raises it. The _barcode field carries the lookup result between the two key handlers and is
 * cleared after each raise. Count keeps running totals and swaps the background colour on every
 * scan. Escape or the close button removes the control from its form and disposes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.CommonData;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{

    /// <summary>
    /// 确认条形码的UI，因为多处使用，所以需要进行独立处理。
    /// 主要功能是根据条码查询出相应的非空属性的条码对象
    /// </summary>
    public partial class BarcodeInputCtl : UserControl
    {

        public BarcodeInputCtl()
        {
            InitializeComponent();

            this.txtBarcodeNo.KeyDown += new KeyEventHandler(txtBarcodeNoKeyDown);
            this.txtQty.KeyDown += new KeyEventHandler(txtQtyKeyDown);
            this.panelControl1.MouseMove+=new MouseEventHandler(panelControl1_MouseMove);
        }
        void panelControl1_MouseMove(object sender, MouseEventArgs e)
        {
            (sender as Control).Cursor = Cursors.Default;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // counter is still 0 here, so the panel starts on backgroud1.
            this.SetBackColor();
            this.lblTip.Text = "";
            this.panelControl1.Focus();
            this.txtBarcodeNo.Focus();
        }
        /// <summary>
        /// 处理对返回的条码数据
        /// </summary>
        void Raise()
        {
            // With no successful lookup pending, nothing is sent or counted.
            if (_barcode == null)
                return;

            // Without a subscriber, _barcode stays set and the code box and the totals are left
            // unchanged.
            if (this.ScanedNewBarcode != null)
            {
                // Subscribers get a new Barcode filled by Copy, not the object Query returned.
                Barcode b = new Barcode();
                b.Copy(_barcode);

                // The cast drops any fraction; the designer already limits the spin editor to
                // whole numbers up to 10000000.
                b.ScanQty = (int)this.txtQty.Value;
                // The match kind is ByGoodsNo unless the typed text equals BarcodeNo
                // (ByAssBarcode) or BarcodeOfG (ByMainBarcodeNo). When both match, the later check
                // wins, so the result is ByMainBarcodeNo.
                ScanBarcodeType st = ScanBarcodeType.ByGoodsNo;
                if (_lastScanBarcodeNo.Equals(b.BarcodeNo))
                    st = ScanBarcodeType.ByAssBarcode;
                if (_lastScanBarcodeNo.Equals(b.BarcodeOfG))
                    st = ScanBarcodeType.ByMainBarcodeNo;

                ScanedNewBarcode(b, st);
                _barcode = null;
                txtBarcodeNo.Text = "";
                txtBarcodeNo.SelectAll();
                txtBarcodeNo.Focus();
                this.Count(b.ScanQty);
            }
        }

        void txtQtyKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter://拣货
                    if (_barcode == null)
                    {
                        lblTip.Text = "请扫描条码，如已扫描请在条码栏位上敲回车键。";
                        return;
                    }
                    Raise();
                    // After a manual raise the box is reset to 0, ready for the next item's
                    // quantity.
                    txtQty.Text = "0";
                    break;
                case Keys.F1:
                    txtBarcodeNo.Focus();
                    txtBarcodeNo.SelectAll();
                    break;
                case Keys.F2:
                    // Unchecking chk fires chk_CheckedChanged, which puts the quantity back to 1.
                    txtQty.ReadOnly = true;
                    txtBarcodeNo.Focus();
                    txtBarcodeNo.SelectAll();
                    chk.Checked = false;
                    break;
                case Keys.Escape:
                    this.ParentForm.Controls.Remove(this);
                    this.Dispose();
                    break;
            }
        }
        void Count(int q)
        {
            // Example: qty 7 and q 3 give qty 10, shown as "00010". PadLeft only pads, so totals
            // above 99999 show more digits.
            counter++;
            qty += q;
            SetBackColor();
            lblQty.Text = qty.ToString().PadLeft(5, '0');
        }
        void SetBackColor()
        {
            // Count increments counter once per raise, so the colour alternates: an even count is
            // green and an odd count is yellow.
            if (counter % 2 == 0)
            {
                this.BackColor = backgroud1;
            }
            else
            {
                this.BackColor = backgroud2;
            }
        }

        void txtBarcodeNoKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter://拣货
                    // Text under 3 characters is rejected before any lookup.
                    if (string.IsNullOrEmpty(txtBarcodeNo.Text)
                        || txtBarcodeNo.Text.Length<3)
                    {
                        lblTip.Text = String.Format("条码{0}不正确或长度太短。", txtBarcodeNo.Text);
                        return;
                    }
                    // Stored before the lookup so Raise can tell which code field the text
                    // matched.
                    _lastScanBarcodeNo = txtBarcodeNo.Text;
                    // On failure _barcode becomes null, which drops any barcode still waiting for
                    // a quantity.
                    bool canp = Query(txtBarcodeNo.Text, out _barcode);
                    if (canp)
                    {
                        lblTip.Text = string.Format("[{0}]扫描成功。", txtBarcodeNo.Text);
                        if (!txtQty.ReadOnly)
                        {
                            // In manual mode the next Enter should move on to the quantity box.
                            txtBarcodeNo.EnterMoveNextControl = true;
                            txtQty.Focus();
                            txtQty.Text = "0";
                            txtQty.SelectAll();
                        }
                        else
                        {
                            // Turned off so the Enter that raised the event does not also move
                            // focus out of the code box.
                            txtBarcodeNo.EnterMoveNextControl = false;
                            Raise();
                        }
                    }
                    else
                    {
                        lblTip.Text = string.Format("商品编号或条形码：[{0}]不正确。", txtBarcodeNo.Text);
                        txtBarcodeNo.EnterMoveNextControl = false;
                        txtBarcodeNo.Text = "";
                    }
                    txtBarcodeNo.Focus();
                    txtBarcodeNo.SelectAll();
                    break;

                // Setting chk.Checked fires chk_CheckedChanged, which clears the quantity to 0 for
                // manual entry.
                case Keys.F2:
                    txtBarcodeNo.EnterMoveNextControl = true;
                    txtQty.ReadOnly = false;
                    txtQty.SelectAll();
                    txtQty.Focus();
                    chk.Checked = true;
                    break;
                case Keys.Escape:
                    this.ParentForm.Controls.Remove(this);
                    this.Dispose();
                    break;
            }

        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyData)
            {
                case Keys.Escape:
                    this.ParentForm.Controls.Remove(this);
                    this.Dispose();
                    break;
            }
        }

        /// <summary>
        /// The local cache is checked first. On a miss, the server is asked by code. A code of at
        /// least 13 characters that is unknown, when IsUseBarcodeProperties is off, can be imported
        /// from the public library after two confirmations and then saved. The lookup is then
        /// retried. Declining a prompt, or an import or save that fails, returns false. An RPC
        /// failure shows the error and returns false.
        /// </summary>
        bool Query(string barcodeNo, out Barcode barcode)
        {
            if (dic.ContainsKey(barcodeNo))
            {
                barcode = dic[barcodeNo];
                return true;
            }
            while (true)
            {
                // Reset on each pass so a failed retry never returns a stale object.
                barcode = null;
                GoodsRequest request = new GoodsRequest();
                request.Action = GoodsRequest.ActionType.GetByBarcode;
                request.GoodsBarcode = barcodeNo;
                Response<Barcode> response = Rpc.Call<Barcode>(request);

                if (response.IsDone)
                {
                    barcode = response.Value;

                    if (barcode == null)
                    {
                        if (barcodeNo.Length >= 13 && !Global.BizParamConfig.IsUseBarcodeProperties)
                        {
                            var tmpgw = GoodsWarehouseProxy.GetByBarcode(barcodeNo);//从公共条码库中获取
                            if (tmpgw != null)
                            {
                                if (CommonTools.Confirm("扫描的条码在系统的商品资料中不存在。\r\n是否要从公共条码库中引入该资料？"))
                                {
                                    if (GetAspGoodsForm2.ConfirmGoodsInfo(ref tmpgw))
                                    {
                                        GoodsWarehouseList list = new GoodsWarehouseList();
                                        list.Add(tmpgw);
                                        var g = AspGoodsManager.ImportDataTable(false, list);
                                        if (g != null && g.Count > 0)
                                        {
                                            if (AspGoodsManager.Save(g))
                                            {
                                                // The same code is queried again, now that the
                                                // imported goods are saved.
                                                continue;//再用这个条码到商品库中获取
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        return false;
                    }
                    return true;
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                    return false;
                }
            }
        }
        #region 成员
        /// <summary>
        /// The barcode found by the last successful Query, waiting for Raise.
        /// </summary>
        Barcode _barcode = null;

        ///两个不同颜色互相调换表示新扫描的条码
        System.Drawing.Color backgroud1 = System.Drawing.Color.Green;
        System.Drawing.Color backgroud2 = System.Drawing.Color.Yellow;

        /// <summary>
        /// Running scan count and total quantity, changed only by Count.
        /// </summary>
        int counter = 0;
        int qty = 0;

        /// <summary>
        /// Lookup cache checked by Query before any RPC call.
        /// </summary>
        Dictionary<string, Barcode> dic = new Dictionary<string, Barcode>();

        /// <summary>
        /// Starts empty so the Equals checks in Raise work before the first scan.
        /// </summary>
        string _lastScanBarcodeNo="";//用户最后输入的条码
        #endregion

        #region  事件

        /// <summary>
        /// 扫描新条码时的通知事件
        /// </summary>
        public event ScanedNewBarcodeHandler ScanedNewBarcode;

        #endregion

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.ParentForm.Controls.Remove(this);
            this.Dispose();
        }

        /// <summary>
        /// Checked allows manual quantity, starting at 0. Unchecked makes the box read-only with
        /// each scan counting 1.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            if (chk.Checked)
            {
                txtQty.ReadOnly = false;
                txtQty.Text = "0";
            }
            else
            {
                txtQty.ReadOnly = true;
                txtQty.Text = "1";
            }
        }
    }
}
