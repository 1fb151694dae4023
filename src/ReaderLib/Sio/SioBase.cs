using System;
using System.Threading;
using ReaderLib.Event;

namespace ReaderLib.Sio
{
    /// <summary>
    /// A link to the reader. Connect raises onStatus exactly once: status 0 when connected, 1
    /// with the reason in Msg when not. A thread of the link hands every chunk it reads to
    /// onReceived; when the other side closes, the link ends as not connected.
    /// </summary>
    public abstract class SioBase : IDisposable
    {
        public bool bConnected = false;
        public event StatusEventHandler onStatus;
        public event ReceivedEventHandler onReceived;

        /// <summary>Opens the link; the reading thread starts after it.</summary>
        protected abstract void Open(string host, int port);
        /// <summary>Reads one chunk, waiting for it; 0 or less when the other side closed.</summary>
        protected abstract int Read(byte[] buffer);
        public abstract bool Send(byte[] data);
        protected abstract void Close();

        public void Connect(string host, int port)
        {
            try
            {
                Open(host, port);
                bConnected = true;
            }
            catch (Exception ex)
            {
                Close();
                if (onStatus != null) onStatus(this, new StatusEventArgs(1, ex.Message));
                return;
            }
            Thread thread = new Thread(ReadLoop);
            thread.IsBackground = true;
            thread.Start();
            if (onStatus != null) onStatus(this, new StatusEventArgs(0, ""));
        }

        private void ReadLoop()
        {
            byte[] buffer = new byte[1024];
            while (bConnected)
            {
                int count;
                try
                {
                    count = Read(buffer);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch
                {
                    count = -1;
                }
                if (!bConnected) break;
                if (count <= 0)
                {
                    bConnected = false;
                    break;
                }
                byte[] data = new byte[count];
                Array.Copy(buffer, data, count);
                if (onReceived != null) onReceived(this, new ReceivedEventArgs(data));
            }
        }

        public void DisConnect()
        {
            bConnected = false;
            Close();
        }

        public void Dispose()
        {
            DisConnect();
        }
    }
}
