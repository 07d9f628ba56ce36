/*
 * Handles one weighing result from the main board. For lane "A" it takes fixed-position fields out
 * of the received text and stores them in CurrentWeightData, echoes an acknowledgment to the main
 * board, refreshes the main display and caps the weight at the overload limit. It then sends
 * frames built from the same weighing to COM1, COM3, COM4 and Ethernet, each by its own configured
 * mode. Next it advances two counting outputs that can sound the buzzer, stop the conveyor or
 * pulse an output. On the main display it also handles the barcode queue, data backup and
 * normal-distribution collection.
 */
using SmartX;
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Processes one weighing message and returns 0, or -1 if any step throws. Only lane "A"
        /// does anything; any other lane returns 0 with no state changed. receiveData must hold at
        /// least 23 characters in fixed columns. dataID and transferCount are stored on
        /// CurrentWeightData and echoed back unchanged in the acknowledgment frame. All work is
        /// done through shared form state (CurrentWeightData, SystemConfig1, SystemConfig2,
        /// counters, display), so each call changes that state in place rather than returning
        /// values.
        /// </summary>
        private int ReceiveCommandSM0(string lane, string dataID, string transferCount, string receiveData)
        {
            // Starts at 0 and changes only in the catch block, so an unknown lane and a fully
            // processed message give the same 0.
            int result = 0;
            // Holds the threshold of counting output 1 and is then overwritten with that of output
            // 2, so each block reads the value just loaded before it.
            int countingOutputNumber = 0;
            // One try covers parsing, sending and display work. An exception at any point skips
            // every later step, but fields already assigned and frames already sent stay as they
            // are.
            try
            {
                // Only "A" has a case. With no default branch, other lane values drop straight to
                // the return with result 0.
                switch (lane)
                {
                    case "A":
                        {
                            // Column layout of receiveData: 0–3 product number, 4–5 judgment, 6–8
                            // alarm, 9–13 weight, 14–18 ADC value, 19–22 production speed. Text
                            // shorter than 23 characters makes a Substring throw, and the catch
                            // turns that into -1. The product number is parsed and written into
                            // SystemConfig1, so the received data changes the configuration. For
                            // example, "0012" gives 12.
                            SystemConfig1.ProductNumber = int.Parse(receiveData.Substring(0, 4));
                            // Two characters are converted by Helper.StringToJudgmentStatus. The
                            // later Pass/Over/Under/Empty checks, the counting outputs and several
                            // output modes all branch on this value.
                            CurrentWeightData.JudgmentStatus = Helper.StringToJudgmentStatus(receiveData.Substring(4, 2));
                            // The three alarm characters go to ConverterAlarm together with
                            // CurrentWeightData, which receives whatever alarm state that method
                            // derives.
                            ConverterAlarm(CurrentWeightData, receiveData.Substring(6, 3));
                            // The five weight characters are converted with
                            // SystemConfig1.DecimalPlaces, so the same digits give different
                            // numeric weights under different decimal-place settings.
                            CurrentWeightData.Weight = Helper.StringToWeight(receiveData.Substring(9, 5), SystemConfig1.DecimalPlaces);
                            // The untouched five-character text is kept beside the numeric weight.
                            // The overload branch below may replace it, and it feeds
                            // SetNormalDistribution at the end.
                            CurrentWeightData.WeightString = receiveData.Substring(9, 5);
                            // The ADC field is kept as raw text; no parse happens, so any
                            // characters are accepted here.
                            CurrentWeightData.ADCValue = receiveData.Substring(14, 5);
                            // Trimmed before parsing, so a padded field such as " 120" gives 120.
                            // A non-numeric value throws and returns -1 after the fields above
                            // have already been updated.
                            CurrentWeightData.ProductionSpeed = int.Parse(receiveData.Substring(19, 4).Trim());
                            // Runs before the overload cap below, so it sees the record as parsed,
                            // not as clamped.
                            CurrentWeightData.WeightSum(CurrentWeightData.JudgmentStatus);
                            CurrentWeightData.SetDataIDTransferCount(dataID, transferCount);
                            // Marks the record as a fresh weighing only after all parsed fields
                            // are in place.
                            CurrentWeightData.Status = DataStore.WeightStatus.WeightChange;
                            // The acknowledgment is RunWeightData followed by "1", then dataID and
                            // transferCount as received. For example, dataID "2" and transferCount
                            // "15" append "1215". It goes out before any output handling, so the
                            // main board is answered even if a later step throws.
                            TransferData(string.Format("{0}{1}{2}{3}", CommunicationCommand.RunWeightData, 1, dataID, transferCount), CommunicationID.MainBoard);
                            // The display refresh happens before the overload cap, so this update
                            // shows the parsed weight even when the outputs below receive the
                            // capped value.
                            if (ChildFormMainDisplay != null)
                            {
                                ChildFormMainDisplay.UpdateCurrentProductDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                            }
                            // The comparison includes equality, so a weight exactly at
                            // OverloadWeight is replaced too. For example, with OverloadWeight
                            // 3000, a parsed 3120 becomes 3000 and the text becomes the
                            // calibration item's overload string. Every output frame, counter
                            // check and backup after this line uses the capped values.
                            if (OverloadWeight <= CurrentWeightData.Weight)
                            {
                                CurrentWeightData.WeightString = CurrentCalibrationItem.OverloadWeightString;
                                CurrentWeightData.Weight = OverloadWeight;
                            }
                            // COM1 output, selected by SerialCOM1Mode. Mode numbers without a case
                            // (such as 0, 14–16, 21, 22) send nothing. The same mode table is
                            // repeated for COM3, COM4 and both Ethernet paths, so a change to one
                            // protocol has to be made in all five places.
                            switch (SystemConfig1.SerialCOM1Mode)
                            {
                                // Mode 1 builds its frame from SystemConfig1 as well as the
                                // weighing and product, so configuration such as decimal places
                                // can shape the output.
                                case 1:
                                    TransferSerialCOM1(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    break;
                                case 2:
                                    TransferSerialCOM1(Transfer_2_Remote(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 3:
                                    // Mode 3 sends only when per-product printing is enabled;
                                    // otherwise the port stays silent for this weighing.
                                    if (SystemConfig1.IsPrintPerProductEnable)
                                    {
                                        TransferSerialCOM1(Transfer_3_Print(CurrentWeightData, CurrentProductItem));
                                    }
                                    break;
                                case 4:
                                    // Mode 4 sends three frames on Pass (RoomChange9410(2), ACK,
                                    // then the OPT1 weight frame) and two on any other judgment
                                    // (RoomChange9410(1), then ACK, with no weight).
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(RoomChange9410(2));
                                        // Thread.Sleep blocks the calling thread for 200 ms
                                        // between frames, so a Pass in mode 4 holds this method
                                        // for about 400 ms on this port alone.
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM1(WeightData9410_OPT1(CurrentWeightData));
                                    }
                                    else
                                    {
                                        // The non-Pass path sends only the room change and ACK
                                        // with a single 200 ms pause, so no weight value leaves on
                                        // this port.
                                        TransferSerialCOM1(RoomChange9410(1));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                    }
                                    break;
                                case 5:
                                    // The step field is set to 1 before ENQ is sent, so it already
                                    // reads 1 once the send returns.
                                    HMCOM1_Step = 1;
                                    TransferSerialCOM1(SendChar(DataStore.CharValue.ENQ));
                                    break;
                                case 6:
                                    TransferSerialCOM1(Transfer_6_OPT0(CurrentWeightData));
                                    break;
                                case 7:
                                    TransferSerialCOM1(Transfer_7_imaje9410OPT2(CurrentWeightData));
                                    break;
                                case 8:
                                    TransferSerialCOM1(Transfer_8_imaje9028OPT2(CurrentWeightData));
                                    break;
                                case 9:
                                    // Mode 9 passes COM1 as a port argument to its frame builder;
                                    // the COM3 and COM4 blocks pass their own port instead.
                                    TransferSerialCOM1(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM1));
                                    break;
                                case 10:
                                    TransferSerialCOM1(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 11:
                                    TransferSerialCOM1(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 12:
                                    TransferSerialCOM1(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 13:
                                    TransferSerialCOM1(Transfer_13_Marking_VJ1510(CurrentWeightData));
                                    break;
                                case 17:
                                    TransferSerialCOM1(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 18:
                                    // Mode 18 sends two frames, built with 1 and then 2, back to
                                    // back with no pause between them.
                                    TransferSerialCOM1(Transfer_18_HP200(CurrentWeightData, 1));
                                    TransferSerialCOM1(Transfer_18_HP200(CurrentWeightData, 2));
                                    break;
                                case 19:
                                    // Mode 19 sends only on Pass; any other judgment sends nothing
                                    // on this port.
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_19_SmartJet(CurrentWeightData));
                                    }
                                    break;
                                case 20:
                                    // Mode 20 follows the same Pass/non-Pass sequence and timing
                                    // as mode 4. Only the final weight frame differs, built by
                                    // WeightData9410_OPT3 instead of WeightData9410_OPT1.
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(RoomChange9410(2));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM1(WeightData9410_OPT3(CurrentWeightData));
                                    }
                                    else
                                    {
                                        TransferSerialCOM1(RoomChange9410(1));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                    }
                                    break;
                                case 23:
                                    // Mode 23 is the second standard format and, like mode 1, also
                                    // reads SystemConfig1.
                                    TransferSerialCOM1(Transfer_23_STD2(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    break;
                            }
                            // COM3 uses the same mode table as COM1. Ports are handled one after
                            // another, so sleeps add up: with COM1 and COM3 both in mode 4, a Pass
                            // spends about 800 ms here before Ethernet is reached.
                            switch (SystemConfig1.SerialCOM3Mode)
                            {
                                case 1:
                                    TransferSerialCOM3(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    break;
                                case 2:
                                    TransferSerialCOM3(Transfer_2_Remote(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 3:
                                    if (SystemConfig1.IsPrintPerProductEnable)
                                    {
                                        TransferSerialCOM3(Transfer_3_Print(CurrentWeightData, CurrentProductItem));
                                    }
                                    break;
                                case 4:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(RoomChange9410(2));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM3(SendChar(DataStore.CharValue.ACK));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM3(WeightData9410_OPT1(CurrentWeightData));
                                    }
                                    else
                                    {
                                        TransferSerialCOM3(RoomChange9410(1));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM3(SendChar(DataStore.CharValue.ACK));
                                    }
                                    break;
                                case 5:
                                    // On COM3, mode 5 sets HMCOM3_Step rather than the COM1 field.
                                    HMCOM3_Step = 1;
                                    TransferSerialCOM3(SendChar(DataStore.CharValue.ENQ));
                                    break;
                                case 6:
                                    TransferSerialCOM3(Transfer_6_OPT0(CurrentWeightData));
                                    break;
                                case 7:
                                    TransferSerialCOM3(Transfer_7_imaje9410OPT2(CurrentWeightData));
                                    break;
                                case 8:
                                    TransferSerialCOM3(Transfer_8_imaje9028OPT2(CurrentWeightData));
                                    break;
                                case 9:
                                    // The COM3 block hands COM3 as the port argument to the mode 9
                                    // builder.
                                    TransferSerialCOM3(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM3));
                                    break;
                                case 10:
                                    TransferSerialCOM3(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 11:
                                    TransferSerialCOM3(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 12:
                                    TransferSerialCOM3(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 13:
                                    TransferSerialCOM3(Transfer_13_Marking_VJ1510(CurrentWeightData));
                                    break;
                                case 17:
                                    TransferSerialCOM3(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 18:
                                    TransferSerialCOM3(Transfer_18_HP200(CurrentWeightData, 1));
                                    TransferSerialCOM3(Transfer_18_HP200(CurrentWeightData, 2));
                                    break;
                                case 19:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_19_SmartJet(CurrentWeightData));
                                    }
                                    break;
                                case 20:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(RoomChange9410(2));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM3(SendChar(DataStore.CharValue.ACK));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM3(WeightData9410_OPT3(CurrentWeightData));
                                    }
                                    else
                                    {
                                        TransferSerialCOM3(RoomChange9410(1));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM3(SendChar(DataStore.CharValue.ACK));
                                    }
                                    break;
                                case 23:
                                    TransferSerialCOM3(Transfer_23_STD2(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    break;
                            }
                            // COM4 uses the same mode table again. It runs after COM1 and COM3
                            // have finished, including any sleeps they performed.
                            switch (SystemConfig1.SerialCOM4Mode)
                            {
                                case 1:
                                    TransferSerialCOM4(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    break;
                                case 2:
                                    TransferSerialCOM4(Transfer_2_Remote(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 3:
                                    if (SystemConfig1.IsPrintPerProductEnable)
                                    {
                                        TransferSerialCOM4(Transfer_3_Print(CurrentWeightData, CurrentProductItem));
                                    }
                                    break;
                                case 4:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(RoomChange9410(2));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM4(SendChar(DataStore.CharValue.ACK));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM4(WeightData9410_OPT1(CurrentWeightData));
                                    }
                                    else
                                    {
                                        TransferSerialCOM4(RoomChange9410(1));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM4(SendChar(DataStore.CharValue.ACK));
                                    }
                                    break;
                                case 5:
                                    // On COM4, mode 5 sets HMCOM4_Step.
                                    HMCOM4_Step = 1;
                                    TransferSerialCOM4(SendChar(DataStore.CharValue.ENQ));
                                    break;
                                case 6:
                                    TransferSerialCOM4(Transfer_6_OPT0(CurrentWeightData));
                                    break;
                                case 7:
                                    TransferSerialCOM4(Transfer_7_imaje9410OPT2(CurrentWeightData));
                                    break;
                                case 8:
                                    TransferSerialCOM4(Transfer_8_imaje9028OPT2(CurrentWeightData));
                                    break;
                                case 9:
                                    // The COM4 block hands COM4 as the port argument to the mode 9
                                    // builder.
                                    TransferSerialCOM4(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM4));
                                    break;
                                case 10:
                                    TransferSerialCOM4(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 11:
                                    TransferSerialCOM4(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 12:
                                    TransferSerialCOM4(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 13:
                                    TransferSerialCOM4(Transfer_13_Marking_VJ1510(CurrentWeightData));
                                    break;
                                case 17:
                                    TransferSerialCOM4(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem));
                                    break;
                                case 18:
                                    TransferSerialCOM4(Transfer_18_HP200(CurrentWeightData, 1));
                                    TransferSerialCOM4(Transfer_18_HP200(CurrentWeightData, 2));
                                    break;
                                case 19:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_19_SmartJet(CurrentWeightData));
                                    }
                                    break;
                                case 20:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(RoomChange9410(2));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM4(SendChar(DataStore.CharValue.ACK));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM4(WeightData9410_OPT3(CurrentWeightData));
                                    }
                                    else
                                    {
                                        TransferSerialCOM4(RoomChange9410(1));
                                        System.Threading.Thread.Sleep(200);
                                        TransferSerialCOM4(SendChar(DataStore.CharValue.ACK));
                                    }
                                    break;
                                case 23:
                                    TransferSerialCOM4(Transfer_23_STD2(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    break;
                            }
                            // EthernetOperationMode 1 sends to every client in the multi-server's
                            // client list. Mode 2 sends once through EthernetWeightData. Any other
                            // value skips Ethernet. In both paths EthernetCommMode picks the
                            // frame, with the same numbers as the serial modes.
                            switch (SystemConfig2.EthernetOperationMode)
                            {
                                case 1:
                                    // A null client list skips server output completely. An empty
                                    // list simply runs the loop zero times.
                                    if (smartTCPMultiServer.ClientInfoList != null)
                                    {
                                        // CommMode 0 has no case in the inner switch, and this
                                        // check skips the client loop entirely for it.
                                        if (SystemConfig2.EthernetCommMode != 0)
                                        {
                                            // Frames are rebuilt and sent for each client in turn,
                                            // and the sleeps in modes 4 and 20 repeat per client.
                                            // Three clients in mode 4 with a Pass therefore add
                                            // about 1.2 s.
                                            foreach (SmartTCPMultiServer.CLIENTSINFOS CI in smartTCPMultiServer.ClientInfoList)
                                            {
                                                switch (SystemConfig2.EthernetCommMode)
                                                {
                                                    case 1:
                                                        EthernetServerSendMessage(CI, Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                                        break;
                                                    case 2:
                                                        EthernetServerSendMessage(CI, Transfer_2_Remote(CurrentWeightData, CurrentProductItem));
                                                        break;
                                                    case 3:
                                                        if (SystemConfig1.IsPrintPerProductEnable)
                                                        {
                                                            EthernetServerSendMessage(CI, Transfer_3_Print(CurrentWeightData, CurrentProductItem));
                                                        }
                                                        break;
                                                    case 4:
                                                        if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                        {
                                                            EthernetServerSendMessage(CI, RoomChange9410(2));
                                                            System.Threading.Thread.Sleep(200);
                                                            EthernetServerSendMessage(CI, SendChar(DataStore.CharValue.ACK));
                                                            System.Threading.Thread.Sleep(200);
                                                            EthernetServerSendMessage(CI, WeightData9410_OPT1(CurrentWeightData));
                                                        }
                                                        else
                                                        {
                                                            EthernetServerSendMessage(CI, RoomChange9410(1));
                                                            System.Threading.Thread.Sleep(200);
                                                            EthernetServerSendMessage(CI, SendChar(DataStore.CharValue.ACK));
                                                        }
                                                        break;
                                                    case 5:
                                                        // Ethernet mode 5 sets HMCOM1_Step, the same field
                                                        // COM1 mode 5 uses, and does so once for each client
                                                        // in the loop.
                                                        HMCOM1_Step = 1;
                                                        EthernetServerSendMessage(CI, SendChar(DataStore.CharValue.ENQ));
                                                        break;
                                                    case 6:
                                                        EthernetServerSendMessage(CI, Transfer_6_OPT0(CurrentWeightData));
                                                        break;
                                                    case 7:
                                                        EthernetServerSendMessage(CI, Transfer_7_imaje9410OPT2(CurrentWeightData));
                                                        break;
                                                    case 8:
                                                        EthernetServerSendMessage(CI, Transfer_8_imaje9028OPT2(CurrentWeightData));
                                                        break;
                                                    case 9:
                                                        // The Ethernet paths pass COM1 as the port argument
                                                        // to the mode 9 builder.
                                                        EthernetServerSendMessage(CI, Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM1));
                                                        break;
                                                    case 10:
                                                        EthernetServerSendMessage(CI, Transfer_10_MACSA(CurrentWeightData, CurrentProductItem));
                                                        break;
                                                    case 11:
                                                        EthernetServerSendMessage(CI, Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem));
                                                        break;
                                                    case 12:
                                                        EthernetServerSendMessage(CI, Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem));
                                                        break;
                                                    case 13:
                                                        EthernetServerSendMessage(CI, Transfer_13_Marking_VJ1510(CurrentWeightData));
                                                        break;
                                                    case 17:
                                                        EthernetServerSendMessage(CI, Transfer_17_OPT3(CurrentWeightData, CurrentProductItem));
                                                        break;
                                                    case 18:
                                                        EthernetServerSendMessage(CI, Transfer_18_HP200(CurrentWeightData, 1));
                                                        EthernetServerSendMessage(CI, Transfer_18_HP200(CurrentWeightData, 2));
                                                        break;
                                                    case 19:
                                                        if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                        {
                                                            EthernetServerSendMessage(CI, Transfer_19_SmartJet(CurrentWeightData));
                                                        }
                                                        break;
                                                    case 20:
                                                        if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                        {
                                                            EthernetServerSendMessage(CI, RoomChange9410(2));
                                                            System.Threading.Thread.Sleep(200);
                                                            EthernetServerSendMessage(CI, SendChar(DataStore.CharValue.ACK));
                                                            System.Threading.Thread.Sleep(200);
                                                            EthernetServerSendMessage(CI, WeightData9410_OPT3(CurrentWeightData));
                                                        }
                                                        else
                                                        {
                                                            EthernetServerSendMessage(CI, RoomChange9410(1));
                                                            System.Threading.Thread.Sleep(200);
                                                            EthernetServerSendMessage(CI, SendChar(DataStore.CharValue.ACK));
                                                        }
                                                        break;
                                                    case 23:
                                                        EthernetServerSendMessage(CI, Transfer_23_STD2(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Mode 2 sends each frame once through EthernetWeightData, so the
                                // sleeps in modes 4 and 20 happen only once.
                                case 2:
                                    if (SystemConfig2.EthernetCommMode != 0)
                                    {
                                        switch (SystemConfig2.EthernetCommMode)
                                        {
                                            case 1:
                                                EthernetWeightData(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                                break;
                                            case 2:
                                                EthernetWeightData(Transfer_2_Remote(CurrentWeightData, CurrentProductItem));
                                                break;
                                            case 3:
                                                if (SystemConfig1.IsPrintPerProductEnable)
                                                {
                                                    EthernetWeightData(Transfer_3_Print(CurrentWeightData, CurrentProductItem));
                                                }
                                                break;
                                            case 4:
                                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                {
                                                    EthernetWeightData(RoomChange9410(2));
                                                    System.Threading.Thread.Sleep(200);
                                                    EthernetWeightData(SendChar(DataStore.CharValue.ACK));
                                                    System.Threading.Thread.Sleep(200);
                                                    EthernetWeightData(WeightData9410_OPT1(CurrentWeightData));
                                                }
                                                else
                                                {
                                                    EthernetWeightData(RoomChange9410(1));
                                                    System.Threading.Thread.Sleep(200);
                                                    EthernetWeightData(SendChar(DataStore.CharValue.ACK));
                                                }
                                                break;
                                            case 5:
                                                // As in server mode, mode 5 here sets HMCOM1_Step.
                                                HMCOM1_Step = 1;
                                                EthernetWeightData(SendChar(DataStore.CharValue.ENQ));
                                                break;
                                            case 6:
                                                EthernetWeightData(Transfer_6_OPT0(CurrentWeightData));
                                                break;
                                            case 7:
                                                EthernetWeightData(Transfer_7_imaje9410OPT2(CurrentWeightData));
                                                break;
                                            case 8:
                                                EthernetWeightData(Transfer_8_imaje9028OPT2(CurrentWeightData));
                                                break;
                                            case 9:
                                                EthernetWeightData(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM1));
                                                break;
                                            case 10:
                                                EthernetWeightData(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem));
                                                break;
                                            case 11:
                                                EthernetWeightData(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem));
                                                break;
                                            case 12:
                                                EthernetWeightData(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem));
                                                break;
                                            case 13:
                                                EthernetWeightData(Transfer_13_Marking_VJ1510(CurrentWeightData));
                                                break;
                                            case 17:
                                                EthernetWeightData(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem));
                                                break;
                                            case 18:
                                                EthernetWeightData(Transfer_18_HP200(CurrentWeightData, 1));
                                                EthernetWeightData(Transfer_18_HP200(CurrentWeightData, 2));
                                                break;
                                            case 19:
                                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                {
                                                    EthernetWeightData(Transfer_19_SmartJet(CurrentWeightData));
                                                }
                                                break;
                                            case 20:
                                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                {
                                                    EthernetWeightData(RoomChange9410(2));
                                                    System.Threading.Thread.Sleep(200);
                                                    EthernetWeightData(SendChar(DataStore.CharValue.ACK));
                                                    System.Threading.Thread.Sleep(200);
                                                    EthernetWeightData(WeightData9410_OPT3(CurrentWeightData));
                                                }
                                                else
                                                {
                                                    EthernetWeightData(RoomChange9410(1));
                                                    System.Threading.Thread.Sleep(200);
                                                    EthernetWeightData(SendChar(DataStore.CharValue.ACK));
                                                }
                                                break;
                                            case 23:
                                                EthernetWeightData(Transfer_23_STD2(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                                break;
                                        }
                                    }
                                    break;
                            }
                            // Counting output 1 is skipped entirely when its mode or its threshold
                            // is 0, and its counter is then left untouched rather than reset.
                            countingOutputNumber = SystemConfig2.CountingOutput1Number;
                            if ((SystemConfig2.CountingOutput1Mode != 0) && (countingOutputNumber != 0))
                            {
                                // Mode 1 counts Pass, 2 counts Over or Under, 3 counts Over only,
                                // 4 counts Under only. Any other mode value changes nothing.
                                switch (SystemConfig2.CountingOutput1Mode)
                                {
                                    case 1:
                                        // A matching judgment adds one to the counter, which keeps
                                        // its value between calls in the form field.
                                        if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                        {
                                            CountingOutput1Count++;
                                            // Fires when the count reaches the threshold and
                                            // resets it to 0 first. With threshold 3, matches push
                                            // the counter 1, 2, 3; the third fires and leaves 0.
                                            if (CountingOutput1Count >= countingOutputNumber)
                                            {
                                                CountingOutput1Count = 0;
                                                if (SystemConfig2.IsCountingOutput1BuzzerOn)
                                                {
                                                    // The buzzer, stop and pulse actions are independent
                                                    // flags, so any combination, including none, can be
                                                    // sent when the threshold is hit.
                                                    TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                                }
                                                if (SystemConfig2.IsCountingOutput1ConveyorStop)
                                                {
                                                    // The Stop command goes to the main board before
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
                                            // A non-matching judgment clears the counter only when
                                            // Continuous is set, so the threshold then needs an
                                            // unbroken run. With threshold 3, the sequence Pass,
                                            // Under, Pass, Pass gives 1, 0, 1, 2 and does not
                                            // fire; without the flag it gives 1, 1, 2, 3 and
                                            // fires.
                                            if (SystemConfig2.IsCountingOutput1Continuous)
                                            {
                                                CountingOutput1Count = 0;
                                            }
                                        }
                                        break;
                                    case 2:
                                        // In mode 2, both Over and Under count as matches; Pass
                                        // and every other judgment are non-matches.
                                        if ((CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over) || (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under))
                                        {
                                            CountingOutput1Count++;
                                            if (CountingOutput1Count >= countingOutputNumber)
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
                                    case 3:
                                        // In mode 3, only Over counts; an Under is treated like a
                                        // Pass for the Continuous reset.
                                        if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over)
                                        {
                                            CountingOutput1Count++;
                                            if (CountingOutput1Count >= countingOutputNumber)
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
                                    case 4:
                                        // In mode 4, only Under counts; an Over is a non-match
                                        // here.
                                        if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under)
                                        {
                                            CountingOutput1Count++;
                                            if (CountingOutput1Count >= countingOutputNumber)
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
                                }
                            }
                            // Counting output 2 follows the same rules with its own counter, flags
                            // and pulse command. The buzzer and stop commands are the same ones
                            // output 1 uses, so both outputs can send them for one weighing.
                            countingOutputNumber = SystemConfig2.CountingOutput2Number;
                            if ((SystemConfig2.CountingOutput2Mode != 0) && (countingOutputNumber != 0))
                            {
                                switch (SystemConfig2.CountingOutput2Mode)
                                {
                                    case 1:
                                        // Mode 1 for output 2 counts Pass, with the same
                                        // reset-before-act order as output 1.
                                        if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                        {
                                            CountingOutput2Count++;
                                            if (CountingOutput2Count >= countingOutputNumber)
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
                                                    // Output 2 sends its own pulse command, so the two
                                                    // outputs can drive separate external signals.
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
                                    case 2:
                                        // Mode 2 for output 2 counts both Over and Under.
                                        if ((CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over) || (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under))
                                        {
                                            CountingOutput2Count++;
                                            if (CountingOutput2Count >= countingOutputNumber)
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
                                    case 3:
                                        // Mode 3 for output 2 counts Over only.
                                        if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over)
                                        {
                                            CountingOutput2Count++;
                                            if (CountingOutput2Count >= countingOutputNumber)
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
                                    case 4:
                                        // Mode 4 for output 2 counts Under only.
                                        if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under)
                                        {
                                            CountingOutput2Count++;
                                            if (CountingOutput2Count >= countingOutputNumber)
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
                                }
                            }
                            // Both display variants get the counters after the two blocks have
                            // run, so an output that just fired shows 0, not its threshold.
                            if (ChildFormMainDisplay != null)
                            {
                                ChildFormMainDisplay.MainDisplayWeightBigScreen.UpdateAlarmLabelDisplay(CountingOutput1Count, CountingOutput2Count);
                                ChildFormMainDisplay.MainDisplayWeightSmall.UpdateAlarmLabelDisplay(CountingOutput1Count, CountingOutput2Count);
                            }
                            // Only the main display screen goes on to barcode, backup and
                            // distribution handling; on any other screen those steps are skipped
                            // for this weighing.
                            switch (CurrentSystemStatus.CurrentDisplay)
                            {
                                case DataStore.DisplayStore.MainDisplay:
                                    // Barcode handling runs only when enabled in SystemConfig1.
                                    if (SystemConfig1.IsBarcodeEnable)
                                    {
                                        // The queue is advanced for every processed weighing, and
                                        // the barcode view is refreshed right after.
                                        CurrentBarcode.BarcodeDequeue();
                                        if (ChildFormMainDisplay != null)
                                        {
                                            ChildFormMainDisplay.UpdateBarcodeDisplay(CurrentBarcode);
                                        }
                                        // If entries are still queued after the dequeue, the
                                        // product is switched to match the queue. The product
                                        // display is then refreshed so the new item appears.
                                        if (CurrentBarcode.GetQueueCount > 0)
                                        {
                                            BarcodeProductChange(CurrentBarcode);
                                        }
                                        if (ChildFormMainDisplay != null)
                                        {
                                            ChildFormMainDisplay.UpdateCurrentProductDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                                        }
                                    }
                                    if (ChildFormMainDisplay != null)
                                    {
                                        // Runs on the main display whether or not barcodes are
                                        // enabled.
                                        ChildFormMainDisplay.UpdateStartWeightDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                                    }
                                    if (SystemConfig1.IsDataBackup)
                                    {
                                        // Format 1 buffers records and relies on the timeOut
                                        // timer. Every other format value writes each non-Empty
                                        // weighing at once through DataBackup0.
                                        if (SystemConfig1.DatabackupFormat == 1)
                                        {
                                            // The timer is switched off before the record is added
                                            // and back on after its interval is set, so its
                                            // countdown starts over from this weighing.
                                            if (timeOut.Enabled)
                                            {
                                                timeOut.Enabled = false;
                                            }
                                            // A new record is appended and then filled through
                                            // index Count - 1, which is the item just added.
                                            CollectionBufferWeightData.Add(new DataBackupOPT1());
                                            // The timestamp is taken when this method processes
                                            // the message, not when the weight was measured.
                                            CollectionBufferWeightData[CollectionBufferWeightData.Count - 1].SetData(CurrentProductItem, CurrentWeightData, SystemConfig1, DateTime.Now);
                                            // Sorter 2 timing is used when Sorter2Mode is 3; every
                                            // other mode uses sorter 1 timing.
                                            if (CurrentJudgmentSetItem.Sorter2Mode == 3)
                                            {
                                                // Interval is delay × 2 + run time × 5 + 1000. For
                                                // example, delay 150 and run time 40 give 300 + 200
                                                // + 1000 = 1500.
                                                timeOut.Interval = CurrentJudgmentSetItem.Sorter2DelayTime * 2 + CurrentJudgmentSetItem.Sorter2RunTime * 5 + 1000;
                                            }
                                            else
                                            {
                                                timeOut.Interval = CurrentJudgmentSetItem.Sorter1DelayTime * 2 + CurrentJudgmentSetItem.Sorter1RunTime * 5 + 1000;
                                            }
                                            // Restarting here means the countdown starts over with
                                            // each buffered weighing.
                                            timeOut.Enabled = true;
                                        }
                                        else
                                        {
                                            // Empty judgments are not written in the non-buffered
                                            // format, while format 1 above buffers every judgment.
                                            if (CurrentWeightData.JudgmentStatus != DataStore.JudgmentStatus.Empty)
                                            {
                                                DataBackup0(CurrentWeightData);
                                            }
                                        }
                                    }
                                    // The distribution is fed WeightString, which after an
                                    // overload holds the calibration overload string rather than
                                    // the received digits.
                                    CurrentWeightData.SetNormalDistribution(CurrentProductItem.CollectionNormalDistributionRange, CurrentWeightData.WeightString);
                                    break;
                            }
                            break;
                        }
                }
            }
            catch
            {
                // Any exception in parsing, sending or display updates ends up here; it is not
                // logged, and the caller only sees -1.
                result = -1;
            }
            // Returns 0 after full processing or when the lane is not handled, and -1 after an
            // exception.
            return result;
        }
    }
}
