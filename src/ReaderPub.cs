/*
 * Static front end for a reader that talks over a serial, network or USB HID link and builds
 * command packets for it. One of the Connect methods replaces the shared SioBase transport, then
 * pumps UI messages until the first status event clears IsConnecting. Outgoing requests go through
 * Send to RcpBase.Address, and each is logged before it is written. Incoming chunks go to RcpBase
 * and are also buffered in inputdata, where they are split into length-prefixed frames. The shared
 * state is static: SioBase, RcpBase, IsConnecting and the receive buffer, so only one reader link
 * exists at a time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ReaderLib.Rcp;
using ReaderLib.Sio;
using ReaderLib.Protocol;
using ReaderLib.Event;

public class ReaderPub
{

    /// <summary>
    /// Holds the single active transport, whichever kind it is. Null means no link, and every
    /// property and Send call checks it first.
    /// </summary>
    public static SioBase SioBase = null;
    /// <summary>
    /// Read only when ConnectCom builds a SioCom; network and HID links ignore it.
    /// </summary>
    public static int ComParity = 0;
    public static bool IsConnectSio
    {
        get
        {
            if (SioBase == null) return false;
            return SioBase.bConnected;
        }
    }
    public static void DisConnect()
    {
        // Cleanup runs for any port left from before, connected or dropped. It closes, disposes and
        // drops SioBase, and clears RcpBase state last.
        if (SioBase != null)
        {
            SioBase.DisConnect();
            SioBase.Dispose();
            SioBase = null;
            RcpBase.Clear();
        }
    }
    /// <summary>
    /// The wait loop only ends when SioBase_onStatus clears IsConnecting. The result is whatever
    /// bConnected says at that moment, so a status event that reports failure still returns false
    /// promptly.
    /// </summary>
    public static bool ConnectCom(string portname, int port)
    {
        DisConnect();
        SioBase = new SioCom(ComParity);
        SioBase.onStatus += new StatusEventHandler(SioBase_onStatus);
        SioBase.onReceived += new ReceivedEventHandler(SioBase_onReceived);
        IsConnecting = true;
        SioBase.Connect(portname, port);
        while (IsConnecting)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
        return IsConnectSio;
    }
    public static bool ConnectNet(string ip, int port)
    {
        DisConnect();
        SioBase = new SioNet();
        SioBase.onStatus += new StatusEventHandler(SioBase_onStatus);
        SioBase.onReceived += new ReceivedEventHandler(SioBase_onReceived);
        IsConnecting = true;
        SioBase.Connect(ip, port);
        while (IsConnecting)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
        return IsConnectSio;
    }
    public static bool ConnectHID(string hidaddr, int port)
    {
        DisConnect();
        SioBase = new SioUsb();
        SioBase.onStatus += new StatusEventHandler(SioBase_onStatus);
        SioBase.onReceived += new ReceivedEventHandler(SioBase_onReceived);
        IsConnecting = true;
        SioBase.Connect(hidaddr, port);
        while (IsConnecting)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
        return IsConnectSio;
    }
    /// <summary>
    /// Type 1 selects a network link and 2 a USB HID link; any other value falls through to a
    /// serial port. Version is reset before connecting. Success is then decided only by
    /// GetVersion() exceeding 100 after an information request, and the request is retried once.
    /// This gives about 600 ms of waiting after a link opens before the method gives up.
    /// </summary>
    public static bool Connect(int type, string host, int port)
    {
        RcpBase.Version = "V0.00";
        switch (type)
        {
            case 1:        //NET
                if (!ConnectNet(host, port)) return false;
                break;
            case 2:        //HID
                if (!ConnectHID(host, port)) return false;
                break;
            default:
                if (!ConnectCom(host, port)) return false;
                break;
        }
        GetInformation();
        Application.DoEvents();
        System.Threading.Thread.Sleep(200);
        if (RcpBase.GetVersion() > 100) return true;
        Application.DoEvents();
        System.Threading.Thread.Sleep(200);
        GetInformation();
        Application.DoEvents();
        System.Threading.Thread.Sleep(200);
        if (RcpBase.GetVersion() > 100) return true;
        return false;
    }
    /// <summary>
    /// Nothing is sent and false is returned while no link is connected. The packet is first handed
    /// to RcpBase.ShowBytePack, then serialised with ToArray for the transport.
    /// </summary>
    public static bool Send(ProtocolPacket protocolPacket)
    {
        if (IsConnectSio)
        {
            RcpBase.ShowBytePack(protocolPacket);
            return SioBase.Send(protocolPacket.ToArray());
        }
        return false;
    }
    /// <summary>
    /// Carries bytes across receive events, so a frame split over several chunks is completed by
    /// later calls.
    /// </summary>
    private static List<Byte> inputdata = new List<Byte>();
    /// <summary>
    /// A frame starts at a byte between 5 and 63 that is followed, two and three bytes later, by
    /// 0xEE and 0x00. That first byte is the count of bytes after it. The scan stops at the first
    /// such header; if its frame is still incomplete, the method returns with the buffer unchanged.
    /// If no header is found, i reaches Count and the whole buffer is discarded. Example: 07 01 EE
    /// 00 plus four more bytes forms one 8-byte frame.
    /// </summary>
    private static void DealAutoRsp(Byte[] data)
    {
        Int32 i;
        inputdata.AddRange(data);
        i = 0;
        if (inputdata.Count < 6) return;
        try
        {
            for (i = 0; i < inputdata.Count; i++)
            {
                if (inputdata.Count < (i + 3)) return;
                if ((inputdata[i] > 4) && (inputdata[i] < 64) && (inputdata[i + 2] == 0xee) && (inputdata[i + 3] == 0))
                {
                    // For a length byte of 7 at offset i, at least 8 bytes from i onward must be
                    // buffered before the frame is cut.
                    if ((inputdata.Count - i) < (1 + inputdata[i]))
                    {
                        return;
                    }
                    break;
                }
            }
        }
        catch
        {
        }
        if (i != 0) { inputdata.RemoveRange(0, i); }
        if (inputdata.Count < 6) return;
        // After the first frame, each following frame is cut by its leading byte alone, without
        // checking the 0xEE header again. Extraction stops once fewer than 6 bytes remain.
        while ((inputdata.Count >= (1 + inputdata[0])))
        {
            Byte[] packdata = new Byte[inputdata[0] + 1];
            Array.Copy(inputdata.ToArray(), packdata, packdata.Length);
            inputdata.RemoveRange(0, packdata.Length);
            RcpBase.ShowBytes(packdata);
            if (inputdata.Count < 6) return;
        }
    }
    /// <summary>
    /// Each chunk goes to RcpBase as received, and then through the frame splitter.
    /// </summary>
    static void SioBase_onReceived(object sender, ReceivedEventArgs e)
    {
        RcpBase.ReciveBytePkt(e.Data);
        DealAutoRsp(e.Data);
    }
    /// <summary>
    /// IsConnecting is cleared before the status is examined. Any status event, whatever its code,
    /// therefore ends the wait in the Connect methods.
    /// </summary>
    static void SioBase_onStatus(object sender, StatusEventArgs e)
    {
        IsConnecting = false;
        try
        {
            switch (e.Status)
            {
                case 2:
                    try
                    {
                        Int32 i = Convert.ToInt32(e.Msg);
                    }
                    catch
                    {

                    }
                    break;
                case 3:
                case 4:
                case 5:
                    break;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.ToString());
        }
    }
    /// <summary>
    /// Uses the same test as IsConnectSio, the transport's bConnected flag.
    /// </summary>
    public static bool IsConnectRcp
    {
        get
        {
            if (SioBase == null) return false;
            return SioBase.bConnected;
        }
    }
    /// <summary>
    /// Unlike the other requests, this targets the fixed address 65535 rather than RcpBase.Address.
    /// </summary>
    public static bool GetInformation()
    {
        return Send(new ProtocolPacket(65535, (Byte)0x83, (Byte)0x32));
    }
    /// <summary>
    /// Uses the same command bytes as GetInformation, with a one-byte payload of 2 and the current
    /// address.
    /// </summary>
    public static bool GetDeviceId()
    {
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x83, (Byte)0x32, new Byte[] { 2 }));
    }
    public static bool DefaultSystem()
    {
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0xD4, (Byte)0x00, new Byte[] { 0xff }));
    }
    /// <summary>
    /// Shares command 0xD4 with DefaultSystem, but sends a four-byte payload instead of the single
    /// 0xFF.
    /// </summary>
    public static bool SuperDefaultSystem()
    {
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0xD4, (Byte)0x00, new Byte[] { 0x55, 0xAA, 0xAA, 0x55 }));
    }
    public static bool ResetSystem()
    {
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0xD1, (Byte)0x00));
    }
    /// <summary>
    /// The query and update pairs for base parameters, encryption, baud rate, USB mode and out-card
    /// share one command byte. They differ only in the second byte: 0x32 for the query and 0x31 for
    /// the update.
    /// </summary>
    public static bool GetBaseParam()
    {
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x82, (Byte)0x32));
    }
    public static bool SetBaseParam(Byte[] paraArray)
    {
        List<Byte> bs = new List<Byte>();
        bs.AddRange(paraArray);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x82, (Byte)0x31, bs.ToArray()));
    }
    public static bool GetTxPower()
    {
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x51, (Byte)0x00));
    }
    /// <summary>
    /// Values outside 0 to 30 are sent as 30, so -5 or 40 both become a payload of 30.
    /// </summary>
    public static bool SetTxPower(Int32 power)
    {
        List<Byte> bs = new List<Byte>();
        if ((power < 0) || (power > 30))
        {
            bs.Add((Byte)30);
        }
        else { bs.Add((Byte)power); }
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x52, (Byte)0x00, bs.ToArray()));
    }
    public static bool GetRegion()
    {
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x53, (Byte)0x00));
    }
    /// <summary>
    /// Values outside 1 to 5 are replaced by 3, so 0 or 9 both send region 3.
    /// </summary>
    public static bool SetRegion(Int32 region)
    {
        List<Byte> bs = new List<Byte>();
        if ((region < 1) || (region > 5))
        {
            bs.Add(3);
        }
        else { bs.Add((Byte)region); }
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x54, (Byte)0x00, bs.ToArray()));
    }
    public static bool GetFhLbt()
    {
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x5B, (Byte)0x00));
    }
    /// <summary>
    /// Only the low byte of enabled is sent.
    /// </summary>
    public static bool SetFhLbt(Int32 enabled)
    {
        List<Byte> bs = new List<Byte>();
        bs.Add((Byte)enabled);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x5C, (Byte)0x00, bs.ToArray()));
    }
    public static bool GetFHTable()
    {
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x57, (Byte)0x00));
    }
    /// <summary>
    /// The table is prefixed with its own length, cast to a byte. A 50-entry table is sent as 51
    /// bytes, starting with 50.
    /// </summary>
    public static bool SetFHTable(Byte[] table)
    {
        List<Byte> bs = new List<Byte>();
        bs.Add((Byte)(table.Length));
        bs.AddRange(table);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x58, (Byte)0x00, bs.ToArray()));
    }
    /// <summary>
    /// Shuffles the array in place. At each step the element at key is swapped with a random index
    /// strictly after it, and min runs one ahead of key. For two or more elements, this means no
    /// value stays at its starting index. Example: for [1,2,3], index 0 swaps with 1 or 2, then
    /// index 1 swaps with 2. A one-element array is left as it is.
    /// </summary>
    private static void GetDisorderBytes(Byte[] byt)
    {
        int min = 1;
        int end = byt.Length;
        int key = 0;
        Byte tem = 0;
        Random ran = new Random();
        while (min != end)
        {
            int swapIndex = ran.Next(min++, end);
            tem = byt[key];
            byt[key] = byt[swapIndex];
            byt[swapIndex] = tem;
            key++;
        }
    }
    /// <summary>
    /// Builds every value from min to max inclusive, each cast to a byte, shuffles them, and sends
    /// them as the hop table. For example, min 3 and max 6 gives four values, sent with a length
    /// prefix of 4.
    /// </summary>
    public static bool SetFHTable(int min, int max)
    {
        Byte[] bs = new Byte[max - min + 1];
        for (int i = 0; i < bs.Length; i++) bs[i] = (Byte)(i + min);
        GetDisorderBytes(bs);
        return SetFHTable(bs);
    }
    /// <summary>
    /// Addresses are capped at 65535 and sent high byte first. For example, 300 becomes 0x01, 0x2C.
    /// </summary>
    public static bool SetAddress(int addr)
    {
        int defaddr = Math.Min(addr, 65535);
        List<Byte> bs = new List<Byte>();
        bs.Add((Byte)(defaddr >> 8));
        bs.Add((Byte)(defaddr));
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x86, (Byte)0x31, bs.ToArray()));
    }
    public static bool GetAccessEPCMatch()
    {
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x2D, (Byte)0x00));
    }
    /// <summary>
    /// The EPC bytes are appended only when epclen is above zero. The length of epc is not compared
    /// with epclen.
    /// </summary>
    public static bool SetAccessEPCMatch(Byte mode, Byte epclen, Byte[] epc)
    {
        List<Byte> bs = new List<Byte>();
        bs.Add(mode);
        bs.Add(epclen);
        if (epclen > 0) bs.AddRange(epc);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x2E, (Byte)0x00, bs.ToArray()));
    }
    /// <summary>
    /// The three Identify6C overloads share command 0x21 and differ only in payload: none, one
    /// antenna byte, or a delay byte followed by a max-tag byte.
    /// </summary>
    public static bool Identify6C()
    {
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x21, (Byte)0x00));
    }
    public static bool Identify6C(int ant)
    {
        List<Byte> bs = new List<Byte>();
        bs.Add((Byte)ant);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x21, (Byte)0x00, bs.ToArray()));
    }
    /// <summary>
    /// The access password must be exactly 4 bytes, otherwise false is returned without sending.
    /// The payload order is password, memory bank, start, then length.
    /// </summary>
    public static bool Read6C(Byte[] ap, Byte mb, Byte sa, Byte dl)
    {
        List<Byte> bs = new List<Byte>(); if (ap == null || ap.Length != 4) return false;
        bs.AddRange(ap);
        bs.Add(mb);
        bs.Add(sa);
        bs.Add(dl);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x22, (Byte)0x00, bs.ToArray()));
    }
    /// <summary>
    /// Sends the caller's bytes unchanged as the read payload; null gives an empty payload.
    /// </summary>
    public static bool Read6C(Byte[] iData)
    {
        List<Byte> bs = new List<Byte>();
        if (iData != null) bs.AddRange(iData);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x22, (Byte)0x00, bs.ToArray()));
    }
    /// <summary>
    /// Uses the same 7-byte header as Read6C, with the data bytes appended after the length byte.
    /// </summary>
    public static bool Write6C(Byte[] ap, Byte mb, Byte sa, Byte dl, Byte[] dt)
    {
        List<Byte> bs = new List<Byte>(); if (ap == null || ap.Length != 4) return false;
        bs.AddRange(ap);
        bs.Add(mb);
        bs.Add(sa);
        bs.Add(dl);
        bs.AddRange(dt);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x23, (Byte)0x00, bs.ToArray()));
    }
    /// <summary>
    /// Both arrays are checked before sending, 4 password bytes and 3 lock bytes, giving a 7-byte
    /// payload.
    /// </summary>
    public static bool Lock6C(Byte[] ap, Byte[] ld)
    {
        List<Byte> bs = new List<Byte>(); if (ap == null || ap.Length != 4) return false;
        bs.AddRange(ap); if (ld == null || ld.Length != 3) return false;
        bs.AddRange(ld);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x27, (Byte)0x00, bs.ToArray()));
    }
    /// <summary>
    /// The 4-byte kill password is followed by the single recom byte.
    /// </summary>
    public static bool Kill6C(Byte[] kp, Byte recom)
    {
        List<Byte> bs = new List<Byte>(); if (kp == null || kp.Length != 4) return false;
        bs.AddRange(kp);
        bs.Add(recom);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x29, (Byte)0x00, bs.ToArray()));
    }
    public static bool Secret6C(Byte[] ap)
    {
        List<Byte> bs = new List<Byte>(); if (ap == null || ap.Length != 4) return false;
        bs.AddRange(ap);//AP
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x2B, (Byte)0x00, bs.ToArray()));
    }
    public static bool GetIOMode(Byte index)
    {
        List<Byte> bs = new List<Byte>();
        bs.Add(index);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0xd7, (Byte)0x00, bs.ToArray()));
    }
    /// <summary>
    /// The index byte comes first, followed by the mode bytes as given.
    /// </summary>
    public static bool SetIOMode(Byte index, Byte[] iomode)
    {
        List<Byte> bs = new List<Byte>();
        bs.Add(index);
        bs.AddRange(iomode);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0xd8, (Byte)0x00, bs.ToArray()));
    }
    public static bool GetEncryption(Byte[] iData)
    {
        List<Byte> bs = new List<Byte>();
        if (iData != null) bs.AddRange(iData);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x85, (Byte)0x32, bs.ToArray()));
    }
    public static bool SetEncryption(Byte[] iData)
    {
        List<Byte> bs = new List<Byte>();
        bs.AddRange(iData);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x85, (Byte)0x31, bs.ToArray()));
    }
    public static bool GetBaudrate()
    {
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x87, (Byte)0x32));
    }
    public static bool SetBaudrate(Byte[] iData)
    {
        List<Byte> bs = new List<Byte>();
        bs.AddRange(iData);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x87, (Byte)0x31, bs.ToArray()));
    }
    public static bool GetUsbMode()
    {
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0xBE, (Byte)0x32));
    }
    public static bool SetUsbMode(Byte[] iData)
    {
        List<Byte> bs = new List<Byte>();
        bs.AddRange(iData);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0xBE, (Byte)0x31, bs.ToArray()));
    }
    public static bool GetOutCard()
    {
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x88, (Byte)0x32));
    }
    public static bool SetOutCard(Byte[] iData)
    {
        List<Byte> bs = new List<Byte>();
        bs.AddRange(iData);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x88, (Byte)0x31, bs.ToArray()));
    }
    public static bool Identify6C(byte delay, byte maxtag)
    {
        List<Byte> bs = new List<Byte>();
        bs.Add(delay);
        bs.Add(maxtag);
        return Send(new ProtocolPacket(RcpBase.Address, (Byte)0x21, (Byte)0x00, bs.ToArray()));
    }

    /// <summary>
    /// Shared protocol-state object; Connect, Send and the receive path all read or update it.
    /// </summary>
    public static ReaderLib.Rcp.RcpBase RcpBase = new RcpBase();
    /// <summary>
    /// Set by each Connect method before connecting and cleared by SioBase_onStatus; the connect
    /// wait loops poll it.
    /// </summary>
    public static bool IsConnecting = false;
}
