/*
 * Handles the instrument's status replies and builds the outgoing frames for printers and other
 * serial or network devices. The ReceiveCommand handlers read fixed-width fields from a reply
 * string into shared form state such as CurrentWeightData, CollectionGraphData,
 * CollectionBufferWeightData and CurrentFeedbackItem, then refresh any open display. The Transfer
 * builders each turn one WeightData, and sometimes a ProductItem, into a string or byte array in a
 * device-specific layout; several return an empty string when the result is Empty or not Pass. The
 * byte builders fill fixed-size arrays and put the checksum last, so Helper.ChecksumCalculator
 * sees the checksum slot as zero. The remaining helpers create per-port send timers, clear the
 * three port queues and turn a room number into a digit.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ITC81DB_0H.Properties;
using ITC81DB_ImageDll;
using SmartX_IEC1000;
using SmartX_IEC1000.Library;
using SmartX_IEC1000.PLC;
using SmartXCommon;

namespace ITC81DB_0H.Forms
{
    /// <summary>
    /// Represents a main in a user interface.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// Test command conversion element table SF0.
        /// </summary>
        /// <param name="lane"></param>
        /// <param name="receiveData"></param>
        /// <returns></returns>
        private Int32 ReceiveCommandSF0(String lane, String receiveData)
        {
            // Always returns 0; a malformed reply surfaces as an exception from Substring or the
            // Helper parsers, because nothing here catches it.
            Int32 result = 0;
            // Only lane "A" is handled; any other lane leaves the shared state untouched.
            switch (lane)
            {
                case "A":
                    // Fixed-width layout: chars 0-1 status, 2-4 alarm code, 5-9 weight, 10-14 raw
                    // converter value, so receiveData needs at least 15 characters.
                    CurrentWeightData.Status = Helper.StringToWeightStatus(receiveData.Substring(0, 2));
                    ConverterAlarm(CurrentWeightData, receiveData.Substring(2, 3));
                    CurrentWeightData.Weight = Helper.StringToWeight(receiveData.Substring(5, 5), SystemConfig1.DecimalPlaces);
                    // The raw converter value is stored as the received text, with no parsing.
                    CurrentWeightData.ADCValue = receiveData.Substring(10, 5);
                    // The manual judgment screen is updated only while it exists, so this reply is
                    // harmless when that screen is closed.
                    if (ChildFormMenu.CenterSystemJudgmentManual != null)
                        ChildFormMenu.CenterSystemJudgmentManual.UpdateStopWeightDisplay(CurrentSystemStatus.Equipment, CurrentWeightData);
                    break;
                default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="lane"></param>
        /// <param name="receiveData"></param>
        /// <returns></returns>
        private Int32 ReceiveCommandSG0(String lane, String receiveData) //15-02-03
        {
            // sSubIndex starts right after the 15-character header, which has the same layout as
            // the one in ReceiveCommandSF0.
            Int32 result = 0;
            Int32 sSubIndex = 15;
            switch (lane)
            {
                case "A":
                    // Same header fields as ReceiveCommandSF0; graph samples follow from char 15.
                    CurrentWeightData.Status = Helper.StringToWeightStatus(receiveData.Substring(0, 2));
                    ConverterAlarm(CurrentWeightData, receiveData.Substring(2, 3));
                    CurrentWeightData.Weight = Helper.StringToWeight(receiveData.Substring(5, 5), SystemConfig1.DecimalPlaces);
                    CurrentWeightData.ADCValue = receiveData.Substring(10, 5);
                    // The existing length of CollectionGraphData sets how many 5-character samples
                    // are read, and the list is overwritten in place, never resized. With 3
                    // entries the samples come from offsets 15, 20 and 25, so the reply must be at
                    // least 30 characters long.
                    for (Int32 index = 0; index < CollectionGraphData.Count; ++index)
                    {
                        // Int32.Parse throws on a field that is not an integer, and leaves the
                        // samples already written in place.
                        CollectionGraphData[index] = Int32.Parse(receiveData.Substring(sSubIndex, 5));
                        sSubIndex += 5;
                    }
                    // The graph is refreshed only after every sample is stored, so the screen
                    // never shows a half-updated set.
                    if (ChildFormMenu.CenterSystemJudgmentManual != null)
                        ChildFormMenu.CenterSystemJudgmentManual.UpdateGraphDataDisplay(CurrentSystemStatus.Equipment, CurrentWeightData, CollectionGraphData);
                    break;
                default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="lane"></param>
        /// <param name="dataID"></param>
        /// <param name="transferCount"></param>
        /// <param name="receiveData"></param>
        /// <returns></returns>
        private Int32 ReceiveCommandSD0(String lane, String dataID, String transferCount, String receiveData) //15-02-03
        {
            //15-02-28
            Int32 result = 0;
            // Stops the timeOut timer as soon as this reply arrives.
            if (timeOut.Enabled)
                timeOut.Enabled = false;
            //Checking product data processing.
            ConverterResult(receiveData); 
            // Nothing is recorded when the buffer is empty.
            if (CollectionBufferWeightData.Count > 0)
            {
                //15-02-28
                if (CollectionBufferWeightData[CollectionBufferWeightData.Count - 1].DataID == dataID)
                {
                    // The buffer is resolved only when its newest entry carries the same DataID as
                    // this reply; on any other ID it is kept as it is. With one entry, only that
                    // entry is stored, with CurrentRejectData.
                    if (CollectionBufferWeightData.Count == 2)
                    {
                        // With two entries, the older one takes the previous judgment and the
                        // newer one the current judgment, assigned after this branch.
                        CollectionBufferWeightData[0].Status = CurrentJudgmentResult.PreviousRejectData.ToString();
                        DataBackup1(CollectionBufferWeightData[0]);
                    }
                    else if (CollectionBufferWeightData.Count > 2)
                    {
                        // With four entries, entries 0 and 1 are marked Timeout, entry 2 gets
                        // PreviousRejectData and entry 3 gets CurrentRejectData.
                        for (var i = 0; i < CollectionBufferWeightData.Count - 2; ++i)
                        {
                            CollectionBufferWeightData[i].Status = DataStore.JudgmentResult.Timeout.ToString();
                            DataBackup1(CollectionBufferWeightData[i]);
                        }
                        CollectionBufferWeightData[CollectionBufferWeightData.Count - 2].Status = CurrentJudgmentResult.PreviousRejectData.ToString();
                        DataBackup1(CollectionBufferWeightData[CollectionBufferWeightData.Count - 2]);
                    }
                    //15-03-25.
                    CollectionBufferWeightData[CollectionBufferWeightData.Count - 1].Status = CurrentJudgmentResult.CurrentRejectData.ToString();
                    // Every buffered entry is passed to DataBackup1, oldest first, before the
                    // buffer is cleared. The judgments come from CurrentJudgmentResult as it
                    // stands after the ConverterResult call above.
                    DataBackup1(CollectionBufferWeightData[CollectionBufferWeightData.Count - 1]);
                    // Clearing here means the next reply starts a new batch; a reply whose ID does
                    // not match never clears the buffer.
                    CollectionBufferWeightData.Clear();
                }
            }
            return result;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="lane"></param>
        /// <param name="dataID"></param>
        /// <param name="transferCount"></param>
        /// <param name="receiveData"></param>
        /// <returns></returns>
        private Int32 ReceiveCommandSB0(String lane, String dataID, String transferCount, String receiveData)
        {
            // Returns 0 on success and -1 if parsing or the display update throws.
            Int32 result = 0;
            try
            {
                switch (lane)
                {
                    case "A":
                        // Layout: chars 0-3 sample count, 4-7 delay count, 8 sign, 9-15 feedback
                        // weight, so at least 16 characters are needed. All fields stay as text.
                        CurrentFeedbackItem.SampleCount = receiveData.Substring(0, 4);
                        CurrentFeedbackItem.DelayCount = receiveData.Substring(4, 4);
                        CurrentFeedbackItem.Sign = receiveData.Substring(8, 1);
                        CurrentFeedbackItem.FeedbackWeight = receiveData.Substring(9, 7);
                        // If a later Substring throws, the fields assigned before it keep their
                        // new values and the display is not refreshed.
                        ChildFormMainDisplay.MainDisplayFeedback.UpdateDisplayCurrentValue(CurrentFeedbackItem);
                        break;
                    default:
                        break;
                }
            }
            catch { result = -1; }
            // The catch turns every exception into -1, including one thrown by the display, so the
            // caller cannot tell which step failed.
            return result;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="system"></param>
        /// <param name="weight"></param>
        /// <param name="product"></param>
        /// <returns></returns>
        private String Transfer_1_STD1(SystemConfigurationItem1 system, WeightData weight, ProductItem product)
        {
            // Builds an STX/ETX text frame: equipment ID, product number, the under, pass and over
            // ranges, a judgment letter and a signed weight.
            StringBuilder sResult = new StringBuilder();

            // An Empty judgment yields an empty string instead of a frame.
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Empty)
                return "";

            sResult.Append((Char)DataStore.CharValue.STX);
            // The equipment ID is zero-padded to three digits after "IN", so ID 7 gives "IN007";
            // an ID of 1000 or more gives more digits and shifts every later field.
            sResult.Append(String.Format("IN{0:000}", system.EquipmentID));
            // The product number is zero-padded to four digits, so 12 gives "0012".
            sResult.Append(String.Format("{0:0000}", product.Number));
            // Each range is scaled by the configured decimal places and then zero-filled by
            // Helper; the order on the wire is under, pass, over.
            sResult.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.UnderRange, SystemConfig1.DecimalPlaces)));
            sResult.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.PassRange, SystemConfig1.DecimalPlaces)));
            sResult.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.OverRange, SystemConfig1.DecimalPlaces)));
            switch (weight.JudgmentStatus)
            {
                case DataStore.JudgmentStatus.Under: sResult.Append("U"); break;
                case DataStore.JudgmentStatus.Pass: sResult.Append("P"); break;
                case DataStore.JudgmentStatus.Over: sResult.Append("O"); break;
                case DataStore.JudgmentStatus.Double: sResult.Append("D"); break;
                case DataStore.JudgmentStatus.Metal: sResult.Append("M"); break;
                case DataStore.JudgmentStatus.ExNg: sResult.Append("E"); break;
                case DataStore.JudgmentStatus.Empty: break;
                // Any judgment without its own case is sent as "E", the same letter as ExNg.
                default: sResult.Append("E"); break;
            }

            // The sign sits in its own slot: a weight of zero or less gets '-', a positive weight
            // gets a space.
            if(weight.Weight <= 0)
                sResult.Append("-");
            else sResult.Append(" ");
            String sResult1 = Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces);
            // Removes the minus that DoubleToString writes for a negative weight, because the sign
            // slot above already carries it.
            if (sResult1.StartsWith("-"))
            {
                sResult1 = sResult1.Substring(1, sResult1.Length - 1);
            }
            // Right-aligns the magnitude to six characters; longer text is kept whole and makes
            // the frame longer. If DoubleToString returns "-1.5", this part becomes "-" followed
            // by "   1.5".
            sResult.Append(sResult1.PadLeft(6, ' '));

            sResult.Append((Char)DataStore.CharValue.ETX);

            return sResult.ToString();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="weight"></param>
        /// <param name="product"></param>
        /// <returns></returns>
        private String Transfer_2_Remote(WeightData weight, ProductItem product)
        {
            // Builds a short STX/ETX frame: "01", one judgment letter and the weight.
            StringBuilder sResult = new StringBuilder();

            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Empty)
                return "";

            sResult.Append((Char)DataStore.CharValue.STX);

            sResult.Append("01");
            // Unlike the first text frame, an unknown judgment is sent here as a space, not "E".
            switch (weight.JudgmentStatus)
            {
                case DataStore.JudgmentStatus.Under: sResult.Append("U"); break;
                case DataStore.JudgmentStatus.Pass: sResult.Append("P"); break;
                case DataStore.JudgmentStatus.Over: sResult.Append("O"); break;
                case DataStore.JudgmentStatus.Double: sResult.Append("D"); break;
                case DataStore.JudgmentStatus.Metal: sResult.Append("M"); break;
                case DataStore.JudgmentStatus.ExNg: sResult.Append("E"); break;
                case DataStore.JudgmentStatus.Empty: break;
                default: sResult.Append(" "); break;
            }
            // The weight text from DoubleToString goes through Helper.StringZeroFillDigits6
            // without a separate sign slot.
            sResult.Append(Helper.StringZeroFillDigits6(Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)));

            sResult.Append((Char)DataStore.CharValue.ETX);

            return sResult.ToString();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="weight"></param>
        /// <param name="product"></param>
        /// <returns></returns>
        private String Transfer_3_Print(WeightData weight, ProductItem product)
        {
            // Builds a printable record with no framing characters: product number, an 8-wide
            // status column, then the weight and the total count, each 10 wide.
            String sResult = "";
            BarcodeStatus sbarcodeStatus = BarcodeStatus.None;
            StringBuilder sDataStandard = new StringBuilder();

            // An Empty judgment yields an empty string.
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Empty)
                return "";

            sDataStandard.Append(Helper.StringZeroFillDigits4(product.Number.ToString()));

            // With barcode checking on, product numbers 1 and 2 print a barcode status name in the
            // status column, and every other product prints its judgment. With barcode checking
            // off, every product prints its judgment.
            if (SystemConfig1.IsBarcodeEnable)
            {
                if (product.Number == 1)
                {
                    sbarcodeStatus = BarcodeStatus.NoRead;
                    // {0,8} right-aligns the enum name in eight characters; a longer name is
                    // written in full and shifts the columns after it.
                    sDataStandard.Append(String.Format("{0,8}", sbarcodeStatus));
                }
                else if (product.Number == 2)
                {
                    sbarcodeStatus = BarcodeStatus.NoMatch;
                    sDataStandard.Append(String.Format("{0,8}", sbarcodeStatus));
                }
                else
                {
                    sDataStandard.Append(String.Format("{0,8}", weight.JudgmentStatus));
                }
            }
            else
            {
                sDataStandard.Append(String.Format("{0,8}", weight.JudgmentStatus));
            }

            // sResult is reused: first for the weight text and then for the count, each
            // right-aligned to ten characters. A count of 42 becomes eight spaces followed by
            // "42".
            sResult = Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces);
            sDataStandard.Append(sResult.PadLeft(10, ' '));
            sResult = weight.TotalCount.ToString();
            sDataStandard.Append(sResult.PadLeft(10, ' '));

            return sDataStandard.ToString();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="weight"></param>
        /// <returns></returns>
        private String Transfer_6_OPT0(WeightData weight)
        {
            // Builds a fixed command sequence around the weight, for every judgment. Each escape
            // sequence ends with CR, and the frame ends with a text block in STX/ETX.
            StringBuilder sSendData = new StringBuilder();
            sSendData.Append((Char)DataStore.CharValue.ESC);
            sSendData.Append("EW----;1.00I");
            sSendData.Append((Char)DataStore.CharValue.CR);
            sSendData.Append((Char)DataStore.CharValue.ESC);
            sSendData.Append("P1-0-000000000;A9mm;");
            // The weight uses the default double formatting, right-aligned to six characters, not
            // the configured decimal places; 12.5 becomes "  12.5".
            sSendData.Append(string.Format("{0, 6}", weight.Weight));
            sSendData.Append((Char)DataStore.CharValue.CR);
            sSendData.Append((Char)DataStore.CharValue.ESC);
            sSendData.Append("EX----;");
            sSendData.Append((Char)DataStore.CharValue.CR);
            sSendData.Append((Char)DataStore.CharValue.STX);

            sSendData.Append("TZ1.00I;13");
            sSendData.Append((Char)DataStore.CharValue.CR);
            sSendData.Append((Char)DataStore.CharValue.ETX);

            return sSendData.ToString();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="weight"></param>
        /// <returns></returns>
        private Byte[] Transfer_7_imaje9410OPT2(WeightData weight)
        {
            // Builds a 12-byte frame: a fixed 6-byte header, 5 weight bytes at indices 6-10 and a
            // checksum at index 11.
            Int32 slenght = 0;
            string weightdata = "";
            Byte[] sImajeCommand = new Byte[12];
            Byte[] sWeight = new Byte[5];
            //Passing Weight
            sImajeCommand[0] = 0xE8;
            sImajeCommand[1] = 0x00;
            sImajeCommand[2] = 0x08;
            sImajeCommand[3] = 0x01;
            sImajeCommand[4] = 0x00;
            sImajeCommand[5] = 0x05;
            // Only a Pass result carries the weight; every other judgment sends five spaces
            // (0x20), so the frame length never changes.
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Pass)
            {
                Double wgt = weight.Weight;
                slenght = wgt.ToString().Trim().Length;
                // Weight text longer than five characters keeps only its last five, so 1234.56 is
                // sent as "34.56". Shorter text is right-aligned, so 12.5 is sent as " 12.5".
                if (slenght > 5)
                {
                    weightdata = weight.Weight.ToString().Trim().Substring(slenght - 5, 5);
                }
                else
                {
                    weightdata = string.Format("{0,5}", weight.Weight);
                }
                // The copy loop uses the encoded length, which is five bytes for the ASCII
                // characters this number formatting produces.
                sWeight = new UTF8Encoding().GetBytes(weightdata);
                for (int i = 0; i < sWeight.Length; i++)
                    sImajeCommand[i + 6] = sWeight[i];
            }
            else
            {
                for (int i = 0; i < 5; i++)
                {
                    sImajeCommand[i + 6] = 0x20;
                }
            }

            // The checksum slot is zeroed before the whole array, slot included, is handed to
            // Helper.ChecksumCalculator.
            sImajeCommand[11] = 0x00;
            sImajeCommand[11] = Helper.ChecksumCalculator(sImajeCommand);
            //IMAJE OPT2 End

            return sImajeCommand;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="weight"></param>
        /// <returns></returns>
        private Byte[] Transfer_8_imaje9028OPT2(WeightData weight)
        {
            // Builds an 11-byte frame: a 4-byte header, 5 weight bytes at indices 4-8, a fixed
            // byte at 9 and a checksum at 10. It also writes to COM1 before returning.
            Int32 slenght = 0;
            string weightdata = "";
            Byte[] sImajeCommand = new Byte[11];
            Byte[] sWeight = new Byte[5];
            // Sends an ENQ on COM1 before the frame is built, then blocks the calling thread for
            // 30 ms. The frame is returned to the caller, not sent here.
            TransferSerialCOM1(SendChar(DataStore.CharValue.ENQ));
            Thread.Sleep(30);
            //Passing Weight
            sImajeCommand[0] = 0x99;
            sImajeCommand[1] = 0x00;
            sImajeCommand[2] = 0x07;
            sImajeCommand[3] = 0x12;
            // A Pass result carries the weight, trimmed to its last five characters or
            // right-aligned to five as in the 12-byte builder; every other judgment sends five
            // spaces.
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Pass)
            {
                Double wgt = weight.Weight;
                slenght = wgt.ToString().Trim().Length;
                if (slenght > 5)
                {
                    weightdata = weight.Weight.ToString().Trim().Substring(slenght - 5, 5);
                }
                else
                {
                    weightdata = string.Format("{0,5}", weight.Weight);
                }
                sWeight = new UTF8Encoding().GetBytes(weightdata);
                for (int i = 0; i < sWeight.Length; i++)
                    sImajeCommand[i + 4] = sWeight[i];
            }
            else
            {
                for (int i = 0; i < 5; i++)
                {
                    sImajeCommand[i + 4] = 0x20;
                }
            }
            // Index 9 is written after the weight, so weight bytes can never reach it.
            sImajeCommand[9] = 0x12;
            sImajeCommand[10] = 0x00;
            // The checksum is taken over all 11 bytes while index 10 is still zero.
            sImajeCommand[10] = Helper.ChecksumCalculator(sImajeCommand);
            //IMAJE OPT2 End
            return sImajeCommand;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="weight"></param>
        /// <param name="com"></param>
        /// <returns></returns>
        private String Transfer_9_Draviria(WeightData weight, DataStore.SerialCOM com)
        {
            // Only a Pass result produces a frame; every other judgment returns an empty string.
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Pass)
            {
                StringBuilder sResult = new StringBuilder();

                // The frame is STX, DLE, a room digit, the weight text and ETX.
                sResult.Append((char)DataStore.CharValue.STX);
                sResult.Append((char)DataStore.CharValue.DLE);

                // The port picks both the room number setting and the padding option. A port other
                // than COM1, COM3 or COM4 yields just STX, DLE and ETX, with no room digit or
                // weight.
                if (com == DataStore.SerialCOM.COM1)
                {
                    sResult.Append(DraviriaRoomNumberToChar(this.SystemConfig2.DraviriaRoomNumberCOM1));
                    // With the blank-to-none option set, the weight is sent as its trimmed text
                    // with no padding; otherwise it is right-aligned to six characters. Room 3
                    // with 12.5 and padding gives STX DLE '3' "  12.5" ETX.
                    if (this.SystemConfig2.IsDraviriaBlankToNoneCOM1)
                        sResult.Append(weight.Weight.ToString().Trim());
                    else
                        sResult.Append(String.Format("{0,6}", weight.Weight));
                }
                else if (com == DataStore.SerialCOM.COM3)
                {
                    sResult.Append(DraviriaRoomNumberToChar(this.SystemConfig2.DraviriaRoomNumberCOM3));
                    if (this.SystemConfig2.IsDraviriaBlankToNoneCOM3)
                        sResult.Append(weight.Weight.ToString().Trim());
                    else
                        sResult.Append(String.Format("{0,6}", weight.Weight));
                }
                else if (com == DataStore.SerialCOM.COM4)
                {
                    sResult.Append(DraviriaRoomNumberToChar(this.SystemConfig2.DraviriaRoomNumberCOM4));
                    if (this.SystemConfig2.IsDraviriaBlankToNoneCOM4)
                        sResult.Append(weight.Weight.ToString().Trim());
                    else
                        sResult.Append(String.Format("{0,6}", weight.Weight));
                }

                sResult.Append((char)DataStore.CharValue.ETX);

                return sResult.ToString();
            }
            return "";
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="weight"></param>
        /// <param name="product"></param>
        /// <returns></returns>
        private Byte[] Transfer_10_MACSA(WeightData weight, ProductItem product)
        {
            /*
             * [02]FE 41 30 [W S T U] [W S] [CR][ETX]
             * 
             * [1]	Start for response (0x02)
             * [2]	Machine number (0xFE)
             * [3]	Response command code “A0” (0x41,0x30)
             * [4]	Weighing result
             * [5]	Empty (Tare) weight [10g] in case of gross weight weighing/Tare weight in case of empty (Tare) weight weighing (0 – 0xFFFF)
             * [6]	Verifying result code and executed command code (0 – 0xFF)
             * [7]	Check sum (All the data are excluded from the start code [02] and the code [ETX]) (0 – 0xFF)
             * [8]	End for response (0x03)
             * 
             * [2] : FE is fixed.
             * [3] : 41 30 : Response command code “A0”（Reorder “0A”)
             * [4] : [W S T U]	Weighing result : [1] S : G → Gross weight [2] S : N → Net weight [3] =((W value ÷ 10) AND &HFF) - See a “Note” [4] =((W value ÷ 10) ÷ 256) - See a “Note”
             * [5] : [W S] : Empty (Tare) weight [10g] g → x 100 : 0 – 0xFFFF
             * [6] : Verifying result code and executed command code	U = W = 4: The scale is not OK because of overweigh etc., W = 0: OK
             * [7] : Check sum is the result of Exclusive ED of all the data except the start code 
             * [8] : End for response
             */

            Byte[] sMACSACommand = new Byte[14];
            // Builds a 14-byte frame: a 5-byte header, 6 weight bytes at indices 5-10, the
            // checksum at 11, the same value again at 12 and ETX at 13.
            Byte[] sMACSAData = new Byte[6];

            sMACSACommand[0] = 0x02;// STX
            sMACSACommand[1] = 0xFE;
            sMACSACommand[2] = 0x41;
            sMACSACommand[3] = 0x30;
            sMACSACommand[4] = 0x06;

            /* only gross weight */
            if (weight.Weight >= 0)
                sMACSAData = new UTF8Encoding().GetBytes(string.Format("{0, 6}", weight.Weight));
            else
            {
                if (product.TareRangeInt > 0)
                    sMACSAData = new UTF8Encoding().GetBytes(string.Format("{0, 6}", Helper.StringToWeight(product.TareRange, SystemConfig1.DecimalPlaces)));
                else
                    sMACSAData = new UTF8Encoding().GetBytes(string.Format("{0, 6}", 0.0));
            }

            // The copy assumes the text is six bytes long. Longer text spills into bytes 11 and
            // 12, which are overwritten below, and text longer than eight bytes makes the copy
            // throw IndexOutOfRangeException.
            for (int i = 0; i < sMACSAData.Length; ++i)
                sMACSACommand[i + 5] = sMACSAData[i];

            // Bytes 11-13 are zeroed so the checksum below is taken over the header and the weight
            // bytes only, with STX included.
            sMACSACommand[11] = sMACSACommand[12] = sMACSACommand[13] = 0x00;
            sMACSACommand[11] = Helper.ChecksumCalculator(sMACSACommand);

            // Masking a byte with 0xFF leaves it unchanged, so byte 12 always equals byte 11.
            sMACSACommand[12] = (Byte)(sMACSACommand[11] & 0xFF);

            sMACSACommand[13] = 0x03;//ETX

            return sMACSACommand;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="weight"></param>
        /// <param name="product"></param>
        /// <returns></returns>
        private Byte[] Transfer_11_Markoprint(WeightData weight, ProductItem product)
        {
            // Fills a 50-byte buffer and returns all of it; bytes after ETX stay zero. The header,
            // weight and date text plus five framing bytes must fit in 50 bytes.
            Byte[] sMarkoprintCommand = new Byte[50];
            Byte[] sMarkoprintData = new Byte[30];
            Byte[] sDatestamp = new Byte[30];
            String asciiTCPIP1 = "TZcosmax.00I;13";
            String asciiTCPIP2 = "TZcosmax2.00I;13";
            // When today's date is selected, it is formatted yyyy.MM.dd and also written back into
            // the Ethernet date setting, so building a frame changes SystemConfig2. Otherwise the
            // stored setting is sent as it is.
            String datestamp = String.Format("{0:yyyy.MM.dd}", DateTime.Now);
            if (!this.SystemConfig2.IsMarkoprintTodaytDatePrintEthernet)
                datestamp = this.SystemConfig2.MarkoprintDateSettingEthernet;
            else
                this.SystemConfig2.MarkoprintDateSettingEthernet = datestamp;
            sMarkoprintCommand[0] = 0x02;
            // Line number 1 selects the second header string; every other line number selects the
            // first.
            if (this.SystemConfig2.MarkoprintLineNumberEthernet == 1)
            {
                sMarkoprintData = new UTF8Encoding().GetBytes(asciiTCPIP2);
                for (int i = 0; i < sMarkoprintData.Length; ++i)
                    sMarkoprintCommand[i + 1] = sMarkoprintData[i];
                // Layout for this line with a date: STX, header (indices 1-16), CR at 17, weight
                // and unit from 18, CR, date, CR, ETX. With "  12.5g" (7 bytes) the weight is at
                // 18-24, CR at 25, the date at 26-35, CR at 36 and ETX at 37.
                sMarkoprintCommand[asciiTCPIP2.Length + 1] = (byte)DataStore.CharValue.CR;
                if (this.SystemConfig2.IsMarkoprintDatePrintEthernet)
                {
                    // sDatestamp holds the weight-and-unit text here, not the date; a negative
                    // weight falls back to the tare range or to 0.0, as in the 14-byte builder.
                    if (weight.Weight >= 0)
                        sDatestamp = new UTF8Encoding().GetBytes(String.Format("{0, 6}{1}", weight.Weight, SystemConfig1.Unit));
                    else if (product.TareRangeInt > 0)
                        sDatestamp = new UTF8Encoding().GetBytes(String.Format("{0, 6}{1}", Helper.StringToWeight(product.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                    else
                        sDatestamp = new UTF8Encoding().GetBytes(String.Format("{0, 6}{1}", 0.0, SystemConfig1.Unit));
                    for (int i = 0; i < sDatestamp.Length; ++i)
                        sMarkoprintCommand[i + asciiTCPIP2.Length + 2] = sDatestamp[i];
                    sMarkoprintCommand[asciiTCPIP2.Length + sDatestamp.Length + 2] = (byte)DataStore.CharValue.CR;
                    sMarkoprintData = new UTF8Encoding().GetBytes(datestamp);
                    for (int i = 0; i < sMarkoprintData.Length; ++i)
                        sMarkoprintCommand[i + asciiTCPIP2.Length + sDatestamp.Length + 3] = sMarkoprintData[i];
                    // This offset mixes the date's character count with the weight's byte count,
                    // which agree only while both texts are ASCII.
                    sMarkoprintCommand[asciiTCPIP2.Length + datestamp.Length + sDatestamp.Length + 3] = (byte)DataStore.CharValue.CR;
                    sMarkoprintCommand[asciiTCPIP2.Length + datestamp.Length + sDatestamp.Length + 4] = (byte)DataStore.CharValue.ETX;
                    return sMarkoprintCommand;
                }
                else // no datestamp
                {
                    // Without a date the frame is STX, header, CR, weight with unit, CR, ETX.
                    if (weight.Weight >= 0)
                        sDatestamp = new UTF8Encoding().GetBytes(String.Format("{0, 6}{1}", weight.Weight, SystemConfig1.Unit));
                    else  if (product.TareRangeInt > 0)
                        sDatestamp = new UTF8Encoding().GetBytes(String.Format("{0, 6}{1}", Helper.StringToWeight(product.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                    else
                        sDatestamp = new UTF8Encoding().GetBytes(String.Format("{0, 6}{1}", 0.0,SystemConfig1.Unit));
                    for (int i = 0; i < sDatestamp.Length; ++i)
                        sMarkoprintCommand[i + asciiTCPIP2.Length + 2] = sDatestamp[i];
                    sMarkoprintCommand[asciiTCPIP2.Length + sDatestamp.Length + 2] = (byte)DataStore.CharValue.CR;
                    sMarkoprintCommand[asciiTCPIP2.Length + sDatestamp.Length + 3] = (byte)DataStore.CharValue.ETX;
                    return sMarkoprintCommand;
                }
            }
            else //Text1
            {
                sMarkoprintData = new UTF8Encoding().GetBytes(asciiTCPIP1);
                for (int i = 0; i < sMarkoprintData.Length; ++i)
                    sMarkoprintCommand[i + 1] = sMarkoprintData[i];
                sMarkoprintCommand[asciiTCPIP1.Length + 1] = (byte)DataStore.CharValue.CR;
                // On the other line the date comes before the weight: STX, header, CR, date, then
                // the weight and unit written directly after it, then CR and ETX.
                if (this.SystemConfig2.IsMarkoprintDatePrintEthernet)
                {
                    sMarkoprintData = new UTF8Encoding().GetBytes(datestamp);
                    for (int i = 0; i < sMarkoprintData.Length; ++i)
                        sMarkoprintCommand[i + asciiTCPIP1.Length + 2] = sMarkoprintData[i];
                    if (weight.Weight >= 0)
                        sDatestamp = new UTF8Encoding().GetBytes(String.Format("{0, 6}{1}", weight.Weight, SystemConfig1.Unit));
                    else  if (product.TareRangeInt > 0)
                        sDatestamp = new UTF8Encoding().GetBytes(String.Format("{0, 6}{1}", Helper.StringToWeight(product.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                    else
                        sDatestamp = new UTF8Encoding().GetBytes(String.Format("{0, 6}{1}", 0.0,SystemConfig1.Unit));
                    // The weight bytes start immediately after the date, with no CR between them.
                    for (int i = 0; i < sDatestamp.Length; ++i)
                        sMarkoprintCommand[i + asciiTCPIP1.Length + datestamp.Length + 2] = sDatestamp[i];
                    sMarkoprintCommand[asciiTCPIP1.Length + datestamp.Length + sDatestamp.Length + 2] = (byte)DataStore.CharValue.CR;
                    sMarkoprintCommand[asciiTCPIP1.Length + datestamp.Length + sDatestamp.Length + 3] = (byte)DataStore.CharValue.ETX;
                    return sMarkoprintCommand;
                }
                else // no datestamp
                {
                    // Without a date this line has the same layout as the other line's no-date
                    // frame, only with the shorter header.
                    if (weight.Weight >= 0)
                        sDatestamp = new UTF8Encoding().GetBytes(String.Format("{0, 6}{1}", weight.Weight, SystemConfig1.Unit));
                    else  if (product.TareRangeInt > 0)
                        sDatestamp = new UTF8Encoding().GetBytes(String.Format("{0, 6}{1}", Helper.StringToWeight(product.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                    else
                        sDatestamp = new UTF8Encoding().GetBytes(String.Format("{0, 6}{1}", 0.0,SystemConfig1.Unit));
                    for (int i = 0; i < sDatestamp.Length; ++i)
                        sMarkoprintCommand[i + asciiTCPIP1.Length + 2] = sDatestamp[i];
                    sMarkoprintCommand[asciiTCPIP1.Length + sDatestamp.Length + 2] = (byte)DataStore.CharValue.CR;
                    sMarkoprintCommand[asciiTCPIP1.Length + sDatestamp.Length + 3] = (byte)DataStore.CharValue.ETX;
                    return sMarkoprintCommand;
                }
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="weight"></param>
        /// <param name="product"></param>
        /// <returns></returns>
        private Byte[] Transfer_12_alphaJET(WeightData weight, ProductItem product)
        {
            // Builds a tagged text command in a 150-byte buffer. nIndex tracks the next free byte,
            // and the unused tail of the buffer stays zero in the array that is returned.
            Byte[] sAlphaJETCommand = new Byte[150];
            Byte[] sAlphaJETData = new Byte[100];
            Byte[] sWeightBuffer = new Byte[20];
            Int32 nIndex = 0;
            string fileName = "label\\1234.txt";

            // A Pass result loads the fixed label file and fills its data field with the weight
            // and unit; every other judgment sends the alternate clearing element instead.
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Pass)
            {
                sAlphaJETData = new UTF8Encoding().GetBytes("<GP><LOADLAB>" + fileName + "</LOADLAB><DSET><DF aI=\"1\">");

                for (int i = 0; i < sAlphaJETData.Length; ++i)
                    sAlphaJETCommand[i] = sAlphaJETData[i];
                nIndex = sAlphaJETData.Length;

                // A negative weight is replaced by the tare range or by 0.0, using the same rule
                // as the other printer frames.
                if (weight.Weight >= 0)
                    sWeightBuffer = new UTF8Encoding().GetBytes(String.Format("{0, 6}{1}", weight.Weight, SystemConfig1.Unit));
                else  if (product.TareRangeInt > 0)
                    sWeightBuffer = new UTF8Encoding().GetBytes(String.Format("{0, 6}{1}", Helper.StringToWeight(product.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                else
                    sWeightBuffer = new UTF8Encoding().GetBytes(String.Format("{0, 6}{1}", 0.0,SystemConfig1.Unit));
                for (int i = 0; i < sWeightBuffer.Length; ++i)
                    sAlphaJETCommand[i + nIndex] = sWeightBuffer[i];
                nIndex += sWeightBuffer.Length;

                sAlphaJETData = new UTF8Encoding().GetBytes("</DF>");
                for (int i = 0; i < sAlphaJETData.Length; ++i)
                    sAlphaJETCommand[i + nIndex] = sAlphaJETData[i];
                nIndex += sAlphaJETData.Length;
            }
            else
            {
                sAlphaJETData = new UTF8Encoding().GetBytes("<GP><LOADLAB>" + fileName + "</LOADLAB><DSET><DFCLERAR/>");
                for (int i = 0; i < sAlphaJETData.Length; ++i)
                    sAlphaJETCommand[i] = sAlphaJETData[i];
                nIndex = sAlphaJETData.Length;
            }
            // Both branches end with the same closing tags, written at nIndex.
            sAlphaJETData = new UTF8Encoding().GetBytes("</DSET></GP>");
            for (int i = 0; i < sAlphaJETData.Length; ++i)
                sAlphaJETCommand[i + nIndex] = sAlphaJETData[i];

            return sAlphaJETCommand;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="weight"></param>
        /// <returns></returns>
        private String Transfer_13_Marking_VJ1510(WeightData weight)
        {
            // Only a Pass result produces a frame: STX, 'U', 'K', LF, four weight characters, ETX.
            // Every other judgment returns an empty string.
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Pass)
            {
                StringBuilder sResult = new StringBuilder();

                sResult.Append((char)DataStore.CharValue.STX);
                sResult.Append('U');//0x55
                sResult.Append('K');//0x4b
                sResult.Append((char)DataStore.CharValue.LF);

                // Only the first four characters of the trimmed weight text are sent. Text shorter
                // than four characters is right-aligned to four.
                string weightStr = weight.WeightString.Trim().PadLeft(4).Substring(0, 4);
                // A blank weight string would pad to four spaces, so it is replaced by "   0" and
                // the field always carries a digit.
                if (weightStr.Trim() == "")
                    weightStr = "   0";
                sResult.Append(weightStr);
                sResult.Append((char)DataStore.CharValue.ETX);

                return sResult.ToString();
            }
            return "";
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        private String Transfer_14_OPT1(string sValue)
        {
            // Wraps the caller's text in STX and ETX without checking or changing it; a null or
            // empty value gives just the two control characters.
            StringBuilder sResult = new StringBuilder();

            sResult.Append((char)DataStore.CharValue.STX);
            sResult.Append(sValue);
            sResult.Append((char)DataStore.CharValue.ETX);

            return sResult.ToString();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="weight"></param>
        /// <param name="pItem"></param>
        /// <returns></returns>
        private String Transfer_17_OPT3(WeightData weight, ProductItem pItem)
        {
            // Builds a fixed-column record between STX and ETX: date, time, counter, judgment,
            // weight, lot number and the three ranges, each data column nine characters wide.
            String sDataStandard = "";
            // The clock is read once, so the date and the time come from the same instant.
            DateTime d = DateTime.Now;
            StringBuilder sResult = new StringBuilder();
            //day month year
            sResult.Append((Char)DataStore.CharValue.STX);
            // Date and time each start with a space; the counter that follows has no separator of
            // its own.
            sResult.Append(String.Format(" {0:yyyyMMdd}", d));
            //24-hour format – hh:mm:ss
            sResult.Append(String.Format(" {0:HH:mm:ss}", d));
            
            //9-digit Counter
            if (weight.TotalCount.ToString().Length > 9)
            {
                int subLength = weight.TotalCount.ToString().Length;
                sResult.Append(weight.TotalCount.ToString().Substring(subLength - 9, 9));
            }
            else
            {
                sResult.Append(String.Format("{0, 9}", weight.TotalCount));
            }

            //Result

            switch (weight.JudgmentStatus)
            {
                // Empty writes nine spaces, so the column stays nine wide even with no judgment
                // letter. Every other result is a single letter right-aligned to nine, and unknown
                // values become "E".
                case DataStore.JudgmentStatus.Empty:
                    sResult.Append("         ");
                    break;
                case DataStore.JudgmentStatus.Under:
                    sDataStandard = "U";
                    sResult.Append(sDataStandard.PadLeft(9, ' '));
                    break;
                case DataStore.JudgmentStatus.Pass:
                    sDataStandard = "P";
                    sResult.Append(sDataStandard.PadLeft(9, ' '));
                    break;
                case DataStore.JudgmentStatus.Over:
                    sDataStandard = "O";
                    sResult.Append(sDataStandard.PadLeft(9, ' '));
                    break;
                case DataStore.JudgmentStatus.Double:
                    sDataStandard = "D";
                    sResult.Append(sDataStandard.PadLeft(9, ' '));
                    break;
                case DataStore.JudgmentStatus.Metal:
                    sDataStandard = "M";
                    sResult.Append(sDataStandard.PadLeft(9, ' '));
                    break;
                case DataStore.JudgmentStatus.ExNg:
                    sDataStandard = "E";
                    sResult.Append(sDataStandard.PadLeft(9, ' '));
                    break;
                default:
                    sDataStandard = "E";
                    sResult.Append(sDataStandard.PadLeft(9, ' '));
                    break;
            }
            //Weight 9 digits
            sResult.Append(String.Format("{0,9}", (weight.Weight)));//2016-11-30
            //Lot number 9 digits
            if (pItem.LotNo.Length > 9)
            {
                sResult.Append(pItem.LotNo.Substring(0, 9));
            }
            else
                sResult.Append(pItem.LotNo.PadLeft(9, ' '));
            // The ranges go out in the order over, under, pass; each is padded to nine but not
            // cut, so a longer value widens the record.
            sResult.Append(Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces).PadLeft(9));
            sResult.Append(Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces).PadLeft(9));
            sResult.Append(Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces).PadLeft(9));
            sResult.Append((Char)DataStore.CharValue.ETX);

            return sResult.ToString();
        }
        /// <summary>
        /// 03-11 Ip Printer add text.
        /// </summary>
        /// <param name="weight"></param>
        /// <param name="step"></param>
        /// <returns></returns>
        private String Transfer_18_HP200(WeightData weight, Int32 step)
        {
            // step picks the message: 1 builds the weight message, 2 builds the short 'Z' message,
            // and any other value returns an empty string.
            StringBuilder sb = new StringBuilder();
            switch (step)
            {
                case 1:
                    // A result other than Pass sends the same message with six spaces in place of
                    // the weight, so the field width matches.
                    if (weight.JudgmentStatus != DataStore.JudgmentStatus.Pass)
                    {
                        sb.Append((char)DataStore.CharValue.STX);
                        sb.Append('J');
                        sb.Append('0');
                        sb.Append(',');
                        sb.Append(' ');
                        sb.Append(' ');
                        sb.Append(' ');
                        sb.Append(' ');
                        sb.Append(' ');
                        sb.Append(' ');
                        sb.Append((char)DataStore.CharValue.CR);
                        sb.Append((char)DataStore.CharValue.EOT);
                    }
                    else
                    {
                        sb.Append((char)DataStore.CharValue.STX);
                        sb.Append('J');
                        sb.Append('0');
                        sb.Append(',');
                        // The weight string is scaled to the configured decimal places and
                        // right-aligned to six characters, so "12.5" with one place becomes "
                        // 12.5".
                        sb.Append(Helper.StringToDecimalPlaces(weight.WeightString.Trim(), SystemConfig1.DecimalPlaces).PadLeft(6));
                        sb.Append((char)DataStore.CharValue.CR);
                        sb.Append((char)DataStore.CharValue.EOT);
                    }
                    return sb.ToString();
                case 2:
                    sb.Append((char)DataStore.CharValue.STX);
                    sb.Append('Z');
                    sb.Append((char)DataStore.CharValue.EOT);
                    return sb.ToString();
                default:
                    return sb.ToString();
            }
            
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="weight"></param>
        /// <returns></returns>
        private String Transfer_19_SmartJet(WeightData weight)
        {
            // Builds STX, "A01", the weight right-aligned to six characters with default double
            // formatting, and EOT, for every judgment.
            StringBuilder sResult = new StringBuilder();
            sResult.Append((Char)DataStore.CharValue.STX);
            sResult.Append("A01");
            sResult.Append(String.Format("{0,6}", weight.Weight));
            sResult.Append((Char)DataStore.CharValue.EOT);
            return sResult.ToString();
        }
        /// <summary>
        /// Takes the value of the variable and returns the character in the enumeration corresponding to DataStore.CharValue. 
        /// </summary>
        /// <param name="sendChar"></param>
        /// <returns></returns>
        public String SendChar(DataStore.CharValue sendChar)
        {
            // ENQ, ACK and NAK become their single control character and Space becomes ' '; any
            // other value returns an empty string.
            StringBuilder strSendChar = new StringBuilder();
            switch(sendChar)
            {
                case DataStore.CharValue.ENQ: strSendChar.Append((Char)(DataStore.CharValue.ENQ)); break;
                case DataStore.CharValue.ACK: strSendChar.Append((Char)(DataStore.CharValue.ACK)); break;
                case DataStore.CharValue.NAK: strSendChar.Append((Char)(DataStore.CharValue.NAK)); break;
                case DataStore.CharValue.Space: strSendChar.Append(' '); break;
            }
            return strSendChar.ToString();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public Byte[] RoomChange9410(Int32 num)
        {
            // Builds a 6-byte frame: a 3-byte header, two room bytes and a checksum at index 5.
            Byte[] sImajeCommand = new Byte[6];

            sImajeCommand[0] = 0xA0;
            sImajeCommand[1] = 0x00;
            sImajeCommand[2] = 0x02;
            // num 1 selects the first byte pair; every other value, including 0 and 3, selects the
            // second.
            if (num == 1)//ROOM 1
            {
                sImajeCommand[3] = 0x30;
                sImajeCommand[4] = 0x31;
            }
            else//ROOM 2
            {
                sImajeCommand[3] = 0x30;
                sImajeCommand[4] = 0x32;
            }
            sImajeCommand[5] = 0x00;
            // The checksum slot is zeroed before the whole array goes to
            // Helper.ChecksumCalculator.
            sImajeCommand[5] = Helper.ChecksumCalculator(sImajeCommand);
            return sImajeCommand;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="weight"></param>
        /// <returns></returns>
        public Byte[] WeightData9410(WeightData weight)
        {
            // Same 12-byte layout and five-character weight rule as the 12-byte Pass-only builder
            // above, but the weight is always written, whatever the judgment.
            Int32 slenght = 0;
            string weightdata = "";
            Byte[] sImajeCommand = new Byte[12];
            Byte[] sWeight = new Byte[5];
            //Passing Weight
            sImajeCommand[0] = 0xE8;
            sImajeCommand[1] = 0x00;
            sImajeCommand[2] = 0x08;
            sImajeCommand[3] = 0x01;
            sImajeCommand[4] = 0x00;
            sImajeCommand[5] = 0x05;

            Double wgt = weight.Weight;
            slenght = wgt.ToString().Trim().Length;
            // Text longer than five characters keeps its last five, so 1234.56 gives "34.56";
            // shorter text is right-aligned to five.
            if (slenght > 5)
            {
                weightdata = weight.Weight.ToString().Trim().Substring(slenght - 5, 5);
            }
            else
            {
                weightdata = string.Format("{0,5}", weight.Weight);
            }
            sWeight = new UTF8Encoding().GetBytes(weightdata);
            for (int i = 0; i < sWeight.Length; i++)
                sImajeCommand[i + 6] = sWeight[i];

            sImajeCommand[11] = 0x00;
            sImajeCommand[11] = Helper.ChecksumCalculator(sImajeCommand);
            return sImajeCommand;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public Byte[] RoomChange9028(Int32 num)
        {
            // Builds a 6-byte frame with its own header bytes; num 1 selects room 1 and every
            // other value selects room 2.
            Byte[] sImajeCommand = new Byte[6];
            sImajeCommand[0] = 0x98;
            sImajeCommand[1] = 0x00;
            sImajeCommand[2] = 0x02;
            if (num == 1)//ROOM 1
            {
                sImajeCommand[3] = 0x00;
                sImajeCommand[4] = 0x01;
            }
            else//ROOM 2
            {
                sImajeCommand[3] = 0x00;
                sImajeCommand[4] = 0x02;
            }
            sImajeCommand[5] = 0x00;
            // The checksum is taken over all six bytes while index 5 is zero.
            sImajeCommand[5] = Helper.ChecksumCalculator(sImajeCommand);
            return sImajeCommand;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="weight"></param>
        /// <returns></returns>
        public Byte[] WeightData9028(WeightData weight)
        {
            // The frame is bytes 0-10, with the checksum in byte 10.
            Byte[] sImajeCommand = new Byte[11];
            Byte[] sWeight = new Byte[5];
            sImajeCommand[0] = 0x99;
            sImajeCommand[1] = 0x00;
            sImajeCommand[2] = 0x07;
            sImajeCommand[3] = 0x12;
            // Only the integer part is sent. The text is split at '.', so this relies on ToString
            // writing a period as the decimal separator; 123.4 becomes "  123".
            string kienweight = weight.Weight.ToString().Trim();
            string[] weightArray = kienweight.Split('.');
            // Int32.Parse throws if the integer part is not a valid integer. A part with more than
            // five digits spills into index 9, which is overwritten with 0x12 below.
            sWeight = new UTF8Encoding().GetBytes(string.Format("{0, 5}", Int32.Parse(weightArray[0])));
            for (int i = 0; i < sWeight.Length; i++)
                sImajeCommand[i + 4] = sWeight[i];

            sImajeCommand[9] = 0x12;
            sImajeCommand[10] = 0x00;
            sImajeCommand[10] = Helper.ChecksumCalculator(sImajeCommand);
            return sImajeCommand;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="port"></param>
        private void CreateTimer(DataStore.MenuBottomConfiguration port)
        {
            // Each call creates a new timer with the port's configured delay, starts it at once
            // and keeps no reference to it, so repeated calls for one port leave several timers
            // raising the same handler. Any other port value does nothing.
            switch (port)
            {
                case DataStore.MenuBottomConfiguration.SerialCOM1:
                    var tCOM1 = new System.Windows.Forms.Timer();
                    // A Windows Forms timer rejects an interval below 1, so a delay of zero here
                    // throws.
                    tCOM1.Interval = SystemConfig1.TransmissionDelayTimeCOM1;
                    tCOM1.Tick += new EventHandler(timerCOM1_Tick);
                    tCOM1.Enabled = true;
                    break;
                case DataStore.MenuBottomConfiguration.SerialCOM3:
                    var tCOM3 = new System.Windows.Forms.Timer();
                    tCOM3.Interval = SystemConfig1.TransmissionDelayTimeCOM3;
                    tCOM3.Tick += new EventHandler(timerCOM3_Tick);
                    tCOM3.Enabled = true;
                    break;
                case DataStore.MenuBottomConfiguration.SerialCOM4:
                    var tCOM4 = new System.Windows.Forms.Timer();
                    tCOM4.Interval = SystemConfig1.TransmissionDelayTimeCOM4;
                    tCOM4.Tick += new EventHandler(timerCOM4_Tick);
                    tCOM4.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        public void ClearQueue()
        {
            // Empties all three port queues at once, whichever port is in use.
            QueueCOM1.Clear();
            QueueCOM3.Clear();
            QueueCOM4.Clear();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="roomNumber"></param>
        /// <returns></returns>
        private char DraviriaRoomNumberToChar(int roomNumber)
        {
            // Room numbers 1 to 9 map to their digit character; 0, negative values and anything
            // above 9 all fall back to '1'.
            switch (roomNumber)
            {
                case 1:
                    return '1';
                case 2:
                    return '2';
                case 3:
                    return '3';
                case 4:
                    return '4';
                case 5:
                    return '5';
                case 6:
                    return '6';
                case 7:
                    return '7';
                case 8:
                    return '8';
                case 9:
                    return '9';
                default:
                    return '1';
            }
        }
    }
}
