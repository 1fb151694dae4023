using System;
using System.IO;

namespace ReaderLib.Sio
{
    /// <summary>
    /// USB HID through its device node (Linux hidraw, /dev/hidraw0 and so on), opened as a file.
    /// Each frame goes out as 65-byte output reports: report id 0, then up to 64 frame bytes,
    /// zero-padded. The bytes of every input report are handed on. Connect's number is not used.
    /// </summary>
    public class SioUsb : SioBase
    {
        private FileStream stream;

        protected override void Open(string hidaddr, int port)
        {
            stream = new FileStream(hidaddr, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        }

        protected override int Read(byte[] buffer)
        {
            return stream.Read(buffer, 0, 64);
        }

        public override bool Send(byte[] data)
        {
            try
            {
                for (int i = 0; i < data.Length; i += 64)
                {
                    byte[] report = new byte[65];
                    Array.Copy(data, i, report, 1, Math.Min(64, data.Length - i));
                    stream.Write(report, 0, report.Length);
                    stream.Flush();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        protected override void Close()
        {
            // Mono's FileStream refuses a second Close.
            if (stream != null) stream.Close();
            stream = null;
        }
    }
}
