// ReaderSim: a stand-in for the UHF RFID reader device, for testing the program without the
// hardware. It is not the reader's firmware. It answers the frames of the reader link on
// 127.0.0.1:PORT, one TCP connection at a time, and keeps its own
// frame code (it uses nothing from src/), so a fault on either side shows on the other.
// With "hid" its link is USB HID (socat between a device node and the port): it takes the
// incoming bytes as 65-byte output reports and drops each report's first byte, the report id
// that a device never sees, so a frame longer than one report comes back together. Replies
// go out as they are.
// Usage: ReaderSim.exe PORT [hid] [Vx.yy] [EPC_HEX ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace ReaderSim
{
    /// <summary>
    /// One tag: four banks of bytes, 0 reserved (kill password words 0-1, access password words
    /// 2-3), 1 EPC (word 0 CRC, word 1 PC, then the EPC), 2 TID (six words), 3 USER (32 words).
    /// </summary>
    public class Tag
    {
        public Byte[][] Banks = new Byte[4][];
        public Int32 Index;
        public bool Killed = false;

        public Tag(Int32 index, Byte[] epc)
        {
            Index = index;
            Banks[0] = new Byte[8];
            Banks[1] = new Byte[4 + epc.Length];
            Array.Copy(epc, 0, Banks[1], 4, epc.Length);
            UpdateEpcBank();
            // E2 is the Gen2 class id; the last two bytes number the tag (1, 2, ...).
            Banks[2] = new Byte[] { 0xE2, 0x00, 0x10, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                                    (Byte)((index + 1) >> 8), (Byte)(index + 1) };
            Banks[3] = new Byte[64];
        }

        public Byte[] Epc()
        {
            Byte[] epc = new Byte[Banks[1].Length - 4];
            Array.Copy(Banks[1], 4, epc, 0, epc.Length);
            return epc;
        }

        /// <summary>
        /// Keeps the PC length bits equal to the EPC's word count and recomputes the CRC word
        /// over PC and EPC (EPC Gen2 CRC-16: poly 0x1021, init 0xFFFF, result inverted).
        /// </summary>
        public void UpdateEpcBank()
        {
            Byte[] b = Banks[1];
            Int32 pc = ((b.Length - 4) / 2 << 11) | (((b[2] << 8) | b[3]) & 0x07FF);
            b[2] = (Byte)(pc >> 8);
            b[3] = (Byte)pc;
            Int32 crc = 0xFFFF;
            for (Int32 i = 2; i < b.Length; i++)
            {
                crc ^= b[i] << 8;
                for (Int32 k = 0; k < 8; k++)
                    crc = ((crc & 0x8000) != 0) ? ((crc << 1) ^ 0x1021) & 0xFFFF : (crc << 1) & 0xFFFF;
            }
            crc = ~crc & 0xFFFF;
            b[0] = (Byte)(crc >> 8);
            b[1] = (Byte)crc;
        }

        /// <summary>
        /// Signed dBm byte: 0xC8 (-56) for the first tag, 3 dB less for each next one (cycle of 10).
        /// </summary>
        public Byte Rssi()
        {
            return (Byte)(0xC8 - 3 * (Index % 10));
        }

        /// <summary>
        /// Checks p[0..3] against the password at byte 0 (kill) or 4 (access) of the reserved
        /// bank: 0 for a match, ERR_WRONG_PASSWORD for none, or whenZero when the password is zero.
        /// </summary>
        public Byte CheckPassword(Int32 at, Byte[] p, Byte whenZero)
        {
            bool zero = true, same = true;
            for (Int32 i = 0; i < 4; i++)
            {
                if (Banks[0][at + i] != 0) zero = false;
                if (Banks[0][at + i] != p[i]) same = false;
            }
            return zero ? whenZero : (same ? (Byte)0 : Program.ERR_WRONG_PASSWORD);
        }

        /// <summary>
        /// Tag record: antenna | PC high | PC low | EPC | data | RSSI (data and RSSI optional).
        /// </summary>
        public Byte[] Record(Byte antenna, Byte[] data, bool withRssi)
        {
            List<Byte> r = new List<Byte>();
            r.Add(antenna);
            r.Add(Banks[1][2]);
            r.Add(Banks[1][3]);
            r.AddRange(Epc());
            if (data != null) r.AddRange(data);
            if (withRssi) r.Add(Rssi());
            return r.ToArray();
        }
    }

    public class Program
    {
        // Error codes: the one payload byte of a failure reply (type 0x81).
        public const Byte ERR_NO_TAG = 0x01;         // no tag in the field, or none the access match selects
        public const Byte ERR_MEM_OVERRUN = 0x02;    // word pointer or count past the end of the bank
        public const Byte ERR_WRONG_PASSWORD = 0x03; // access or kill password does not match
        public const Byte ERR_NOT_ALLOWED = 0x04;    // not allowed now: kill password zero, encryption mode off, TID write
        public const Byte ERR_BAD_PARAM = 0x05;      // unknown code, wrong type, bad payload length or value

        const Int32 BROADCAST = 65535;
        const Int32 IO_COUNT = 5;                    // 0 beeper, 1-4 GPIO1-GPIO4
        const Int32 IO_KEY = 0xD700;                 // Settings key of IO index i is IO_KEY + i

        static Int32 Port;
        static string Version = "V1.25";
        static bool Hid = false;
        static List<Tag> Tags = new List<Tag>();
        static Int32 Address = 1;
        static Dictionary<Int32, Byte[]> Settings = StartSettings();
        static List<Byte> rx = new List<Byte>();
        static List<Byte[]> tx = new List<Byte[]>();

        /// <summary>
        /// The start value of every setting, keyed by the code that gets it.
        /// </summary>
        static Dictionary<Int32, Byte[]> StartSettings()
        {
            Dictionary<Int32, Byte[]> s = new Dictionary<Int32, Byte[]>();
            s[0x82] = new Byte[] { 0x00, 0x01, 0x1E, 0x03, 0x00, 0x00 };  // base parameters (kept as sent)
            s[0x51] = new Byte[] { 30 };                // transmit power
            s[0x53] = new Byte[] { 3 };                 // region
            s[0x5B] = new Byte[] { 0 };                 // FH/LBT enabled
            s[0x57] = new Byte[] { 0 };                 // frequency table: count, channels
            s[0xBE] = new Byte[] { 0 };                 // USB mode
            s[0x88] = new Byte[] { 0 };                 // out card
            s[0x87] = new Byte[] { 2, 1, 0 };           // RS485: 02, baud index (1 = 57600), parity (none)
            s[0x85] = new Byte[] { 0, 0, 0, 0, 0 };     // encryption mode, four password bytes
            s[0x2D] = new Byte[] { 0, 0 };              // access match: mode, n, n bytes (mode 0: none)
            for (Int32 i = 0; i < IO_COUNT; i++)
                s[IO_KEY + i] = new Byte[] { 0, 0, 3, 0 };  // IO mode, 0, delay, 0
            return s;
        }

        public static int Main(string[] args)
        {
            if (args.Length < 1 || !Int32.TryParse(args[0], out Port) || Port < 1 || Port > 65535)
                return Usage("PORT must be a number from 1 to 65535");
            for (Int32 i = 1; i < args.Length; i++)
            {
                if (args[i] == "hid")
                {
                    Hid = true;
                    continue;
                }
                if (args[i].StartsWith("V"))
                {
                    Version = args[i];
                    continue;
                }
                Byte[] epc = ParseHex(args[i]);
                // The PC word holds the EPC length in five bits: 1 to 31 words.
                if (epc == null || epc.Length < 2 || epc.Length > 62)
                    return Usage("bad EPC (even number of hex digits, 4 to 124): " + args[i]);
                Tags.Add(new Tag(Tags.Count, epc));
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            Console.WriteLine("ReaderSim: stand-in for the UHF RFID reader (not firmware), listening on 127.0.0.1:"
                + Port + ", version " + Version + ", " + Tags.Count + " tag(s) in the field");
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Console.WriteLine("ReaderSim: connection from " + client.Client.RemoteEndPoint);
                    Serve(client.GetStream());
                    Console.WriteLine("ReaderSim: connection closed");
                }
            }
        }

        static int Usage(string why)
        {
            Console.Error.WriteLine("ReaderSim: " + why);
            Console.Error.WriteLine("usage: ReaderSim.exe PORT [hid] [Vx.yy] [EPC_HEX ...]");
            return 2;
        }

        static Byte[] ParseHex(string s)
        {
            if (s.Length % 2 != 0) return null;
            Byte[] b = new Byte[s.Length / 2];
            for (Int32 i = 0; i < b.Length; i++)
            {
                if (!Byte.TryParse(s.Substring(2 * i, 2), System.Globalization.NumberStyles.HexNumber, null, out b[i]))
                    return null;
            }
            return b;
        }

        static string Hex(Byte[] b)
        {
            return BitConverter.ToString(b).Replace("-", " ");
        }

        /// <summary>
        /// Serves one connection until the peer closes it. Bytes arrive in chunks of any size.
        /// </summary>
        static void Serve(NetworkStream stream)
        {
            Byte[] buf = new Byte[4096];
            Int64 at = 0;  // HID: the count of bytes taken, to find each report's first byte
            rx.Clear();
            try
            {
                while (true)
                {
                    Int32 len = stream.Read(buf, 0, buf.Length);
                    if (len <= 0) return;
                    for (Int32 i = 0; i < len; i++)
                    {
                        if (!Hid || at++ % 65 != 0) rx.Add(buf[i]);
                    }
                    ScanFrames();
                    foreach (Byte[] f in tx)
                    {
                        Console.WriteLine(">> " + Hex(f));
                        stream.Write(f, 0, f.Length);
                    }
                    tx.Clear();
                }
            }
            catch (IOException ex)
            {
                Console.WriteLine("ReaderSim: " + ex.Message);
            }
        }

        /// <summary>
        /// Takes every whole command frame out of rx: skips bytes up to 0x5A (HID padding too),
        /// waits for 5A addrH addrL code type n payload bcc, and drops the 5A of a bad-bcc frame.
        /// </summary>
        static void ScanFrames()
        {
            while (true)
            {
                Int32 start = rx.IndexOf(0x5A);
                if (start < 0)
                {
                    rx.Clear();
                    return;
                }
                if (start > 0) rx.RemoveRange(0, start);
                if (rx.Count < 6) return;
                Int32 total = 7 + rx[5];
                if (rx.Count < total) return;
                Byte bcc = 0;
                for (Int32 i = 0; i < total - 1; i++) bcc ^= rx[i];
                if (bcc != rx[total - 1])
                {
                    rx.RemoveAt(0);
                    continue;
                }
                Byte[] frame = rx.GetRange(0, total).ToArray();
                rx.RemoveRange(0, total);
                Console.WriteLine("<< " + Hex(frame));
                Handle(frame);
            }
        }

        /// <summary>
        /// Queues a reply: A5 addrH addrL code (0x80 + status) n payload bcc, from the current address.
        /// </summary>
        static void Reply(Byte code, Int32 status, Byte[] payload)
        {
            if (payload == null) payload = new Byte[0];
            List<Byte> f = new List<Byte>();
            f.Add(0xA5);
            f.Add((Byte)(Address >> 8));
            f.Add((Byte)Address);
            f.Add(code);
            f.Add((Byte)(0x80 + status));
            f.Add((Byte)payload.Length);
            f.AddRange(payload);
            f.Add(Bcc(f));
            tx.Add(f.ToArray());
        }

        static Byte Bcc(List<Byte> f)
        {
            Byte bcc = 0;
            foreach (Byte b in f) bcc ^= b;
            return bcc;
        }

        static void Ok(Byte code, Byte[] payload = null)
        {
            Reply(code, 0, payload);
        }

        static void Fail(Byte code, Byte error)
        {
            Reply(code, 1, new Byte[] { error });
        }

        static bool Same(Byte[] a, params Byte[] b)
        {
            if (a.Length != b.Length) return false;
            for (Int32 i = 0; i < a.Length; i++)
                if (a[i] != b[i]) return false;
            return true;
        }

        /// <summary>
        /// Stores p under key and replies success when valid, else fails with a bad parameter.
        /// </summary>
        static void Store(Byte code, Int32 key, Byte[] p, bool valid)
        {
            if (!valid)
            {
                Fail(code, ERR_BAD_PARAM);
                return;
            }
            Settings[key] = p;
            Ok(code);
        }

        static void Handle(Byte[] f)
        {
            Int32 addr = (f[1] << 8) | f[2];
            if (addr != Address && addr != BROADCAST)
            {
                Console.WriteLine("   (for address " + addr + ", not " + Address + ": ignored)");
                return;
            }
            Byte code = f[3];
            Byte type = f[4];
            Byte[] p = new Byte[f[5]];
            Array.Copy(f, 6, p, 0, p.Length);
            switch (code)
            {
                case 0x83:
                    if (p.Length == 0) Ok(code, Encoding.ASCII.GetBytes(Version));
                    else if (Same(p, 2)) Ok(code, new Byte[] { 2, 0x52, 0x53, (Byte)(Port >> 8), (Byte)Port });
                    else Fail(code, ERR_BAD_PARAM);
                    break;
                case 0xD4:
                    bool super = Same(p, 0x55, 0xAA, 0xAA, 0x55);
                    if (!super && !Same(p, 0xFF))
                    {
                        Fail(code, ERR_BAD_PARAM);
                        break;
                    }
                    Settings = StartSettings();
                    if (super) Address = 1;
                    Ok(code);
                    break;
                case 0xD1:
                    if (p.Length == 0) Ok(code);
                    else Fail(code, ERR_BAD_PARAM);
                    break;
                case 0x86:
                    Int32 next = (p.Length == 2) ? ((p[0] << 8) | p[1]) : BROADCAST;
                    if (next == BROADCAST)
                    {
                        Fail(code, ERR_BAD_PARAM);
                        break;
                    }
                    Address = next;
                    Ok(code);
                    break;
                case 0x82:
                case 0xBE:
                case 0x88:
                case 0x87:
                    if (type == 0x32 && p.Length == 0) Ok(code, Settings[code]);
                    else Store(code, code, p, type == 0x31 && p.Length > 0);
                    break;
                case 0x85:
                    if (type == 0x32 && (p.Length == 0 || Same(p, 0x55, 0xAA, 0xAA, 0x55))) Ok(code, Settings[code]);
                    else Store(code, code, p, type == 0x31 && p.Length == 5 && p[0] <= 3);
                    break;
                case 0x51:
                case 0x53:
                case 0x5B:
                case 0x57:
                case 0x2D:
                    if (p.Length == 0) Ok(code, Settings[code]);
                    else Fail(code, ERR_BAD_PARAM);
                    break;
                case 0x52:
                    Store(code, 0x51, p, p.Length == 1 && p[0] <= 30);
                    break;
                case 0x54:
                    Store(code, 0x53, p, p.Length == 1 && p[0] >= 1 && p[0] <= 5);
                    break;
                case 0x5C:
                    Store(code, 0x5B, p, p.Length == 1);
                    break;
                case 0x58:
                    Store(code, 0x57, p, p.Length >= 1 && p.Length == 1 + p[0]);
                    break;
                case 0x2E:
                    Store(code, 0x2D, p, p.Length >= 2 && p.Length == 2 + p[1]);
                    break;
                case 0xD7:
                    if (p.Length != 1 || p[0] >= IO_COUNT)
                    {
                        Fail(code, ERR_BAD_PARAM);
                        break;
                    }
                    List<Byte> io = new List<Byte>();
                    io.Add(p[0]);
                    io.AddRange(Settings[IO_KEY + p[0]]);
                    Ok(code, io.ToArray());
                    break;
                case 0xD8:
                    SetIO(code, p);
                    break;
                case 0x21:
                    Inventory(code, p);
                    break;
                case 0x22:
                    ReadTag(code, p);
                    break;
                case 0x23:
                    WriteTag(code, p);
                    break;
                case 0x27:
                case 0x29:
                case 0x2B:
                    LockKillEncrypt(code, p);
                    break;
                default:
                    Fail(code, ERR_BAD_PARAM);
                    break;
            }
        }

        /// <summary>
        /// 0xD8: index, then four bytes (mode, x, delay, x) to store, or one byte, a level
        /// (beeper for index 0, open/close otherwise) that changes nothing a get returns.
        /// </summary>
        static void SetIO(Byte code, Byte[] p)
        {
            if (p.Length == 0 || p[0] >= IO_COUNT || (p.Length != 2 && p.Length != 5))
            {
                Fail(code, ERR_BAD_PARAM);
                return;
            }
            if (p.Length == 2)
            {
                Ok(code);
                return;
            }
            Byte mode = p[1];
            Settings[IO_KEY + p[0]] = new Byte[] { mode, 0, p[3], 0 };
            Ok(code);
            Int32 input = (mode >> 5) & 7;
            if (p[0] == 1 && (mode & 3) == 1 && (input == 2 || input == 3))
            {
                // GPIO1 now triggers reading: act as if the input fired once.
                foreach (Tag t in InField())
                {
                    List<Byte> f = new List<Byte>();
                    Byte[] epc = t.Epc();
                    f.Add((Byte)(3 + epc.Length + 1));
                    f.Add((Byte)Address);
                    f.Add(0xEE);
                    f.Add(0x00);
                    f.AddRange(epc);
                    f.Add(Bcc(f));
                    tx.Add(f.ToArray());
                }
            }
        }

        static List<Tag> InField()
        {
            List<Tag> field = new List<Tag>();
            foreach (Tag t in Tags)
                if (!t.Killed) field.Add(t);
            return field;
        }

        /// <summary>
        /// The tag that reads and writes act on: the first whose EPC starts with the access match
        /// bytes when a match is set (mode not 0), else the first tag in the field; null for none.
        /// </summary>
        static Tag Target()
        {
            Byte[] m = Settings[0x2D];
            foreach (Tag t in InField())
            {
                Byte[] epc = t.Epc();
                bool hit = epc.Length >= m[1];
                for (Int32 i = 0; hit && i < m[1]; i++)
                    if (epc[i] != m[2 + i]) hit = false;
                if (m[0] == 0 || hit) return t;
            }
            return null;
        }

        /// <summary>
        /// 0x21: payload none, antenna, or delay and maxtag. One record (type 0x82) per tag, then
        /// success with the count; no tag gives a failure with ERR_NO_TAG.
        /// </summary>
        static void Inventory(Byte code, Byte[] p)
        {
            Byte antenna = 1;
            Int32 max = 0;
            if (p.Length == 1) antenna = p[0];
            else if (p.Length == 2) max = p[1];
            else if (p.Length != 0)
            {
                Fail(code, ERR_BAD_PARAM);
                return;
            }
            List<Tag> field = InField();
            if (field.Count == 0)
            {
                Fail(code, ERR_NO_TAG);
                return;
            }
            Int32 count = 0;
            foreach (Tag t in field)
            {
                if (max > 0 && count >= max) break;
                Reply(code, 2, t.Record(antenna, null, true));
                count++;
            }
            Ok(code, new Byte[] { (Byte)count });
        }

        /// <summary>
        /// 0x22: password(4), bank, word pointer, word count (0: to the end of the bank).
        /// Bank 7 is the LED command: no password, a record with no data.
        /// </summary>
        static void ReadTag(Byte code, Byte[] p)
        {
            Tag t = Target();
            Byte err = 0;
            Int32 cnt = 0;
            if (p.Length != 7 || (p[4] > 3 && p[4] != 7)) err = ERR_BAD_PARAM;
            else if (t == null) err = ERR_NO_TAG;
            else if (p[4] == 0) err = t.CheckPassword(4, p, 0);
            if (err == 0 && p[4] != 7)
            {
                cnt = (p[6] == 0) ? t.Banks[p[4]].Length / 2 - p[5] : p[6];
                if (cnt <= 0 || 2 * (p[5] + cnt) > t.Banks[p[4]].Length) err = ERR_MEM_OVERRUN;
            }
            if (err != 0)
            {
                Fail(code, err);
                return;
            }
            Byte[] data = new Byte[2 * cnt];
            if (cnt > 0) Array.Copy(t.Banks[p[4]], 2 * p[5], data, 0, data.Length);
            Ok(code, t.Record(1, data, false));
        }

        /// <summary>
        /// 0x23: password(4), bank, word pointer, word count, data (2 * count bytes; extra bytes
        /// are ignored). TID is read-only.
        /// </summary>
        static void WriteTag(Byte code, Byte[] p)
        {
            Tag t = Target();
            Byte err = 0;
            if (p.Length < 7 || p[4] > 3 || p[6] == 0 || p.Length < 7 + 2 * p[6]) err = ERR_BAD_PARAM;
            else if (t == null) err = ERR_NO_TAG;
            else if (p[4] == 2) err = ERR_NOT_ALLOWED;
            else err = t.CheckPassword(4, p, 0);
            if (err == 0 && 2 * (p[5] + p[6]) > t.Banks[p[4]].Length) err = ERR_MEM_OVERRUN;
            if (err != 0)
            {
                Fail(code, err);
                return;
            }
            Array.Copy(p, 7, t.Banks[p[4]], 2 * p[5], 2 * p[6]);
            if (p[4] == 1) t.UpdateEpcBank();
            Ok(code, t.Record(1, null, false));
        }

        /// <summary>
        /// 0x27 lock: password(4), three lock bytes. 0x29 kill: kill password(4), recom; needs a
        /// kill password that is not zero, and the tag leaves the field. 0x2B tag encryption:
        /// password(4), only in encryption mode 1 or 2.
        /// </summary>
        static void LockKillEncrypt(Byte code, Byte[] p)
        {
            Tag t = Target();
            Byte mode = Settings[0x85][0];
            Byte err = 0;
            if (p.Length != ((code == 0x27) ? 7 : (code == 0x29) ? 5 : 4)) err = ERR_BAD_PARAM;
            else if (code == 0x2B && mode != 1 && mode != 2) err = ERR_NOT_ALLOWED;
            else if (t == null) err = ERR_NO_TAG;
            else if (code == 0x29) err = t.CheckPassword(0, p, ERR_NOT_ALLOWED);
            else err = t.CheckPassword(4, p, 0);
            if (err != 0)
            {
                Fail(code, err);
                return;
            }
            if (code == 0x29) t.Killed = true;
            Ok(code);
        }
    }
}
