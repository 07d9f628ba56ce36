/*
 * Formats weighing results into outgoing frames and manages the COM1, COM3 and COM4 serial ports,
 * their Modbus slave endpoints and the Ethernet client thread. Text frames (the STX/ETX result
 * record, OPT-2 replies, single control characters) and fixed-size binary frames ending in a
 * checksum for two hybrid protocols are built from WeightData, ProductItem and configuration
 * values. Each port's send methods either write at once or, when that port's transmission delay is
 * not 0, push the data onto the port's queue and start a new WinForms timer tied to that port's
 * tick handler. SystemConfig1 mode and baud indexes decide whether a port opens as a plain serial
 * port or as a Modbus slave, and changing the framing closes and reopens the port. The Ethernet
 * methods gate a background read thread on the IsEthernetThreadStop flag and close the streams and
 * client on disconnect.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;

using static ITC81DB_0H.DataStore;
using SmartX;

using Timer = System.Windows.Forms.Timer;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain : Form
    {
        #region Product Number

        // Transfer 23
        private string Transfer_23_STD2(SystemConfigurationItem1 system, WeightData weight, ProductItem product)
        {
            // Builds one text record in this order: STX, "IN" with a three-digit equipment ID, a
            // four-digit product number, the under, pass and over settings, seven-digit under,
            // pass, over and ExNG counts, a nine-digit total, a one-letter judgment, a sign, the
            // weight, and ETX. For example, EquipmentID 5 and product 12 start the body with
            // "IN0050012".
            StringBuilder strTemp = new StringBuilder();

            // No record is produced for an Empty judgment. Callers get an empty string, and
            // because of this return the Empty case in the switch below is not reached from here.
            if (weight.JudgmentStatus == JudgmentStatus.Empty)
                return "";

            // STX
            strTemp.Append(Convert.ToChar(2));

            strTemp.Append(string.Format("IN{0:000}", system.EquipmentID));
            strTemp.Append(string.Format("{0:0000}", product.Number));
            // The three range values are formatted to SystemConfig1.DecimalPlaces by the first
            // helper and then zero-filled by the second, in the order under, pass, over.
            strTemp.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.UnderRange, SystemConfig1.DecimalPlaces)));
            strTemp.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.PassRange, SystemConfig1.DecimalPlaces)));
            strTemp.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.OverRange, SystemConfig1.DecimalPlaces)));
            // These format strings zero-pad but never truncate. A count wider than its field, such
            // as 10000000 in a seven-digit field, lengthens the record and shifts every later
            // field.
            strTemp.Append(string.Format("{0:0000000}", weight.UnderCount));
            strTemp.Append(string.Format("{0:0000000}", weight.PassCount));
            strTemp.Append(string.Format("{0:0000000}", weight.OverCount));
            strTemp.Append(string.Format("{0:0000000}", weight.ExNGCount));
            strTemp.Append(string.Format("{0:000000000}", weight.TotalCount));

            // Each judgment becomes one letter. ExNg and any value not listed both give "E", so
            // the receiver cannot tell them apart.
            switch (weight.JudgmentStatus)
            {
                case JudgmentStatus.Empty:
                    break;
                case JudgmentStatus.Under:
                    strTemp.Append("U");
                    break;
                case JudgmentStatus.Pass:
                    strTemp.Append("P");
                    break;
                case JudgmentStatus.Over:
                    strTemp.Append("O");
                    break;
                case JudgmentStatus.Double:
                    strTemp.Append("D");
                    break;
                case JudgmentStatus.Metal:
                    strTemp.Append("M");
                    break;
                case JudgmentStatus.ExNg:
                    strTemp.Append("E");
                    break;
                default:
                    strTemp.Append("E");
                    break;
            }

            // The sign is written as its own character: a weight of zero or less gets "-", and a
            // positive weight gets a space. A weight of exactly 0 is therefore sent with a minus
            // sign.
            if (weight.Weight <= 0)
                strTemp.Append("-");
            else
                strTemp.Append(" ");

            // Any leading minus in the formatted text is dropped because the sign has already been
            // written. The magnitude is then right-aligned to at least six characters, so "1.5"
            // becomes "   1.5", while longer text is kept whole.
            string strWeight = Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces);
            if (strWeight.StartsWith("-"))
                strWeight = strWeight.Substring(1, strWeight.Length - 1);
            strTemp.Append(strWeight.PadLeft(6, ' '));

            // ETX
            strTemp.Append(Convert.ToChar(3));

            return strTemp.ToString();
        }

        #endregion

        #region Trasfer to type framework

        // Send Char
        public string SendChar(CharValue sendChar)
        {
            // Returns a one-character string for ENQ (5), ACK (6), NAK (21) or space (32). Any
            // other CharValue leaves the builder empty and yields "".
            StringBuilder strTemp = new StringBuilder();

            switch (sendChar)
            {
                case CharValue.ENQ:
                    strTemp.Append(Convert.ToChar(5));
                    break;
                case CharValue.ACK:
                    strTemp.Append(Convert.ToChar(6));
                    break;
                case CharValue.NAK:
                    strTemp.Append(Convert.ToChar(21));
                    break;
                case CharValue.Space:
                    strTemp.Append(Convert.ToChar(32));
                    break;
            }
            return strTemp.ToString();
        }

        #endregion

        #region Create send data - Hybrid 9410

        /// <summary>
        /// Builds a six-byte request: header 0xA0, machine number 0, data size 2, two data bytes,
        /// and a checksum. num 1 selects the data bytes 0x30 0x31; every other value, including 0
        /// and negatives, selects 0x30 0x32.
        /// </summary>
        public byte[] RoomChange9410(int num)
        {
            // request frame
            byte[] buffer = new byte[6];

            // STX
            buffer[0] = 0xA0;

            // Machine Number bit7-1
            buffer[1] = 0x00;

            // Data Size
            buffer[2] = 0x02;

            // Write Err, Room Change Flag, Write Room Number(2Byte)
            if (num == 1)
            {
                buffer[3] = 0x30;
                buffer[4] = 0x31;
            }
            else
            {
                buffer[3] = 0x30;
                buffer[4] = 0x32;
            }

            // Checksum
            buffer[5] = 0;
            // The checksum slot is set to zero before the calculator is given the full buffer, so
            // the calculator sees a known value in the slot it is about to fill.
            buffer[5] = Helper.ChecksumCalculator(buffer);

            return buffer;
        }

        /// <summary>
        /// Builds a 12-byte reply: header 0xE8, 0x00, data size 8, three fixed bytes, five text
        /// bytes of the weight at offsets 6 to 10, and a checksum at offset 11.
        /// </summary>
        public byte[] WeightData9410_OPT1(WeightData weight)
        {
            // Weighing Value converted into a character
            int iChar = 0;            
            string value = "";                               // weighting
            byte[] buffer = new byte[12];
            byte[] byteValue_WT = new byte[5];

            // respond word
            buffer[0] = 0xE8;
            buffer[1] = 0x00;

            // Data size - 8 byte string
            buffer[2] = 0x08;
            // Offsets 3 to 5 hold the fixed bytes 0x01, 0x00 and 0x05. The data size of 8 counts
            // these three plus the five weight bytes.
            buffer[3] = 0x01;                     // Actual Weight
            buffer[4] = 0x00;                     // Empty
            buffer[5] = 0x05;                     // Writer String

            // The weight text comes from double.ToString() under the current culture, not from the
            // configured decimal places. When that text is longer than five characters, only its
            // last five are kept, so 12345.6 gives "345.6"; shorter text is right-aligned, so 12.5
            // gives " 12.5".
            iChar = weight.Weight.ToString().Trim().Length;

            // weight value
            if (iChar > 5)
                value = weight.Weight.ToString().Trim().Substring(iChar - 5, 5);
            else
                value = string.Format("{0,5}", weight.Weight);

            // convert ASCII
            byteValue_WT = (new UTF8Encoding()).GetBytes(value);

            // Digits, spaces, '-' and '.' each encode to one UTF-8 byte, so the five characters
            // land at offsets 6 to 10. The checksum at 11 is computed only after they are in
            // place.
            for (int i = 0; i < byteValue_WT.Length; i++)
            {
                buffer[i + 6] = byteValue_WT[i];
            }

            // Lastbyte
            buffer[11] = 0x00;

            // Checksum
            buffer[11] = Helper.ChecksumCalculator(buffer);

            return buffer;
        }

        /// <summary>
        /// Uses the same 12-byte layout as WeightData9410_OPT1, but the five text bytes hold only
        /// the integer part of the weight.
        /// </summary>
        public byte[] WeightData9410_OPT3(WeightData weight)
        {
            // Weighing Value converted into a character
            int iChar = 0;             
            string value = "";                               // weighting
            byte[] buffer = new byte[12];
            byte[] byteValue_WT = new byte[5];

            // respond word
            buffer[0] = 0xE8;
            buffer[1] = 0x00;

            // Data size - 8 byte string
            buffer[2] = 0x08;
            buffer[3] = 0x01;                     // Actual Weight
            buffer[4] = 0x00;                     // Empty
            buffer[5] = 0x05;                     // Writer String

            // The text before the first '.' is parsed as an integer and right-aligned to five
            // characters, so 123.4 gives "  123". Text with no '.' is parsed whole, because Split
            // then returns the full string as its only element.
            string strwt = weight.Weight.ToString().Trim();
            string[] strWt1 = strwt.Split('.');

            // convert ASCII
            byteValue_WT = (new UTF8Encoding()).GetBytes(string.Format("{0, 5}", int.Parse(strWt1[0])));

            for (int i = 0; i < byteValue_WT.Length; i++)
            {
                buffer[i + 6] = byteValue_WT[i];
            }

            // Lastbyte
            buffer[11] = 0x00;

            // Checksum
            buffer[11] = Helper.ChecksumCalculator(buffer);

            return buffer;
        }

        #endregion

        #region Create send data - Hybrid 9028

        /// <summary>
        /// Builds a six-byte request with header 0x98, machine number 0 and data size 2. num 1
        /// sends the data bytes 0x00 0x01, any other value sends 0x00 0x02, and the checksum
        /// follows.
        /// </summary>
        public byte[] RoomChange9028(int num)
        {
            // request frame
            byte[] buffer = new byte[6];

            // STX
            buffer[0] = 0x98;

            // Machine Number bit7-1
            buffer[1] = 0x00;

            // Data Size
            buffer[2] = 0x02;

            // Write Err, Room Change Flag, Write Room Number(2Byte)
            if (num == 1)
            {
                buffer[3] = 0x00;
                buffer[4] = 0x01;
            }
            else
            {
                buffer[3] = 0x00;
                buffer[4] = 0x02;
            }

            // Checksum 
            buffer[5] = 0;
            buffer[5] = Helper.ChecksumCalculator(buffer);

            return buffer;
        }

        /// <summary>
        /// Builds an 11-byte reply: header 0x99, 0x00, data size 7, the byte 0x12 at offset 3, five
        /// text bytes of the integer weight at offsets 4 to 8, 0x12 again at offset 9, and the
        /// checksum at offset 10. The size 7 counts the two 0x12 bytes and the five weight bytes.
        /// </summary>
        public byte[] WeightData9028(WeightData weight)
        {
            // Weighing Value converted into a character
            int iChar = 0;
            string value = "";                               // weighting
            byte[] buffer = new byte[11];
            byte[] byteValue_WT = new byte[5];

            // respond word
            buffer[0] = 0x99;
            buffer[1] = 0x00;

            // Data size - 7byte string
            buffer[2] = 0x07;
            buffer[3] = 0x12;                     // Actual Weight
            
            // As in WeightData9410_OPT3, the integer part before '.' is right-aligned to five
            // characters, so 45.8 becomes "   45".
            string strwt = weight.Weight.ToString().Trim();
            string[] strWt1 = strwt.Split('.');

            // convert ASCII
            byteValue_WT = (new UTF8Encoding()).GetBytes(string.Format("{0, 5}", int.Parse(strWt1[0])));

            for (int i = 0; i < byteValue_WT.Length; i++)
            {
                buffer[i + 4] = byteValue_WT[i];
            }

            // Lastbyte
            buffer[9] = 0x12;

            // Checksum
            buffer[10] = 0;
            // Byte 10 is zeroed above before the whole 11-byte buffer is checksummed.
            buffer[10] = Helper.ChecksumCalculator(buffer);

            return buffer;
        }

        #endregion

        #region Create Timer - delay timer

        /// <summary>
        /// Starts one WinForms timer per call, using the port's configured transmission delay as
        /// the interval and attaching that port's tick handler. Every queued send calls this, so
        /// several sends in a row start several timers. Each timer is referenced only through its
        /// Tick subscription. A port value other than the three listed starts nothing. Callers
        /// reach this only when the delay is not 0.
        /// </summary>
        private void CreateTimer(MenuBottomConfiguration port)
        {
            switch (port)
            {
                case MenuBottomConfiguration.SerialCOM1:
                    Timer delayTimer1 = new Timer();
                    delayTimer1.Interval = SystemConfig1.TransmissionDelayTimeCOM1;
                    delayTimer1.Tick += new EventHandler(timerCOM1_Tick);
                    delayTimer1.Enabled = true;
                    break;

                case MenuBottomConfiguration.SerialCOM3:
                    Timer delayTimer3 = new Timer();
                    delayTimer3.Interval = SystemConfig1.TransmissionDelayTimeCOM3;
                    delayTimer3.Tick += new EventHandler(timerCOM3_Tick);
                    delayTimer3.Enabled = true;
                    break;

                case MenuBottomConfiguration.SerialCOM4:
                    Timer delayTimer4 = new Timer();
                    delayTimer4.Interval = SystemConfig1.TransmissionDelayTimeCOM4;
                    delayTimer4.Tick += new EventHandler(timerCOM4_Tick);
                    delayTimer4.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Discards every pending delayed send on all three serial queues. Data already written to
        /// a port is not affected.
        /// </summary>
        public void ClearQueue()
        {
            QueueCOM1.Clear();
            QueueCOM3.Clear();
            QueueCOM4.Clear();
        }

        #endregion

        #region ASCII code conversion

        //DRAVIRIA room number sent conversion
        private char DraviriaRoomNumberToChar(int roomNumber)
        {
            // Maps 1 to 9 to the matching digit character. Any other number, including 0 and
            // anything above 9, falls back to '1'.
            switch (roomNumber)
            {
                case 1: return '1';
                case 2: return '2';
                case 3: return '3';
                case 4: return '4';
                case 5: return '5';
                case 6: return '6';
                case 7: return '7';
                case 8: return '8';
                case 9: return '9';
                default: return '1';
            }
        }

        // Send OPT-2 signal
        private string ResponseFrameOPT2()
        {
            // Returns a frame only once per received request. IsReceivedData is cleared as the
            // frame is built, so a second call before the flag is set again returns "".
            StringBuilder strTemp = new StringBuilder();

            // The frame is STX, one status digit, one run digit, two product digits, and ETX. The
            // status digit comes from the first true flag in this order: received-data error "1",
            // setting error "2", failed product change "3"; otherwise it is "0". The run digit is
            // "0" only while the equipment status is Start. Product numbers up to 99 use two
            // digits, so 7 is sent as "07", and larger numbers are sent as "00".
            if (CurrentOPT2COM1.IsReceivedData)
            {
                // Initialize flag
                CurrentOPT2COM1.IsReceivedData = false;
                
                // STX - Signal start
                strTemp.Append(Convert.ToChar(2));

                // Status information 
                if (CurrentOPT2COM1.IsErrorReceivedData)
                    strTemp.Append("1");
                else if (CurrentOPT2COM1.IsErrorSettingStatus)
                    strTemp.Append("2");
                else if (CurrentOPT2COM1.IsFailProductChange)
                    strTemp.Append("3");
                else
                    strTemp.Append("0");

                // Start - Stop status
                if (CurrentSystemStatus.Equipment == EquipmentStatus.Start)
                    strTemp.Append("0");
                else
                    strTemp.Append("1");

                // Product number 
                if (CurrentProductItem.Number <= 99)
                    strTemp.Append(string.Format("{0:d2}", CurrentProductItem.Number));
                else
                    strTemp.Append("00");

                // ETX - Signal end
                strTemp.Append(Convert.ToChar(3));

                return strTemp.ToString();
            }
            else
                return "";
        }
 

        #endregion

        #region Serial data response wait

        // Response wait - COM1
        private void SerialOPT2COM1Delegate()
        {
            // Creates a 500 ms timer that drives the COM1 OPT-2 handler. A new timer is created on
            // every call, and nothing here keeps a reference to it or stops it.
            Timer opt2Timer = new Timer();
            opt2Timer.Interval = 500;
            opt2Timer.Tick += new EventHandler(timerOPT2COM1_Tick);
            opt2Timer.Enabled = true;
        }

        // Response wait - COM3
        private void SerialOPT2COM3Delegate()
        {
            // Same 500 ms timer pattern, attached to the COM3 OPT-2 handler.
            Timer opt2Timer = new Timer();
            opt2Timer.Interval = 500;
            opt2Timer.Tick += new EventHandler(timerOPT2COM3_Tick);
            opt2Timer.Enabled = true;
        }

        // Response wait - COM4
        private void SerialOPT2COM4Delegate()
        {
            // Same 500 ms timer pattern, attached to the COM4 OPT-2 handler.
            Timer opt2Timer = new Timer();
            opt2Timer.Interval = 500;
            opt2Timer.Tick += new EventHandler(timerOPT2COM4_Tick);
            opt2Timer.Enabled = true;
        }

        // Response wait - Ethernet
        private void SerialOPT2EthernetDelegate()
        {
            // Same 500 ms timer pattern, attached to the Ethernet OPT-2 handler.
            Timer opt2Timer = new Timer();
            opt2Timer.Interval = 500;
            opt2Timer.Tick += new EventHandler(timerOPT2Ethernet_Tick);
            opt2Timer.Enabled = true;
        }
        #endregion

        #region Serial Port(COM1) Event

        // Open SerialPort
        public void OpenSerialCOM1()
        {
            // Modes 0 and 16 leave the port closed. Mode 16 is the mode in which
            // OpenModbusSlaveCOM1 runs this line as a fixed 9600-baud Modbus slave, and mode 0 is
            // skipped by every open method here.
            if ((SystemConfig1.SerialCOM1Mode == 0) || (SystemConfig1.SerialCOM1Mode == 16))
                return;

            // An open port is closed first so the baud rate is changed while the port is closed.
            if (smartSerialPort1.IsOpen)
                smartSerialPort1.Close();

            // Indexes 0 to 3 select 9600, 19200, 38400 or 115200, and any other index falls back
            // to 9600. The Modbus slave setup reads the same field but treats 3 as 57600 and 4 as
            // 115200, so index 3 gives different speeds in the two modes.
            switch (SystemConfig1.SerialCOM1BaudRate)
            {
                case 0:
                    smartSerialPort1.Baud_Rate = SmartSerialPort.BAUDRATE.Buad_9600;
                    break;
                case 1:
                    smartSerialPort1.Baud_Rate = SmartSerialPort.BAUDRATE.Buad_19200;
                    break;
                case 2:
                    smartSerialPort1.Baud_Rate = SmartSerialPort.BAUDRATE.Buad_38400;
                    break;
                case 3:
                    smartSerialPort1.Baud_Rate = SmartSerialPort.BAUDRATE.Buad_115200;
                    break;
                default:
                    smartSerialPort1.Baud_Rate = SmartSerialPort.BAUDRATE.Buad_9600;
                    break;
            }

            smartSerialPort1.Open();

        }

        // Close SerialPort
        public void CloseSerialCOM1()
        {
            smartSerialPort1.Close();
        }

        // Check Open
        public bool CheckOpenCOM1()
        {
            if (smartSerialPort1.IsOpen)
                return true;
            else
                return false;
        }
        
        // Transfer Direct - Serial Write (without frame process)
        public void TransferDirectSerialCOM1(string strTemp)
        {
            // Writes at once, without the open check or the delay queue that TransferSerialCOM1
            // uses. Only mode 3 combined with StatisticsPrintFormat 1 encodes the text with the
            // ks_c_5601-1987 code page; every other case goes through the library's ASCII path.
            if (SystemConfig1.SerialCOM1Mode == 3
                && SystemConfig1.StatisticsPrintFormat == 1)
            {
                Byte[] sendBytes = Encoding.GetEncoding("ks_c_5601-1987").GetBytes(strTemp);
                smartSerialPort1.WriteNoneFrame(sendBytes);
            }
            else
                smartSerialPort1.WriteNoneFrame(strTemp, SmartSerialPort.CODETYPES.ASCII);
        }

        /// <summary>
        /// Sends the bytes unchanged, with no open check and no delay.
        /// </summary>
        public void TransferDirectSerialCOM1(byte[] buffer)
        {
            smartSerialPort1.WriteNoneFrame(buffer);
        }

        // Transfer - Serial Write
        public void TransferSerialCOM1(string strTemp)
        {
            // Data for a closed port is dropped without an error. With a delay of 0 the string is
            // written at once, using the same encoding choice as TransferDirectSerialCOM1;
            // otherwise it is queued and a delay timer is started for it.
            if (smartSerialPort1.IsOpen)
            {
                if (SystemConfig1.TransmissionDelayTimeCOM1 == 0)
                {
                    if (SystemConfig1.SerialCOM1Mode == 3
                        && (SystemConfig1.StatisticsPrintFormat == 1))
                    {
                        Byte[] sendBytes = Encoding.GetEncoding("ks_c_5601-1987").GetBytes(strTemp);
                        smartSerialPort1.WriteNoneFrame(sendBytes);
                    }
                    else
                        smartSerialPort1.WriteNoneFrame(strTemp, SmartSerialPort.CODETYPES.ASCII);
                }
                else
                {
                    // The string is queued as text and not encoded here, so for delayed sends the
                    // encoding is not chosen at this point.
                    QueueCOM1.Enqueue(strTemp);
                    CreateTimer(MenuBottomConfiguration.SerialCOM1);
                }
            }
        }

        /// <summary>
        /// Follows the same rules as the string overload: dropped if the port is closed, written at
        /// once with a delay of 0, and otherwise queued on QueueCOM1 alongside queued strings.
        /// </summary>
        public void TransferSerialCOM1(byte[] buffer)
        {
            if (smartSerialPort1.IsOpen)
            {
                if (SystemConfig1.TransmissionDelayTimeCOM1 == 0)
                    smartSerialPort1.WriteNoneFrame(buffer);
                else
                {
                    QueueCOM1.Enqueue(buffer);
                    CreateTimer(MenuBottomConfiguration.SerialCOM1);
                }
            }
        }

        // Modify Separator
        public void ChangeSerialCOM1FrameSeparateType(SeparateType type)
        {
            // Framing is changed only while the port is closed. The port is closed if open and
            // then reopened at the end, whatever its state on entry.
            if (smartSerialPort1.IsOpen)
                smartSerialPort1.Close();

            // ETXONLY splits incoming frames on the CR LF pair. STXANDETX uses 0x02 and 0x03 as
            // start and end bytes. NONEFRAME_READTIMEOUT sets a read timeout of 300. Any other
            // type falls through to read-fulfil framing with start byte 0x02.
            if(type == SeparateType.ETXONLY)
            {
                smartSerialPort1.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.ETX_ONLY;
                Byte[] eTXCode = new Byte[2];
                eTXCode[0] = 0x0D;
                eTXCode[1] = 0x0A;
                smartSerialPort1.ETXCodes = eTXCode;
            }

            else if (type == SeparateType.STXANDETX)
            {
                smartSerialPort1.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.STXANDETX;
                smartSerialPort1.STXCode = 0x02;
                smartSerialPort1.ETXCode = 0x03;
            }

            else if (type == SeparateType.NONEFRAME_READTIMEOUT)
            {
                smartSerialPort1.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.NONEFRAME_READTIMEOUT;
                smartSerialPort1.ReadTimeout = 300;
            }

            else
            {
                smartSerialPort1.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.NONEFRAME_READFULFILL;
                smartSerialPort1.STXCode = 0x02;
            }

            smartSerialPort1.Open();
        }

        #endregion

        #region Serial Port(COM3) Event

        // Open SerialPort
        public void OpenSerialCOM3()
        {
            // COM3 opens under the same rules as COM1: modes 0 and 16 skip, the port is closed
            // first, and baud indexes 0 to 3 map to 9600, 19200, 38400 and 115200, with 9600 as
            // the fallback.
            if ((SystemConfig1.SerialCOM3Mode == 0) || (SystemConfig1.SerialCOM3Mode == 16))
                return;

            if (smartSerialPort3.IsOpen)
                smartSerialPort3.Close();

            switch (SystemConfig1.SerialCOM3BaudRate)
            {
                case 0:
                    smartSerialPort3.Baud_Rate = SmartSerialPort.BAUDRATE.Buad_9600;
                    break;
                case 1:
                    smartSerialPort3.Baud_Rate = SmartSerialPort.BAUDRATE.Buad_19200;
                    break;
                case 2:
                    smartSerialPort3.Baud_Rate = SmartSerialPort.BAUDRATE.Buad_38400;
                    break;
                case 3:
                    smartSerialPort3.Baud_Rate = SmartSerialPort.BAUDRATE.Buad_115200;
                    break;
                default:
                    smartSerialPort3.Baud_Rate = SmartSerialPort.BAUDRATE.Buad_9600;
                    break;
            }

            smartSerialPort3.Open();
            
        }

        // Close SerialPort
        public void CloseSerialCOM3()
        {
            smartSerialPort3.Close();
        }

        // Check Open
        public bool CheckOpenCOM3()
        {
            if (smartSerialPort3.IsOpen)
                return true;
            else
                return false;
        }

        // Transfer Direct
        public void TransferDirectSerialCOM3(string strTemp)
        {
            // Performs the same immediate write as the COM1 version, using the code page only for
            // mode 3 with StatisticsPrintFormat 1.
            if (SystemConfig1.SerialCOM3Mode == 3 
                && SystemConfig1.StatisticsPrintFormat == 1)
            {
                Byte[] sendBytes = Encoding.GetEncoding("ks_c_5601-1987").GetBytes(strTemp);
                smartSerialPort3.WriteNoneFrame(sendBytes);
            }
            else
                smartSerialPort3.WriteNoneFrame(strTemp, SmartSerialPort.CODETYPES.ASCII);
        }

        public void TransferDirectSerialCOM3(byte[] buffer)
        {
            smartSerialPort3.WriteNoneFrame(buffer);
        }

        /// <summary>
        /// The raw overloads write through RawSerialPort instead of WriteNoneFrame, and they skip
        /// both the open check and the delay queue.
        /// </summary>
        public void TransferDirectSerialCOM3RawData(string strTemp)
        {
            smartSerialPort3.RawSerialPort.Write(strTemp);
        }

        public void TransferDirectSerialCOM3RawData(byte[] buffer)
        {
            smartSerialPort3.RawSerialPort.Write(buffer, 0, buffer.Length);
        }

        // Transfer
        public void TransferSerialCOM3(string strTemp)
        {
            // Applies the same closed-port drop, immediate write and delayed queueing as
            // TransferSerialCOM1, using the COM3 delay, mode and queue.
            if (smartSerialPort3.IsOpen)
            {
                if (SystemConfig1.TransmissionDelayTimeCOM3 == 0)
                {
                    if (SystemConfig1.SerialCOM3Mode == 3
                        && SystemConfig1.StatisticsPrintFormat == 1)
                    {
                        Byte[] sendBytes = Encoding.GetEncoding("ks_c_5601-1987").GetBytes(strTemp);
                        smartSerialPort3.WriteNoneFrame(sendBytes);
                    }
                    else
                        smartSerialPort3.WriteNoneFrame(strTemp, SmartSerialPort.CODETYPES.ASCII);
                }
                else
                {
                    QueueCOM3.Enqueue(strTemp);
                    CreateTimer(MenuBottomConfiguration.SerialCOM3);
                }
            }
        }

        public void TransferSerialCOM3(byte[] buffer)
        {
            if (smartSerialPort3.IsOpen)
            {
                if (SystemConfig1.TransmissionDelayTimeCOM3 == 0)
                    smartSerialPort3.WriteNoneFrame(buffer);
                else
                {
                    QueueCOM3.Enqueue(buffer);
                    CreateTimer(MenuBottomConfiguration.SerialCOM3);
                }
            }
        }

        /// <summary>
        /// Delayed raw buffers go into the same QueueCOM3 as buffers from
        /// TransferSerialCOM3(byte[]), so the queue does not record which write path each buffer
        /// came from.
        /// </summary>
        public void TransferSerialCOM3RawData(byte[] buffer)
        {
            if (smartSerialPort3.IsOpen)
            {
                if (SystemConfig1.TransmissionDelayTimeCOM3 == 0)
                {
                    smartSerialPort3.RawSerialPort.Write(buffer, 0, buffer.Length);
                }
                else
                {
                    QueueCOM3.Enqueue(buffer);
                    CreateTimer(MenuBottomConfiguration.SerialCOM3);
                }
            }
        }

        // Received Serial Port Event
        public void ReceiveSerialCOM3()
        {
            // Reads one item from the port's receive queue and decodes it with Encoding.Default.
            // Any exception, including a null buffer reaching GetString, ends the call without
            // reporting anything. FAILED and TIMEOUT statuses also end the call.
            int iindexOf = 0;
            string strTemp = "";
            byte[] buffer;
            SmartSerialPort.FRAMEDATAREADSTATUS status = SmartSerialPort.FRAMEDATAREADSTATUS.FAILED;

            // Read Byte
            try
            {
                status = smartSerialPort3.ReadQueue(out buffer);
                strTemp = System.Text.Encoding.Default.GetString(buffer, 0, buffer.Length);
            }
            catch
            {
                return;
            }

            // Decoding ASCII code
            if ((status == SmartSerialPort.FRAMEDATAREADSTATUS.FAILED)
              || (status == SmartSerialPort.FRAMEDATAREADSTATUS.TIMEOUT))
                return;

            // Barcode Reading - Box Barcode
            if (SystemConfig1.IsBarcodeEnable)
            {
            }
        }

        // Modify Separator
        public void ChangeSerialCOM3FrameSeparateType(SeparateType type)
        {
            // Uses the same close, set and reopen sequence and the same framing choices as the
            // COM1 version.
            if (smartSerialPort3.IsOpen)
                smartSerialPort3.Close();

            if (type == SeparateType.ETXONLY)
            {
                smartSerialPort3.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.ETX_ONLY;
                Byte[] eTXCode = new Byte[2];
                eTXCode[0] = 0x0D;
                eTXCode[1] = 0x0A;
                smartSerialPort3.ETXCodes = eTXCode;
            }

            else if (type == SeparateType.STXANDETX)
            {
                smartSerialPort3.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.STXANDETX;
                smartSerialPort3.STXCode = 0x02;
                smartSerialPort3.ETXCode = 0x03;
            }

            else if (type == SeparateType.NONEFRAME_READTIMEOUT)
            {
                smartSerialPort3.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.NONEFRAME_READTIMEOUT;
                smartSerialPort3.ReadTimeout = 300;
            }

            else
            {
                smartSerialPort3.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.NONEFRAME_READFULFILL;
                smartSerialPort3.STXCode = 0x02;
            }

            smartSerialPort3.Open();
        }

        #endregion

        #region Serial Port(COM4) Event

        // Open SerialPort
        public void OpenSerialCOM4()
        {
            // COM4 opens under the same mode and baud rules as COM1 and COM3.
            if ((SystemConfig1.SerialCOM4Mode == 0) || (SystemConfig1.SerialCOM4Mode == 16))
                return;

            if (smartSerialPort4.IsOpen)
                smartSerialPort4.Close();

            switch (SystemConfig1.SerialCOM4BaudRate)
            {
                case 0:
                    smartSerialPort4.Baud_Rate = SmartSerialPort.BAUDRATE.Buad_9600;
                    break;
                case 1:
                    smartSerialPort4.Baud_Rate = SmartSerialPort.BAUDRATE.Buad_19200;
                    break;
                case 2:
                    smartSerialPort4.Baud_Rate = SmartSerialPort.BAUDRATE.Buad_38400;
                    break;
                case 3:
                    smartSerialPort4.Baud_Rate = SmartSerialPort.BAUDRATE.Buad_115200;
                    break;
                default:
                    smartSerialPort4.Baud_Rate = SmartSerialPort.BAUDRATE.Buad_9600;
                    break;
            }

            smartSerialPort4.Open();

        }

        // Close SerialPort
        public void CloseSerialCOM4()
        {
            smartSerialPort4.Close();
        }

        // Check Open
        public bool CheckOpenCOM4()
        {
            if (smartSerialPort4.IsOpen)
                return true;
            else
                return false;
        }

        // Transfer Direct
        public void TransferDirectSerialCOM4(string strTemp)
        {
            // Performs the same immediate write and encoding choice as the COM1 version, on COM4.
            if (SystemConfig1.SerialCOM4Mode == 3
                && SystemConfig1.StatisticsPrintFormat == 1)
            {
                Byte[] sendBytes = Encoding.GetEncoding("ks_c_5601-1987").GetBytes(strTemp);
                smartSerialPort4.WriteNoneFrame(sendBytes);
            }
            else
                smartSerialPort4.WriteNoneFrame(strTemp, SmartSerialPort.CODETYPES.ASCII);
        }

        public void TransferDirectSerialCOM4(byte[] buffer)
        {
            smartSerialPort4.WriteNoneFrame(buffer);
        }

        // Transfer
        public void TransferSerialCOM4(string strTemp)
        {
            // Applies the same closed-port drop, immediate write and delayed queueing as
            // TransferSerialCOM1, using the COM4 delay, mode and queue.
            if (smartSerialPort4.IsOpen)
            {
                if (SystemConfig1.TransmissionDelayTimeCOM4 == 0)
                {
                    if (SystemConfig1.SerialCOM4Mode == 3
                        && SystemConfig1.StatisticsPrintFormat == 1)
                    {
                        Byte[] sendBytes = Encoding.GetEncoding("ks_c_5601-1987").GetBytes(strTemp);
                        smartSerialPort4.WriteNoneFrame(sendBytes);
                    }
                    else
                        smartSerialPort4.WriteNoneFrame(strTemp, SmartSerialPort.CODETYPES.ASCII);
                }
                else
                {
                    QueueCOM4.Enqueue(strTemp);
                    CreateTimer(MenuBottomConfiguration.SerialCOM4);
                }
            }
        }

        public void TransferSerialCOM4(byte[] buffer)
        {
            if (smartSerialPort4.IsOpen)
            {
                if (SystemConfig1.TransmissionDelayTimeCOM4 == 0)
                    smartSerialPort4.WriteNoneFrame(buffer);
                else
                {
                    QueueCOM4.Enqueue(buffer);
                    CreateTimer(MenuBottomConfiguration.SerialCOM4);
                }
            }
        }

        // Modify Separator
        public void ChangeSerialCOM4FrameSeparateType(SeparateType type)
        {
            // Uses the same close, set and reopen sequence and the same framing choices as the
            // COM1 version.
            if (smartSerialPort4.IsOpen)
                smartSerialPort4.Close();

            if (type == SeparateType.ETXONLY)
            {
                smartSerialPort4.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.ETX_ONLY;
                Byte[] eTXCode = new Byte[2];
                eTXCode[0] = 0x0D;
                eTXCode[1] = 0x0A;
                smartSerialPort4.ETXCodes = eTXCode;
            }

            else if (type == SeparateType.STXANDETX)
            {
                smartSerialPort4.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.STXANDETX;
                smartSerialPort4.STXCode = 0x02;
                smartSerialPort4.ETXCode = 0x03;
            }

            else if (type == SeparateType.NONEFRAME_READTIMEOUT)
            {
                smartSerialPort4.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.NONEFRAME_READTIMEOUT;
                smartSerialPort4.ReadTimeout = 300;
            }

            else
            {
                smartSerialPort4.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.NONEFRAME_READFULFILL;
                smartSerialPort4.STXCode = 0x02;
            }

            smartSerialPort4.Open();
        }

        #endregion

        #region Serial Port(Modbus RTU Slave) Event

        //BitConversionMethod
        public static byte[] GetBytes(int argument)
        {
            // method to convert int to bytes array
            byte[] bytes = System.BitConverter.GetBytes(argument); //BitConverter class of the system function is used.
            // BitConverter returns bytes in the machine's own byte order, so on a little-endian
            // machine 1 gives 01 00 00 00. The float and UInt32 overloads follow the same rule.
            return bytes;
        }
        public static byte[] GetBytes(float argument)
        {
            // method to convert float to bytes array
            byte[] bytes = System.BitConverter.GetBytes(argument); //BitConverter class of the system function is used.
            return bytes;
        }
        public static byte[] GetBytes(UInt32 argument)
        {
            // method to convert uint to bytes array
            byte[] bytes = System.BitConverter.GetBytes(argument); //BitConverter class of the system function is used.
            return bytes;
        }

        // ModbusSlave Open COM1
        public void OpenModbusSlaveCOM1()
        {
            // Mode 0 leaves the slave untouched. Both close calls below end smartModbusSlave1 if
            // it is open, so the slave is stopped before it is reconfigured.
            if (SystemConfig1.SerialCOM1Mode == 0)
                return;

            // ModbusRTU & Modbus ASCII Port Close
            CloseModbusCOM1();

            // ModbusSlave COM A Port Close
            CloseModbusSlaveCOM1();

            // Mode 16 uses fixed settings: slave address 1 at 9600. Mode 22 takes the address from
            // SystemConfig2.ModbusRTUSlaveIDCOM1 and the speed from the COM1 baud index. Any other
            // mode leaves the slave stopped after the closes above.
            if (SystemConfig1.SerialCOM1Mode == 16)
            {
                // Modbus Slave Open
                smartModbusSlave1.SlaveAddress = 0x01;
                smartModbusSlave1.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_9600;
                smartModbusSlave1.Start();
            }
            else if (SystemConfig1.SerialCOM1Mode == 22)
            {
                // Modbus Slave Open
                smartModbusSlave1.SlaveAddress = (Byte)SystemConfig2.ModbusRTUSlaveIDCOM1;
                // Indexes 0 to 4 select 9600, 19200, 38400, 57600 and 115200, and anything else
                // falls back to 9600.
                switch (SystemConfig1.SerialCOM1BaudRate)
                {
                    case 0:
                        smartModbusSlave1.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_9600;
                        break;
                    case 1:
                        smartModbusSlave1.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_19200;
                        break;
                    case 2:
                        smartModbusSlave1.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_38400;
                        break;
                    case 3:
                        smartModbusSlave1.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_57600;
                        break;
                    case 4:
                        smartModbusSlave1.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_115200;
                        break;
                    default:
                        smartModbusSlave1.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_9600;
                        break;
                }
                smartModbusSlave1.Start();
            }
        }

        // ModbusSlave Close COM1
        public void CloseModbusSlaveCOM1()
        {
            // Ends the slave only when it is open, so calling this on a stopped slave does
            // nothing.
            if (smartModbusSlave1.IsOpen)
                smartModbusSlave1.End();
        }

        // ModbusSlave Open COM3
        public void OpenModbusSlaveCOM3()
        {
            // The COM3 slave follows the COM1 rules, using ModbusRTUSlaveIDCOM3 and the COM3 baud
            // index for mode 22.
            if (SystemConfig1.SerialCOM3Mode == 0)
                return;

            // ModbusRTU & Modbus ASCII Port Close
            CloseModbusCOM3();

            // ModbusSlave COM Port Close
            CloseModbusSlaveCOM3();

            if (SystemConfig1.SerialCOM3Mode == 16)
            {
                smartModbusSlave3.SlaveAddress = 0x01;
                smartModbusSlave3.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_9600;
                smartModbusSlave3.Start();
            }
            else if (SystemConfig1.SerialCOM3Mode == 22)
            {
                // Modbus Slave Open
                smartModbusSlave3.SlaveAddress = (Byte)SystemConfig2.ModbusRTUSlaveIDCOM3;
                switch (SystemConfig1.SerialCOM3BaudRate)
                {
                    case 0:
                        smartModbusSlave3.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_9600;
                        break;
                    case 1:
                        smartModbusSlave3.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_19200;
                        break;
                    case 2:
                        smartModbusSlave3.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_38400;
                        break;
                    case 3:
                        smartModbusSlave3.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_57600;
                        break;
                    case 4:
                        smartModbusSlave3.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_115200;
                        break;
                    default:
                        smartModbusSlave3.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_9600;
                        break;
                }
                smartModbusSlave3.Start();
            }
        }

        // ModbusSlave Close COM3
        public void CloseModbusSlaveCOM3()
        {
            if (smartModbusSlave3.IsOpen)
                smartModbusSlave3.End();
        }

        // ModbusSlave Open COM4
        public void OpenModbusSlaveCOM4()
        {
            // The COM4 slave follows the COM1 rules, using ModbusRTUSlaveIDCOM4 and the COM4 baud
            // index for mode 22.
            if (SystemConfig1.SerialCOM4Mode == 0)
                return;

            // ModbusRTU & Modbus ASCII Port Close
            CloseModbusCOM4();

            // ModbusSlave COM Port Close
            CloseModbusSlaveCOM4();

            if (SystemConfig1.SerialCOM4Mode == 16)
            {
                smartModbusSlave4.SlaveAddress = 0x01;
                smartModbusSlave4.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_9600;
                smartModbusSlave4.Start();
            }
            else if (SystemConfig1.SerialCOM4Mode == 22)
            {
                // Modbus Slave Open
                smartModbusSlave4.SlaveAddress = (Byte)SystemConfig2.ModbusRTUSlaveIDCOM4;
                switch (SystemConfig1.SerialCOM4BaudRate)
                {
                    case 0:
                        smartModbusSlave4.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_9600;
                        break;
                    case 1:
                        smartModbusSlave4.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_19200;
                        break;
                    case 2:
                        smartModbusSlave4.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_38400;
                        break;
                    case 3:
                        smartModbusSlave4.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_57600;
                        break;
                    case 4:
                        smartModbusSlave4.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_115200;
                        break;
                    default:
                        smartModbusSlave4.Buad_Rate = SmartModbusSlave.BUADRATE.Buad_9600;
                        break;
                }
                smartModbusSlave4.Start();
            }
        }

        // ModbusSlave Close COM4
        public void CloseModbusSlaveCOM4()
        {
            if (smartModbusSlave4.IsOpen)
                smartModbusSlave4.End();
        }

        #region Modbus RTU Master

        // Modbus RTU & Modbus ASCII Port Open
        public void OpenModbusCOM1()
        {
            // Only mode 16 starts the slave here. It is restarted without setting an address or
            // baud rate, so it runs with whatever settings smartModbusSlave1 last received, such
            // as those from OpenModbusSlaveCOM1.
            if (SystemConfig1.SerialCOM1Mode == 0)
                return;

            if (SystemConfig1.SerialCOM1Mode == 16)
            {
                // ModbusSlave COM A Port Close
                CloseModbusCOM1();

                // Modbus Slave Open
                smartModbusSlave1.Start();
            }
        }

        // Modbus RTU & Modbus ASCII Port Close
        public void CloseModbusCOM1()
        {
            // CloseModbusCOM1 and CloseModbusSlaveCOM1 both end the same smartModbusSlave1 object.
            if (smartModbusSlave1.IsOpen)
                smartModbusSlave1.End();
        }

        // Modbus RTU & Modbus ASCII Port Open
        public void OpenModbusCOM3()
        {
            // Applies the same mode 16 restart as OpenModbusCOM1, reusing smartModbusSlave3's last
            // settings.
            if (SystemConfig1.SerialCOM3Mode == 0)
                return;

            if (SystemConfig1.SerialCOM3Mode == 16)
            {
                // ModbusSlave COM3 Port Close
                CloseModbusCOM3();

                // Modbus Slave Open
                smartModbusSlave3.Start();
            }
        }

        // Modbus RTU & Modbus ASCII Port Close
        public void CloseModbusCOM3()
        {
            if (smartModbusSlave3.IsOpen)
                smartModbusSlave3.End();
        }

        // Modbus RTU & Modbus ASCII Port Open
        public void OpenModbusCOM4()
        {
            // Applies the same mode 16 restart as OpenModbusCOM1, reusing smartModbusSlave4's last
            // settings.
            if (SystemConfig1.SerialCOM4Mode == 0)
                return;

            if (SystemConfig1.SerialCOM4Mode == 16)
            {
                // ModbusSlave COM Port Close
                CloseModbusCOM4();

                // Modbus Slave Open
                smartModbusSlave4.Start();
            }
        }

        // Modbus RTU & Modbus ASCII Port Close
        public void CloseModbusCOM4()
        {
            if (smartModbusSlave4.IsOpen)
                smartModbusSlave4.End();
        }

        #endregion

        #endregion

        #region Ethernet Client Event

        // TCP/IP Client Connection Thread
        public void EthernetClientConnect()
        {
            // Check thread stop flag
            if (IsEthernetThreadStop == false)
                return;

            // Check Ethernet mod
            if (SystemConfig2.IsEthernetEnable == false)
            {
                this.TextStatusOut("<Disable");
                return;
            }

            // Check IP Address
            if (string.Compare(SystemConfig2.EthernetAddress, "0.0.0.0") == 0)
            {
                this.TextStatusOut("<Addr Err");
                return;
            }

            // The read thread is a background thread, so it does not keep the process running once
            // foreground threads end. This method does not clear IsEthernetThreadStop itself.
            try
            {
                // Start read thread
                Thread threadEthernetRead = new Thread(new ThreadStart(EthernetClientReceiveThread));
                threadEthernetRead.IsBackground = true;
                threadEthernetRead.Start();
            }
            catch
            {
                // A failure to create or start the thread is reported only as status text.
                this.TextStatusOut(">Thread Error");
            }
        }

        // TCP/IP Client disconnection
        public void EthernetClientDisconnect()
        {
            // Stop thread flag
            IsEthernetThreadStop = true;

            // Initialize server status
            DelegateUISeverStatus(false);

            // Close stream objects
            if (null != EthernetStmReader)
                EthernetStmReader.Close();
            // After the reader, the writer, the network stream and then the TCP client are closed,
            // each only when its field is not null. The stop flag and the UI status are set before
            // any of them are closed.
            if (null != EthernetStmWriter)
                EthernetStmWriter.Close();
            if (null != EthernetNetStream)
                EthernetNetStream.Close();
            if (null != EthernetTcpClient)
                EthernetTcpClient.Close();
        }

        #endregion
    }
}
