/*
 * Opens a cash drawer by turning configured decimal character codes into a raw command string and
 * sending it to a named Windows printer or to a parallel port, as PrintConfig selects.
 */
using System;
using GARTEDOR.PosUI.Pos.Print;
using static GARTEDOR.PosUI.Pos.Print.BrushCardManager;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Device
{
    /// <summary>
    /// 钱箱
    /// </summary>
    public class CashBox
    {
        /// <summary>
        /// 打开钱箱
        /// </summary>
        /// <param name="port">端口</param>
        /// <param name="cmd">命令</param>
        private void Open(string port,string cmd)
        {
            // Any failure to open or write the port is written to the console and swallowed, so
            // the caller cannot tell whether the drawer opened.
            try
            {
                using (LptDevice lpt = new LptDevice())
                {
                    lpt.Open(port);
                    lpt.Send(cmd);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
            }
        }

        /// <summary>
        /// 获取ascii指令
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        private string GetCommand(string cmd)
        {
            // Full-width commas are accepted as separators, and each part becomes one character,
            // so "65,66" yields "AB". If any part is not an integer, including an empty part left
            // by a trailing comma, the whole command becomes an empty string.
            string s = cmd.Replace("，", ",");
            string[] list = s.Split(',');
            s = "";
            try
            {
                foreach (string ss in list)
                {
                    int i = int.Parse(ss);
                    s += (char)i;
                }
                return s;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
                return "";
            }                       
        }

        public void Open()
        {
            string cashBoxCmd = GetCommand(PrintConfig.CashBoxCommand);
            if (PrintConfig.IsCashBoxPrinter)
            {
                RawPrinterHelper.SendStringToPrinter(PrintConfig.CashBoxPrinter, cashBoxCmd);
            }
            else
            {
                // Without a configured port the drawer command goes to LPT1.
                string port = string.IsNullOrEmpty(PrintConfig.CashBoxLPT) ? "LPT1" : PrintConfig.CashBoxLPT;
                Open(port, cashBoxCmd);
            }
        }
    }
}
