// Stand-in for the maker's SmartX library: SmartSerialPort (System.IO.Ports.SerialPort with frame
// separation, a receive queue and a per-frame event), written from the callers in src/, not from
// the real library.
//
// COMn is opened as the device named by the environment variable SMARTX_COMn (for example
// SMARTX_COM2=/tmp/ttyBoard); without the variable the name "COMn" is used as given.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartSerialPort : Component
    {
        /// <summary>Values are the baud rates themselves.</summary>
        public enum BAUDRATE
        {
            BAUDRATES_9600 = 9600, Buad_9600 = 9600, _9600 = 9600, BR9600 = 9600,
            Buad_19200 = 19200, _19200 = 19200,
            Buad_38400 = 38400, _38400 = 38400,
            BAUDRATES_115200 = 115200, Buad_115200 = 115200, _115200 = 115200, BR115200 = 115200,
        }

        public enum CODETYPES { ASCII = 0 }
        public enum COMPORTNO { COM1 = 1, COM2 = 2, COM3 = 3, COM4 = 4 }
        public enum ERRORCHECK { NoCheck = 0, NONE = NoCheck }
        public enum ERRORCHECKCODETYPES { WORD = 0, CRC16 = 1 }
        public enum ERRORCODELOCATION { HEAD = 0 }
        public enum RECEIVEDETECTTYPE { BYTE = 0, QUEUE = 1 }

        /// <summary>
        /// Result of ReadQueue. COMPLETE comes with a frame; every other value means there was no
        /// frame (the callers' spellings for "nothing" share one value, those for "not finished or
        /// bad" another).
        /// </summary>
        public enum FRAMEDATAREADSTATUS
        {
            COMPLETE = 0,
            EMPTY = 1, NODATA = EMPTY, NotExistFrameData = EMPTY, FAILED = EMPTY, UNDEFINED = EMPTY,
            PROCESSING = 2, AddingFrameData = PROCESSING, TIMEOUT = PROCESSING, NOTSTART = PROCESSING,
            FAILDATA = PROCESSING, ERROR_FRAME = PROCESSING,
        }

        /// <summary>
        /// How received bytes are cut into frames:
        /// STX/ETX: the bytes between STXCode and ETXCode (both left out);
        /// time: the bytes received until ReadTimeout ms of silence, raw;
        /// ETX only: up to ETXCodes (or ETXCode), terminator left out;
        /// read fulfill: like time, and also cut when FrameBufferSize bytes are in;
        /// STX + length: STXCode, a length byte, that many bytes (returned);
        /// NONE: STX/ETX frames when an STX comes, other bytes as raw chunks after a short silence.
        /// </summary>
        public enum FRAMESEPARATIONTYPES
        {
            NONE = 0,
            STXandETX = 1, STXANDETX = STXandETX, STXETX = STXandETX,
            Time = 2, NONEFRAME_READTIMEOUT = Time, NONESTX_TIMEOUT = Time,
            ETX_ONLY = 3, NONESTX_ONLYETX = ETX_ONLY,
            NONEFRAME_READFULFILL = 4,
            STXLENGTH = 5,
        }

        public delegate void ReceiveDataHandler();

        /// <summary>Raised once per received frame, on the UI thread when there is one.</summary>
        public event ReceiveDataHandler OnReadQueueEvent;

        private readonly object sync = new object();
        private readonly ConcurrentQueue<byte[]> queue = new ConcurrentQueue<byte[]>();
        private readonly List<byte> frame = new List<byte>();
        private readonly List<byte> raw = new List<byte>();
        private SerialPort port = new SerialPort();
        private Thread reader;
        private volatile bool running;
        private Control ui;
        private bool inFrame;
        private int expectedLength = -1;
        private DateTime lastByte = DateTime.MinValue;

        public SmartSerialPort()
        {
            ui = UiThread.Capture();
        }

        public COMPORTNO PortNo { get; set; } = COMPORTNO.COM1;
        public BAUDRATE Baud_Rate { get; set; } = BAUDRATE.BAUDRATES_9600;
        public FRAMESEPARATIONTYPES FrameSeparationType { get; set; } = FRAMESEPARATIONTYPES.STXandETX;
        public byte STXCode { get; set; } = 0x02;
        public byte ETXCode { get; set; } = 0x03;
        public byte[] STXCodes { get; set; }
        public byte[] ETXCodes { get; set; }
        /// <summary>Silence in ms that ends a time-separated frame; -1 = none.</summary>
        public int ReadTimeout { get; set; } = -1;
        public uint FrameBufferSize { get; set; } = 2048;
        public ERRORCHECK ErrorCheckMode { get; set; }
        public ERRORCHECKCODETYPES ErrorCheckCodeType { get; set; }
        public ERRORCODELOCATION ErrorCode_Location { get; set; }
        public int HeadErrorCodeOffset { get; set; }
        public int TailErrorCodeOffset { get; set; }
        public RECEIVEDETECTTYPE ReceiveDetect { get; set; }
        public bool ReceiveFrameDebugMode { get; set; }
        public bool RS485SoftwareDetection { get; set; }

        /// <summary>The underlying port (for writes that bypass the framing).</summary>
        public SerialPort RawSerialPort => port;

        public bool IsOpen
        {
            get { try { return port != null && port.IsOpen; } catch { return false; } }
        }

        /// <summary>Opens the port; never throws (IsOpen stays false when the device is missing).</summary>
        public void Open()
        {
            if (IsOpen) return;
            ui = UiThread.Capture() ?? ui;
            var p = new SerialPort(ComPort.DevicePath(PortNo.ToString()), (int)Baud_Rate, Parity.None, 8, StopBits.One)
            {
                Handshake = Handshake.None,
                ReadTimeout = 20,
                WriteTimeout = 2000,
                ReadBufferSize = 8192,
            };
            try
            {
                ComPort.Open(p);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("SmartX: cannot open " + PortNo + " (" + p.PortName + "): " + ex.Message);
                try { p.Dispose(); } catch { }
                return;
            }
            lock (sync) { ResetFraming(); }
            while (queue.TryDequeue(out _)) { }
            port = p;
            running = true;
            reader = new Thread(() => ReadLoop(p)) { IsBackground = true, Name = "SmartSerialPort " + PortNo };
            reader.Start();
        }

        /// <summary>Closes the port; harmless when it is closed.</summary>
        public void Close()
        {
            running = false;
            SerialPort p = port;
            try { if (p != null && p.IsOpen) p.Close(); } catch { }
            Thread t = reader;
            reader = null;
            if (t != null && t != Thread.CurrentThread) t.Join(500);
        }

        /// <summary>Takes one frame from the queue; an empty array and EMPTY when there is none.</summary>
        public FRAMEDATAREADSTATUS ReadQueue(out byte[] data)
        {
            if (queue.TryDequeue(out data)) return FRAMEDATAREADSTATUS.COMPLETE;
            data = new byte[0];
            return FRAMEDATAREADSTATUS.EMPTY;
        }

        /// <summary>Sends the bytes as they are.</summary>
        public void WriteNoneFrame(byte[] data) => Send(data);

        public void WriteNoneFrame(string text, CODETYPES codeType) => Send(Encode(text));

        /// <summary>Sends STX + payload + ETX (payload + terminator for the ETX-only types).</summary>
        public void WriteFrame(byte[] data) => Send(Framed(data));

        public void WriteFrame(string text) => Send(Framed(Encode(text)));

        public void WriteFrame(string text, CODETYPES codeType) => Send(Framed(Encode(text)));

        private static byte[] Encode(string text) => ComPort.Latin1.GetBytes(text ?? "");

        private byte[] Framed(byte[] payload)
        {
            payload = payload ?? new byte[0];
            var list = new List<byte>(payload.Length + 3);
            if (FrameSeparationType == FRAMESEPARATIONTYPES.ETX_ONLY)
            {
                list.AddRange(payload);
                list.AddRange(Terminator());
            }
            else
            {
                list.Add(STXCode);
                list.AddRange(payload);
                list.Add(ETXCode);
            }
            return list.ToArray();
        }

        private byte[] Terminator() => ETXCodes != null && ETXCodes.Length > 0 ? ETXCodes : new[] { ETXCode };

        private void Send(byte[] data)
        {
            if (data == null || data.Length == 0 || !IsOpen) return;
            try { port.Write(data, 0, data.Length); }
            catch (Exception ex) { Console.Error.WriteLine("SmartX: write to " + PortNo + " failed: " + ex.Message); }
        }

        private void ReadLoop(SerialPort p)
        {
            var buf = new byte[4096];
            while (running && p.IsOpen)
            {
                int n = 0;
                // Read waits ReadTimeout and then throws; 0 at once means the other end hung up
                // (a pseudo terminal whose peer closed), so wait as after an error, not spin.
                try { n = p.Read(buf, 0, buf.Length); if (n == 0) Thread.Sleep(50); }
                catch (TimeoutException) { }
                catch (Exception)
                {
                    if (!running) break;
                    Thread.Sleep(50);
                }
                List<byte[]> done;
                lock (sync)
                {
                    done = new List<byte[]>();
                    DateTime now = DateTime.UtcNow;
                    if (n == 0) CheckSilence(now, done);
                    for (int i = 0; i < n; i++) Feed(buf[i], done);
                    if (n > 0) lastByte = now;
                }
                foreach (byte[] f in done)
                {
                    queue.Enqueue(f);
                    UiThread.Post(ui, () => OnReadQueueEvent?.Invoke());
                }
            }
        }

        private void ResetFraming()
        {
            frame.Clear();
            raw.Clear();
            inFrame = false;
            expectedLength = -1;
        }

        private int Cap => FrameBufferSize > 0 ? (int)Math.Min(FrameBufferSize, int.MaxValue) : 2048;

        private int SilenceMs(int fallback) => ReadTimeout > 0 ? ReadTimeout : fallback;

        private void CheckSilence(DateTime now, List<byte[]> done)
        {
            double quiet = (now - lastByte).TotalMilliseconds;
            switch (FrameSeparationType)
            {
                case FRAMESEPARATIONTYPES.Time:
                case FRAMESEPARATIONTYPES.NONEFRAME_READFULFILL:
                    if (frame.Count > 0 && quiet >= SilenceMs(50)) { done.Add(frame.ToArray()); frame.Clear(); }
                    break;
                case FRAMESEPARATIONTYPES.NONE:
                    if (raw.Count > 0 && quiet >= SilenceMs(50)) { done.Add(raw.ToArray()); raw.Clear(); }
                    break;
                case FRAMESEPARATIONTYPES.STXLENGTH:
                    if (inFrame && quiet >= SilenceMs(500)) ResetFraming();
                    break;
            }
        }

        private void Feed(byte b, List<byte[]> done)
        {
            switch (FrameSeparationType)
            {
                case FRAMESEPARATIONTYPES.STXandETX:
                case FRAMESEPARATIONTYPES.NONE:
                    if (b == STXCode)
                    {
                        if (raw.Count > 0) { done.Add(raw.ToArray()); raw.Clear(); }
                        frame.Clear();
                        inFrame = true;
                    }
                    else if (inFrame && b == ETXCode)
                    {
                        done.Add(frame.ToArray());
                        frame.Clear();
                        inFrame = false;
                    }
                    else if (inFrame)
                    {
                        frame.Add(b);
                        if (frame.Count > Cap) { frame.Clear(); inFrame = false; }
                    }
                    else if (FrameSeparationType == FRAMESEPARATIONTYPES.NONE)
                    {
                        raw.Add(b);
                        if (raw.Count >= Cap) { done.Add(raw.ToArray()); raw.Clear(); }
                    }
                    break;

                case FRAMESEPARATIONTYPES.ETX_ONLY:
                {
                    frame.Add(b);
                    byte[] term = Terminator();
                    if (EndsWith(frame, term))
                    {
                        done.Add(frame.GetRange(0, frame.Count - term.Length).ToArray());
                        frame.Clear();
                    }
                    else if (frame.Count > Cap) frame.Clear();
                    break;
                }

                case FRAMESEPARATIONTYPES.STXLENGTH:
                    if (!inFrame)
                    {
                        if (b == STXCode) { inFrame = true; expectedLength = -1; frame.Clear(); }
                    }
                    else if (expectedLength < 0)
                    {
                        expectedLength = b;
                        if (expectedLength == 0) { done.Add(new byte[0]); ResetFraming(); }
                    }
                    else
                    {
                        frame.Add(b);
                        if (frame.Count >= expectedLength) { done.Add(frame.ToArray()); ResetFraming(); }
                    }
                    break;

                default: // Time, NONEFRAME_READFULFILL
                    frame.Add(b);
                    if (frame.Count >= Cap) { done.Add(frame.ToArray()); frame.Clear(); }
                    break;
            }
        }

        private static bool EndsWith(List<byte> list, byte[] tail)
        {
            if (tail.Length == 0 || list.Count < tail.Length) return false;
            for (int i = 0; i < tail.Length; i++)
                if (list[list.Count - tail.Length + i] != tail[i]) return false;
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
