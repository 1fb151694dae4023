using System;
using System.IO.Ports;

namespace ReaderLib.Sio
{
    /// <summary>
    /// A serial port: Connect's number is the baud rate; 8 data bits, one stop bit and the parity
    /// given. Mono raises no DataReceived, so the link's own thread reads.
    /// </summary>
    public class SioCom : SioBase
    {
        private SerialPort port;
        private int parity;

        public SioCom(int parity)
        {
            this.parity = parity;
        }

        protected override void Open(string host, int baudrate)
        {
            port = new SerialPort(host, baudrate, (Parity)parity, 8, StopBits.One);
            port.ReadTimeout = 100;
            port.Open();
        }

        protected override int Read(byte[] buffer)
        {
            return port.Read(buffer, 0, buffer.Length);
        }

        public override bool Send(byte[] data)
        {
            try
            {
                port.Write(data, 0, data.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }

        protected override void Close()
        {
            if (port != null) port.Close();
        }
    }
}
