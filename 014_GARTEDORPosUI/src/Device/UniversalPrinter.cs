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
            // Fixed model id for this printer type.
            get { return "universal"; }
        }


        #endregion
    }
}
