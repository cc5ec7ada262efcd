using System;
using System.IO.Ports;

namespace DRAVERIX
{
    /// <summary>
    /// 串口的配置、打开与关闭
    /// </summary>
    public static class SerialPortHelper
    {
        /// <summary>
        /// 配置并打开串口. parity and stopBits take the values of Parity and StopBits. Returns the
        /// open port, or null when it cannot be opened.
        /// </summary>
        public static SerialPort ConfigOpenSerialPort(SerialPort sp, string portName, int baudRate, int dataBits, int parity, int stopBits)
        {
            try
            {
                sp.PortName = portName;
                sp.BaudRate = baudRate;
                sp.DataBits = dataBits;
                sp.Parity = (Parity)parity;
                sp.StopBits = (StopBits)stopBits;
                sp.Open();
                return sp;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 关闭串口; a port that is null or already closed is left as it is.
        /// </summary>
        public static void CloseSerialPort(SerialPort sp)
        {
            if (sp != null && sp.IsOpen)
            {
                sp.Close();
            }
        }
    }
}
