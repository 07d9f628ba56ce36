/*
 * Turns one fixed-width weighing record received for lane A into the shared CurrentWeightData and
 * then fans it out: an echo to the main board, optional check-log entries, an overload clamp,
 * per-port serial output on COM1, COM3 and COM4, Ethernet output as server or client, and two
 * counting outputs that can sound the buzzer, stop the conveyor or pulse an output. While the main
 * display is showing, it also handles the barcode queue, the weight display, backup and the normal
 * distribution. Every step reads and writes form-level state: CurrentWeightData,
 * CurrentProductItem, the two SystemConfig objects, the counting counters and the backup timer. So
 * the order of steps decides which value each consumer sees; for example, the clamp runs after the
 * echo and logging but before all outputs. Any exception ends the work at the step where it occurs
 * and yields -1, with earlier steps left in effect, and lanes other than A do nothing and return
 * 0.
 */
using ITC81DB_0H.Database;
using ITC81DB_ImageDll;
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain : Form
    {
        #region 將接收到的訊息轉成WeightData
        /// <summary>
        /// Returns 0 when the record was handled or the lane was ignored, and -1 when any step
        /// threw. The lane picks the handler, dataID and transferCount are stored on the weight
        /// record and echoed to the main board, and receiveData holds the fixed-width fields read
        /// by position below.
        /// </summary>
        private int ReceiveCommandSR0(string lane, string dataID, string transferCount, string receiveData)
        {
            // Stays 0 unless the catch block runs; the method produces no other failure code.
            int returnInt = 0;
            // Holds the trigger count of whichever counting output is being checked; it is
            // reassigned from CountingOutput1Number and later CountingOutput2Number, so nothing
            // carries between the two checks.
            int scale = 0;

            // One try wraps the whole handler, so a short or malformed record stops processing at
            // the failing step, and fields already set or messages already sent before that point
            // stay as they are.
            try
            {
                // Only lane A has a handler; any other value, null included, falls to default and
                // returns 0 with CurrentWeightData untouched.
                switch (lane)
                {
                    case "A":
                        // The record is read by position: characters 0-1 judgment, 2-4 alarm code,
                        // 5-9 weight, 10-14 ADC value, 15-18 production speed, so at least 19
                        // characters are needed; a shorter string makes Substring throw and the
                        // method return -1.
                        CurrentWeightData.JudgmentStatus = Helper.StringToJudgmentStatus(receiveData.Substring(0, 2)); //判定結果

                        // The three alarm characters go to ConverterAlarm together with the record
                        // being filled, after the judgment has been set on it.
                        ConverterAlarm(CurrentWeightData, receiveData.Substring(2, 3));

                        // The numeric weight comes from Helper.StringToWeight using the configured
                        // decimal places, while the next line keeps the same five characters as
                        // text.
                        CurrentWeightData.Weight = Helper.StringToWeight(receiveData.Substring(5, 5), SystemConfig1.DecimalPlaces); //重量(*)

                        // WeightString keeps the field exactly as received, padding and sign
                        // included; the sentinel check below trims it before comparing, and the
                        // overload clamp may replace it.
                        CurrentWeightData.WeightString = receiveData.Substring(5, 5);

                        // The ADC field is stored as text without any parsing.
                        CurrentWeightData.ADCValue = receiveData.Substring(10, 5); //ADC值

                        // Trim lets a space-padded field such as " 120" parse as 120; an all-blank
                        // or non-numeric field makes int.Parse throw, which leaves judgment,
                        // alarm, weight and ADC already updated while the method returns -1.
                        CurrentWeightData.ProductionSpeed = int.Parse(receiveData.Substring(15, 4).Trim()); //產能

                        // Runs once per record with the new judgment, after all parsed fields are
                        // in place on the record.
                        CurrentWeightData.WeightSum(CurrentWeightData.JudgmentStatus);

                        // The received identifiers are kept on the record as well as echoed to the
                        // main board below.
                        CurrentWeightData.SetDataIDTransferCount(dataID, transferCount);

                        // The shared record is marked as changed before any output is built from
                        // it.
                        CurrentWeightData.Status = DataStore.WeightStatus.WeightChange;

                        // Echoes to the main board RunWeightData followed by the digit 1, dataID
                        // and transferCount, joined with no separators; it goes out before any
                        // serial or Ethernet output, so pauses or failures further on do not hold
                        // it back.
                        TransferData(string.Format("{0}{1}{2}{3}", CommunicationCommand.RunWeightData, 1, dataID, transferCount), CommunicationID.MainBoard);

                        // These three weight texts, compared after trimming, get an extra
                        // check-log line, but only while the error log is open.
                        if (CurrentWeightData.WeightString.Trim() == "-9999" || CurrentWeightData.WeightString.Trim() == "9999" || CurrentWeightData.WeightString.Trim() == "99999")
                        {
                            if (IsErrorLogOpen)
                            {
                                // The line carries DateTime.Now as yyyy-MM-dd HH:mm:ss, then the
                                // raw record and the product's UnderRange and OverRange, comma
                                // separated.
                                this.smartFileCheckLog.WriteString(string.Format("Check ({0:yyyy-MM-dd HH:mm:ss}): {1},{2},{3}", DateTime.Now, receiveData, CurrentProductItem.UnderRange, CurrentProductItem.OverRange));
                            }
                        }
                        // Every lane A record is passed to ChecklogPrint while the error log is
                        // open, so a record with one of the texts above is logged twice, once in
                        // each form.
                        if (IsErrorLogOpen)
                        {
                            ChecklogPrint(receiveData, CurrentWeightData);
                        }

                        // Clamp to the overload limit: when Weight reaches or passes
                        // OverloadWeight, the number becomes OverloadWeight, e.g. limit 3000 and
                        // reading 3050 give 3000. The echo and the logs above saw the raw reading;
                        // every output, display and backup below sees the clamped one.
                        if (this.OverloadWeight <= CurrentWeightData.Weight)
                        {
                            // The replacement text comes from the current calibration item, not
                            // from the received record.
                            CurrentWeightData.WeightString = CurrentCalibrationItem.OverloadWeightString;
                            CurrentWeightData.Weight = this.OverloadWeight;
                        }

                        #region Serial Port資料傳輸
                        // COM1, COM3 and COM4 each have their own mode and are served one after
                        // another from the same mode table. Mode 0 skips a port, and a mode with
                        // no case (14 to 16, or anything above 19) sends nothing.
                        if (SystemConfig1.SerialCOM1Mode != 0)
                        {
                            switch (SystemConfig1.SerialCOM1Mode)
                            {
                                case 1: //連續輸出
                                    // Mode 1 sends the STD1 message, built from the system config,
                                    // the weight record and the product, on every record whatever
                                    // the judgment.
                                    TransferSerialCOM1(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    break;
                                case 2: //指令輸出
                                    TransferSerialCOM1(Transfer_2_Remote(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 3: //判定重量輸出
                                    // Mode 3 sends only while print-per-product is enabled;
                                    // otherwise the port stays silent for this record.
                                    if (SystemConfig1.IsPrintPerProductEnable)
                                    {
                                        TransferSerialCOM1(Transfer_3_Print(CurrentWeightData, CurrentProductItem));
                                    }
                                    break;
                                case 4: //9410
                                    // Mode 4 is a timed sequence. On Pass it sends
                                    // RoomChange9410(2), waits 200 ms, sends ACK, waits 200 ms,
                                    // then sends the weight data. Thread.Sleep blocks the calling
                                    // thread, so a Pass costs 400 ms per port in this mode, and
                                    // every later step, the displays included, waits for it.
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(RoomChange9410(2));
                                        Thread.Sleep(200);
                                        TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                        Thread.Sleep(200);
                                        // The 9410 weight data goes out last and only on Pass,
                                        // after both pauses.
                                        TransferSerialCOM1(WeightData9410(CurrentWeightData));
                                    }
                                    else
                                    {
                                        // Any non-Pass judgment sends RoomChange9410(1) and ACK
                                        // only, with one 200 ms pause and no weight.
                                        TransferSerialCOM1(RoomChange9410(1));
                                        Thread.Sleep(200);
                                        TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                    }

                                    break;
                                case 5: //Human Excel
                                    // Mode 5 sets HMCOM1_Step to 1 before sending ENQ, so the step
                                    // is already set when anything comes back on the port; no
                                    // weight is sent from here.
                                    HMCOM1_Step = 1;
                                    TransferSerialCOM1(SendChar(DataStore.CharValue.ENQ));
                                    break;
                                case 6: //OPT0
                                    // Modes 6 to 13 each send one message from their own builder
                                    // on every record whatever the judgment; 6, 7, 8 and 13 use
                                    // only the weight record, 9 adds the port, and 10 to 12 add
                                    // the product.
                                    TransferSerialCOM1(Transfer_6_OPT0(CurrentWeightData));
                                    break;
                                case 7: //9410OPT2
                                    TransferSerialCOM1(Transfer_7_imaje9410OPT2(CurrentWeightData));
                                    break;
                                case 8: //9028OPT2
                                    TransferSerialCOM1(Transfer_8_imaje9028OPT2(CurrentWeightData));
                                    break;
                                case 9: //Draviria
                                    TransferSerialCOM1(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM1));
                                    break;
                                case 10: //MACSA
                                    TransferSerialCOM1(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 11: //Markoprint
                                    TransferSerialCOM1(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 12: //alphaJET
                                    TransferSerialCOM1(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 13://VJ1510
                                    TransferSerialCOM1(Transfer_13_Marking_VJ1510(CurrentWeightData));
                                    break;
                                // Mode 17 has no label in the code; it sends the OPT3 message
                                // built from the weight record and the product.
                                case 17:
                                    TransferSerialCOM1(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 18:
                                    // Mode 18 sends two HP200 messages per record, part 1 then
                                    // part 2, in that order on the same port.
                                    TransferSerialCOM1(Transfer_18_HP200(CurrentWeightData, 1));
                                    TransferSerialCOM1(Transfer_18_HP200(CurrentWeightData, 2));
                                    break;
                                case 19://SmartJet
                                    // Mode 19 sends only on Pass; other judgments send nothing on
                                    // this port.
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_19_SmartJet(CurrentWeightData));
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }

                        // COM3 repeats the COM1 table; it differs only in its Human Excel step
                        // field and in the port identifier given to the Draviria builder.
                        if (SystemConfig1.SerialCOM3Mode != 0)
                        {
                            switch (SystemConfig1.SerialCOM3Mode)
                            {
                                case 1: //連續輸出
                                    TransferSerialCOM3(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    break;
                                case 2: //指令輸出
                                    TransferSerialCOM3(Transfer_2_Remote(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 3: //Print Per Product輸出
                                    if (SystemConfig1.IsPrintPerProductEnable)
                                    {
                                        TransferSerialCOM3(Transfer_3_Print(CurrentWeightData, CurrentProductItem));
                                    }
                                    break;
                                case 4: //9410
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(RoomChange9410(2));
                                        Thread.Sleep(200);
                                        TransferSerialCOM3(SendChar(DataStore.CharValue.ACK));
                                        Thread.Sleep(200);
                                        TransferSerialCOM3(WeightData9410(CurrentWeightData));
                                    }
                                    else
                                    {
                                        TransferSerialCOM3(RoomChange9410(1));
                                        Thread.Sleep(200);
                                        TransferSerialCOM3(SendChar(DataStore.CharValue.ACK));
                                    }
                                    break;
                                case 5: //Human Excel
                                    // COM3 keeps its own Human Excel step, separate from the COM1
                                    // and COM4 steps.
                                    HMCOM3_Step = 1;
                                    TransferSerialCOM3(SendChar(DataStore.CharValue.ENQ));
                                    break;
                                case 6: //OPT0
                                    TransferSerialCOM3(Transfer_6_OPT0(CurrentWeightData));
                                    break;
                                case 7: //9410OPT2
                                    TransferSerialCOM3(Transfer_7_imaje9410OPT2(CurrentWeightData));
                                    break;
                                case 8: //9028OPT2
                                    TransferSerialCOM3(Transfer_8_imaje9028OPT2(CurrentWeightData));
                                    break;
                                case 9: //Draviria
                                    // The Draviria message is built for the port it goes out on, so
                                    // the COM identifier differs per port.
                                    TransferSerialCOM3(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM3));
                                    break;
                                case 10: //MACSA
                                    TransferSerialCOM3(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 11: //Markoprint
                                    TransferSerialCOM3(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 12: //alphaJET
                                    TransferSerialCOM3(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 13://VJ1510
                                    TransferSerialCOM3(Transfer_13_Marking_VJ1510(CurrentWeightData));
                                    break;
                                case 17:
                                    TransferSerialCOM3(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 18:
                                    TransferSerialCOM3(Transfer_18_HP200(CurrentWeightData, 1));
                                    TransferSerialCOM3(Transfer_18_HP200(CurrentWeightData, 2));
                                    break;
                                case 19://SmartJet
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_19_SmartJet(CurrentWeightData));
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }

                        // COM4 follows the same table with HMCOM4_Step and the COM4 Draviria
                        // identifier. Its 9410 pauses come after those of COM1 and COM3, so with
                        // mode 4 on all three ports a Pass blocks for 1.2 s before Ethernet output
                        // starts.
                        if (SystemConfig1.SerialCOM4Mode != 0)
                        {
                            switch (SystemConfig1.SerialCOM4Mode)
                            {
                                case 1: //連續輸出
                                    TransferSerialCOM4(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    break;
                                case 2: //指令輸出
                                    TransferSerialCOM4(Transfer_2_Remote(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 3: //判定重量輸出
                                    if (SystemConfig1.IsPrintPerProductEnable)
                                    {
                                        TransferSerialCOM4(Transfer_3_Print(CurrentWeightData, CurrentProductItem));
                                    }
                                    break;
                                case 4: //9410
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(RoomChange9410(2));
                                        Thread.Sleep(200);
                                        TransferSerialCOM4(SendChar(DataStore.CharValue.ACK));
                                        Thread.Sleep(200);
                                        TransferSerialCOM4(WeightData9410(CurrentWeightData));
                                    }
                                    else
                                    {
                                        TransferSerialCOM4(RoomChange9410(1));
                                        Thread.Sleep(200);
                                        TransferSerialCOM4(SendChar(DataStore.CharValue.ACK));
                                    }

                                    break;
                                case 5: //Human Excel
                                    HMCOM4_Step = 1;
                                    TransferSerialCOM4(SendChar(DataStore.CharValue.ENQ));
                                    break;
                                case 6: //OPT0
                                    TransferSerialCOM4(Transfer_6_OPT0(CurrentWeightData));
                                    break;
                                case 7: //9410OPT2
                                    TransferSerialCOM4(Transfer_7_imaje9410OPT2(CurrentWeightData));
                                    break;
                                case 8: //9028OPT2
                                    TransferSerialCOM4(Transfer_8_imaje9028OPT2(CurrentWeightData));
                                    break;
                                case 9: //Draviria
                                    TransferSerialCOM4(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM4));
                                    break;
                                case 10: //MACSA
                                    TransferSerialCOM4(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 11: //Markoprint
                                    TransferSerialCOM4(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 12: //alphaJET
                                    TransferSerialCOM4(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 13://VJ1510
                                    TransferSerialCOM4(Transfer_13_Marking_VJ1510(CurrentWeightData));
                                    break;
                                case 17:
                                    TransferSerialCOM4(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 18:
                                    TransferSerialCOM4(Transfer_18_HP200(CurrentWeightData, 1));
                                    TransferSerialCOM4(Transfer_18_HP200(CurrentWeightData, 2));
                                    break;
                                case 19://SmartJet
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_19_SmartJet(CurrentWeightData));
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }

                        #endregion

                        #region Ethernet 資料傳輸
                        // Operation mode 1 sends to each connected client of the multi-client
                        // server, and mode 2 sends through EthernetWeightData as a client.
                        // EthernetCommMode picks the message with the same numbering as the serial
                        // modes.
                        switch (this.SystemConfig2.EthernetOperationMode)
                        {
                            case 1:
                                // A null client list skips server output entirely; an empty list
                                // just sends nothing.
                                if (smartTCPMultiServer.ClientInfoList != null)
                                {
                                    // A comm mode of 0 disables sending even when clients are
                                    // connected.
                                    if (SystemConfig2.EthernetCommMode != 0)
                                    {
                                        // The message is rebuilt and sent per client, so the 9410
                                        // pauses repeat for each one; with mode 4, a Pass and
                                        // three clients, that adds 3 × 400 ms = 1.2 s.
                                        foreach (SmartX.SmartTCPMultiServer.CLIENTSINFOS clientInfo in smartTCPMultiServer.ClientInfoList)
                                        {
                                            switch (SystemConfig2.EthernetCommMode)
                                            {
                                                case 1: //STD1
                                                    EthernetServerSendMessage(clientInfo, Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                                    break;
                                                case 2: //Remote
                                                    EthernetServerSendMessage(clientInfo, Transfer_2_Remote(this.CurrentWeightData, CurrentProductItem));
                                                    break;
                                                case 3: //Print
                                                    if (SystemConfig1.IsPrintPerProductEnable)
                                                    {
                                                        EthernetServerSendMessage(clientInfo, Transfer_3_Print(CurrentWeightData, CurrentProductItem));
                                                    }
                                                    break;
                                                case 4: //9410
                                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                    {
                                                        // Each call here goes to this client only, so
                                                        // clients are served one after another rather than
                                                        // in parallel.
                                                        EthernetServerSendMessage(clientInfo, RoomChange9410(2));
                                                        Thread.Sleep(200);
                                                        EthernetServerSendMessage(clientInfo, SendChar(DataStore.CharValue.ACK));
                                                        Thread.Sleep(200);
                                                        EthernetServerSendMessage(clientInfo, WeightData9410(CurrentWeightData));
                                                    }
                                                    else
                                                    {
                                                        EthernetServerSendMessage(clientInfo, RoomChange9410(1));
                                                        Thread.Sleep(200);
                                                        EthernetServerSendMessage(clientInfo, SendChar(DataStore.CharValue.ACK));
                                                    }

                                                    break;
                                                case 5: //Human Excel
                                                    // Both Ethernet branches set HMCOM1_Step, the same
                                                    // field the COM1 path uses, so COM1 and Ethernet
                                                    // share one Human Excel step value.
                                                    HMCOM1_Step = 1;
                                                    EthernetServerSendMessage(clientInfo, SendChar(DataStore.CharValue.ENQ));
                                                    break;
                                                case 6: //OPT0
                                                    EthernetServerSendMessage(clientInfo, Transfer_6_OPT0(CurrentWeightData));
                                                    break;
                                                case 7: //9410OPT2
                                                    EthernetServerSendMessage(clientInfo, Transfer_7_imaje9410OPT2(CurrentWeightData));
                                                    break;
                                                case 8: //9028OPT2
                                                    EthernetServerSendMessage(clientInfo, Transfer_8_imaje9028OPT2(CurrentWeightData));
                                                    break;
                                                case 9: //Draviria
                                                    // Ethernet Draviria output is built as for COM1.
                                                    EthernetServerSendMessage(clientInfo, Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM1));
                                                    break;
                                                case 10: //MACSA
                                                    EthernetServerSendMessage(clientInfo, Transfer_10_MACSA(CurrentWeightData, CurrentProductItem));
                                                    break;
                                                case 11: //Markoprint
                                                    EthernetServerSendMessage(clientInfo, Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem));
                                                    break;
                                                case 12: //alphaJET
                                                    EthernetServerSendMessage(clientInfo, Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem));
                                                    break;
                                                case 13://VJ1510
                                                    EthernetServerSendMessage(clientInfo, Transfer_13_Marking_VJ1510(CurrentWeightData));
                                                    break;
                                                case 17:
                                                    EthernetServerSendMessage(clientInfo, Transfer_17_OPT3(CurrentWeightData, CurrentProductItem));
                                                    break;
                                                case 18:
                                                    EthernetServerSendMessage(clientInfo, Transfer_18_HP200(CurrentWeightData, 1));
                                                    EthernetServerSendMessage(clientInfo, Transfer_18_HP200(CurrentWeightData, 2));
                                                    break;
                                                case 19://SmartJet
                                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                    {
                                                        EthernetServerSendMessage(clientInfo, Transfer_19_SmartJet(CurrentWeightData));
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                                break;
                            // Client mode sends one copy of each message through
                            // EthernetWeightData, with no per-client loop and no client-list
                            // check.
                            case 2://Client
                                // Client output is skipped entirely when EthernetCommMode is 0.
                                if (SystemConfig2.EthernetCommMode != 0)
                                {
                                    switch (SystemConfig2.EthernetCommMode)
                                    {
                                        case 1: //STD1
                                            EthernetWeightData(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                            break;
                                        case 2: //Remote
                                            EthernetWeightData(Transfer_2_Remote(CurrentWeightData, CurrentProductItem));
                                            break;
                                        case 3: //Print
                                            if (SystemConfig1.IsPrintPerProductEnable)
                                            {
                                                EthernetWeightData(Transfer_3_Print(CurrentWeightData, CurrentProductItem));
                                            }
                                            break;
                                        case 4: //9410
                                            // The client 9410 sequence keeps the same order and
                                            // pauses as the serial ports: 400 ms on Pass, 200 ms
                                            // otherwise.
                                            if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                            {
                                                EthernetWeightData(RoomChange9410(2));
                                                Thread.Sleep(200);
                                                EthernetWeightData(SendChar(DataStore.CharValue.ACK));
                                                Thread.Sleep(200);
                                                EthernetWeightData(WeightData9410(CurrentWeightData));
                                            }
                                            else
                                            {
                                                EthernetWeightData(RoomChange9410(1));
                                                Thread.Sleep(200);
                                                EthernetWeightData(SendChar(DataStore.CharValue.ACK));
                                            }

                                            break;
                                        case 5: //Human Excel
                                            HMCOM1_Step = 1;
                                            EthernetWeightData(SendChar(DataStore.CharValue.ENQ));
                                            break;
                                        case 6: //OPT0
                                            EthernetWeightData(Transfer_6_OPT0(CurrentWeightData));
                                            break;
                                        case 7: //9410OPT2
                                            EthernetWeightData(Transfer_7_imaje9410OPT2(CurrentWeightData));
                                            break;
                                        case 8: //9028OPT2
                                            EthernetWeightData(Transfer_8_imaje9028OPT2(CurrentWeightData));
                                            break;
                                        case 9: //Draviria
                                            EthernetWeightData(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM1));
                                            break;
                                        case 10: //MACSA
                                            EthernetWeightData(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem));
                                            break;
                                        case 11: //Markoprint
                                            EthernetWeightData(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem));
                                            break;
                                        case 12: //alphaJET
                                            EthernetWeightData(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem));
                                            break;
                                        case 13://VJ1510
                                            EthernetWeightData(Transfer_13_Marking_VJ1510(CurrentWeightData));
                                            break;
                                        case 17: //OPT3
                                            EthernetWeightData(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem));
                                            break;
                                        case 18: //HP_200
                                            EthernetWeightData(Transfer_18_HP200(CurrentWeightData, 1));
                                            EthernetWeightData(Transfer_18_HP200(CurrentWeightData, 2));
                                            break;
                                        case 19://SmartJet
                                            if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                            {
                                                EthernetWeightData(Transfer_19_SmartJet(CurrentWeightData));
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }

                                // Operation mode 0, or any value other than 1 and 2, leaves
                                // Ethernet silent for this record.
                                break;
                            default:
                                break;
                        }
                        #endregion

                        #region 已判定重量計數輸出

                        // CountingOutput1Number is the count that triggers output 1; a value of 0
                        // disables the output, as a mode of 0 does. The mode picks which judgment
                        // is counted: 1 Pass, 2 Over or Under, 3 Over, 4 Under.
                        scale = SystemConfig2.CountingOutput1Number;

                        if (SystemConfig2.CountingOutput1Mode != 0 && scale != 0)
                        {
                            switch (SystemConfig2.CountingOutput1Mode)
                            {
                                case 1: //Pass
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        // CountingOutput1Count is a form field, so the count
                                        // carries over from record to record until it fires or is
                                        // reset.
                                        CountingOutput1Count++;
                                        // Because the test is >= rather than ==, the next matching
                                        // record still fires after the number was lowered below
                                        // the current count, instead of the count running past it.
                                        if (CountingOutput1Count >= scale)
                                        {
                                            // The count is reset before the actions run. Each
                                            // enabled action then fires on its own: buzzer on,
                                            // conveyor stop plus StartThreadMessage1, and the
                                            // output 1 pulse, all sent to the main board.
                                            CountingOutput1Count = 0;

                                            if (SystemConfig2.IsCountingOutput1BuzzerOn)
                                            {
                                                TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                            }

                                            if (SystemConfig2.IsCountingOutput1ConveyorStop)
                                            {
                                                // The stop command goes out before
                                                // StartThreadMessage1 is called.
                                                TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                                StartThreadMessage1();
                                            }

                                            if (SystemConfig2.IsCountingOutput1ExternalOutput)
                                            {
                                                TransferData(CommunicationCommand.CountingOutput1Pulse, CommunicationID.MainBoard);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With Continuous set, only an unbroken run counts. With
                                        // Number 3, the sequence Pass, Pass, Under resets the
                                        // count to 0; without Continuous the count stays at 2 and
                                        // the next Pass fires.
                                        if (SystemConfig2.IsCountingOutput1Continuous)
                                        {
                                            CountingOutput1Count = 0;
                                        }
                                    }

                                    break;
                                case 2: //Over/Under
                                    // Over and Under add to the same count, so with Number 2 one
                                    // Over followed by one Under fires the output.
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over || CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under)
                                    {
                                        CountingOutput1Count++;
                                        if (CountingOutput1Count >= scale)
                                        {
                                            CountingOutput1Count = 0;

                                            if (SystemConfig2.IsCountingOutput1BuzzerOn)
                                            {
                                                TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                            }

                                            if (SystemConfig2.IsCountingOutput1ConveyorStop)
                                            {
                                                TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                                StartThreadMessage1();
                                            }

                                            if (SystemConfig2.IsCountingOutput1ExternalOutput)
                                            {
                                                TransferData(CommunicationCommand.CountingOutput1Pulse, CommunicationID.MainBoard);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Here a Pass, or any judgment other than Over and Under,
                                        // breaks the run when Continuous is set.
                                        if (SystemConfig2.IsCountingOutput1Continuous)
                                        {
                                            CountingOutput1Count = 0;
                                        }
                                    }

                                    break;
                                case 3: //Over
                                    // Only Over is counted; Under, Pass and any other judgment
                                    // count as non-matching.
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over)
                                    {
                                        CountingOutput1Count++;
                                        if (CountingOutput1Count >= scale)
                                        {
                                            CountingOutput1Count = 0;

                                            if (SystemConfig2.IsCountingOutput1BuzzerOn)
                                            {
                                                TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                            }

                                            if (SystemConfig2.IsCountingOutput1ConveyorStop)
                                            {
                                                TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                                StartThreadMessage1();
                                            }

                                            if (SystemConfig2.IsCountingOutput1ExternalOutput)
                                            {
                                                TransferData(CommunicationCommand.CountingOutput1Pulse, CommunicationID.MainBoard);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (SystemConfig2.IsCountingOutput1Continuous)
                                        {
                                            CountingOutput1Count = 0;
                                        }
                                    }

                                    break;
                                case 4: //Under
                                    // Only Under is counted; everything else is non-matching.
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under)
                                    {
                                        CountingOutput1Count++;
                                        if (CountingOutput1Count >= scale)
                                        {
                                            CountingOutput1Count = 0;

                                            if (SystemConfig2.IsCountingOutput1BuzzerOn)
                                            {
                                                TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                            }

                                            if (SystemConfig2.IsCountingOutput1ConveyorStop)
                                            {
                                                TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                                StartThreadMessage1();
                                            }

                                            if (SystemConfig2.IsCountingOutput1ExternalOutput)
                                            {
                                                TransferData(CommunicationCommand.CountingOutput1Pulse, CommunicationID.MainBoard);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (SystemConfig2.IsCountingOutput1Continuous)
                                        {
                                            CountingOutput1Count = 0;
                                        }
                                    }

                                    break;
                                default:
                                    break;
                            }
                        }

                        // Output 2 runs the same logic after output 1, on its own count, number,
                        // mode and flags, so both can fire on one record. If both are set to stop
                        // the conveyor, Stop is sent twice and StartThreadMessage1 is called
                        // twice.
                        scale = SystemConfig2.CountingOutput2Number;

                        // A CountingOutput2Number of 0 disables output 2 whatever its mode.
                        if (SystemConfig2.CountingOutput2Mode != 0 && scale != 0)
                        {
                            switch (SystemConfig2.CountingOutput2Mode)
                            {
                                case 1: //Pass
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        CountingOutput2Count++;

                                        // As for output 1, >= lets a lowered number still fire on
                                        // the next match.
                                        if (CountingOutput2Count >= scale)
                                        {
                                            CountingOutput2Count = 0;

                                            if (SystemConfig2.IsCountingOutput2BuzzerOn)
                                            {
                                                TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                            }

                                            if (SystemConfig2.IsCountingOutput2ConveyorStop)
                                            {
                                                TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                                StartThreadMessage1();
                                            }

                                            if (SystemConfig2.IsCountingOutput2ExternalOutput)
                                            {
                                                // Output 2 sends its own pulse command, distinct
                                                // from output 1's.
                                                TransferData(CommunicationCommand.CountingOutput2Pulse, CommunicationID.MainBoard);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Output 2's continuous reset follows
                                        // IsCountingOutput2Continuous, independent of output 1's
                                        // flag.
                                        if (SystemConfig2.IsCountingOutput2Continuous)
                                        {
                                            CountingOutput2Count = 0;
                                        }
                                    }
                                    break;
                                case 2: //Over/Under
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over || CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under)
                                    {
                                        CountingOutput2Count++;

                                        if (CountingOutput2Count >= scale)
                                        {
                                            CountingOutput2Count = 0;

                                            if (SystemConfig2.IsCountingOutput2BuzzerOn)
                                            {
                                                TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                            }

                                            if (SystemConfig2.IsCountingOutput2ConveyorStop)
                                            {
                                                TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                                StartThreadMessage1();
                                            }

                                            if (SystemConfig2.IsCountingOutput2ExternalOutput)
                                            {
                                                TransferData(CommunicationCommand.CountingOutput2Pulse, CommunicationID.MainBoard);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (SystemConfig2.IsCountingOutput2Continuous)
                                        {
                                            CountingOutput2Count = 0;
                                        }
                                    }
                                    break;
                                case 3: //Over
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over)
                                    {
                                        CountingOutput2Count++;

                                        if (CountingOutput2Count >= scale)
                                        {
                                            CountingOutput2Count = 0;

                                            if (SystemConfig2.IsCountingOutput2BuzzerOn)
                                            {
                                                TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                            }

                                            if (SystemConfig2.IsCountingOutput2ConveyorStop)
                                            {
                                                TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                                StartThreadMessage1();
                                            }

                                            if (SystemConfig2.IsCountingOutput2ExternalOutput)
                                            {
                                                TransferData(CommunicationCommand.CountingOutput2Pulse, CommunicationID.MainBoard);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (SystemConfig2.IsCountingOutput2Continuous)
                                        {
                                            CountingOutput2Count = 0;
                                        }
                                    }

                                    break;
                                case 4: //Under
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under)
                                    {
                                        CountingOutput2Count++;

                                        if (CountingOutput2Count >= scale)
                                        {
                                            CountingOutput2Count = 0;

                                            if (SystemConfig2.IsCountingOutput2BuzzerOn)
                                            {
                                                TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                            }

                                            if (SystemConfig2.IsCountingOutput2ConveyorStop)
                                            {
                                                TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                                StartThreadMessage1();
                                            }

                                            if (SystemConfig2.IsCountingOutput2ExternalOutput)
                                            {
                                                TransferData(CommunicationCommand.CountingOutput2Pulse, CommunicationID.MainBoard);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (SystemConfig2.IsCountingOutput2Continuous)
                                        {
                                            CountingOutput2Count = 0;
                                        }
                                    }

                                    break;
                                default:
                                    break;
                            }
                        }
                        #endregion

                        // Both weight views get the two counts after counting, whatever screen is
                        // current, so a count that has just fired shows as 0.
                        this.ChildFormMainDisplay.MainDisplayWeightBigScreen.UpdateAlarmLabelDisplay(this.CountingOutput1Count, this.CountingOutput2Count);
                        this.ChildFormMainDisplay.MainDisplayWeightSmall.UpdateAlarmLabelDisplay(this.CountingOutput1Count, this.CountingOutput2Count);
                        // The remaining steps run only while the main display is current. On any
                        // other screen, the barcode queue, weight display, backup and normal
                        // distribution are not touched for this record.
                        switch (CurrentSystemStatus.CurrentDisplay)
                        {
                            case DataStore.DisplayStore.MainDisplay: //目前畫面在主畫面，才去做以下動作

                                if (SystemConfig1.IsBarcodeEnable)
                                {
                                    // With barcodes enabled, one queued entry is removed for each
                                    // weighed record, and the barcode display is then refreshed.
                                    CurrentBarcode.BarcodeDequeue();

                                    if (ChildFormMainDisplay != null)
                                    {
                                        ChildFormMainDisplay.UpdateBarcodeDisplay(CurrentBarcode);
                                    }

                                    // If entries are still queued after that, BarcodeProductChange
                                    // is called with the barcode state, and the product display is
                                    // refreshed afterwards so it reflects any product change.
                                    if (CurrentBarcode.GetQueueCount > 0)
                                    {
                                        BarcodeProductChange(CurrentBarcode);
                                    }

                                    if (ChildFormMainDisplay != null)
                                    {
                                        ChildFormMainDisplay.UpdateCurrentProductDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                                    }
                                }

                                // The weight display is refreshed after any barcode product
                                // change, so it is drawn against the product that is now current.
                                if (ChildFormMainDisplay != null)
                                {
                                    //	重量顯示
                                    ChildFormMainDisplay.UpdateStartWeightDisplay(
                                        CurrentSystemStatus.Equipment,
                                        CurrentProductItem,
                                        CurrentWeightData);
                                }

                                // Backup format 1 buffers a DataBackupOPT1 entry for every record
                                // whatever its judgment; other formats write at once through
                                // DataBackup0 and skip records judged Non.
                                if (SystemConfig1.IsDataBackup)
                                {
                                    if (SystemConfig1.DatabackupFormat == 1)
                                    {
                                        // Stopping the timer before the entry is buffered and
                                        // starting it again once the interval is set restarts the
                                        // wait on each record, so it elapses only after a gap of
                                        // one interval with no new record.
                                        if (timeOut.Enabled)
                                        {
                                            timeOut.Enabled = false;
                                        }

                                        // The entry is added first and then filled through the
                                        // list's last element, with the current time as its
                                        // timestamp.
                                        this.CollectionBufferWeightData.Add(new DataBackupOPT1());
                                        this.CollectionBufferWeightData[this.CollectionBufferWeightData.Count - 1].SetData(CurrentProductItem, CurrentWeightData, SystemConfig1, DateTime.Now);

                                        // The wait uses sorter 2 timing when Sorter2Mode is 3,
                                        // otherwise sorter 1 timing; both use the same formula:
                                        // delay × 2 + run time × 5 + 1000.
                                        if (CurrentJudgmentSetItem.Sorter2Mode == 3)
                                        {
                                            // For example, delay 100 and run time 50 give 200 +
                                            // 250 + 1000 = 1450.
                                            timeOut.Interval = CurrentJudgmentSetItem.Sorter2DelayTime * 2 + CurrentJudgmentSetItem.Sorter2RunTime * 5 + 1000;
                                        }
                                        else
                                        {
                                            timeOut.Interval = CurrentJudgmentSetItem.Sorter1DelayTime * 2 + CurrentJudgmentSetItem.Sorter1RunTime * 5 + 1000;
                                        }

                                        // The timer is enabled last, so the new interval is
                                        // already in force when the countdown starts.
                                        timeOut.Enabled = true;
                                    }
                                    else
                                    {
                                        // Records judged Non are not written in this format.
                                        if (CurrentWeightData.JudgmentStatus != DataStore.JudgmentStatus.Non)
                                        {
                                            DataBackup0(CurrentWeightData);
                                        }
                                    }
                                }

                                // Adds the current WeightString to the normal distribution over
                                // the product's range; after an overload this is the calibration's
                                // overload text, not the raw field.
                                this.CurrentWeightData.SetNormalDistribution(this.CurrentProductItem.CollectionNormalDistributionRange, this.CurrentWeightData.WeightString);

                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                // Any exception from parsing, sending or display updates ends up here; it is
                // neither logged nor rethrown, and only the -1 reaches the caller.
                returnInt = -1;
            }

            // 0 also covers ignored lanes, so the return value does not tell a handled lane A
            // record from a lane with no handler.
            return returnInt;
        }
        #endregion
    }
}
