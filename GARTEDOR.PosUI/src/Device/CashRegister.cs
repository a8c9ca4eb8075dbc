using System;

namespace GARTEDOR.PosUI.Device
{
    public class CashRegister
    {
        private CashRegisterConfig config = null;


        private ICustomerDisplay display = null;


        private CashBox cashBox = null;

        
        private IPrinter printer = null;


        /// <summary>
        /// Builds the printer, then the cash box, then the display; a DeviceException from the
        /// printer stops construction before the display is created or initialized.
        /// </summary>
        public CashRegister(CashRegisterConfig config)
        {
            this.config = config;
            printer = GetPrinter(config);
            cashBox = GetCashBox(config);
            display = GetDisplay(config);
        }

        /// <summary>
        /// The three properties return the instances created once in the constructor, so callers
        /// share the same device objects.
        /// </summary>
        public ICustomerDisplay CustomerDisplay
        {
            get { return display; }
        }

        public CashBox CashBox
        {
            get { return cashBox; }
        }

        public IPrinter Printer
        { 
            get { return printer; }
        }



        private IPrinter GetPrinter(CashRegisterConfig config)
        {
            string type = config.GetPrinterModel();
            // The configured model string is resolved with Type.GetType and instantiated through
            // its parameterless constructor; a type that does not implement IPrinter yields null
            // from the cast and leads to the DeviceException.
            IPrinter printer = Activator.CreateInstance(Type.GetType(type)) as IPrinter;
            if (printer == null)
            {
                throw new DeviceException("打印机设备配置错误");
            }
            return printer;
        }



        private ICustomerDisplay GetDisplay(CashRegisterConfig config)
        {
            string type = config.GetDisplayModel();
            ICustomerDisplay display = Activator.CreateInstance(Type.GetType(type)) as ICustomerDisplay;
            if (display == null)
            {
                throw new DeviceException("顾客显示屏设备配置错误");
            }
            // The display is initialized from BrushPrintConfig's customer-display flag, COM port
            // and ComBound before it is handed back.
            display.Init(config.BrushPrintConfig.HasCustomerDisplay, config.BrushPrintConfig.ComPort, config.BrushPrintConfig.ComBound);
            return display;
        }


        /// <summary>
        /// The configuration is not read here; every call returns a new default CashBox.
        /// </summary>
        private CashBox GetCashBox(CashRegisterConfig config)
        {
            return new CashBox();
        }
    }
}
