/*
 * Prints the receipt's header block: one line each for telephone, bill number, machine number, an
 * optional salesperson number and bill time. It places rows with the layout inherited from
 * BaseElement, and callers fill the string properties before calling Print.
 */
using System.Drawing;
using GARTEDOR.CommonData;

namespace GARTEDOR.PosUI.PosReport.RetailBillReport
{
    /// <summary>
    /// 不同的地方修改这个类的参数仍然可以使用
    /// </summary>
    public class Header : BaseElement
    {       
        private string machineNo;
        private string userNo;
        private string billTime;
        private string billNo;
        private string telephone;

        public Header(Graphics canvas, PrinterContext context)
            : base(canvas, context)
        { }

        public string MachineNo
        {
            get { return machineNo; }
            set { machineNo = value; }
        }

        public string UserNo
        {
            get { return userNo; }
            set { userNo = value; }
        }

        public string BillTime
        {
            get { return billTime; }
            set { billTime = value; }
        }

        public string BillNo
        {
            get { return billNo; }
            set { billNo = value; }
        }

        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; }
        }

        /// <summary>
        /// The order here is the printed order. Each DrawRow moves one line down, and a null
        /// property prints as just its label.
        /// </summary>
        protected override void ToPrint()
        {
            //电话
            DrawRow("电话：" + telephone);
            //按行打印
            DrawRow("单号：" + billNo);
            //机号
            DrawRow("机号：" + machineNo);
            //工号
            if (Global.RetailBillPrint.PrintEmpName == 1)
            {
                // Printed only when the print setting equals 1; otherwise the time line moves up
                // into its place.
                DrawRow("工号：" + userNo);
            }

            DrawRow("时间：" + billTime);
        }

    }
}
