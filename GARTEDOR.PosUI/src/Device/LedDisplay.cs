/*
 * Sends text to the display as a single byte array: the header bytes 27, 81, 65, then the UTF-8
 * bytes of the text, then 13. Clearing shows "0". Errors from Send are caught here.
 */
using System;
using System.Text;

namespace GARTEDOR.PosUI.Device
{
    class LedDisplay:CustomerDisplay
    {
        #region IVBGCustomerDisplay 成员

        protected override void RealClear()
        {
            // Clearing goes through the same framing as any other text.
            RealShow("0");
        }

        protected override void RealShow(string text)
        {
            //特殊处理向LED客显发送的数据
            System.Text.Encoding encoding;
            encoding = System.Text.Encoding.UTF8;

            byte[] cmdBytes = encoding.GetBytes(text);
            // For example, "12.5" encodes to 4 bytes, so the instruction is 8 bytes long: the
            // header at 0–2, the text at 3–6 and 13 at index 7.
            byte[] instruction = new byte[cmdBytes.Length + 4];//ESC Q A 3字节 + 最后的CR(13) 1字节
            instruction[0] = 27;
            instruction[1] = 81;
            instruction[2] = 65;
            for (int i = 0; i < cmdBytes.Length; i++)
            {
                instruction[i + 3] = cmdBytes[i];
            }
            instruction[instruction.Length - 1] = 13;
            // Errors from Send are printed to the console and not rethrown, so callers never see a
            // display failure.
            try
            {
                Send(instruction);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
            }
        }

        #endregion
    }

}
