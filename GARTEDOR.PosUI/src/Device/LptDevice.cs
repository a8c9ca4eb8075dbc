/*
 * Writes text to a parallel-port device, which is opened by port name as a write-only file stream.
 */
using System;
using System.IO;
using System.Text;

namespace GARTEDOR.PosUI.Device
{
    /// <summary>
    /// 并口设备（小票打印机、钱箱）：按端口名（如LPT1）打开，写入命令文本
    /// </summary>
    class LptDevice : IDisposable
    {
        private FileStream stream = null;

        public void Open(string port)
        {
            try
            {
                stream = new FileStream(port, FileMode.Open, FileAccess.Write);
            }
            catch (Exception ex)
            {
                // Any failure while opening becomes a DeviceException that names the port.
                throw new DeviceException("无法打开端口" + port + "：" + ex.Message);
            }
        }

        public void Send(string text)
        {
            if (stream == null)
            {
                throw new DeviceException("端口未打开");
            }
            // Encoding.Default is the system's ANSI code page, so the text is sent as that code
            // page's bytes.
            byte[] data = Encoding.Default.GetBytes(text);
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        public void Dispose()
        {
            if (stream != null)
            {
                stream.Dispose();
                // Nulling the stream makes a second Dispose harmless, and later Send calls throw
                // until Open is called again.
                stream = null;
            }
        }
    }
}
