/*
 * Exception type used to report device setup failures, such as a configuration resource that
 * cannot be loaded.
 */
using System;
using GARTEDOR.PosUI.Device;

namespace GARTEDOR.PosUI.Device
{
    /// <summary>
    /// 设备异常
    /// </summary>
    public class DeviceException : Exception
    {
        public DeviceException() { }
        public DeviceException(string message)
            : base(message)
        {
        }
    }
}
