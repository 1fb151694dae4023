using System;
using System.Collections.Generic;
using System.Text;
using ReaderLib.Protocol;
using ReaderLib.Tag;

namespace ReaderLib.Rcp
{
    public delegate void PacketEventHandler(object sender, ProtocolPacket packet);
    public delegate void ShowBytesEventHandler(object sender, string direction, byte[] data);

    /// <summary>
    /// The reader's side of ReaderPub: puts reply frames back together and tells of every frame.
    /// Events are raised on the link's thread.
    /// </summary>
    public class RcpBase
    {
        public string Version = "V0.00";
        public int Address = 65535;
        /// <summary>Each whole reply with a good bcc.</summary>
        public event PacketEventHandler onReceivedPacket;
        /// <summary>Every frame for the log: "TX" sent, "RX" reply, "AUTO" auto-output.</summary>
        public event ShowBytesEventHandler onShowBytes;
        private List<Byte> buffer = new List<Byte>();

        /// <summary>
        /// "V1.25" gives 125; text without digits gives 0.
        /// </summary>
        public int GetVersion()
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in Version)
            {
                if (char.IsDigit(c)) sb.Append(c);
            }
            return sb.Length > 0 ? Convert.ToInt32(sb.ToString()) : 0;
        }

        public void Clear()
        {
            lock (buffer) buffer.Clear();
            Address = 65535;
        }

        public void ShowBytePack(ProtocolPacket packet)
        {
            ShowBytes("TX", packet.ToArray());
        }

        public void ShowBytes(byte[] data)
        {
            ShowBytes("AUTO", data);
        }

        private void ShowBytes(string direction, byte[] data)
        {
            if (onShowBytes != null) onShowBytes(this, direction, data);
        }

        /// <summary>
        /// Keeps the unfinished rest between calls, skips bytes up to the next 0xA5 and hands on
        /// each whole frame whose bcc is right.
        /// </summary>
        public void ReciveBytePkt(byte[] data)
        {
            List<ProtocolPacket> packets = new List<ProtocolPacket>();
            lock (buffer)
            {
                buffer.AddRange(data);
                while (true)
                {
                    int start = buffer.IndexOf(0xA5);
                    if (start < 0) { buffer.Clear(); break; }
                    buffer.RemoveRange(0, start);
                    if (buffer.Count < 6 || buffer.Count < 7 + buffer[5]) break;
                    int n = buffer[5];
                    Byte bcc = 0;
                    for (int i = 0; i < 6 + n; i++) bcc ^= buffer[i];
                    if (bcc != buffer[6 + n])
                    {
                        buffer.RemoveAt(0);
                        continue;
                    }
                    ProtocolPacket packet = new ProtocolPacket((buffer[1] << 8) | buffer[2], buffer[3], buffer[4],
                        buffer.GetRange(6, n).ToArray());
                    packet.Head = 0xA5;
                    buffer.RemoveRange(0, 7 + n);
                    packets.Add(packet);
                }
            }
            foreach (ProtocolPacket packet in packets)
            {
                Address = packet.Address;
                // The information reply carries the version as text; the device id reply starts with 2.
                if (packet.Code == 0x83 && packet.Type == 0x80 && packet.Length > 0 && packet.Payload[0] == 'V')
                {
                    Version = Encoding.ASCII.GetString(packet.Payload);
                }
                ShowBytes("RX", packet.ToArray());
                if (onReceivedPacket != null) onReceivedPacket(this, packet);
            }
        }

        /// <summary>
        /// A tag record: antenna | PC | EPC (length from PC bits 15-11) | data | RSSI. Only
        /// inventory records (0x21) end with an RSSI byte.
        /// </summary>
        public static TagInfo ParsePacket(ProtocolPacket packet)
        {
            byte[] p = packet.Payload;
            TagInfo tag = new TagInfo();
            tag.Antenna = p[0];
            tag.PC = ConvertData.ByteArrayToHexString(p, 1, 2);
            int epcLength = Math.Min((p[1] >> 3) * 2, p.Length - 3);
            tag.EPC = ConvertData.ByteArrayToHexString(p, 3, epcLength);
            int dataStart = 3 + epcLength;
            int dataEnd = p.Length;
            tag.Rssi = 0xffff;
            if (packet.Code == 0x21 && dataEnd > dataStart)
            {
                dataEnd--;
                tag.Rssi = p[dataEnd];
            }
            tag.DataBytes = new Byte[dataEnd - dataStart];
            Array.Copy(p, dataStart, tag.DataBytes, 0, tag.DataBytes.Length);
            tag.DataString = tag.DataBytes.Length > 0 ? ConvertData.ByteArrayToHexString(tag.DataBytes) : "/";
            tag.CRCString = "/";
            return tag;
        }
    }
}
