/*
 * Drives a receipt printer on a parallel port with ESC/POS-style escape sequences. Open must run
 * first, because every output method writes through the LptDevice it creates, and Close releases
 * that device. Text goes out through Print, which is preceded by a reset and a print-mode command
 * once SetSize has set a size. Each line written by PrintLine or by the list overloads ends with a
 * line feed. Begin and End are left for subclasses, which use them to frame a batch of output.
 */
using System;
using System.Collections.Generic;

namespace GARTEDOR.PosUI.Device
{
    /// <summary>
    /// 打印机
    /// </summary>
    abstract class Printer : IPrinter
    {
        /// <summary>
        /// -1 means no size has been set, so Print sends no mode command.
        /// </summary>
        private const int DEFAULT_FONT_SIZE = -1;

        private LptDevice lpt = null;

        private int fontSize = DEFAULT_FONT_SIZE;

        #region IPrinter 成员

        /// <summary>
        /// 打印一行
        /// </summary>
        /// <param name="text">行内容</param>
        public void PrintLine(string text)
        {
            Print(text);
            Break();
        }

        /// <summary>
        /// 打印文本
        /// </summary>
        /// <param name="text">文本</param>
        public void Print(string text)
        {
            //设置字体大小
            if (fontSize != DEFAULT_FONT_SIZE)
            {
                //高8位为1时字体为高度为4倍，否则为2倍，宽度由低8位控制
                string s = (char)27 + "@" + (char)27 + "!" + (char)fontSize; ;
                // The mode command starts with ESC @, which resets the printer, and it is sent
                // before every piece of text while a size is set.
                lpt.Send(s);
            }

            // Device errors propagate to the caller; any other error is only logged, so the text
            // may be lost without notice.
            try
            {
                lpt.Send(text);
            }
            catch (DeviceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
            }
        }

        /// <summary>
        /// 打印文本，支持字符串数组
        /// </summary>
        /// <param name="text">文本</param>
        public void Print(string[] text)
        {
            foreach (string s in text)
                PrintLine(s);
        }

        /// <summary>
        /// 逐行打印列表
        /// </summary>
        public void Print(IList<string> text)
        {
            foreach (string s in text)
                PrintLine(s);
        }

        /// <summary>
        /// 打开设备
        /// </summary>
        public void Open(string port)
        {
            // 小票的各部分都打开端口：先关闭上一次打开的
            if (lpt != null) lpt.Dispose();
            lpt = new LptDevice();
            lpt.Open(port);
        }

        /// <summary>
        /// 关闭端口：打印完后端口留给下一次打印和钱箱
        /// </summary>
        protected void Close()
        {
            if (lpt != null) lpt.Dispose();
            // Set to null so that a later Close or Open does not dispose the same device a second
            // time.
            lpt = null;
        }

        /// <summary>
        /// 换行
        /// </summary>
        public void Break()
        {
            Break(1);
        }

        /// <summary>
        /// 换行
        /// </summary>
        /// <param name="lineNum">换行数</param>
        public void Break(int lineNum)
        {
            string lf = Convert.ToChar(10).ToString();
            // A zero or negative lineNum sends nothing. A DeviceException stops the loop, while
            // other errors are logged and the remaining line feeds are still tried.
            for (int i = 0; i < lineNum; i++)
            {
                try
                {
                    lpt.Send(lf);
                }
                catch (DeviceException e)
                {
                    throw e;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    Console.WriteLine(e.StackTrace);
                }
            }
        }

        /// <summary>
        /// 进纸
        /// </summary>
        public void Feed()
        {
            string s = (char)27 + "@" + (char)27 + "J" + (char)255;
            lpt.Send(s);
        }

        /// <summary>
        /// 切纸
        /// </summary>
        public void Unwinding()
        {
            string s = (char)27 + "@" + (char)27 + "j" + (char)110;
            s += (char)27 + "j" + (char)125;
            lpt.Send(s);
        }

        /// <summary>
        /// 设置字体大小
        /// </summary>
        /// <param name="size">10进制</param>
        public void SetSize(int size)
        {
            // The size is only stored here. It takes effect on the next Print call and stays until
            // it is changed, and -1 turns it off again.
            fontSize = size;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            //清除缓冲
            string s = (char)27 + "@";
            lpt.Send(s);
        }

        /// <summary>
        /// 开始
        /// </summary>
        public virtual void Begin()
        {
            // Subclasses that support batch printing override Begin and End, so calling them on a
            // printer that does not support it throws.
            throw new Exception("没有实现批量打印功能");
        }

        /// <summary>
        /// 结束
        /// </summary>
        public virtual void End()
        {
            throw new Exception("没有实现批量打印功能");
        }

        #endregion
    }
}
