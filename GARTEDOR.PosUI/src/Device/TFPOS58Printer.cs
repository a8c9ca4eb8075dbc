/*
 * Printer subclass that reports the fixed model string "TF-POS58" through IDevice.
 */
using System.Windows.Forms;

namespace GARTEDOR.PosUI.Device
{
    /// <summary>
    /// 天网打印机
    /// </summary>
    internal class TFPOS58Printer : Printer,IDevice
    {
        #region IDevice 成员

        public string Model
        {
            get { return "TF-POS58"; }
        }

        #endregion
    }
}
