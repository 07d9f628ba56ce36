/*
 * Drives FormMain's COM2 receive path through ProgramHost in two ways. Most tests enqueue
 * checksummed frames straight into the serial port's private queue and invoke the private queue
 * handler by reflection. One test runs a python board script on its own pty and hands that path to
 * the program through the SMARTX_COM2 variable. Assertions read texts and colours of controls
 * found by name, so renaming those controls or the reflected members breaks these tests. Feed
 * takes text, which Frame checksums, or raw bytes, so a test can corrupt a frame after it is
 * built.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ITC81DB_0H.Controls;
using ITC81DB_0H.Forms;
using SmartX;
using Xunit;

namespace ITC81DB_0H.Tests
{
    /// <summary>
    /// The main board link on COM2: boot, Start/Stop, weight frames on the main display,
    /// counters kept over a restart, and frames the receive checks turn away.
    /// </summary>
    public class BoardTests
    {
        [Fact]
        public void ReceivePathBootsRunsWeighsAndTheCountersComeBackAfterARestart()
        {
            // A unique folder per run; both hosts below use it, so the second boot reads the files
            // the first one wrote.
            string folder = Path.Combine(Path.GetTempPath(), "itc81db_" + Guid.NewGuid().ToString("N"));
            using (var host = new ProgramHost(folder))
            {
                // The board's product reply, fed first as at a boot; the product label and range
                // buttons asserted below come from it.
                Feed(host, "PR00000004" + "2001" + "0001");
                // After this frame the equipment status is Start, which the weight frames that
                // follow need in order to be counted.
                Feed(host, "CBS000");
                // Judgments 02, 01 and 03 give under 1, pass 1, over 1, total 3, so 01 counts as
                // under, 02 as pass and 03 as over. The last weight, 03500, shows as 35.00 with
                // two decimals, and its over judgment makes the bar Yellow.
                Feed(host, Weight("02", "01500"), Weight("01", "00900"), Weight("03", "03500"));
                host.Ui(() =>
                {
                    Assert.True(host.Form.IsBootingComplete);
                    Assert.Equal(DataStore.EquipmentStatus.Start, host.Form.CurrentSystemStatus.Equipment);
                    Assert.Equal("1  Product 1", Text(host.Form.ChildFormMainDisplay, "labelProduct"));
                    Assert.Equal("10.00 20.00 30.00", Texts(host.Form.ChildFormMainDisplay.MainDisplayStart, "buttonUnderRange", "buttonPassRange", "buttonOverRange"));
                    Assert.Equal("35.00", Text(host.Form.ChildFormMainDisplay.MainDisplayWeightBigScreen, "labelWeight"));
                    Assert.Equal(Color.Yellow, Find<SmartProgressBar>(host.Form.ChildFormMainDisplay.MainDisplayStart, "progressBar").BarColor1);
                    Assert.Equal("1 1 1 3", Counters(host));
                });
                // Ui returns the value read on the UI thread, so the status is read there and not
                // on the test thread.
                Feed(host, "CBT000");
                Assert.Equal(DataStore.EquipmentStatus.Stop, host.Ui(() => host.Form.CurrentSystemStatus.Equipment));
            }
            // No weight frames are fed to this host, so "1 1 1 3" can only come from the counter
            // file that the first host left in the folder.
            using (var host = new ProgramHost(folder))
            {
                Feed(host, "PR00000004" + "2001" + "0001");
                Assert.Equal("1 1 1 3", host.Ui(() => Counters(host)));
            }
        }

        [Fact]
        public void StandInBoardOnAPtyBootsTheProgramAndItsWeightFramesShowWithStartAndStop()
        {
            // Kept so that the finally block can restore it; otherwise later tests in the same
            // process would still see the pty path.
            string old = Environment.GetEnvironmentVariable("SMARTX_COM2");
            using (var board = new Board())
            {
                // Set before the host is made, so the program's COM2 goes to the board's pty link
                // instead of the in-process queue.
                Environment.SetEnvironmentVariable("SMARTX_COM2", board.Link);
                try
                {
                    using (var host = new ProgramHost())
                    {
                        FormMainDisplay display = host.Form.ChildFormMainDisplay;
                        // Boot runs over the real link here, so the test waits for the product
                        // label instead of asserting at once.
                        host.WaitFor(() => host.Form.IsBootingComplete && Text(display, "labelProduct") == "1  Product 1");
                        host.Ui(() => Click(display, "buttonStart"));
                        host.WaitFor(() => host.Form.CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start);
                        // Two pass weights and one under weight give "1 2 0 3". The last weight,
                        // 2000, shows as 20.00, and its pass judgment makes the bar Lime.
                        board.Send("weight 02 000 1500", "weight 01 000 900", "weight 02 000 2000");
                        host.WaitFor(() => Counters(host) == "1 2 0 3");
                        Assert.Equal("20.00", host.Ui(() => Text(display.MainDisplayWeightBigScreen, "labelWeight")));
                        Assert.Equal(Color.Lime, host.Ui(() => Find<SmartProgressBar>(display.MainDisplayStart, "progressBar").BarColor1));
                        host.Ui(() => Click(display, "buttonStop"));
                        host.WaitFor(() => host.Form.CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Stop);
                    }
                }
                finally { Environment.SetEnvironmentVariable("SMARTX_COM2", old); }
            }
        }

        [Fact]
        public void FramesWithABadChecksumLengthOrSizeAreLoggedAndChangeNothing()
        {
            using (var host = new ProgramHost())
            {
                // Start, then one good pass weight: "0 1 0 1" and 15.00 are the baseline that the
                // bad frames below must leave unchanged.
                Feed(host, "CBS000");
                Feed(host, Weight("02", "01500"));
                host.Ui(() =>
                {
                    // Turns on the communication log the way the screen does, pressing the button
                    // and then running its click handler, so that rejected frames are written to
                    // Communicationlog.txt.
                    ControlCenterEquipEngineer engineer = host.Form.ChildFormMenu.CenterEquipEngineer;
                    Find<SmartButton>(engineer, "buttonCommunicationLog").ButtonDown();
                    engineer.GetType().GetMethod("buttonCommunicationLog_Click", Any).Invoke(engineer, new object[] { null, EventArgs.Empty });
                });
                byte[] good = Frame(Weight("03", "03500"));
                byte[] badSum = (byte[])good.Clone();
                // Flips the low bit of the last checksum character, so the text is intact and only
                // the checksum is wrong.
                badSum[badSum.Length - 1] ^= 1;
                // The declared size drops by one while the text keeps its length; Frame recomputes
                // the checksum, so only the size disagrees.
                byte[] badSize = Frame(Weight("03", "03500").Replace("A0015", "A0014"));
                byte[] badStop = Frame("CBT000");
                // A Stop frame with a broken checksum; the status must stay Start, as asserted
                // below.
                badStop[badStop.Length - 1] ^= 1;
                // "SR0" goes in raw, with no checksum and far shorter than a weight frame; across
                // the four bad frames the log must hold two checksum errors and two size errors.
                Feed(host, badSum, Encoding.ASCII.GetBytes("SR0"), badSize, badStop);
                host.Ui(() =>
                {
                    Assert.Equal("0 1 0 1", Counters(host));
                    Assert.Equal("15.00", Text(host.Form.ChildFormMainDisplay.MainDisplayWeightBigScreen, "labelWeight"));
                    Assert.Equal(DataStore.EquipmentStatus.Start, host.Form.CurrentSystemStatus.Equipment);
                });
                string log;
                // FileShare.ReadWrite lets the test open the log while the program may still hold
                // it open for writing.
                using (var reader = new StreamReader(new FileStream(host.Form.PathDataBackupFolder + "Communicationlog.txt", FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    log = reader.ReadToEnd();
                Assert.Equal(2, Regex.Matches(log, "CHKSUM Error").Count);
                Assert.Equal(2, Regex.Matches(log, "SIZE Error").Count);
            }
        }

        #region Helpers
        /// <summary>
        /// Instance members of any visibility, so reflection can reach private fields and handlers.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>An SR0 weight frame of lane A: judgment, alarm 000, weight, ADC 00000.</summary>
        private static string Weight(string judgment, string weight) { return "SR000A0015" + judgment + "000" + weight + "00000"; }

        /// <summary>The text with the checksum the board adds (low byte of the byte sum, two hex digits).</summary>
        private static byte[] Frame(string text) { return Encoding.ASCII.GetBytes(text + (text.Sum(c => c) & 0xFF).ToString("X2")); }

        /// <summary>
        /// Every text frame goes through Frame, so it carries a correct checksum; corrupted frames
        /// use the byte[] overload instead.
        /// </summary>
        private static void Feed(ProgramHost host, params string[] texts) { Feed(host, texts.Select(Frame).ToArray()); }

        /// <summary>Puts each frame into COM2's receive queue and runs FormMain's COM2 handler for it on the UI thread.</summary>
        private static void Feed(ProgramHost host, params byte[][] frames)
        {
            // Private field names; the queue is the one that FormMain's COM2 handler reads from.
            object port = typeof(FormMain).GetField("smartSerialPort2", Any).GetValue(host.Form);
            var queue = (ConcurrentQueue<byte[]>)port.GetType().GetField("queue", Any).GetValue(port);
            MethodInfo handler = typeof(FormMain).GetMethod("smartSerialPort2_OnReadQueueEvent", Any);
            foreach (byte[] frame in frames)
            {
                queue.Enqueue(frame);
                // Each frame is handled before the next is enqueued, so each handler call sees
                // exactly one frame.
                host.Ui(() => handler.Invoke(host.Form, null));
            }
        }

        /// <summary>
        /// Searches all descendants and takes the first match; a missing name throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static T Find<T>(Control owner, string name) where T : Control { return (T)owner.Controls.Find(name, true)[0]; }

        private static string Text(Control owner, string name) { return Find<Control>(owner, name).Text; }

        /// <summary>Under, pass, over and total as the main display's run screen shows them.</summary>
        private static string Counters(ProgramHost host)
        {
            return Texts(host.Form.ChildFormMainDisplay.MainDisplayStart, "labelUnderCount", "labelPassCount", "labelOverCount", "labelTotalCount");
        }

        private static string Texts(Control owner, params string[] names) { return string.Join(" ", names.Select(n => Text(owner, n))); }

        /// <summary>
        /// Calls the protected OnClick, which raises Click as a tap would, without needing the
        /// control to be shown.
        /// </summary>
        private static void Click(Control owner, string name) { typeof(Control).GetMethod("OnClick", Any).Invoke(Find<Control>(owner, name), new object[] { EventArgs.Empty }); }

        /// <summary>stubs/board/board.py on a pty of its own, fed input lines on its standard input.</summary>
        private sealed class Board : IDisposable
        {
            private readonly Process process;
            /// <summary>
            /// The random suffix keeps boards in parallel runs from sharing one link path.
            /// </summary>
            public readonly string Link = "/tmp/tty_b4_" + Guid.NewGuid().ToString("N").Substring(0, 8);

            public Board([CallerFilePath] string source = "")
            {
                // CallerFilePath is filled in at compile time with this source file's path, so the
                // script is found relative to the source tree and not the build output.
                string script = Path.Combine(Path.GetDirectoryName(source), "..", "..", "stubs", "board", "board.py");
                // Standard input carries Send's lines; standard error is redirected and read
                // asynchronously below, so the script cannot stall on a full pipe.
                process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" " + Link) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true });
                process.BeginErrorReadLine();
                // Waits up to 100 × 50 ms = 5 s for the script to create the link, then carries on
                // even if it is still missing.
                for (int i = 0; i < 100 && !File.Exists(Link); i++) Thread.Sleep(50);
            }

            /// <summary>
            /// Flushed after the batch so the script gets the lines at once.
            /// </summary>
            public void Send(params string[] lines) { foreach (string line in lines) process.StandardInput.WriteLine(line); process.StandardInput.Flush(); }

            public void Dispose()
            {
                // Kill throws if the process has already exited; that case is ignored so that
                // cleanup still runs.
                try { process.Kill(); } catch (Exception) { }
                process.WaitForExit(5000);
                process.Dispose();
                File.Delete(Link);
            }
        }
        #endregion
    }
}
