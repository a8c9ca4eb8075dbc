/*
 * Turns the sale-out edit form into a return form. Return clones a sale-out into a new SR bill
 * with fresh keys and with its lines preset to their returnable quantity. ValidateInput prunes
 * those lines and caps them. Save sends the bill through StoIoHandler.Return and asks the caller
 * to refresh the original bill.
 */
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.WholesaleUI
{
    /// <summary>
    /// 销售退货：由已审核的销售发货单生成退货单（SR），明细带出可退数量，改成本次退货数量后保存。
    /// 服务器保存即审核：库存加回，立负数的应收账，原发货单记下已退数量。
    /// </summary>
    [ModuleInfo(ModuleName = "批发管理.编辑销售退货单", ModuleType = ModuleTypes.AboveForm, IsPop = true, IsShowInMenu = false)]
    public class StoReturnEditForm : SaleOutEditForm
    {
        public StoReturnEditForm()
        {
            Text = lblTitle.Caption = "销售退货单";
        }

        public StoReturnEditForm(object formParam)
            : base(formParam)
        {
            Text = lblTitle.Caption = "销售退货单";
        }

        /// <summary>
        /// Reads the sale-out again by its id rather than using the passed row, so the
        /// already-returned quantities come from the stored bill. If that bill is missing, the form
        /// closes with Cancel.
        /// </summary>
        private void Return(StoIo saleOut)
        {
            StoIoVO sale = StoIoHandler.Get(saleOut.BillId);
            if (sale == null)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }
            vo = new StoIoVO();
            vo.Copy(sale);
            // New bill and line keys keep the copy from sharing identity with the sale-out.
            // RefBillId and RefDetailId carry the link back instead.
            vo.BillId = Sequence.NewKey();
            vo.BillNo = null;
            vo.IoTypeFlag = "SR";
            vo.IoMode = 1;
            vo.RefBillId = sale.BillId;
            vo.RefBillNo = sale.BillNo;
            vo.BillDate = Global.Now.Date;
            vo.BillStateFlag = "NA";
            vo.ReturnQty = 0;
            vo.CreatedBy = Global.User.EmpName;
            vo.CreatedTime = Global.Now;
            vo.DetailList = new StoIoDetailList();
            foreach (StoIoDetail d in sale.DetailList)
            {
                StoIoDetail line = new StoIoDetail();
                line.Copy(d);
                line.BillId = vo.BillId;
                line.DetailId = Sequence.NewKey();
                line.RefDetailId = d.DetailId;
                // Returnable is shipped minus already returned, truncated to int. For example, Qty
                // 10 and ReturnQty 3 give 7, so the line starts at 7 and Amount becomes Round(7 ×
                // SalePrice).
                line.ReturnAbleQty = (int)(d.Qty - d.ReturnQty);
                line.Qty = line.ReturnAbleQty;
                line.Amount = BizMathUtil.Round(line.Qty * line.SalePrice);
                vo.DetailList.Add(line);
            }
            // 明细在窗体显示后再绑定；表头的数量、金额是可退的（不是整张发货单的）
            Shown += delegate
            {
                Summary();
                Init(true);
                beCustomerId.Properties.ReadOnly = true;
            };
        }

        protected override void SetActionButton()
        {
            Toolbar.ShowOnly("Save");
        }

        /// <summary>
        /// 不退的行（数量为 0）去掉；退货数量不能超过可退数量
        /// </summary>
        protected override bool ValidateInput()
        {
            // Runs backwards so RemoveAt does not shift rows not yet checked. It also runs before
            // base.ValidateInput, so the base checks see only the lines being returned.
            for (int i = vo.DetailList.Count - 1; i >= 0; i--)
            {
                if (vo.DetailList[i].Qty == 0) vo.DetailList.RemoveAt(i);
            }
            if (!base.ValidateInput()) return false;
            foreach (StoIoDetail d in vo.DetailList)
            {
                // With returnable 7, only 1 to 7 pass, since zero rows are already gone. The first
                // bad line stops validation.
                if (d.Qty < 0 || d.Qty > d.ReturnAbleQty)
                {
                    CommonTools.ShowWarning(string.Format("商品[{0}]的退货数量不能超过可退数量 {1}！", d.GoodsNoOfGoods, d.ReturnAbleQty));
                    return false;
                }
            }
            return true;
        }

        [MethodProperty(MethodName = "保存", Sequence = 3.0d)]
        protected override void Save()
        {
            AcceptChanges();
            if (!ValidateInput()) return;
            if (StoIoHandler.Return(vo))
            {
                CommonTools.ShowMsg("退货成功");
                Done("RefreshData", new StoIo { BillId = vo.RefBillId });
            }
        }
    }
}
