using System;

namespace GARTEDOR.PosUI.ReceiptReport
{
    /// <summary>
    /// Receipt data filled before printing; every string field starts as "" and every amount as 0,
    /// so a receipt printed without filling a field shows blanks or zeros rather than failing on
    /// null. Money fields mix Double and float, so ReceiptAmt and the points totals carry less
    /// precision than PayableAmt and ChangeAmt.
    /// </summary>
    public class ReceiptEntity
    {
        /// <summary>
        /// 是否顾客退货
        /// </summary>
        public bool Return = false;

        /// <summary>
        /// 门店名称
        /// </summary>
        public String ShopName = "";

        /// <summary>
        /// 门店小票头
        /// </summary>
        public String Header = "";

        /// <summary>
        /// 销售机器号
        /// </summary>
        public String MachineNo = "";

        /// <summary>
        /// 销售员工号
        /// </summary>
        public String UserNo = "";

        /// <summary>
        /// 销售时间
        /// </summary>
        public String BillTime = "";

        /// <summary>
        /// 销售单号
        /// </summary>
        public String BillNo = "";

        /// <summary>
        /// 门店电话
        /// </summary>
        public String Telephone = "";

        /// <summary>
        /// 是否打印会员积分
        /// </summary>
        public bool PrintIntegral = true;

        /// <summary>
        /// 是否打印会员累计积分
        /// </summary>
        public bool PrintTotleIntegral = true;

        /// <summary>
        /// 会员卡号
        /// </summary>
        public String VipNo = "";

        /// <summary>
        /// 当前积分
        /// </summary>
        public Double Integral = 0;

        /// <summary>
        /// 积分现金
        /// </summary>
        public Double UseIntegral = 0;

        /// <summary>
        /// 积分兑换比例
        /// </summary>
        public int InegralConversionRate = 0;

        /// <summary>
        /// 本次积分
        /// </summary>
        public float IntegralAmount = 0;

        /// <summary>
        /// 累计积分
        /// </summary>
        public float VipTotalIntegral = 0;

        /// <summary>
        /// 应收
        /// </summary>
        public Double PayableAmt = 0;

        /// <summary>
        /// 实收
        /// </summary>
        public float ReceiptAmt = 0;

        /// <summary>
        /// 找零
        /// </summary>
        public Double ChangeAmt = 0;

        /// <summary>
        /// 数量小计
        /// </summary>
        public int Qty = 0;

        /// <summary>
        /// 销售小票标题
        /// </summary>
        public string Title = "";

        /// <summary>
        /// 小票明细
        /// </summary>
        public ReceiptDetailEntityList DetailList = new ReceiptDetailEntityList();

        /// <summary>
        /// 小票表尾
        /// </summary>
        public string Footer1 = "";

        /// <summary>
        /// 打印小票脚注第二行
        /// </summary>
        public string Footer2 = "";

        /// <summary>
        /// 打印小票脚注第三行
        /// </summary>
        public string Footer3 = "";

        /// <summary>
        /// 打印小票脚注第四行
        /// </summary>
        public string Footer4 = "";
    }
}
