/*
 * Calls ReaderPub directly and checks the frames and replies that appear in the traffic log. It
 * covers settings round trips, readdressing, inventory options, and rebuilding replies that are
 * split across or joined within TCP reads. Peer replaces ReaderSim with a listener the test
 * controls. That listener answers only the connect-time information query, after which raw bytes
 * can be pushed at chosen chunk boundaries.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace ReaderSDK.Tests
{
    public class ReaderPubTests : ReaderTest
    {
        /// <summary>Waits for the reply to a call and gives its payload.</summary>
        private string Reply(byte code, Func<bool> call)
        {
            // Counting first means the returned payload is the first reply after this call, found
            // at index count.
            int count = Replies(code).Count;
            Assert.True(call());
            Assert.True(WaitFor(delegate { return Replies(code).Count > count; }));
            return Replies(code)[count];
        }

        [Fact]
        public void SettingsCallsStoreWhatTheyAreGiven()
        {
            Connected();
            // The set reply has an empty payload, and power -5 goes out as 1E, the same value the
            // defaults restore later.
            Assert.Equal("", Reply(0x52, delegate { return ReaderPub.SetTxPower(-5); }));
            Assert.Equal("1E", Sent(0x52)[0]);
            Reply(0x52, delegate { return ReaderPub.SetTxPower(20); });
            Assert.Equal("14", Reply(0x51, ReaderPub.GetTxPower));
            Reply(0x54, delegate { return ReaderPub.SetRegion(9); });
            Assert.Equal("03", Reply(0x53, ReaderPub.GetRegion));
            Reply(0x54, delegate { return ReaderPub.SetRegion(5); });
            Assert.Equal("05", Reply(0x53, ReaderPub.GetRegion));
            Reply(0x5C, delegate { return ReaderPub.SetFhLbt(0x101); });
            Assert.Equal("01", Reply(0x5B, ReaderPub.GetFhLbt));
            Reply(0x58, delegate { return ReaderPub.SetFHTable(3, 7); });
            string table = Reply(0x57, ReaderPub.GetFHTable);
            // The table payload starts with the channel count, 05 for channels 3 through 7. The
            // order of the channels isn't fixed, so the rest is sorted before comparing.
            Assert.Equal("05", table.Substring(0, 2));
            List<string> channels = new List<string>();
            // Each channel is two hex digits after the count.
            for (int i = 2; i < table.Length; i += 2) channels.Add(table.Substring(i, 2));
            channels.Sort();
            Assert.Equal(new string[] { "03", "04", "05", "06", "07" }, channels.ToArray());
            Reply(0x82, delegate { return ReaderPub.SetBaseParam(new byte[] { 1, 2, 3 }); });
            Assert.Equal("010203", Reply(0x82, ReaderPub.GetBaseParam));
            Reply(0xBE, delegate { return ReaderPub.SetUsbMode(new byte[] { 1 }); });
            Assert.Equal("01", Reply(0xBE, ReaderPub.GetUsbMode));
            Reply(0x88, delegate { return ReaderPub.SetOutCard(new byte[] { 2, 9 }); });
            Assert.Equal("0209", Reply(0x88, ReaderPub.GetOutCard));
            Assert.StartsWith("02", Reply(0x83, ReaderPub.GetDeviceId));
            Assert.Equal("V1.25", ReaderPub.RcpBase.Version);
            // Defaults bring the start values back.
            Reply(0xD4, ReaderPub.DefaultSystem);
            Assert.Equal("1E", Reply(0x51, ReaderPub.GetTxPower));
            Assert.Equal("", Reply(0xD1, ReaderPub.ResetSystem));
        }

        [Fact]
        public void CommandsFollowTheReaderToItsNewAddress()
        {
            Connected();
            Assert.Equal(1, ReaderPub.RcpBase.Address);
            Reply(0x86, delegate { return ReaderPub.SetAddress(300); });
            // Address 300 is 0x012C and is sent high byte first.
            Assert.Equal("012C", Sent(0x86)[0]);
            Assert.Equal(300, ReaderPub.RcpBase.Address);
            Reply(0x51, ReaderPub.GetTxPower);
            // Later frames carry 012C where 0001 was, in both directions.
            Assert.Contains("TX 5A012C5100", Log);
            Assert.Contains("RX A5012C5180", Log);
            Reply(0xD4, ReaderPub.SuperDefaultSystem);
            // SuperDefaultSystem brings the address back to 1, and disconnecting sets it to 65535.
            Assert.Equal(1, ReaderPub.RcpBase.Address);
            Click("btnConnect");
            Assert.Equal(65535, ReaderPub.RcpBase.Address);
        }

        [Fact]
        public void InventoryOnOneAntennaOrWithATagLimit()
        {
            Connected();
            Assert.Equal("01", Reply(0x21, delegate { return ReaderPub.Identify6C(0, 1); }).Substring(0, 2));
            Assert.Equal("0001", Sent(0x21)[0]);
            ReaderPub.Identify6C(2);
            // Column 6 holds per-antenna values joined by slashes. The first tag shows 1/1, the
            // second 0/1, and the header reads ANT1/ANT2.
            Assert.True(WaitFor(delegate { return Tags.Items.Count == 2 && Tags.Items[0].SubItems[6].Text == "1/1"; }));
            Assert.Equal("0/1", Tags.Items[1].SubItems[6].Text);
            Assert.Equal("ANT1/ANT2", Tags.Columns[6].Text);
            Assert.Equal("2", Tags.Items[0].SubItems[5].Text);
        }

        /// <summary>A reader played by the test: it answers the information query, then sends what the test gives it.</summary>
        private NetworkStream Peer()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            NetworkStream stream = null;
            // The accept runs on a background thread because Connect below blocks the test thread
            // until the link is up. The thread reads the query, up to 64 bytes, and answers with a
            // 0x83 reply.
            Thread thread = new Thread(delegate ()
            {
                TcpClient client = listener.AcceptTcpClient();
                // NoDelay sends each written chunk at once instead of holding small chunks back to
                // merge them.
                client.NoDelay = true;
                stream = client.GetStream();
                stream.Read(new byte[64], 0, 64);
                Write(stream, Frame(0x83, 0x80, 0x56, 0x31, 0x2E, 0x32, 0x35));
            });
            thread.IsBackground = true;
            thread.Start();
            Assert.True(Connect(1, "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            // Stopping the listener leaves the accepted connection open. stream is already set
            // when Connect returns, because the thread assigns it before sending the reply that
            // Connect waits for.
            listener.Stop();
            return stream;
        }

        private static byte[] Frame(byte code, byte type, params byte[] payload)
        {
            // The frame is the A5 header, address 0001, code, type, payload length and payload,
            // then the XOR of every earlier byte. Example: code 51, type 80 and payload 14 give A5
            // 00 01 51 80 01 14 and a check byte of 60.
            List<byte> f = new List<byte>(new byte[] { 0xA5, 0x00, 0x01, code, type, (byte)payload.Length });
            f.AddRange(payload);
            byte bcc = 0;
            foreach (byte b in f) bcc ^= b;
            f.Add(bcc);
            return f.ToArray();
        }

        private static void Write(NetworkStream stream, params byte[][] chunks)
        {
            foreach (byte[] chunk in chunks)
            {
                stream.Write(chunk, 0, chunk.Length);
                // Pauses 60 ms after each chunk so the chunks are written separately rather than
                // back to back.
                Thread.Sleep(60);
            }
        }

        private static byte[] Part(byte[] a, int start, int count)
        {
            byte[] part = new byte[count];
            Array.Copy(a, start, part, 0, count);
            return part;
        }

        private static byte[] Join(params byte[][] parts)
        {
            List<byte> all = new List<byte>();
            foreach (byte[] p in parts) all.AddRange(p);
            return all.ToArray();
        }

        [Fact]
        public void FramesArePutBackTogetherFromAnyChunking()
        {
            NetworkStream peer = Peer();
            byte[] power = Frame(0x51, 0x80, 0x14);
            byte[] badRegion = Frame(0x53, 0x80, 0x02);
            // Flipping every bit of the check byte makes the region reply invalid. It must be
            // dropped while the frames around it are kept.
            badRegion[badRegion.Length - 1] ^= 0xFF;
            byte[] fh = Frame(0x5B, 0x80, 0x01);
            // These two frames have no A5 header, and each starts with the count of bytes that
            // follow it (8 and 6). The log shows them as AUTO lines.
            byte[] auto1 = new byte[] { 0x08, 0x01, 0xEE, 0x00, 0x11, 0x22, 0x33, 0x44, 0xBC };
            byte[] auto2 = new byte[] { 0x06, 0x01, 0xEE, 0x00, 0x55, 0x66, 0xDD };
            // The four chunks are junk 13 37 with the first 4 bytes of the power frame; the rest
            // of power with the bad region and FH frames joined on; junk 01 02 with the first 5
            // bytes of auto1; and the last 4 bytes of auto1 with auto2. The parser must skip junk,
            // join split frames and separate joined ones.
            Write(peer,
                Join(new byte[] { 0x13, 0x37 }, Part(power, 0, 4)),
                Join(Part(power, 4, power.Length - 4), badRegion, fh),
                Join(new byte[] { 0x01, 0x02 }, Part(auto1, 0, 5)),
                Join(Part(auto1, 5, 4), auto2));
            // Waiting for the last AUTO line ensures every chunk has been handled before anything
            // is checked.
            Assert.True(WaitFor(delegate { return Log.Contains("AUTO 060"); }));
            Assert.Equal(new string[] { "14" }, Replies(0x51).ToArray());
            Assert.Empty(Replies(0x53));
            Assert.Equal(new string[] { "01" }, Replies(0x5B).ToArray());
            // Both AUTO frames appear whole and in order, one per line.
            Assert.Contains("AUTO 0801EE0011223344BC\nAUTO 0601EE005566DD\n", Log);
        }

        [Fact]
        public void EmptyEncryptionReplyForcesTheQuery()
        {
            NetworkStream peer = Peer();
            // A 0x85 reply with an empty payload must make the program send the 55AAAA55 query,
            // the same one the forced-password button sends.
            Write(peer, Frame(0x85, 0x80));
            Assert.True(WaitFor(delegate { return Sent(0x85).Contains("55AAAA55"); }));
        }
    }
}
