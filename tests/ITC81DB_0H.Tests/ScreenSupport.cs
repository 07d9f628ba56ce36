using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using ITC81DB_0H.DialogForms;
using ITC81DB_0H.Forms;
using Xunit;

namespace ITC81DB_0H.Tests
{
    /// <summary>
    /// What the screen tests share: the program with the board stand-in on COM2, the screens'
    /// own fields and handlers, and answers to the modal dialogs.
    /// </summary>
    internal static class Screens
    {
        public sealed class Board : IDisposable
        {
            private readonly Process process;
            private readonly List<string> log = new List<string>();
            public readonly string Link = "/tmp/tty_screen_" + Guid.NewGuid().ToString("N").Substring(0, 8);

            public Board(string args, [CallerFilePath] string source = "")
            {
                string script = Path.Combine(Path.GetDirectoryName(source), "..", "..", "stubs", "board", "board.py");
                process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" --exit-on-eof " + Link + " " + args)
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true });
                process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (log) log.Add(e.Data); };
                process.BeginErrorReadLine();
                for (int i = 0; i < 100 && !File.Exists(Link); i++) Thread.Sleep(50);
            }

            public void Send(string line) { process.StandardInput.WriteLine(line); process.StandardInput.Flush(); }

            public string Log() { lock (log) return string.Join("\n", log); }

            /// <summary>Waits until the board received (times) frames that start with text.</summary>
            public void WaitGot(string text, int times = 1)
            {
                for (int i = 0; i < 200; i++)
                {
                    lock (log) if (log.Count(l => l.StartsWith("board: <- " + text)) >= times) return;
                    Thread.Sleep(50);
                }
                Assert.True(false, "the board did not receive " + text + ":\n" + Log());
            }

            /// <summary>Ends the board by closing its input, so that it removes its link.</summary>
            public void Dispose()
            {
                process.StandardInput.Close();
                if (!process.WaitForExit(5000)) process.Kill();
                process.Dispose();
                File.Delete(Link);
            }
        }

        /// <summary>Runs the program with the board stand-in (version "1234") on COM2, once booted, on the menu.</summary>
        public static void WithBoard(Action<ProgramHost, Board> test)
        {
            string old = Environment.GetEnvironmentVariable("SMARTX_COM2");
            using (var board = new Board("--version 1234"))
            {
                Environment.SetEnvironmentVariable("SMARTX_COM2", board.Link);
                try
                {
                    using (var host = new ProgramHost())
                    {
                        // The boot chain ends with the product's parameter read (FormMain.ReceiveCommandPR0
                        // 2001); a product reply still on its way would reload the screen being edited.
                        board.WaitGot("Pr000000003901");
                        host.Ui(() => host.Form.smartForm.Show((int)ChildFormStore.ChildFormMenu));
                        test(host, board);
                    }
                }
                finally { Environment.SetEnvironmentVariable("SMARTX_COM2", old); }
            }
        }

        public static FormMenu Menu(ProgramHost host) { return host.Form.ChildFormMenu; }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Runs a screen's own event handler, as the control's event would.</summary>
        public static void Click(object owner, string handler, object sender = null, EventArgs e = null)
        {
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { sender, e ?? EventArgs.Empty });
        }

        /// <summary>
        /// Answers the next modal dialogs in order, from a timer on the UI thread: the keypads take
        /// the answer as their entry and OK, DialogFormYesNo takes "Yes" or "No", DialogFormMessage
        /// is closed. Returns the dialogs answered, as "Type:answer".
        /// </summary>
        public static List<string> Answer(ProgramHost host, params string[] answers)
        {
            var seen = new List<string>();
            var queue = new Queue<string>(answers);
            host.Ui(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                    if (dialog == null || queue.Count == 0) return;
                    string answer = queue.Dequeue();
                    seen.Add(dialog.GetType().Name + ":" + answer);
                    if (queue.Count == 0) timer.Dispose();
                    if (dialog is DialogFormNumKeyPad) Field<Control>(dialog, "labelValue").Text = answer;
                    if (dialog is DialogFormPasswordKeyPad) dialog.GetType().GetField("Entry", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, answer);
                    Click(dialog, dialog is DialogFormYesNo ? "button" + answer + "_Click" : "buttonOK_Click");
                };
                timer.Start();
            });
            return seen;
        }
    }
}
