/*
 * Drives a customer display through functions exported by the native vfd210c.dll, filling in the
 * send, clear and show steps of the CustomerDisplay base. Clear and show each open the device link
 * with ComInit, using the port number from ComPortNumber and the inherited BaudRate, then issue
 * their commands and close the link with ComExit, so no connection is held between updates. Send
 * passes each command with its length counted in bytes rather than characters. Exceptions from the
 * native calls are written to the console and not passed on to the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO.Ports;
using GARTEDOR.PosUI;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.PosUI.Device
{
    class VfdDisplay : CustomerDisplay
    {
        #region VFD动态链接库函数
        //初始化VFD模块通讯参数
        [DllImport("vfd210c.dll", EntryPoint = "com_init")]
        public static extern bool ComInit(int com, int baud);
        //关闭VFD模块串口
        [DllImport("vfd210c.dll", EntryPoint = "com_exit")]
        public static extern bool ComExit();
        // 发送命令
        [DllImport("vfd210c.dll", EntryPoint = "com_send")]
        public static extern bool ComSend(int len, string buf);
        // 清空全部缓冲区
        [DllImport("vfd210c.dll", EntryPoint = "clear_vfd")]
        public static extern bool ClearVfd();
        // 欢迎操作
        [DllImport("vfd210c.dll", EntryPoint = "display_wellcome")]
        public static extern bool DisplayWellcome();
        // 停止操作
        [DllImport("vfd210c.dll", EntryPoint = "display_stop")]
        public static extern bool DisplayStop();
        //数字串0显示
        [DllImport("vfd210c.dll", EntryPoint = "display_num1")]
        public static extern bool DisplayNum1(string buf);
        // 数字串1显示(从地一个位置覆盖式写入)
        [DllImport("vfd210c.dll", EntryPoint = "display_num2")]
        public static extern bool DisplayNum2(string buf);
        // 数字串2显示(从第二行开始覆盖式写入)
        [DllImport("vfd210c.dll", EntryPoint = "display_nums")]
        public static extern bool DisplayNums(string buf);
        // 级联式字符串显示(滚动式）
        [DllImport("vfd210c.dll", EntryPoint = "display_moveleft")]
        public static extern bool DisplayMoveleft(string buf);
        // 逐个显示字节到内存
        [DllImport("vfd210c.dll", EntryPoint = "display_movelefts")]
        public static extern bool DisplayMovelefts(string buf);
        //显示时间
        [DllImport("vfd210c.dll", EntryPoint = "display_time")]
        public static extern bool DisplayTime(string buf);
        //取消行标记
        [DllImport("vfd210c.dll", EntryPoint = "cancel_mark")]
        public static extern bool CancelMark();
        //更新行标记
        [DllImport("vfd210c.dll", EntryPoint = "update_mark")]
        public static extern bool UpdateMark(string buf);
        //LF回车换行
        [DllImport("vfd210c.dll", EntryPoint = "display_lf")]
        public static extern bool DisplayLf();
        //CR回车
        [DllImport("vfd210c.dll", EntryPoint = "display_cr")]
        public static extern bool DisplayCr();
        //设置光标
        [DllImport("vfd210c.dll", EntryPoint = "setup_cursor")]
        public static extern bool SetupCursor(int len);
        //设置模式
        [DllImport("vfd210c.dll", EntryPoint = "mode_dc1")]
        public static extern bool ModeDc1();
        //设置模式
        [DllImport("vfd210c.dll", EntryPoint = "mode_dc1")]
        public static extern bool ModeDc2();
        //设置LOGO显示
        [DllImport("vfd210c.dll", EntryPoint = "setup_logo")]
        public static extern bool SetupLogo(int len, string buf);
        #endregion
   
        protected override void Send(string command)
        {
            // The count uses the system default code page, so on a double-byte code page such as
            // GBK the text "价12" gives 4 bytes, not 3 characters.
            int len = System.Text.Encoding.Default.GetByteCount(command);
            // Unlike RealClear and RealShow, this method does not call ComInit or ComExit itself.
            ComSend(len, command);
        }

        protected override void RealClear()//继承类实现清除屏幕方法
        {
            try
            {
                // The port number comes from ComPortNumber, so "COM2" opens port 2 and any other
                // name opens port 1.
                VfdDisplay.ComInit((int)ComPortNumber, BaudRate);
                // The whole buffer is cleared before ComExit, so the screen is left blank after a
                // clear.
                ClearVfd();
                ComExit();//关闭串口资源
            }
            catch (Exception e)
            {
                // The error is only printed, so a failed clear never stops the sale screen that
                // called it.
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
            }
        }

        //继承类实现显示方法
        protected override void RealShow(string text)
        {
            try
            {
                VfdDisplay.ComInit((int)ComPortNumber, BaudRate);
                // Clearing before DisplayNum1 makes each show start from an empty screen.
                ClearVfd();
                DisplayNum1(text);
                ComExit();//关闭串口资源
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
            }
        }

        /// <summary>
        /// Maps the inherited Port name to the number that ComInit expects: "COM1" gives 1, "COM2"
        /// gives 2, and anything else, including "COM3" or null, falls to the default and gives 1.
        /// </summary>
        protected int ComPortNumber
        {
            get {
                String CustComPort = Port;
                switch (CustComPort)//根据COM口号返回端口号
                {
                    case "COM1": return 1;
                    case "COM2": return 2;
                    default: break;
                }
                return 1;//default return COM1
            }
        }
    }
}
