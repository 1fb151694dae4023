/*
 * Carries the reader link over TCP: Open creates and connects a TcpClient, then Read and Send move
 * raw bytes on its stream and Close releases it. Open must run before Read or Send, because both
 * use the client it creates.
 */
using System;
using System.Net.Sockets;

namespace ReaderLib.Sio
{
    /// <summary>TCP to the reader's IP address and port.</summary>
    public class SioNet : SioBase
    {
        private TcpClient client;

        protected override void Open(string host, int port)
        {
            client = new TcpClient();
            // Waits at most 3000 ms for the connect. A reader that doesn't accept in time raises a
            // TimeoutException naming host:port.
            if (!client.ConnectAsync(host, port).Wait(3000)) throw new TimeoutException(host + ":" + port);
        }

        protected override int Read(byte[] buffer)
        {
            // Blocks until bytes arrive and returns how many were read, at most the buffer length.
            // A result of 0 means the peer closed the connection.
            return client.GetStream().Read(buffer, 0, buffer.Length);
        }

        public override bool Send(byte[] data)
        {
            try
            {
                client.GetStream().Write(data, 0, data.Length);
                return true;
            }
            catch
            {
                // Any failure during the write, including one from a client that was never opened,
                // is reported as false rather than thrown.
                return false;
            }
        }

        protected override void Close()
        {
            if (client != null) client.Close();
        }
    }
}
