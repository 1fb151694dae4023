using System;

namespace ReaderLib.Tag
{
    /// <summary>
    /// One tag record as RcpBase.ParsePacket reads it. "/" marks a field the reply did not carry.
    /// </summary>
    public class TagInfo
    {
        public int Antenna;
        public string PC;
        public string EPC;
        public Byte[] DataBytes;
        public string DataString;
        public string CRCString;
        /// <summary>The raw RSSI byte, 0xffff when the reply carries none.</summary>
        public int Rssi;
        public string RssiString;
    }
}
