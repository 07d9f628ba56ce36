// Stand-in for the maker's SmartX library: SmartModbusSlave (Modbus RTU slave on a COM port that
// answers Read Holding Registers (function 03) with the data its event handler fills in), written
// from the callers in src/, not from the real library.
//
// COMn is opened as the device named by the environment variable SMARTX_COMn (for example
// SMARTX_COM1=/tmp/ttyPlc); without the variable the name "COMn" is used as given.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;

namespace SmartX
{
    public class SmartModbusSlave : Component
    {
        /// <summary>Values are the baud rates themselves.</summary>
        public enum BUADRATE
        {
            BUADRATE_9600 = 9600, Buad_9600 = 9600, BR9600 = 9600,
            Buad_19200 = 19200, Buad_38400 = 38400, Buad_57600 = 57600, Buad_115200 = 115200,
        }

        public enum COMPORTNO { COM1 = 1, COM3 = 3, COM4 = 4 }
        public enum PROTOCOL { Modbus_RTU = 0, RTU = Modbus_RTU }

        /// <summary>One Read Holding Registers request; the handler fills ResponDatas.</summary>
        public class READHOLDINGREGISTERS
        {
            public RequestData RequestDatas = new RequestData();
            public ResponData ResponDatas = new ResponData();

            public class RequestData
            {
                /// <summary>Slave address the request was sent to.</summary>
                public int iSlave;
            }

            public class ResponData
            {
                /// <summary>Register data (big-endian bytes) to send back.</summary>
                public byte[] chDatas;
                /// <summary>How many bytes of chDatas to send.</summary>
                public int iNumberOfByte;
            }
        }

        public delegate void ReadHoldingRegisterHandler(READHOLDINGREGISTERS datas);

        /// <summary>Raised on the port's reader thread for each function 03 request to SlaveAddress.</summary>
        public event ReadHoldingRegisterHandler OnReadHoldingRegisters;

        private SerialPort port;
        private Thread reader;
        private volatile bool running;

        public COMPORTNO PortNo { get; set; } = COMPORTNO.COM1;
        public BUADRATE Buad_Rate { get; set; } = BUADRATE.BUADRATE_9600;
        public Parity Parity { get; set; } = Parity.None;
        public StopBits StopBits { get; set; } = StopBits.One;
        public PROTOCOL ProtocolType { get; set; }
        public byte SlaveAddress { get; set; } = 1;

        public bool IsOpen
        {
            get { try { return running && port != null && port.IsOpen; } catch { return false; } }
        }

        /// <summary>Opens the port and starts answering; never throws (IsOpen stays false).</summary>
        public void Start()
        {
            if (IsOpen) return;
            var p = new SerialPort(ComPort.DevicePath(PortNo.ToString()), (int)Buad_Rate, Parity, 8, StopBits)
            {
                Handshake = Handshake.None,
                ReadTimeout = 20,
                WriteTimeout = 2000,
            };
            try
            {
                ComPort.Open(p);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("SmartX: cannot open Modbus slave " + PortNo + " (" + p.PortName + "): " + ex.Message);
                try { p.Dispose(); } catch { }
                return;
            }
            port = p;
            running = true;
            reader = new Thread(() => ReadLoop(p)) { IsBackground = true, Name = "SmartModbusSlave " + PortNo };
            reader.Start();
        }

        /// <summary>Stops answering and closes the port; harmless when stopped.</summary>
        public void End()
        {
            running = false;
            SerialPort p = port;
            try { if (p != null && p.IsOpen) p.Close(); } catch { }
            Thread t = reader;
            reader = null;
            if (t != null && t != Thread.CurrentThread) t.Join(500);
        }

        private void ReadLoop(SerialPort p)
        {
            var buf = new byte[512];
            var pending = new List<byte>();
            DateTime last = DateTime.UtcNow;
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
                DateTime now = DateTime.UtcNow;
                if (n == 0)
                {
                    // A silence ends whatever incomplete frame is pending.
                    if (pending.Count > 0 && (now - last).TotalMilliseconds > 100) pending.Clear();
                    continue;
                }
                last = now;
                for (int i = 0; i < n; i++) pending.Add(buf[i]);
                Parse(p, pending);
            }
        }

        // A function 03 request is 8 bytes: address, 0x03, start (2), count (2), CRC (2).
        private void Parse(SerialPort p, List<byte> pending)
        {
            while (pending.Count >= 8)
            {
                byte[] f = pending.GetRange(0, 8).ToArray();
                ushort crc = Crc16(f, 6);
                bool valid = f[1] == 0x03 && f[6] == (byte)(crc & 0xFF) && f[7] == (byte)(crc >> 8);
                if (!valid)
                {
                    pending.RemoveAt(0); // resynchronise
                    continue;
                }
                pending.RemoveRange(0, 8);
                if (f[0] == SlaveAddress) Answer(p, f[0]);
            }
        }

        private void Answer(SerialPort p, byte address)
        {
            var datas = new READHOLDINGREGISTERS();
            datas.RequestDatas.iSlave = address;
            try
            {
                OnReadHoldingRegisters?.Invoke(datas);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("SmartX: OnReadHoldingRegisters handler threw: " + ex);
                return;
            }
            byte[] data = datas.ResponDatas.chDatas;
            int count = Math.Min(datas.ResponDatas.iNumberOfByte, data == null ? 0 : data.Length);
            if (count <= 0) return; // the handler did not answer
            count = Math.Min(count, 250);
            var reply = new byte[count + 5];
            reply[0] = address;
            reply[1] = 0x03;
            reply[2] = (byte)count;
            Array.Copy(data, 0, reply, 3, count);
            ushort crc = Crc16(reply, count + 3);
            reply[count + 3] = (byte)(crc & 0xFF);
            reply[count + 4] = (byte)(crc >> 8);
            try { p.Write(reply, 0, reply.Length); }
            catch (Exception ex) { Console.Error.WriteLine("SmartX: Modbus reply on " + PortNo + " failed: " + ex.Message); }
        }

        /// <summary>Modbus CRC-16 (polynomial 0xA001, initial 0xFFFF), low byte sent first.</summary>
        internal static ushort Crc16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) End();
            base.Dispose(disposing);
        }
    }
}
