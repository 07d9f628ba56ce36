/*
 * Tests the program's outside links: each output mode's frame formatter, the serial ports, the
 * Modbus slave, the Ethernet server and client, and the barcode scanner. The frame tests run one
 * ProgramHost and call the private Transfer_* methods by reflection with fixed items and a fixed
 * product. The link tests start a stub main board and socat pseudo-terminals, pass their paths to
 * the program through SMARTX_COMn environment variables, and drive the configuration screens the
 * way a user would. They then compare what arrives on the far end with what the formatters build.
 * Every UI action goes through host.Ui, and blocking reads of the far end stay outside it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ITC81DB_0H.Forms;
using Xunit;

namespace ITC81DB_0H.Tests
{
    /// <summary>
    /// The outside links: the weighed item on COM1/3/4 and Ethernet in each mode's frame, the
    /// barcode scanner on COM3, the Modbus slave and the TCP server. The devices at the other end
    /// are pseudo-terminals (socat) or loopback sockets held by the test.
    /// </summary>
    public class LinkTests
    {
        /// <summary>
        /// Code page 28591 maps each byte 0–255 to the char with the same value, so the frames
        /// compared as strings keep every control byte exactly.
        /// </summary>
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        /// <summary>
        /// CallerFilePath gives this source file's compile-time path; two levels above its folder
        /// is the repository root that holds stubs/board.
        /// </summary>
        private static string Repo([CallerFilePath] string file = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", ".."));

        private static object Call(object o, string name, params object[] args)
        {
            // Single throws unless exactly one method has this name, the same number of parameters
            // and arguments fitting each parameter type, with a null argument fitting any type;
            // overloads are told apart this way.
            MethodInfo m = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Single(x => x.Name == name && x.GetParameters().Length == args.Length
                    && x.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsInstanceOfType(a)).All(ok => ok));
            return m.Invoke(o, args);
        }

        /// <summary>
        /// A missing field makes GetField return null and this throws; private fields declared on
        /// base classes are not found by this lookup.
        /// </summary>
        private static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>A pseudo-terminal for the program; the test holds its other end as a socket.</summary>
        private sealed class Pty : IDisposable
        {
            /// <summary>
            /// Link name that socat creates for the pty; it is what the program is given as its COM
            /// device.
            /// </summary>
            public readonly string Path;
            private readonly Process socat;
            /// <summary>
            /// The test's side of the pty: bytes written here reach the program and bytes it writes
            /// come back here.
            /// </summary>
            private readonly TcpClient end;

            public Pty(string name)
            {
                // Eight hex digits of a new GUID keep the link names of parallel ptys and repeated
                // runs apart.
                Path = "/tmp/itc81db_" + name + "_" + Guid.NewGuid().ToString("N").Substring(0, 8);
                // Port 0 lets the OS choose a free loopback port for socat to connect back to.
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                // raw and echo=0 keep the pty from altering or echoing bytes, which the binary
                // Modbus and checksum frames depend on.
                socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Path + " tcp:127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port) { UseShellExecute = false });
                // Poll takes microseconds, so this waits up to 10 s for socat's connection before
                // failing the test.
                Assert.True(listener.Server.Poll(10000000, SelectMode.SelectRead), "socat did not start");
                end = listener.AcceptTcpClient();
                // Only socat's single connection is needed, so the listener is closed once it is
                // accepted.
                listener.Stop();
                // With a 10 s receive timeout, a read that gets nothing throws instead of hanging
                // the test.
                end.ReceiveTimeout = 10000;
            }

            public void Write(byte[] data) => end.GetStream().Write(data, 0, data.Length);

            public byte[] Read(int count)
            {
                var buf = new byte[count];
                // A stream read can return fewer bytes than asked for, so it loops until all count
                // bytes are in.
                for (int n = 0; n < count;) n += end.GetStream().Read(buf, n, count - n);
                return buf;
            }

            /// <summary>Reads up to and with the given last byte.</summary>
            public string ReadTo(byte last)
            {
                var got = new MemoryStream();
                int b;
                // Stops at the terminator, at end of stream or after 1000 bytes; the terminator is
                // kept in the returned string, so ReadTo(3) includes the closing ETX.
                while ((b = end.GetStream().ReadByte()) >= 0 && got.Length < 1000)
                {
                    got.WriteByte((byte)b);
                    if (b == last) break;
                }
                return Latin1.GetString(got.ToArray());
            }

            public void Dispose()
            {
                end.Close();   // socat ends and removes its link
                // socat gets 5 s to exit after the socket closes before it is killed.
                if (!socat.WaitForExit(5000)) socat.Kill();
            }
        }

        /// <summary>The main-board stand-in on a pseudo-terminal; its stdin takes the weight lines.</summary>
        private sealed class Board : IDisposable
        {
            /// <summary>
            /// The program opens this path as COM2 once the stub has created it.
            /// </summary>
            public readonly string Path = "/tmp/itc81db_board_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            private readonly Process board;

            public Board()
            {
                // --exit-on-eof lets Dispose stop the stub by closing its stdin.
                board = Process.Start(new ProcessStartInfo("python3", System.IO.Path.Combine(Repo(), "stubs", "board", "board.py") + " --exit-on-eof " + Path)
                    { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true });
                board.ErrorDataReceived += (s, e) => { };   // its log of every frame
                // Reading stderr asynchronously keeps the pipe drained so the stub's frame log
                // cannot block it.
                board.BeginErrorReadLine();
                // Waits up to 100 × 50 ms = 5 s for the stub to create the link; if it never
                // appears the program is started anyway.
                for (int i = 0; i < 100 && !File.Exists(Path); i++) Thread.Sleep(50);
            }

            /// <summary>
            /// Flush pushes each command out at once. In these tests "weight 02 000 1234" yields
            /// weight 12.34 and a Pass, and 1300 yields 13.00.
            /// </summary>
            public void Send(string line) { board.StandardInput.WriteLine(line); board.StandardInput.Flush(); }

            public void Dispose()
            {
                board.StandardInput.Close();   // it exits and removes its link
                // As in Pty, the stub gets 5 s to exit before it is killed.
                if (!board.WaitForExit(5000)) board.Kill();
            }
        }

        /// <summary>Runs the program with the given COMn devices, restoring the environment after.</summary>
        private static void WithProgram(Action<ProgramHost> body, string folder = null, params (string com, string path)[] ports)
        {
            // The variables must exist before ProgramHost is built, since the program reads its
            // COM device paths while starting.
            foreach (var p in ports) Environment.SetEnvironmentVariable("SMARTX_" + p.com, p.path);
            try
            {
                using (var host = new ProgramHost(folder)) body(host);
            }
            finally
            {
                // The variables are cleared even when the body fails, so the next test starts
                // without stale device paths.
                foreach (var p in ports) Environment.SetEnvironmentVariable("SMARTX_" + p.com, null);
            }
        }

        /// <summary>Chooses a mode on Configuration › Serial for the port and saves it, as the user does.</summary>
        private static void SetSerialMode(FormMain main, DataStore.MenuBottomConfiguration port, int mode)
        {
            // The menu form is shown first, and DisplayBottomConfiguration then opens the serial
            // page for this port.
            main.smartForm.Show((int)ChildFormStore.ChildFormMenu);
            main.ChildFormMenu.DisplayBottomConfiguration(port);
            // The index is the position in the mode list; it is set on the private combo box as a
            // user's choice would be.
            Field<ComboBox>(main.ChildFormMenu.CenterConfiSerial, "comboBoxSerialMode").SelectedIndex = mode;
            // The save handler is invoked with a null sender, the way the button's Click event
            // would run it, so the mode is stored and the port reopened by the program's own code.
            Call(main.ChildFormMenu.CenterConfiSerial, "buttonSave_Click", null, EventArgs.Empty);
            // The main display is refreshed with the current status before it is shown again, as
            // after a real save.
            main.ChildFormMainDisplay.DisplayRefresh(main.CurrentSystemStatus);
            main.smartForm.Show((int)ChildFormStore.ChildFormMainDisplay);
        }

        private static void OnProgram(Action<FormMain> body)
        {
            // A fresh host per test; the body runs on its UI thread, where the form's methods are
            // meant to be called.
            using (var host = new ProgramHost()) host.Ui(() => body(host.Form));
        }

        /// <summary>A weighed item as the board reports it (WeightString holds the five digits received).</summary>
        private static WeightData Item(DataStore.JudgmentStatus judgment, double weight) =>
            new WeightData { JudgmentStatus = judgment, Weight = weight, WeightString = "01234", UnderCount = 3, PassCount = 42, OverCount = 5, ExNGCount = 1 };

        /// <summary>
        /// The ranges are hundredths: the STD frames show "1000" as 010.00, "1200" as 012.00 and
        /// "1500" as 015.00.
        /// </summary>
        private static ProductItem Product() =>
            new ProductItem { Number = 7, UnderRange = "1000", PassRange = "1200", OverRange = "1500", TareRange = "0", LotNo = "LOT-ABC" };

        /// <summary>Bytes from numbers and Latin-1 text, zero-filled to the length when one is given.</summary>
        private static byte[] Bytes(int length, params object[] parts)
        {
            // Strings become their Latin-1 bytes and anything else one byte; Convert.ToByte throws
            // OverflowException for values above 255. Example: Bytes(4, 1, "A") gives 01 41, then
            // zero-filled to 01 41 00 00.
            byte[] b = parts.SelectMany(p => p is string s ? Latin1.GetBytes(s) : new[] { Convert.ToByte(p) }).ToArray();
            // A length of 0, or one the parts already reach, leaves the bytes as they are.
            return length > b.Length ? b.Concat(new byte[length - b.Length]).ToArray() : b;
        }

        /// <summary>Puts the byte sum of the frame (with 0 in its place) at the checksum position.</summary>
        private static byte[] Sum(byte[] frame, int at)
        {
            // Zeroing the slot first keeps an old value there out of the sum.
            frame[at] = 0;
            // Example: for 00 A0 00 02 30 31 00 with slot 5, 0xA0 + 0x02 + 0x30 + 0x31 = 259, and
            // 259 & 0xFF = 3 is written at index 5.
            frame[at] = (byte)(frame.Sum(b => b) & 0xFF);
            return frame;
        }

        [Fact]
        public void StdFramesCarryTheProductLimitsJudgmentSignAndWeight()
        {
            OnProgram(m =>
            {
                ProductItem p = Product();
                WeightData pass = Item(DataStore.JudgmentStatus.Pass, 12.34), under = Item(DataStore.JudgmentStatus.Under, -1.5);
                // The frame carries the product number, the three limits, the judgment letter and
                // the signed weight; an Under item of -1.5 puts "-" after the U and shows 1.50.
                Assert.Equal("\u0002IN0010007010.00012.00015.00P  12.34\u0003", Call(m, "Transfer_1_STD1", m.SystemConfig1, pass, p));
                Assert.Equal("\u0002IN0010007010.00012.00015.00U-  1.50\u0003", Call(m, "Transfer_1_STD1", m.SystemConfig1, under, p));
                // An Empty judgment produces no frame at all, so nothing is sent for it.
                Assert.Equal("", Call(m, "Transfer_1_STD1", m.SystemConfig1, Item(DataStore.JudgmentStatus.Empty, 0), p));
                Assert.Equal("\u000201P012.34\u0003", Call(m, "Transfer_2_Remote", pass, p));
                Assert.Equal("\u000201U-01.50\u0003", Call(m, "Transfer_2_Remote", under, p));
                // STD2 inserts the item's counters between the limits and the judgment; the
                // trailing 51 is 3 + 42 + 5 + 1, the sum of Item's counters.
                Assert.Equal("\u0002IN0010007010.00012.00015.00" + "0000003000004200000050000001000000051" + "P  12.34\u0003",
                    Call(m, "Transfer_23_STD2", m.SystemConfig1, pass, p));
            });
        }

        [Fact]
        public void PrinterTextFramesCarryTheWeightInEachPrintersLayout()
        {
            OnProgram(m =>
            {
                ProductItem p = Product();
                WeightData pass = Item(DataStore.JudgmentStatus.Pass, 12.34), over = Item(DataStore.JudgmentStatus.Over, 15.5);
                // The product number 7 is shown as 0007, and the line ends with the same total of
                // 51.
                Assert.Equal("0007    Pass     12.34        51", Call(m, "Transfer_3_Print", pass, p));
                Assert.Equal("\u001bEW----;1.00I\r\u001bP1-0-000000000;A9mm; 12.34\r\u001bEX----;\r\u0002TZ1.00I;13\r\u0003", Call(m, "Transfer_6_OPT0", pass));
                Assert.Equal("\u0002\u00101 12.34\u0003", Call(m, "Transfer_9_Draviria", pass, DataStore.SerialCOM.COM1));
                Assert.Equal("", Call(m, "Transfer_9_Draviria", over, DataStore.SerialCOM.COM1));
                Assert.Equal("\u0002UK\n0123\u0003", Call(m, "Transfer_13_Marking_VJ1510", pass));
                // Transfer_13 builds its text from WeightString, so the test swaps it and then
                // restores "01234" for the later calls.
                pass.WeightString = "   12";
                Assert.Equal("\u0002UK\n  12\u0003", Call(m, "Transfer_13_Marking_VJ1510", pass));
                pass.WeightString = "01234";
                // The last argument chooses the HP200 frame: 1 carries the weight, which is
                // blanked for Over, and 2 gives the short Z frame.
                Assert.Equal("\u0002J0, 12.34\r\u0004", Call(m, "Transfer_18_HP200", pass, 1));
                Assert.Equal("\u0002J0,      \r\u0004", Call(m, "Transfer_18_HP200", over, 1));
                Assert.Equal("\u0002Z\u0004", Call(m, "Transfer_18_HP200", pass, 2));
                Assert.Equal("\u0002A01 12.34\u0004", Call(m, "Transfer_19_SmartJet", pass));
                string opt3 = (string)Call(m, "Transfer_17_OPT3", pass, p);
                // The date and time vary, so only their shape is matched; the fixed part checked
                // after it starts at index 19.
                Assert.Matches(@"^\u0002 \d{8} \d\d:\d\d:\d\d", opt3);
                Assert.Equal("       51        P    12.34  LOT-ABC    15.00    10.00    12.00\u0003", opt3.Substring(19));
            });
        }

        [Fact]
        public void ImajeFramesCarryTheRoomAndWeightWithTheirChecksum()
        {
            OnProgram(m =>
            {
                WeightData pass = Item(DataStore.JudgmentStatus.Pass, 12.34), under = Item(DataStore.JudgmentStatus.Under, 9.5);
                // The expected bytes are built with the checksum slot set to 0 and then filled by
                // Sum; an Under item gets five spaces in place of the weight.
                Assert.Equal(Sum(Bytes(0, 232, 0, 8, 1, 0, 5, "12.34", 0), 11), Call(m, "Transfer_7_imaje9410OPT2", pass));
                Assert.Equal(Sum(Bytes(0, 232, 0, 8, 1, 0, 5, "     ", 0), 11), Call(m, "Transfer_7_imaje9410OPT2", under));
                Assert.Equal(Sum(Bytes(0, 0x99, 0, 7, 0x12, "12.34", 0x12, 0), 10), Call(m, "Transfer_8_imaje9028OPT2", pass));
                // The room number appears as its two ASCII digits, 0x30 0x31 for 1 and 0x30 0x32
                // for 2.
                Assert.Equal(Sum(Bytes(0, 0xA0, 0, 2, 0x30, 0x31, 0), 5), m.RoomChange9410(1));
                Assert.Equal(Sum(Bytes(0, 0xA0, 0, 2, 0x30, 0x32, 0), 5), m.RoomChange9410(2));
                Assert.Equal(Sum(Bytes(0, 0xE8, 0, 8, 1, 0, 5, "12.34", 0), 11), m.WeightData9410_OPT1(pass));
                Assert.Equal(Sum(Bytes(0, 0xE8, 0, 8, 1, 0, 5, "   12", 0), 11), m.WeightData9410_OPT3(pass));
                Assert.Equal(Sum(Bytes(0, 0x98, 0, 2, 0, 2, 0), 5), m.RoomChange9028(2));
                Assert.Equal(Sum(Bytes(0, 0x99, 0, 7, 0x12, "   12", 0x12, 0), 10), m.WeightData9028(pass));
                Assert.Equal("\u0006", m.SendChar(DataStore.CharValue.ACK));
            });
        }

        [Fact]
        public void MacsaMarkoprintAndAlphaJetFramesCarryTheWeightAndUnit()
        {
            OnProgram(m =>
            {
                ProductItem p = Product();
                WeightData pass = Item(DataStore.JudgmentStatus.Pass, 12.34), under = Item(DataStore.JudgmentStatus.Under, -0.5);
                // Five header bytes, the six-character weight and three zero bytes make 14 bytes,
                // indices 0–13.
                byte[] macsa = Bytes(0, 2, 0xFE, 0x41, 0x30, 6, " 12.34", 0, 0, 0);
                // Sum writes the byte sum into macsa[11] as well as returning it.
                byte cs = Sum(macsa, 11)[11];
                // The same sum is copied to index 12 and 0x03 is set at index 13, giving the full
                // expected frame.
                macsa[12] = cs;
                macsa[13] = 3;
                Assert.Equal(macsa, Call(m, "Transfer_10_MACSA", pass, p));
                // Bytes 5–10 are the weight field; an Under item of -0.5 gives "     0" there.
                Assert.Equal(Latin1.GetBytes("     0"), ((byte[])Call(m, "Transfer_10_MACSA", under, p)).Skip(5).Take(6));
                // Markoprint frames are zero-filled to 50 bytes, and alphaJET frames below to 150
                // bytes.
                Assert.Equal(Bytes(50, 2, "TZcosmax.00I;13", 0x0D, " 12.34g", 0x0D, 3), Call(m, "Transfer_11_Markoprint", pass, p));
                Assert.Equal(Bytes(150, "<GP><LOADLAB>label\\1234.txt</LOADLAB><DSET><DF aI=\"1\"> 12.34g</DF></DSET></GP>"), Call(m, "Transfer_12_alphaJET", pass, p));
                Assert.Equal(Bytes(150, "<GP><LOADLAB>label\\1234.txt</LOADLAB><DSET><DFCLERAR/></DSET></GP>"), Call(m, "Transfer_12_alphaJET", under, p));
            });
        }

        [Fact]
        public void EachWeighedItemGoesOutOnCom1InStd1AndOnCom4InRemote()
        {
            using (var board = new Board())
            using (var com1 = new Pty("com1"))
            using (var com4 = new Pty("com4"))
            {
                WithProgram(host =>
                {
                    host.Ui(() =>
                    {
                        // Both ports are set on the UI thread before any weight arrives, so the
                        // first item already goes out in the new modes.
                        SetSerialMode(host.Form, DataStore.MenuBottomConfiguration.SerialCOM1, 1);
                        SetSerialMode(host.Form, DataStore.MenuBottomConfiguration.SerialCOM4, 2);
                    });
                    board.Send("weight 02 000 1234");
                    // The reads wait on the ptys outside the UI thread, up to and including each
                    // frame's ETX (3).
                    string std1 = com1.ReadTo(3);
                    string remote = com4.ReadTo(3);
                    host.Ui(() =>
                    {
                        FormMain m = host.Form;
                        Assert.Equal(12.34, m.CurrentWeightData.Weight);
                        // The bytes on the wire must equal what the formatter builds from the item
                        // and product the program now holds.
                        Assert.Equal(Call(m, "Transfer_1_STD1", m.SystemConfig1, m.CurrentWeightData, m.CurrentProductItem), std1);
                        Assert.Equal(Call(m, "Transfer_2_Remote", m.CurrentWeightData, m.CurrentProductItem), remote);
                    });
                }, null, ("COM2", board.Path), ("COM1", com1.Path), ("COM4", com4.Path));
            }
        }

        /// <summary>Modbus CRC-16 (0xA001, start 0xFFFF), low byte first.</summary>
        private static byte[] WithCrc(params byte[] frame)
        {
            // Example of the byte order used below: a CRC of 0x1234 is appended as 0x34 then 0x12.
            ushort crc = 0xFFFF;
            foreach (byte b in frame)
            {
                crc ^= b;
                // Each byte is shifted through eight times, XOR-ing 0xA001 whenever the bit
                // shifted out is 1.
                for (int i = 0; i < 8; i++) crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return frame.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
        }

        [Fact]
        public void AModbusMasterOnCom1OrCom3ReadsTheCurrentWeightDataAtThatPortsSlaveAddress()
        {
            using (var board = new Board())
            using (var com1 = new Pty("modbus"))
            using (var com3 = new Pty("modbus3"))
            {
                WithProgram(host =>
                {
                    host.Ui(() =>
                    {
                        host.Form.SystemConfig2.IsCommunicationOption = true;   // as the engineer screen sets it
                        // The flag is set before the serial screen's mode list is rebuilt, and
                        // index 16 is chosen only after that.
                        host.Form.ChildFormMenu.CenterConfiSerial.ChangeCommunicationMode();
                        SetSerialMode(host.Form, DataStore.MenuBottomConfiguration.SerialCOM1, 16);
                    });
                    board.Send("weight 02 000 1234");
                    // Polling only after the Pass is counted makes the reply hold this item rather
                    // than an empty record.
                    host.WaitFor(() => host.Form.CurrentWeightData.PassCount == 1);
                    // Slave 1, function 03, start register 0, 0x18 = 24 registers.
                    com1.Write(WithCrc(0x01, 0x03, 0x00, 0x00, 0x00, 0x18));
                    // 24 registers are 48 data bytes, plus address, function and byte count (3)
                    // and the CRC (2): 53 bytes.
                    byte[] reply = com1.Read(53);
                    // Recomputing the CRC over the first 51 bytes must reproduce the last two.
                    Assert.Equal(WithCrc(reply.Take(51).ToArray()), reply);
                    Assert.Equal(new byte[] { 0x01, 0x03, 48 }, reply.Take(3));
                    // Big-endian: the weight as a float at 42, the pass count at 20, the result code (1 = Pass) at 40.
                    Assert.Equal(12.34f, BitConverter.ToSingle(reply.Skip(3 + 42).Take(4).Reverse().ToArray(), 0));
                    // The pass count is 1 here because exactly one item has been weighed.
                    Assert.Equal(new byte[] { 0, 0, 0, 1 }, reply.Skip(3 + 20).Take(4));
                    Assert.Equal(new byte[] { 0, 1 }, reply.Skip(3 + 40).Take(2));

                    // Modbus RTU slave on COM3 with its own slave ID.
                    host.Ui(() =>
                    {
                        // The slave ID is set before the mode is saved, so the COM3 slave answers
                        // at address 2.
                        host.Form.SystemConfig2.ModbusRTUSlaveIDCOM3 = 2;
                        SetSerialMode(host.Form, DataStore.MenuBottomConfiguration.SerialCOM3, 22);
                    });
                    // The same read sent to address 2 gets a reply headed 02 03 48.
                    com3.Write(WithCrc(0x02, 0x03, 0x00, 0x00, 0x00, 0x18));
                    Assert.Equal(new byte[] { 0x02, 0x03, 48 }, com3.Read(53).Take(3));
                }, null, ("COM2", board.Path), ("COM1", com1.Path), ("COM3", com3.Path));
            }
        }

        /// <summary>Sets Configuration › Ethernet to the operation mode (1 server, 2 client) and the STD1 protocol and saves.</summary>
        private static void SetEthernet(FormMain main, int operation)
        {
            main.smartForm.Show((int)ChildFormStore.ChildFormMenu);
            main.ChildFormMenu.DisplayBottomConfiguration(DataStore.MenuBottomConfiguration.Ethernet);
            var screen = main.ChildFormMenu.CenterConfiEthernet;
            // The operation-mode index follows SetEthernet's summary: 1 server, 2 client.
            Field<ComboBox>(screen, "comboBoxEthernetOpMode").SelectedIndex = operation;
            Field<ComboBox>(screen, "comboBoxEthernetMode").SelectedIndex = 1;
            // The save handler stores both choices, just as the Save button does.
            Call(screen, "buttonSave_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void ATcpClientOfTheServerGetsEachWeighedItem()
        {
            using (var board = new Board())
            {
                WithProgram(host =>
                {
                    // Binding port 0 and closing again yields a currently free port number for the
                    // server to use.
                    var free = new TcpListener(IPAddress.Loopback, 0);
                    free.Start();
                    int port = ((IPEndPoint)free.LocalEndpoint).Port;
                    free.Stop();
                    host.Ui(() =>
                    {
                        SetEthernet(host.Form, 1);
                        var screen = host.Form.ChildFormMenu.CenterConfiEthernet;
                        host.Form.smartTCPMultiServer.Port = port;   // what the local-port keypad sets
                        // Stop then Start makes the server listen again, now on the new port.
                        Call(screen, "buttonStop_Click", null, EventArgs.Empty);
                        Call(screen, "buttonStart_Click", null, EventArgs.Empty);
                    });
                    using (var client = new TcpClient("127.0.0.1", port))
                    {
                        client.ReceiveTimeout = 10000;
                        // The weight is sent only once the server has a client list.
                        host.WaitFor(() => host.Form.smartTCPMultiServer.ClientInfoList != null);
                        board.Send("weight 02 000 1234");
                        // 37 bytes: STX, the 35 characters of the frame and ETX. The 0001 and
                        // 10/20/30 limits come from the product the fresh program has loaded.
                        var got = new byte[37];
                        for (int n = 0; n < got.Length;) n += client.GetStream().Read(got, n, got.Length - n);
                        Assert.Equal("\u0002IN0010001010.00020.00030.00P  12.34\u0003", Latin1.GetString(got));
                    }
                }, null, ("COM2", board.Path));
            }
        }

        [Fact]
        public void InClientModeTheProgramConnectsToTheHostAndSendsEachItem()
        {
            using (var board = new Board())
            {
                // The listener is bound before the program starts, so its port can be typed into
                // the client settings.
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                try
                {
                    WithProgram(host =>
                    {
                        host.Ui(() =>
                        {
                            SetEthernet(host.Form, 2);
                            var screen = host.Form.ChildFormMenu.CenterConfiEthernet;
                            string[] ip = { "127", "0", "0", "1" };
                            // The host IP is set through the four octet labels the keypad fills,
                            // then the port label.
                            for (int i = 0; i < 4; i++) Field<Control>(screen, "labelHostIP" + (i + 1)).Text = ip[i];
                            Field<Control>(screen, "labelHostPort").Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
                            // This save handler stores the client's host settings.
                            Call(screen, "buttonSave2_Click", null, EventArgs.Empty);
                        });
                        board.Send("weight 02 000 1234");
                        // The client connects after the weight arrives, so the Poll below waits up
                        // to 10 s for it.
                        listener.Server.ReceiveTimeout = 10000;
                        Assert.True(listener.Server.Poll(10000000, SelectMode.SelectRead), "the program did not connect");
                        using (TcpClient link = listener.AcceptTcpClient())
                        {
                            link.ReceiveTimeout = 10000;
                            var reader = new StreamReader(link.GetStream(), Latin1);
                            // ReadLine returns only at a CR, LF or end of stream, so each frame is
                            // expected to end with a line break.
                            Assert.Equal("\u0002IN0010001010.00020.00030.00P  12.34\u0003", reader.ReadLine());
                            board.Send("weight 02 000 1300");               // sent at once on the open link
                            Assert.Equal("\u0002IN0010001010.00020.00030.00P  13.00\u0003", reader.ReadLine());
                        }
                        // The host drops the link and the client connects again: no item is sent twice.
                        var screen = host.Form.ChildFormMenu.CenterConfiEthernet;
                        // Closing the link above makes the client report the loss on its status
                        // label before it is restarted.
                        host.WaitFor(() => Field<Control>(screen, "labelClientStatus").Text == ">Disconnected Server");
                        // The client is restarted as the user would do it, by the start button's
                        // handler.
                        host.Ui(() => Call(screen, "buttonClientStart_Click", null, EventArgs.Empty));
                        using (TcpClient link = listener.AcceptTcpClient())
                        {
                            link.ReceiveTimeout = 10000;
                            // The weight is sent only once the program's Ethernet thread is
                            // running again.
                            host.WaitFor(() => !Field<bool>(host.Form, "IsEthernetThreadStop"));
                            board.Send("weight 02 000 1400");
                            // The first line on the new link must be 14.00, not a resend of 13.00.
                            Assert.Equal("\u0002IN0010001010.00020.00030.00P  14.00\u0003", new StreamReader(link.GetStream(), Latin1).ReadLine());
                        }
                    }, null, ("COM2", board.Path));
                }
                finally { listener.Stop(); }
            }
        }

        [Fact]
        public void AScannedLotNumberChangesTheProductAndAnUnknownCodeShowsAsNoMatch()
        {
            // A private data folder keeps the barcode setting saved here away from other tests.
            string folder = Path.Combine(Path.GetTempPath(), "itc81db_" + Guid.NewGuid().ToString("N"));
            // The first host only enables the barcode option and saves it; the second run below
            // reads it from the same folder.
            using (var host = new ProgramHost(folder))
                host.Ui(() => { host.Form.SystemConfig1.IsBarcodeEnable = true; host.Form.SaveSystemConfigurationFile1(host.Form.SystemConfig1); });
            using (var board = new Board())
            using (var scanner = new Pty("com3"))
            {
                WithProgram(host =>
                {
                    host.WaitFor(() => host.Form.IsBootingComplete);        // its product writes are done
                    // The stub's start command puts the equipment in Start before any code is
                    // scanned.
                    board.Send("start");
                    host.WaitFor(() => host.Form.CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start);
                    // The scanner sends STX, the code and ETX, and the program takes the code as a
                    // lot number.
                    scanner.Write(Latin1.GetBytes("\u0002Lot 5\u0003"));
                    // Scanning "Lot 5" selects product 5, whose LotNo is "Lot 5".
                    host.WaitFor(() => host.Form.SystemConfig1.ProductNumber == 5);
                    Assert.Equal("Lot 5", host.Ui(() => host.Form.CurrentProductItem.LotNo));
                    board.Send("weight 02 000 1234");                       // the item carrying the code
                    host.WaitFor(() => host.Form.CurrentWeightData.PassCount == 1);
                    scanner.Write(Latin1.GetBytes("\u0002XYZ-UNKNOWN\u0003"));
                    // A code with no matching product makes the program switch to product 2, whose
                    // name is "NoMatch".
                    host.WaitFor(() => host.Form.SystemConfig1.ProductNumber == 2);
                    Assert.Equal("NoMatch", host.Ui(() => host.Form.CurrentProductItem.Name));
                }, folder, ("COM2", board.Path), ("COM3", scanner.Path));
            }
        }
    }
}
