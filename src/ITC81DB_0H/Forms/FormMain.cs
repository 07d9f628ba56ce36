/*
 * Takes a weight record for lane A and parses its fixed-width payload into CurrentWeightData. It
 * updates the running totals and acknowledges the record to the main board. It then sends the
 * result out on COM1, COM3, COM4 and the Ethernet link, each in the frame format its mode selects.
 * Next it advances two counting outputs, which can sound the buzzer, stop the conveyor or pulse an
 * output after a set number of matching judgments. Finally it refreshes the alarm labels, and only
 * while the main display is shown it handles the barcode queue, data backup and the distribution
 * tally.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using SmartX;
using static SmartX.SmartTCPMultiServer;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// 디바이스로 부터 Sender Receive Command 가 도착 했을 경우 처리 루틴
        /// 0 : Sender 처리
        /// lane - A/B 값
        /// dataID - DataID
        /// transferCount - TransferCount
        /// receiveData - data
        /// </summary>
        private int ReceiveCommandSR0(string lane, string dataID, string transferCount, string receiveData)
        {
            // Stays 0 on every path that finishes normally. Only the catch below sets it to -1, so
            // the caller learns nothing more than whether an exception was thrown.
            int result = 0;
            // Holds the threshold of whichever counting output is being processed. It is loaded
            // from CountingOutput1Number first and then from CountingOutput2Number.
            int countingOutputNumber = 0;
            try
            {
                // Any other lane value, null included, skips the whole body: nothing is parsed,
                // acknowledged or sent, and the method returns 0.
                if (lane == "A")
                {
                    CurrentWeightData.JudgmentStatus = Helper.StringToJudgmentStatus(receiveData.Substring(0, 2));
                    ConverterAlarm(CurrentWeightData, receiveData.Substring(2, 3));
                    // The five-character weight field is converted using the configured number of
                    // decimal places.
                    CurrentWeightData.Weight = Helper.StringToWeight(receiveData.Substring(5, 5), SystemConfig1.DecimalPlaces);
                    // The raw text is kept beside the number, because the sentinel check, the
                    // overload clamp and the distribution tally below all work on WeightString.
                    CurrentWeightData.WeightString = receiveData.Substring(5, 5);
                    CurrentWeightData.ADCValue = receiveData.Substring(10, 5);

                    // Runs before the overload clamp, so anything WeightSum reads from
                    // CurrentWeightData still holds the weight as parsed, not the clamped value.
                    CurrentWeightData.WeightSum(CurrentWeightData.JudgmentStatus);

                    // The ids are stored on the weight record and its status is flagged
                    // WeightChange before anything is sent out.
                    CurrentWeightData.SetDataIDTransferCount(dataID, transferCount);
                    CurrentWeightData.Status = DataStore.WeightStatus.WeightChange;
                    // The acknowledgement is RunWeightData, the literal 1, dataID and
                    // transferCount joined with no separators. For example, dataID "3" with
                    // transferCount "07" appends "1307" to the command text. It goes to the main
                    // board before any outside transfer, so an exception in a later step does not
                    // hold it back.
                    TransferData(string.Format("{0}{1}{2}{3}", new object[]
                    {
                        CommunicationCommand.RunWeightData,
                        1,
                        dataID,
                        transferCount
                    }), CommunicationID.MainBoard);

                    // Compares the trimmed raw weight text with three fixed values. On a match,
                    // and only while the error log is open, it writes a timestamped line holding
                    // the raw payload and the product's UnderRange and OverRange. The check runs
                    // before the overload clamp, so it sees the text as received.
                    if (CurrentWeightData.WeightString.Trim() == "-9999" || CurrentWeightData.WeightString.Trim() == "9999" || CurrentWeightData.WeightString.Trim() == "99999") if (IsErrorLogOpen) smartFileCheckLog.WriteString(string.Format("Check ({0:yyyy-MM-dd HH:mm:ss}): {1},{2},{3}", DateTime.Now, receiveData, CurrentProductItem.UnderRange, CurrentProductItem.OverRange));
                    // Runs for every lane A record while the error log is open, whatever the
                    // weight.
                    if (IsErrorLogOpen) ChecklogPrint(receiveData, CurrentWeightData);

                    //OverloadWeight
                    if (OverloadWeight <= CurrentWeightData.Weight)
                    {
                        // When the parsed weight is at or above OverloadWeight, both the text and
                        // the number are replaced. For example, an OverloadWeight of 5000 and a
                        // parsed 5123 leave Weight at 5000 and WeightString set to the
                        // calibration's overload string. Every frame, counter and tally after this
                        // point sees the clamped values.
                        CurrentWeightData.WeightString = CurrentCalibrationItem.OverloadWeightString;
                        CurrentWeightData.Weight = OverloadWeight;
                    }

                    /****************시리얼 통신 1 ****************/
                    if (SystemConfig1.SerialCOM1Mode != 0)
                    {
                        // Mode 0 never reaches this switch. Modes without a case here, such as
                        // 14–16, 21, 22 or anything above 23, send nothing on COM1.
                        switch (SystemConfig1.SerialCOM1Mode)
                        {
                            // Mode 1 builds the frame with SystemConfig1 as well as the weight and
                            // product. Mode 23 below does the same.
                            case 1: TransferSerialCOM1(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem)); break;
                            case 2: TransferSerialCOM1(Transfer_2_Remote(CurrentWeightData, CurrentProductItem)); break;
                            // Mode 3 sends only when per-product printing is enabled; when it is
                            // disabled, nothing goes out on this port.
                            case 3: if (SystemConfig1.IsPrintPerProductEnable == true) TransferSerialCOM1(Transfer_3_Print(CurrentWeightData, CurrentProductItem)); break;
                            case 4:
                                // Mode 4 on Pass sends three frames: room 2, an ACK, then the
                                // weight frame. Any other judgment selects room 1 and sends only
                                // the ACK, with no weight data. Each Thread.Sleep pauses this
                                // thread, so one port costs 400 ms on Pass and 200 ms otherwise.
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                {
                                    TransferSerialCOM1(RoomChange9410(2));
                                    // The pauses space the frames 200 ms apart. They block the
                                    // whole method, so every later port, the counting outputs and
                                    // the display updates wait for them.
                                    Thread.Sleep(200);
                                    TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                    Thread.Sleep(200);
                                    TransferSerialCOM1(WeightData9410_OPT1(CurrentWeightData));
                                }
                                else
                                {
                                    TransferSerialCOM1(RoomChange9410(1));
                                    Thread.Sleep(200);
                                    TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                }
                                break;
                            // Mode 5 sends only an ENQ here, with no weight frame. HMCOM1_Step is
                            // set to 1 before the ENQ is written, so the step value is already in
                            // place by the time any reply can arrive.
                            case 5: HMCOM1_Step = 1; TransferSerialCOM1(SendChar(DataStore.CharValue.ENQ)); break;
                            case 6: TransferSerialCOM1(Transfer_6_OPT0(CurrentWeightData)); break;
                            case 7: TransferSerialCOM1(Transfer_7_imaje9410OPT2(CurrentWeightData)); break;
                            case 8: TransferSerialCOM1(Transfer_8_imaje9028OPT2(CurrentWeightData)); break;
                            // The Draviria frame is given the id of the port it goes out on.
                            case 9: TransferSerialCOM1(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM1)); break;
                            case 10: TransferSerialCOM1(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem)); break;
                            case 11: TransferSerialCOM1(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem)); break;
                            case 12: TransferSerialCOM1(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem)); break;
                            case 13: TransferSerialCOM1(Transfer_13_Marking_VJ1510(CurrentWeightData)); break;
                            case 17: TransferSerialCOM1(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem)); break;
                            // Mode 18 sends two frames back to back with no pause between them:
                            // the first built with argument 1, the second with argument 2.
                            case 18: TransferSerialCOM1(Transfer_18_HP200(CurrentWeightData, 1)); TransferSerialCOM1(Transfer_18_HP200(CurrentWeightData, 2)); break;
                            // Mode 19 sends only on Pass; Over, Under and other judgments send
                            // nothing.
                            case 19: if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass) TransferSerialCOM1(Transfer_19_SmartJet(CurrentWeightData)); break;
                            // Mode 20 follows the same pattern as mode 4: room 2, ACK and a weight
                            // frame on Pass, or room 1 and ACK otherwise, with the same 200 ms
                            // pauses. Only the Pass weight frame differs, coming from
                            // WeightData9410_OPT3.
                            case 20:
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                {
                                    TransferSerialCOM1(RoomChange9410(2));
                                    Thread.Sleep(200);
                                    TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                    Thread.Sleep(200);
                                    TransferSerialCOM1(WeightData9410_OPT3(CurrentWeightData));
                                }
                                else
                                {
                                    TransferSerialCOM1(RoomChange9410(1));
                                    Thread.Sleep(200);
                                    TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                }
                                break;
                            // Mode 23 takes SystemConfig1 in the same way as mode 1.
                            case 23: TransferSerialCOM1(Transfer_23_STD2(SystemConfig1, CurrentWeightData, CurrentProductItem)); break;
                        }
                    }

                    /****************시리얼 통신 3 ****************/
                    if (SystemConfig1.SerialCOM3Mode != 0)
                    {
                        // COM3 repeats the COM1 cases one for one, with the same frames and
                        // pauses. Only mode 5, which sets HMCOM3_Step, and mode 9, which passes
                        // COM3 as the port id, differ.
                        switch (SystemConfig1.SerialCOM3Mode)
                        {
                            case 1: TransferSerialCOM3(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem)); break;
                            case 2: TransferSerialCOM3(Transfer_2_Remote(CurrentWeightData, CurrentProductItem)); break;
                            case 3: if (SystemConfig1.IsPrintPerProductEnable == true) TransferSerialCOM3(Transfer_3_Print(CurrentWeightData, CurrentProductItem)); break;
                            case 4:
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                {
                                    TransferSerialCOM3(RoomChange9410(2));
                                    Thread.Sleep(200);
                                    TransferSerialCOM3(SendChar(DataStore.CharValue.ACK));
                                    Thread.Sleep(200);
                                    TransferSerialCOM3(WeightData9410_OPT1(CurrentWeightData));
                                }
                                else
                                {
                                    TransferSerialCOM3(RoomChange9410(1));
                                    Thread.Sleep(200);
                                    TransferSerialCOM3(SendChar(DataStore.CharValue.ACK));
                                }
                                break;
                            // This port keeps its own step variable, so an ENQ sent on COM3 leaves
                            // HMCOM1_Step and HMCOM4_Step as they were.
                            case 5: HMCOM3_Step = 1; TransferSerialCOM3(SendChar(DataStore.CharValue.ENQ)); break;
                            case 6: TransferSerialCOM3(Transfer_6_OPT0(CurrentWeightData)); break;
                            case 7: TransferSerialCOM3(Transfer_7_imaje9410OPT2(CurrentWeightData)); break;
                            case 8: TransferSerialCOM3(Transfer_8_imaje9028OPT2(CurrentWeightData)); break;
                            // Matches the port this frame is written to.
                            case 9: TransferSerialCOM3(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM3)); break;
                            case 10: TransferSerialCOM3(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem)); break;
                            case 11: TransferSerialCOM3(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem)); break;
                            case 12: TransferSerialCOM3(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem)); break;
                            case 13: TransferSerialCOM3(Transfer_13_Marking_VJ1510(CurrentWeightData)); break;
                            case 17: TransferSerialCOM3(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem)); break;
                            case 18: TransferSerialCOM3(Transfer_18_HP200(CurrentWeightData, 1)); TransferSerialCOM3(Transfer_18_HP200(CurrentWeightData, 2)); break;
                            case 19: if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass) TransferSerialCOM3(Transfer_19_SmartJet(CurrentWeightData)); break;
                            case 20:
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                {
                                    TransferSerialCOM3(RoomChange9410(2));
                                    Thread.Sleep(200);
                                    TransferSerialCOM3(SendChar(DataStore.CharValue.ACK));
                                    Thread.Sleep(200);
                                    TransferSerialCOM3(WeightData9410_OPT3(CurrentWeightData));
                                }
                                else
                                {
                                    TransferSerialCOM3(RoomChange9410(1));
                                    Thread.Sleep(200);
                                    TransferSerialCOM3(SendChar(DataStore.CharValue.ACK));
                                }
                                break;
                            case 23: TransferSerialCOM3(Transfer_23_STD2(SystemConfig1, CurrentWeightData, CurrentProductItem)); break;
                        }
                    }

                    /****************시리얼 통신 4 ****************/
                    if (SystemConfig1.SerialCOM4Mode != 0)
                    {
                        // COM4 repeats the same cases again. Mode 5 sets HMCOM4_Step and mode 9
                        // passes COM4. If modes 4 or 20 are set on all three ports and the
                        // judgment is Pass, the pauses alone add up to 1.2 s before Ethernet is
                        // reached.
                        switch (SystemConfig1.SerialCOM4Mode)
                        {
                            case 1: TransferSerialCOM4(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem)); break;
                            case 2: TransferSerialCOM4(Transfer_2_Remote(CurrentWeightData, CurrentProductItem)); break;
                            case 3: if (SystemConfig1.IsPrintPerProductEnable == true) TransferSerialCOM4(Transfer_3_Print(CurrentWeightData, CurrentProductItem)); break;
                            case 4:
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                {
                                    TransferSerialCOM4(RoomChange9410(2));
                                    Thread.Sleep(200);
                                    TransferSerialCOM4(SendChar(DataStore.CharValue.ACK));
                                    Thread.Sleep(200);
                                    TransferSerialCOM4(WeightData9410_OPT1(CurrentWeightData));
                                }
                                else
                                {
                                    TransferSerialCOM4(RoomChange9410(1));
                                    Thread.Sleep(200);
                                    TransferSerialCOM4(SendChar(DataStore.CharValue.ACK));
                                }
                                break;
                            // Sets the step for COM4 only, before the ENQ is written.
                            case 5: HMCOM4_Step = 1; TransferSerialCOM4(SendChar(DataStore.CharValue.ENQ)); break;
                            case 6: TransferSerialCOM4(Transfer_6_OPT0(CurrentWeightData)); break;
                            case 7: TransferSerialCOM4(Transfer_7_imaje9410OPT2(CurrentWeightData)); break;
                            case 8: TransferSerialCOM4(Transfer_8_imaje9028OPT2(CurrentWeightData)); break;
                            // Matches the port this frame is written to.
                            case 9: TransferSerialCOM4(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM4)); break;
                            case 10: TransferSerialCOM4(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem)); break;
                            case 11: TransferSerialCOM4(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem)); break;
                            case 12: TransferSerialCOM4(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem)); break;
                            case 13: TransferSerialCOM4(Transfer_13_Marking_VJ1510(CurrentWeightData)); break;
                            case 17: TransferSerialCOM4(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem)); break;
                            case 18: TransferSerialCOM4(Transfer_18_HP200(CurrentWeightData, 1)); TransferSerialCOM4(Transfer_18_HP200(CurrentWeightData, 2)); break;
                            case 19: if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass) TransferSerialCOM4(Transfer_19_SmartJet(CurrentWeightData)); break;
                            case 20:
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                {
                                    TransferSerialCOM4(RoomChange9410(2));
                                    Thread.Sleep(200);
                                    TransferSerialCOM4(SendChar(DataStore.CharValue.ACK));
                                    Thread.Sleep(200);
                                    TransferSerialCOM4(WeightData9410_OPT3(CurrentWeightData));
                                }
                                else
                                {
                                    TransferSerialCOM4(RoomChange9410(1));
                                    Thread.Sleep(200);
                                    TransferSerialCOM4(SendChar(DataStore.CharValue.ACK));
                                }
                                break;
                            case 23: TransferSerialCOM4(Transfer_23_STD2(SystemConfig1, CurrentWeightData, CurrentProductItem)); break;
                        }
                    }

                    /****************TCP SERVER***********************/
                    switch (SystemConfig2.EthernetOperationMode)
                    {
                        // Operation mode 1 sends to each entry in the multi-server's
                        // ClientInfoList. Mode 2 sends one copy through EthernetWeightData. Any
                        // other operation mode sends nothing over Ethernet.
                        case 1:
                            // A null list skips all sends. An empty list simply runs the loop zero
                            // times.
                            if (smartTCPMultiServer.ClientInfoList != null)
                            {
                                if (SystemConfig2.EthernetCommMode != 0)
                                {
                                    // The comm mode is evaluated inside the loop, so each client
                                    // gets the whole sequence in turn, pauses included. With modes
                                    // 4 or 20 on Pass, three connected clients add 3 × 400 ms =
                                    // 1.2 s.
                                    foreach (CLIENTSINFOS clientInfo in smartTCPMultiServer.ClientInfoList)
                                    {
                                        // Uses the same mode numbers and frame builders as the
                                        // serial ports. Comm mode 0 is screened out above, and
                                        // unlisted modes send nothing.
                                        switch (SystemConfig2.EthernetCommMode)
                                        {
                                            case 1: EthernetServerSendMessage(clientInfo, Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem)); break;
                                            case 2: EthernetServerSendMessage(clientInfo, Transfer_2_Remote(CurrentWeightData, CurrentProductItem)); break;
                                            // As on the serial ports, nothing is sent for mode 3
                                            // unless per-product printing is enabled.
                                            case 3: if (SystemConfig1.IsPrintPerProductEnable == true) EthernetServerSendMessage(clientInfo, Transfer_3_Print(CurrentWeightData, CurrentProductItem)); break;
                                            case 4:
                                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                {
                                                    EthernetServerSendMessage(clientInfo, RoomChange9410(2));
                                                    Thread.Sleep(200);
                                                    EthernetServerSendMessage(clientInfo, SendChar(DataStore.CharValue.ACK));
                                                    Thread.Sleep(200);
                                                    EthernetServerSendMessage(clientInfo, WeightData9410_OPT1(CurrentWeightData));
                                                }
                                                else
                                                {
                                                    EthernetServerSendMessage(clientInfo, RoomChange9410(1));
                                                    Thread.Sleep(200);
                                                    EthernetServerSendMessage(clientInfo, SendChar(DataStore.CharValue.ACK));
                                                }
                                                break;
                                            // Over Ethernet, mode 5 sets HMCOM1_Step, the same
                                            // variable COM1 mode 5 uses. It is set again to 1 for
                                            // each client before that client's ENQ.
                                            case 5: HMCOM1_Step = 1; EthernetServerSendMessage(clientInfo, SendChar(DataStore.CharValue.ENQ)); break;
                                            case 6: EthernetServerSendMessage(clientInfo, Transfer_6_OPT0(CurrentWeightData)); break;
                                            case 7: EthernetServerSendMessage(clientInfo, Transfer_7_imaje9410OPT2(CurrentWeightData)); break;
                                            case 8: EthernetServerSendMessage(clientInfo, Transfer_8_imaje9028OPT2(CurrentWeightData)); break;
                                            // Over Ethernet the Draviria frame is always built with
                                            // the COM1 id.
                                            case 9: EthernetServerSendMessage(clientInfo, Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM1)); break;
                                            case 10: EthernetServerSendMessage(clientInfo, Transfer_10_MACSA(CurrentWeightData, CurrentProductItem)); break;
                                            case 11: EthernetServerSendMessage(clientInfo, Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem)); break;
                                            case 12: EthernetServerSendMessage(clientInfo, Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem)); break;
                                            case 13: EthernetServerSendMessage(clientInfo, Transfer_13_Marking_VJ1510(CurrentWeightData)); break;
                                            case 17: EthernetServerSendMessage(clientInfo, Transfer_17_OPT3(CurrentWeightData, CurrentProductItem)); break;
                                            case 18: EthernetServerSendMessage(clientInfo, Transfer_18_HP200(CurrentWeightData, 1)); EthernetServerSendMessage(clientInfo, Transfer_18_HP200(CurrentWeightData, 2)); break;
                                            // Mode 19 again sends only on Pass, so other judgments
                                            // reach no client.
                                            case 19: if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass) EthernetServerSendMessage(clientInfo, Transfer_19_SmartJet(CurrentWeightData)); break;
                                            case 20:
                                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                {
                                                    EthernetServerSendMessage(clientInfo, RoomChange9410(2));
                                                    Thread.Sleep(200);
                                                    EthernetServerSendMessage(clientInfo, SendChar(DataStore.CharValue.ACK));
                                                    Thread.Sleep(200);
                                                    EthernetServerSendMessage(clientInfo, WeightData9410_OPT3(CurrentWeightData));
                                                }
                                                else
                                                {
                                                    EthernetServerSendMessage(clientInfo, RoomChange9410(1));
                                                    Thread.Sleep(200);
                                                    EthernetServerSendMessage(clientInfo, SendChar(DataStore.CharValue.ACK));
                                                }
                                                break;
                                            case 23: EthernetServerSendMessage(clientInfo, Transfer_23_STD2(SystemConfig1, CurrentWeightData, CurrentProductItem)); break;
                                        }
                                    }
                                }
                            }
                            break;
                        // Operation mode 2 makes a single EthernetWeightData call per frame and
                        // does not iterate any client list.
                        case 2:
                            if (SystemConfig2.EthernetCommMode != 0)
                            {
                                switch (SystemConfig2.EthernetCommMode)
                                {
                                    case 1: EthernetWeightData(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem)); break;
                                    case 2: EthernetWeightData(Transfer_2_Remote(CurrentWeightData, CurrentProductItem)); break;
                                    case 3: if (SystemConfig1.IsPrintPerProductEnable == true) EthernetWeightData(Transfer_3_Print(CurrentWeightData, CurrentProductItem)); break;
                                    case 4:
                                        if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                        {
                                            EthernetWeightData(RoomChange9410(2));
                                            Thread.Sleep(200);
                                            EthernetWeightData(SendChar(DataStore.CharValue.ACK));
                                            Thread.Sleep(200);
                                            EthernetWeightData(WeightData9410_OPT1(CurrentWeightData));
                                        }
                                        else
                                        {
                                            EthernetWeightData(RoomChange9410(1));
                                            Thread.Sleep(200);
                                            EthernetWeightData(SendChar(DataStore.CharValue.ACK));
                                        }
                                        break;
                                    // As in the client-list branch, mode 5 here also sets
                                    // HMCOM1_Step.
                                    case 5: HMCOM1_Step = 1; EthernetWeightData(SendChar(DataStore.CharValue.ENQ)); break;
                                    case 6: EthernetWeightData(Transfer_6_OPT0(CurrentWeightData)); break;
                                    case 7: EthernetWeightData(Transfer_7_imaje9410OPT2(CurrentWeightData)); break;
                                    case 8: EthernetWeightData(Transfer_8_imaje9028OPT2(CurrentWeightData)); break;
                                    // Uses the COM1 id, as the client-list branch does.
                                    case 9: EthernetWeightData(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM1)); break;
                                    case 10: EthernetWeightData(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem)); break;
                                    case 11: EthernetWeightData(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem)); break;
                                    case 12: EthernetWeightData(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem)); break;
                                    case 13: EthernetWeightData(Transfer_13_Marking_VJ1510(CurrentWeightData)); break;
                                    case 17: EthernetWeightData(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem)); break;
                                    // The two mode 18 frames go out one after the other, with
                                    // argument 1 first and then 2.
                                    case 18: EthernetWeightData(Transfer_18_HP200(CurrentWeightData, 1)); EthernetWeightData(Transfer_18_HP200(CurrentWeightData, 2)); break;
                                    case 19: if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass) EthernetWeightData(Transfer_19_SmartJet(CurrentWeightData)); break;
                                    case 20:
                                        if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                        {
                                            EthernetWeightData(RoomChange9410(2));
                                            Thread.Sleep(200);
                                            EthernetWeightData(SendChar(DataStore.CharValue.ACK));
                                            Thread.Sleep(200);
                                            EthernetWeightData(WeightData9410_OPT3(CurrentWeightData));
                                        }
                                        else
                                        {
                                            EthernetWeightData(RoomChange9410(1));
                                            Thread.Sleep(200);
                                            EthernetWeightData(SendChar(DataStore.CharValue.ACK));
                                        }
                                        break;
                                    case 23: EthernetWeightData(Transfer_23_STD2(SystemConfig1, CurrentWeightData, CurrentProductItem)); break;
                                }
                            }
                            break;
                    }

                    /***************유상카운팅 1***************/
                    countingOutputNumber = SystemConfig2.CountingOutput1Number;
                    // An output is off when its mode or its number is 0. countingOutputNumber is
                    // reloaded for the second output below.
                    if (SystemConfig2.CountingOutput1Mode != 0 && countingOutputNumber != 0)
                    {
                        // The mode picks which judgment counts: 1 counts Pass, 2 counts Over or
                        // Under, 3 counts Over and 4 counts Under. Other modes change nothing. A
                        // matching record increments the counter, and reaching the threshold
                        // resets it to 0 and fires the configured actions.
                        switch (SystemConfig2.CountingOutput1Mode)
                        {
                            case 1:
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                {
                                    // Example with threshold 3 in mode 1: three Pass records take
                                    // the counter to 1, 2 and 3. The third one fires the actions
                                    // and leaves the counter at 0.
                                    CountingOutput1Count++; 
                                    if (CountingOutput1Count >= countingOutputNumber)
                                    {
                                        CountingOutput1Count = 0;
                                        // The buzzer, stop and pulse flags are independent, so all
                                        // three can fire on one record, in that order.
                                        if (SystemConfig2.IsCountingOutput1BuzzerOn == true) TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                        if (SystemConfig2.IsCountingOutput1ConveyorStop == true)
                                        {
                                            // A conveyor stop sent to the main board is followed
                                            // by StartThreadMessage1 on this same thread.
                                            TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                            StartThreadMessage1();
                                        }
                                        if (SystemConfig2.IsCountingOutput1ExternalOutput == true) TransferData(CommunicationCommand.CountingOutput1Pulse, CommunicationID.MainBoard);
                                    }
                                }
                                else
                                {
                                    // A non-matching judgment resets the counter only when
                                    // Continuous is on, so then only an unbroken run reaches the
                                    // threshold. Example with threshold 3 and the sequence Pass,
                                    // Over, Pass, Pass: with Continuous on the counts are 1, 0, 1,
                                    // 2 and nothing fires. With it off they are 1, 1, 2, 3 and the
                                    // last Pass fires.
                                    if (SystemConfig2.IsCountingOutput1Continuous == true) CountingOutput1Count = 0;
                                }
                                break;
                            case 2:
                                // Mode 2 counts either reject type. Here a Pass is the
                                // non-matching judgment that may reset the counter.
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over || CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under)
                                {
                                    CountingOutput1Count++; 
                                    if (CountingOutput1Count >= countingOutputNumber)
                                    {
                                        CountingOutput1Count = 0;
                                        if (SystemConfig2.IsCountingOutput1BuzzerOn == true) TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                        if (SystemConfig2.IsCountingOutput1ConveyorStop == true)
                                        {
                                            TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                            StartThreadMessage1();
                                        }
                                        if (SystemConfig2.IsCountingOutput1ExternalOutput == true) TransferData(CommunicationCommand.CountingOutput1Pulse, CommunicationID.MainBoard);
                                    }
                                }
                                else
                                {
                                    if (SystemConfig2.IsCountingOutput1Continuous == true) CountingOutput1Count = 0;
                                }
                                break;
                            case 3:
                                // Mode 3 counts Over only, so an Under counts as a non-match here.
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over)
                                {
                                    CountingOutput1Count++; 
                                    if (CountingOutput1Count >= countingOutputNumber)
                                    {
                                        CountingOutput1Count = 0;
                                        if (SystemConfig2.IsCountingOutput1BuzzerOn == true) TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                        if (SystemConfig2.IsCountingOutput1ConveyorStop == true)
                                        {
                                            TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                            StartThreadMessage1();
                                        }
                                        if (SystemConfig2.IsCountingOutput1ExternalOutput == true) TransferData(CommunicationCommand.CountingOutput1Pulse, CommunicationID.MainBoard);
                                    }
                                }
                                else
                                {
                                    if (SystemConfig2.IsCountingOutput1Continuous == true) CountingOutput1Count = 0;
                                }
                                break;
                            case 4:
                                // Mode 4 counts Under only, so an Over counts as a non-match here.
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under)
                                {
                                    CountingOutput1Count++; 
                                    if (CountingOutput1Count >= countingOutputNumber)
                                    {
                                        CountingOutput1Count = 0;
                                        if (SystemConfig2.IsCountingOutput1BuzzerOn == true) TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                        if (SystemConfig2.IsCountingOutput1ConveyorStop == true)
                                        {
                                            TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                            StartThreadMessage1();
                                        }
                                        if (SystemConfig2.IsCountingOutput1ExternalOutput == true) TransferData(CommunicationCommand.CountingOutput1Pulse, CommunicationID.MainBoard);
                                    }
                                }
                                else
                                {
                                    if (SystemConfig2.IsCountingOutput1Continuous == true) CountingOutput1Count = 0;
                                }
                                break;
                        }
                    }
                    // The second output runs through the same steps with its own mode, threshold,
                    // counter, flags and CountingOutput2Pulse. Both outputs can fire on the same
                    // record. A stop from either one calls StartThreadMessage1.
                    countingOutputNumber = SystemConfig2.CountingOutput2Number;
                    // As with the first output, a mode or threshold of 0 leaves
                    // CountingOutput2Count unchanged.
                    if (SystemConfig2.CountingOutput2Mode != 0 && countingOutputNumber != 0)
                    {
                        switch (SystemConfig2.CountingOutput2Mode)
                        {
                            case 1:
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                {
                                    CountingOutput2Count++; 
                                    if (CountingOutput2Count >= countingOutputNumber)
                                    {
                                        CountingOutput2Count = 0;
                                        if (SystemConfig2.IsCountingOutput2BuzzerOn == true) TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                        if (SystemConfig2.IsCountingOutput2ConveyorStop == true)
                                        {
                                            TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                            StartThreadMessage1();
                                        }
                                        if (SystemConfig2.IsCountingOutput2ExternalOutput == true) TransferData(CommunicationCommand.CountingOutput2Pulse, CommunicationID.MainBoard);
                                    }
                                }
                                else
                                {
                                    if (SystemConfig2.IsCountingOutput2Continuous == true) CountingOutput2Count = 0;
                                }
                                break;
                            case 2:
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over || CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under)
                                {
                                    CountingOutput2Count++; 
                                    if (CountingOutput2Count >= countingOutputNumber)
                                    {
                                        CountingOutput2Count = 0;
                                        if (SystemConfig2.IsCountingOutput2BuzzerOn == true) TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                        if (SystemConfig2.IsCountingOutput2ConveyorStop == true)
                                        {
                                            TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                            StartThreadMessage1();
                                        }
                                        if (SystemConfig2.IsCountingOutput2ExternalOutput == true) TransferData(CommunicationCommand.CountingOutput2Pulse, CommunicationID.MainBoard);
                                    }
                                }
                                else
                                {
                                    if (SystemConfig2.IsCountingOutput2Continuous == true) CountingOutput2Count = 0;
                                }
                                break;
                            case 3:
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over)
                                {
                                    CountingOutput2Count++; 
                                    if (CountingOutput2Count >= countingOutputNumber)
                                    {
                                        CountingOutput2Count = 0;
                                        if (SystemConfig2.IsCountingOutput2BuzzerOn == true) TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                        if (SystemConfig2.IsCountingOutput2ConveyorStop == true)
                                        {
                                            TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                            StartThreadMessage1();
                                        }
                                        if (SystemConfig2.IsCountingOutput2ExternalOutput == true) TransferData(CommunicationCommand.CountingOutput2Pulse, CommunicationID.MainBoard);
                                    }
                                }
                                else
                                {
                                    if (SystemConfig2.IsCountingOutput2Continuous == true) CountingOutput2Count = 0;
                                }
                                break;
                            case 4:
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under)
                                {
                                    CountingOutput2Count++; 
                                    if (CountingOutput2Count >= countingOutputNumber)
                                    {
                                        CountingOutput2Count = 0;
                                        if (SystemConfig2.IsCountingOutput2BuzzerOn == true) TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                        if (SystemConfig2.IsCountingOutput2ConveyorStop == true)
                                        {
                                            TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                            StartThreadMessage1();
                                        }
                                        if (SystemConfig2.IsCountingOutput2ExternalOutput == true) TransferData(CommunicationCommand.CountingOutput2Pulse, CommunicationID.MainBoard);
                                    }
                                }
                                else
                                {
                                    if (SystemConfig2.IsCountingOutput2Continuous == true) CountingOutput2Count = 0;
                                }
                                break;
                        }
                    }
                    // Both main-display views get the two counters after both outputs are updated,
                    // whichever display is currently active.
                    ChildFormMainDisplay.MainDisplayWeightBigScreen.UpdateAlarmLabelDisplay(CountingOutput1Count, CountingOutput2Count);
                    ChildFormMainDisplay.MainDisplayWeightSmall.UpdateAlarmLabelDisplay(CountingOutput1Count, CountingOutput2Count);


                    // Only the main display has a case. While any other display is shown, the
                    // barcode queue, data backup and distribution tally are all skipped for this
                    // record.
                    switch (CurrentSystemStatus.CurrentDisplay)
                    {
                        case DataStore.DisplayStore.MainDisplay:
                            
                            /*************MainDisplay*********************/
                            if (SystemConfig1.IsBarcodeEnable == true)
                            {
                                // After BarcodeDequeue the barcode display is refreshed. A product
                                // change happens only if GetQueueCount is still above zero: for
                                // example a queue count of 2 drops to 1 and triggers the change,
                                // while 1 drops to 0 and does not.
                                CurrentBarcode.BarcodeDequeue();
                                if (ChildFormMainDisplay != null) ChildFormMainDisplay.UpdateBarcodeDisplay(CurrentBarcode);
                                if (CurrentBarcode.GetQueueCount > 0) BarcodeProductChange(CurrentBarcode);
                                // Refreshed after any barcode product change, so the view shows
                                // the product now selected.
                                if (ChildFormMainDisplay != null) ChildFormMainDisplay.UpdateCurrentProductDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                            }
                            // Runs whether or not barcodes are enabled.
                            if (ChildFormMainDisplay != null) ChildFormMainDisplay.UpdateStartWeightDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);

                            if (SystemConfig1.IsDataBackup == true)
                            {
                                // Format 1 collects records in a buffer guarded by the timeOut
                                // timer. Any other format writes each record straight away through
                                // DataBackup0.
                                if (SystemConfig1.DatabackupFormat == 1)
                                {
                                    // Disabling and then re-enabling the timer restarts its
                                    // countdown. Each new record therefore pushes the timeout
                                    // back, and it can elapse only after records stop arriving for
                                    // one full interval.
                                    if (timeOut.Enabled == true) timeOut.Enabled = false;
                                    // The new entry is appended and then filled from the last
                                    // index, stamped with the current time. In this format records
                                    // judged Empty are buffered as well.
                                    CollectionBufferWeightData.Add(new DataBackupOPT1());
                                    CollectionBufferWeightData[CollectionBufferWeightData.Count - 1].SetData(CurrentProductItem, CurrentWeightData, SystemConfig1, DateTime.Now);
                                    // The interval uses sorter 2's times when Sorter2Mode is 3,
                                    // and sorter 1's times otherwise: delay × 2 + run × 5 + 1000.
                                    // For example, a delay of 300 and a run of 100 give 600 + 500
                                    // + 1000 = 2100.
                                    if (CurrentJudgmentSetItem.Sorter2Mode == 3)
                                        timeOut.Interval = (CurrentJudgmentSetItem.Sorter2DelayTime * 2) + (CurrentJudgmentSetItem.Sorter2RunTime * 5) + 1000;
                                    else
                                        timeOut.Interval = (CurrentJudgmentSetItem.Sorter1DelayTime * 2) + (CurrentJudgmentSetItem.Sorter1RunTime * 5) + 1000;
                                    // Re-enabled only after the new interval is set, so the
                                    // restarted countdown uses the value just computed.
                                    timeOut.Enabled = true;
                                }
                                else
                                {
                                    // Outside format 1, only records not judged Empty are backed
                                    // up.
                                    if (CurrentWeightData.JudgmentStatus != DataStore.JudgmentStatus.Empty)
                                        DataBackup0(CurrentWeightData);
                                }
                            }

                            // Uses WeightString, which holds the calibration's overload string if
                            // the clamp above replaced it.
                            CurrentWeightData.SetNormalDistribution(CurrentProductItem.CollectionNormalDistributionRange, CurrentWeightData.WeightString);
                            break;
                    }

                    

                }
            }
            catch
            {
                // An exception anywhere stops processing at that step. Earlier effects stay in
                // place: field updates, the main-board acknowledgement, frames already sent and
                // counter changes. The caller sees only -1.
                result = -1;
            }
            // Returns 0 when processing finished normally, including non-A lanes, and -1 after any
            // exception.
            return result;
        }
    }
}
