using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace SYLETIX
{
    /// <summary>
    /// 串口收发
    /// </summary>
    public class SerialHelper
    {
        private SerialPort mPort;

        public static string[] SerialPortNames
        {
            get { return SerialPort.GetPortNames(); }
        }

        public void Open(string portName, int baudRate, Parity parity)
        {
            Close();
            mPort = new SerialPort(portName, baudRate, parity, 8, StopBits.One);
            mPort.Open();
        }

        public void Write(byte[] data)
        {
            mPort.DiscardInBuffer();
            mPort.Write(data, 0, data.Length);
        }

        /// <summary>
        /// 读取timeout(ms)内收到的数据, 无数据时返回空数组
        /// </summary>
        public byte[] Read(int timeout)
        {
            List<byte> rcv = new List<byte>();
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            while (DateTime.Now < end)
            {
                int n = mPort.BytesToRead;
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    rcv.AddRange(new ArraySegment<byte>(buf, 0, mPort.Read(buf, 0, n)));
                }
                else if (rcv.Count > 0)
                    break;
                Thread.Sleep(20);
            }
            return rcv.ToArray();
        }

        public void Close()
        {
            if (mPort != null && mPort.IsOpen)
                mPort.Close();
            mPort = null;
        }
    }
}
