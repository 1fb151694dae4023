using System;

namespace ReaderLib.Event
{
    public delegate void StatusEventHandler(object sender, StatusEventArgs e);
    public delegate void ReceivedEventHandler(object sender, ReceivedEventArgs e);

    public class StatusEventArgs : EventArgs
    {
        // Status 0 means the link is connected; any other value is a failure told in Msg.
        public int Status;
        public string Msg;
        public StatusEventArgs(int status, string msg)
        {
            Status = status;
            Msg = msg;
        }
    }

    public class ReceivedEventArgs : EventArgs
    {
        public byte[] Data;
        public ReceivedEventArgs(byte[] data)
        {
            Data = data;
        }
    }
}
