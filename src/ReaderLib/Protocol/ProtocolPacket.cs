using System;
using System.Collections.Generic;

namespace ReaderLib.Protocol
{
    /// <summary>
    /// One frame: head | address high | address low | code | type | n | payload | bcc. Commands
    /// start with 0x5A, replies with 0xA5; bcc is the XOR of every byte before it.
    /// </summary>
    public class ProtocolPacket
    {
        public Byte Head = 0x5A;
        public int Address;
        public Byte Code;
        public Byte Type;
        public Byte[] Payload;

        public int Length
        {
            get { return Payload.Length; }
        }

        public ProtocolPacket(int address, byte code, byte type)
            : this(address, code, type, new Byte[0])
        {
        }

        public ProtocolPacket(int address, byte code, byte type, byte[] payload)
        {
            Address = address;
            Code = code;
            Type = type;
            Payload = payload ?? new Byte[0];
        }

        public Byte[] ToArray()
        {
            List<Byte> bs = new List<Byte>();
            bs.Add(Head);
            bs.Add((Byte)(Address >> 8));
            bs.Add((Byte)Address);
            bs.Add(Code);
            bs.Add(Type);
            bs.Add((Byte)Payload.Length);
            bs.AddRange(Payload);
            Byte bcc = 0;
            foreach (Byte b in bs) bcc ^= b;
            bs.Add(bcc);
            return bs.ToArray();
        }
    }
}
