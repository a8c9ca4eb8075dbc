/*
 * A Printer reporting model "universal" whose batch starts by resetting the printer buffer and
 * ends by feeding paper and releasing the port, so the port must be reopened before the next
 * batch.
 */
namespace GARTEDOR.PosUI.Device
{
    /// <summary>
    /// 万能打印机
    /// </summary>
    class UniversalPrinter : Printer, IDevice
    {
        #region IDevice 成员

        public string Model
        {
            get { return "universal"; }
        }


        #endregion

        /// <summary>
        /// 开始：清除缓冲
        /// </summary>
        public override void Begin()
        {
            Init();
        }

        /// <summary>
        /// 结束：进纸，关闭端口
        /// </summary>
        public override void End()
        {
            Feed();
            Close();
        }
    }
}
