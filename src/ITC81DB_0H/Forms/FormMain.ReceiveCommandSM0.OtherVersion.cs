/*
 * Handles three messages from the main board, each as a fixed-width text record. ReceiveCommandSM0
 * parses a finished weighing into CurrentWeightData and acknowledges it to the board. It then
 * sends the result out on every configured serial port and on Ethernet, advances the two counting
 * outputs, and on the main display also handles barcodes, data backup and the distribution.
 * ReceiveCommandSC0 refreshes the calibration screen's live weight, and ReceiveCommandST0 stores
 * eight input states for the IO test screen. All three write shared form state: CurrentWeightData,
 * the two counting-output counters, the Hanmi step variables, the backup buffer and its timer, and
 * the IO input collection.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using SmartX;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain : Form
    {
        #region SM0
        /// <summary>
        /// Returns 0 when lane "A" is fully processed or the lane is not "A"; it returns -1 when
        /// any step throws. Every step reads the CurrentWeightData that was just filled in, so the
        /// parse must stay first. The order of the later blocks decides what each consumer sees.
        /// The ack goes to the board first, then the display, overload clamp, serial ports,
        /// Ethernet, counting outputs and main-display work.
        /// </summary>
        private int ReceiveCommandSM0(string lane, string dataID, string transferCount, string receiveData)
        {
            // Result code, only ever changed to -1 by the catch below.
            int e = 0;
            // Holds the preset count of whichever counting output is being checked and is
            // reassigned before each one, so the two outputs never share a value.
            int dataOut = 0;
            // One try covers the whole lane-A path, so a failure partway through keeps whatever
            // was already assigned or sent before the throw.
            try
            {
                // Only lane "A" does anything; any other lane falls to default and returns 0 with
                // no state touched.
                switch (lane)
                {
                    case "A":
                        // Characters 0 to 3 hold the product number. Int32.Parse throws a
                        // FormatException on non-digits such as "12a4", and the catch then turns
                        // that into -1.
                        SystemConfig1.ProductNumber = Int32.Parse(receiveData.Substring(0, 4));
                        // Characters 4 and 5 give the judgment that drives the sum, the printer
                        // branches, the counting outputs and the backup choice below.
                        CurrentWeightData.JudgmentStatus = Helper.StringToJudgmentStatus(receiveData.Substring(4, 2));
                        // Characters 6 to 8 are handed to ConverterAlarm together with
                        // CurrentWeightData, which it receives as the object to update.
                        ConverterAlarm(CurrentWeightData, receiveData.Substring(6, 3));
                        // Characters 9 to 13 are turned into a number using
                        // SystemConfig1.DecimalPlaces, so the same five characters give different
                        // weights under different decimal settings.
                        CurrentWeightData.Weight = Helper.StringToWeight(receiveData.Substring(9, 5), SystemConfig1.DecimalPlaces);
                        // The raw five characters are kept next to the number so later outputs can
                        // use the board's own text rather than a reformatted value.
                        CurrentWeightData.WeightString = receiveData.Substring(9, 5);
                        // Characters 14 to 18 are stored as text without any conversion.
                        CurrentWeightData.ADCValue = receiveData.Substring(14, 5);
                        // Characters 19 to 22 are trimmed and parsed, so the record must be at
                        // least 23 characters long. A shorter string makes Substring throw after
                        // the earlier fields are already set, and the method returns -1.
                        CurrentWeightData.ProductionSpeed = Int32.Parse(receiveData.Substring(19, 4).Trim());

                        // Accumulates with the judgment just parsed and the weight before the
                        // overload clamp below, so totals include the raw weight even when it is
                        // later replaced by OverloadWeight.
                        CurrentWeightData.WeightSum(CurrentWeightData.JudgmentStatus); //累計データ

                        // Stores the identifiers that also go back to the board in the
                        // acknowledgement that follows.
                        CurrentWeightData.SetDataIDTransferCount(dataID, transferCount);
                        // Marks the data as a new weighing before any display or output code reads
                        // it.
                        CurrentWeightData.Status = DataStore.WeightStatus.WeightChange;

                        //重量データ受信完了メッセージ送信（基板を再び重量データ送信可能状態にする）
                        TransferData(string.Format("{0}{1}{2}{3}", CommunicationCommand.RunWeightData, 1, dataID, transferCount), CommunicationID.MainBoard);

                        // Refreshes the product display with the weight as received; the overload
                        // clamp has not run yet, so this display shows the unclamped value.
                        if (ChildFormMainDisplay != null)
                        {
                            ChildFormMainDisplay.UpdateCurrentProductDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                        }

                        // The comparison is inclusive. With OverloadWeight 5000, a weight of 5000
                        // or 5200 both become 5000, and the string becomes OverloadWeightString.
                        // Everything below, including all serial, Ethernet and backup output, sees
                        // the clamped values.
                        if (OverloadWeight <= CurrentWeightData.Weight)
                        {
                            // The string is replaced together with the number so text-based
                            // outputs and the distribution call at the end stay consistent with
                            // the clamped weight.
                            CurrentWeightData.WeightString = CurrentCalibrationItem.OverloadWeightString;
                            CurrentWeightData.Weight = OverloadWeight;
                        }


                        // Each serial port is checked on its own, so one weighing can be sent to
                        // COM1, COM3 and COM4 in turn, each with its own format.
                        if (SystemConfig1.SerialCOM1Mode != DataStore.SerialCOMComDevice.None)
                        {
                            // A mode with no case here sends nothing on COM1.
                            switch (SystemConfig1.SerialCOM1Mode)
                            {
                                case DataStore.SerialCOMComDevice.OPT0STD1:
                                    // STD1 is the only format here that also receives
                                    // SystemConfig1.
                                    TransferSerialCOM1(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT0REMOTE:
                                    TransferSerialCOM1(Transfer_2_Remote(CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT0PRINT:
                                    // In print mode a line is sent only when per-product printing
                                    // is enabled; otherwise the port stays silent for this
                                    // weighing.
                                    if (SystemConfig1.IsPrintPerProductEnable)
                                    {
                                        TransferSerialCOM1(Transfer_3_Print(CurrentWeightData, CurrentProductItem));
                                    }
                                    break;
                                case DataStore.SerialCOMComDevice.OPT0SATO:
                                    // A Pass sends three messages (room change 2, ACK, weight
                                    // data) and any other judgment sends two (room change 1, ACK);
                                    // only the Pass path carries the weight.
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(RoomChange9410(2));
                                        // Thread.Sleep blocks the thread running this method for
                                        // 200 ms between messages. A Pass on this port costs 400
                                        // ms, and any other judgment costs 200 ms.
                                        Thread.Sleep(200);
                                        TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                        Thread.Sleep(200);
                                        // The weight data goes last, after both pauses.
                                        TransferSerialCOM1(WeightData9410(CurrentWeightData));
                                    }
                                    else
                                    {
                                        // Non-pass judgments still get a room change and ACK, but
                                        // no weight record.
                                        TransferSerialCOM1(RoomChange9410(1));
                                        Thread.Sleep(200);
                                        TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                    }
                                    break;
                                case DataStore.SerialCOMComDevice.OPT0HANMI:
                                    // The step is set to 1 before the ENQ goes out, and only ENQ
                                    // is sent here; no weight data is written in this branch.
                                    HMCOM1_Step = 1;
                                    TransferSerialCOM1(SendChar(DataStore.CharValue.ENQ));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT0_K:
                                    TransferSerialCOM1(Transfer_6_OPT0(CurrentWeightData));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT2IMAJE1:
                                    TransferSerialCOM1(Transfer_7_imaje9410OPT2(CurrentWeightData));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT2IMAJE2:
                                    TransferSerialCOM1(Transfer_8_imaje9028OPT2(CurrentWeightData));
                                    break;
                                case DataStore.SerialCOMComDevice.DRAVIRIA:
                                    // Draviria formatting is given the port it is sent on, so each
                                    // COM case passes its own COM constant.
                                    TransferSerialCOM1(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM1));
                                    break;
                                case DataStore.SerialCOMComDevice.MACSA:
                                    TransferSerialCOM1(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.MARKOPRINT:
                                    TransferSerialCOM1(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.ALPHAJET:
                                    TransferSerialCOM1(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.MARKING_VJ1510:
                                    TransferSerialCOM1(Transfer_13_Marking_VJ1510(CurrentWeightData));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT3:
                                    TransferSerialCOM1(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.HP200:
                                    // HP200 gets two separate transfers built from the same
                                    // weighing, first with argument 1 and then with 2, in that
                                    // order.
                                    TransferSerialCOM1(Transfer_18_HP200(CurrentWeightData, 1));
                                    TransferSerialCOM1(Transfer_18_HP200(CurrentWeightData, 2));
                                    break;
                                case DataStore.SerialCOMComDevice.SMARTJET:
                                    // SmartJet output is sent only for a Pass; every other
                                    // judgment leaves the port silent.
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_19_SmartJet(CurrentWeightData));
                                    }
                                    break;
                            }

                        }
                        // COM3 repeats the COM1 protocol table, with its own Hanmi step variable
                        // and COM3 passed for Draviria.
                        if (SystemConfig1.SerialCOM3Mode != DataStore.SerialCOMComDevice.None)
                        {
                            // If COM1 and COM3 use the same mode, the message is built and sent
                            // twice, once per port. The SATO pauses also add up: SATO on COM1,
                            // COM3 and COM4 with a Pass blocks for 1200 ms in total.
                            switch (SystemConfig1.SerialCOM3Mode)
                            {
                                case DataStore.SerialCOMComDevice.OPT0STD1:
                                    TransferSerialCOM3(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT0REMOTE:
                                    TransferSerialCOM3(Transfer_2_Remote(CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT0PRINT:
                                    if (SystemConfig1.IsPrintPerProductEnable)
                                    {
                                        TransferSerialCOM3(Transfer_3_Print(CurrentWeightData, CurrentProductItem));
                                    }
                                    break;
                                case DataStore.SerialCOMComDevice.OPT0SATO:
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
                                case DataStore.SerialCOMComDevice.OPT0HANMI:
                                    // COM3 keeps its own step value, so a Hanmi exchange on COM3
                                    // does not reset the one on COM1.
                                    HMCOM3_Step = 1;
                                    TransferSerialCOM3(SendChar(DataStore.CharValue.ENQ));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT0_K:
                                    TransferSerialCOM3(Transfer_6_OPT0(CurrentWeightData));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT2IMAJE1:
                                    TransferSerialCOM3(Transfer_7_imaje9410OPT2(CurrentWeightData));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT2IMAJE2:
                                    TransferSerialCOM3(Transfer_8_imaje9028OPT2(CurrentWeightData));
                                    break;
                                case DataStore.SerialCOMComDevice.DRAVIRIA:
                                    TransferSerialCOM3(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM3));
                                    break;
                                case DataStore.SerialCOMComDevice.MACSA:
                                    TransferSerialCOM3(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.MARKOPRINT:
                                    TransferSerialCOM3(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.ALPHAJET:
                                    TransferSerialCOM3(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.MARKING_VJ1510:
                                    TransferSerialCOM3(Transfer_13_Marking_VJ1510(CurrentWeightData));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT3:
                                    TransferSerialCOM3(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.HP200:
                                    TransferSerialCOM3(Transfer_18_HP200(CurrentWeightData, 1));
                                    TransferSerialCOM3(Transfer_18_HP200(CurrentWeightData, 2));
                                    break;
                                case DataStore.SerialCOMComDevice.SMARTJET:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_19_SmartJet(CurrentWeightData));
                                    }
                                    break;
                            }

                        }
                        // COM4 repeats the same protocol table with its own Hanmi step variable
                        // and COM4 passed for Draviria.
                        if (SystemConfig1.SerialCOM4Mode != DataStore.SerialCOMComDevice.None)
                        {
                            // Runs after COM1 and COM3 have finished, including any SATO pauses on
                            // them.
                            switch (SystemConfig1.SerialCOM4Mode)
                            {
                                case DataStore.SerialCOMComDevice.OPT0STD1:
                                    TransferSerialCOM4(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT0REMOTE:
                                    TransferSerialCOM4(Transfer_2_Remote(CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT0PRINT:
                                    if (SystemConfig1.IsPrintPerProductEnable)
                                    {
                                        TransferSerialCOM4(Transfer_3_Print(CurrentWeightData, CurrentProductItem));
                                    }
                                    break;
                                case DataStore.SerialCOMComDevice.OPT0SATO:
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
                                case DataStore.SerialCOMComDevice.OPT0HANMI:
                                    // COM4's step value is likewise separate from COM1 and COM3.
                                    HMCOM4_Step = 1;
                                    TransferSerialCOM4(SendChar(DataStore.CharValue.ENQ));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT0_K:
                                    TransferSerialCOM4(Transfer_6_OPT0(CurrentWeightData));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT2IMAJE1:
                                    TransferSerialCOM4(Transfer_7_imaje9410OPT2(CurrentWeightData));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT2IMAJE2:
                                    TransferSerialCOM4(Transfer_8_imaje9028OPT2(CurrentWeightData));
                                    break;
                                case DataStore.SerialCOMComDevice.DRAVIRIA:
                                    TransferSerialCOM4(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM4));
                                    break;
                                case DataStore.SerialCOMComDevice.MACSA:
                                    TransferSerialCOM4(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.MARKOPRINT:
                                    TransferSerialCOM4(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.ALPHAJET:
                                    TransferSerialCOM4(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.MARKING_VJ1510:
                                    TransferSerialCOM4(Transfer_13_Marking_VJ1510(CurrentWeightData));
                                    break;
                                case DataStore.SerialCOMComDevice.OPT3:
                                    TransferSerialCOM4(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem));
                                    break;
                                case DataStore.SerialCOMComDevice.HP200:
                                    TransferSerialCOM4(Transfer_18_HP200(CurrentWeightData, 1));
                                    TransferSerialCOM4(Transfer_18_HP200(CurrentWeightData, 2));
                                    break;
                                case DataStore.SerialCOMComDevice.SMARTJET:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_19_SmartJet(CurrentWeightData));
                                    }
                                    break;
                            }

                        }

                        // Ethernet output depends on the operation mode: server sends to each
                        // connected client, client sends once. Any other operation mode value
                        // sends nothing.
                        switch (SystemConfig2.EthernetOperationMode)
                        {
                            case DataStore.EthernetOperationMode.Server:
                                // With no client list, nothing is sent in server mode even if a
                                // communication mode is set.
                                if (smartTCPMultiServer.ClientInfoList != null)
                                {
                                    // A mode of None skips the loop entirely, so clients get
                                    // nothing for this weighing.
                                    if (SystemConfig2.EthernetCommMode != DataStore.EthernetCommMode.None)
                                    {
                                        // The message is rebuilt for every client inside the loop,
                                        // so the transfer functions run once per connected client.
                                        foreach (SmartTCPMultiServer.CLIENTSINFOS clientInfo in smartTCPMultiServer.ClientInfoList)
                                        {
                                            switch (SystemConfig2.EthernetCommMode)
                                            {
                                                case DataStore.EthernetCommMode.OPT0STD1:
                                                    // STD1 again takes SystemConfig1 along with the
                                                    // weighing and product.
                                                    EthernetServerSendMessage(clientInfo, Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                                    break;
                                                case DataStore.EthernetCommMode.OPT0REMOTE:
                                                    EthernetServerSendMessage(clientInfo, Transfer_2_Remote(CurrentWeightData, CurrentProductItem));
                                                    break;
                                                case DataStore.EthernetCommMode.OPT0PRINT:
                                                    // The per-product print flag from SystemConfig1 also
                                                    // gates Ethernet print output.
                                                    if (SystemConfig1.IsPrintPerProductEnable)
                                                    {
                                                        EthernetServerSendMessage(clientInfo, Transfer_3_Print(CurrentWeightData, CurrentProductItem));
                                                    }
                                                    break;
                                                case DataStore.EthernetCommMode.OPT0SATO:
                                                    // The SATO sequence runs per client. With three
                                                    // clients and a Pass, the loop blocks for 3 × 400 =
                                                    // 1200 ms before any later client-independent step
                                                    // runs.
                                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                    {
                                                        EthernetServerSendMessage(clientInfo, RoomChange9410(2));
                                                        // Same 200 ms gap as on the serial ports, repeated
                                                        // for each client.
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
                                                case DataStore.EthernetCommMode.OPT0HANMI:
                                                    // Ethernet Hanmi shares HMCOM1_Step with the COM1
                                                    // serial port, so starting it here also sets COM1's
                                                    // step to 1.
                                                    HMCOM1_Step = 1;
                                                    EthernetServerSendMessage(clientInfo, SendChar(DataStore.CharValue.ENQ));
                                                    break;
                                                case DataStore.EthernetCommMode.OPT0_K:
                                                    EthernetServerSendMessage(clientInfo, Transfer_6_OPT0(CurrentWeightData));
                                                    break;
                                                case DataStore.EthernetCommMode.OPT2IMAJE1:
                                                    EthernetServerSendMessage(clientInfo, Transfer_7_imaje9410OPT2(CurrentWeightData));
                                                    break;
                                                case DataStore.EthernetCommMode.OPT2IMAJE2:
                                                    EthernetServerSendMessage(clientInfo, Transfer_8_imaje9028OPT2(CurrentWeightData));
                                                    break;
                                                case DataStore.EthernetCommMode.DRAVIRIA:
                                                    // Ethernet Draviria output is always formatted as if
                                                    // it were COM1, whichever client receives it.
                                                    EthernetServerSendMessage(clientInfo, Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM1));
                                                    break;
                                                case DataStore.EthernetCommMode.MACSA:
                                                    EthernetServerSendMessage(clientInfo, Transfer_10_MACSA(CurrentWeightData, CurrentProductItem));
                                                    break;
                                                case DataStore.EthernetCommMode.MARKOPRINT:
                                                    EthernetServerSendMessage(clientInfo, Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem));
                                                    break;
                                                case DataStore.EthernetCommMode.ALPHAJET:
                                                    EthernetServerSendMessage(clientInfo, Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem));
                                                    break;
                                                case DataStore.EthernetCommMode.MARKING_VJ1510:
                                                    EthernetServerSendMessage(clientInfo, Transfer_13_Marking_VJ1510(CurrentWeightData));
                                                    break;
                                                case DataStore.EthernetCommMode.OPT3:
                                                    EthernetServerSendMessage(clientInfo, Transfer_17_OPT3(CurrentWeightData, CurrentProductItem));
                                                    break;
                                                case DataStore.EthernetCommMode.HP200:
                                                    // Each client receives both HP200 messages before
                                                    // the loop moves on to the next client.
                                                    EthernetServerSendMessage(clientInfo, Transfer_18_HP200(CurrentWeightData, 1));
                                                    EthernetServerSendMessage(clientInfo, Transfer_18_HP200(CurrentWeightData, 2));
                                                    break;
                                                case DataStore.EthernetCommMode.SMARTJET:
                                                    // Clients get SmartJet output only on a Pass.
                                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                    {
                                                        EthernetServerSendMessage(clientInfo, Transfer_19_SmartJet(CurrentWeightData));
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }
                                break;
                            // Client mode sends each message once through EthernetWeightData
                            // rather than per connection.
                            case DataStore.EthernetOperationMode.Client:
                                // Mode None sends nothing in client mode as well.
                                if (SystemConfig2.EthernetCommMode != DataStore.EthernetCommMode.None)
                                {
                                    switch (SystemConfig2.EthernetCommMode)
                                    {
                                        case DataStore.EthernetCommMode.OPT0STD1:
                                            EthernetWeightData(Transfer_1_STD1(SystemConfig1, CurrentWeightData, CurrentProductItem));
                                            break;
                                        case DataStore.EthernetCommMode.OPT0REMOTE:
                                            EthernetWeightData(Transfer_2_Remote(CurrentWeightData, CurrentProductItem));
                                            break;
                                        case DataStore.EthernetCommMode.OPT0PRINT:
                                            if (SystemConfig1.IsPrintPerProductEnable)
                                            {
                                                EthernetWeightData(Transfer_3_Print(CurrentWeightData, CurrentProductItem));
                                            }
                                            break;
                                        case DataStore.EthernetCommMode.OPT0SATO:
                                            if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                            {
                                                // The same SATO ordering and pauses as the serial
                                                // ports, applied once.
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
                                        case DataStore.EthernetCommMode.OPT0HANMI:
                                            // Client-mode Hanmi also sets HMCOM1_Step, the same
                                            // variable used by COM1 and server mode.
                                            HMCOM1_Step = 1;
                                            EthernetWeightData(SendChar(DataStore.CharValue.ENQ));
                                            break;
                                        case DataStore.EthernetCommMode.OPT0_K:
                                            EthernetWeightData(Transfer_6_OPT0(CurrentWeightData));
                                            break;
                                        case DataStore.EthernetCommMode.OPT2IMAJE1:
                                            EthernetWeightData(Transfer_7_imaje9410OPT2(CurrentWeightData));
                                            break;
                                        case DataStore.EthernetCommMode.OPT2IMAJE2:
                                            EthernetWeightData(Transfer_8_imaje9028OPT2(CurrentWeightData));
                                            break;
                                        case DataStore.EthernetCommMode.DRAVIRIA:
                                            // Client-mode Draviria output is formatted with COM1,
                                            // like the server branch.
                                            EthernetWeightData(Transfer_9_Draviria(CurrentWeightData, DataStore.SerialCOM.COM1));
                                            break;
                                        case DataStore.EthernetCommMode.MACSA:
                                            EthernetWeightData(Transfer_10_MACSA(CurrentWeightData, CurrentProductItem));
                                            break;
                                        case DataStore.EthernetCommMode.MARKOPRINT:
                                            EthernetWeightData(Transfer_11_Markoprint(CurrentWeightData, CurrentProductItem));
                                            break;
                                        case DataStore.EthernetCommMode.ALPHAJET:
                                            EthernetWeightData(Transfer_12_alphaJET(CurrentWeightData, CurrentProductItem));
                                            break;
                                        case DataStore.EthernetCommMode.MARKING_VJ1510:
                                            EthernetWeightData(Transfer_13_Marking_VJ1510(CurrentWeightData));
                                            break;
                                        case DataStore.EthernetCommMode.OPT3:
                                            EthernetWeightData(Transfer_17_OPT3(CurrentWeightData, CurrentProductItem));
                                            break;
                                        case DataStore.EthernetCommMode.HP200:
                                            // Both HP200 messages go out, argument 1 first.
                                            EthernetWeightData(Transfer_18_HP200(CurrentWeightData, 1));
                                            EthernetWeightData(Transfer_18_HP200(CurrentWeightData, 2));
                                            break;
                                        case DataStore.EthernetCommMode.SMARTJET:
                                            if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                            {
                                                EthernetWeightData(Transfer_19_SmartJet(CurrentWeightData));
                                            }
                                            break;
                                    }
                                }
                                break;
                        }

                        // Counting output 1 uses its configured preset count as the threshold.
                        dataOut = SystemConfig2.CountingOutput1Number;
                        // A preset of 0 or a mode of None disables this output: the counter
                        // neither grows nor resets.
                        if (SystemConfig2.CountingOutput1Mode != DataStore.CountingOutputMode.None && dataOut != 0)
                        {
                            switch (SystemConfig2.CountingOutput1Mode)
                            {
                                // Counts Pass results only; all other judgments fall to the else
                                // branch.
                                case DataStore.CountingOutputMode.OkCounting:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        // The counter lives on the form, so it carries over from
                                        // one call to the next.
                                        CountingOutput1Count = CountingOutput1Count + 1;
                                        // Fires when the count reaches the preset. With a preset
                                        // of 3, Pass, Pass, Pass gives 1, 2, 3 and fires on the
                                        // third. Because the test is >=, a negative preset fires
                                        // on every matching result.
                                        if (CountingOutput1Count >= dataOut)
                                        {
                                            // The count is cleared before the actions, so the next
                                            // cycle starts at 0 even if a later TransferData
                                            // throws.
                                            CountingOutput1Count = 0;
                                            // Each of the three actions has its own flag, so any
                                            // combination of buzzer, stop and pulse can fire
                                            // together.
                                            if (SystemConfig2.IsCountingOutput1BuzzerOn)
                                            {
                                                TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                            }
                                            // The stop command is sent to the board first, and
                                            // StartThreadMessage1 is started only after it.
                                            if (SystemConfig2.IsCountingOutput1ConveyorStop)
                                            {
                                                TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                                // Starts only after the stop command has been sent,
                                                // and only when the stop flag is set.
                                                StartThreadMessage1();
                                            }
                                            // The pulse command names output 1; output 2 uses its
                                            // own pulse command.
                                            if (SystemConfig2.IsCountingOutput1ExternalOutput)
                                            {
                                                TransferData(CommunicationCommand.CountingOutput1Pulse, CommunicationID.MainBoard);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With Continuous on, any non-matching result restarts the
                                        // run. With a preset of 3, Pass, Pass, Over, Pass gives 1,
                                        // 2, 0, 1. With Continuous off, the same results give 1,
                                        // 2, 2, 3 and fire on the fourth weighing.
                                        if (SystemConfig2.IsCountingOutput1Continuous)
                                        {
                                            CountingOutput1Count = 0;
                                        }
                                    }
                                    break;
                                // Over and Under both count; Pass and any other status go to the
                                // else branch.
                                case DataStore.CountingOutputMode.NgContinuousCounting:
                                    // Both out-of-range judgments increase the same counter, so
                                    // two Over and one Under reach a preset of 3.
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over || CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under)
                                    {
                                        CountingOutput1Count = CountingOutput1Count + 1;
                                        if (CountingOutput1Count >= dataOut)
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
                                        // Under Continuous, a Pass between failures clears the run
                                        // of failures.
                                        if (SystemConfig2.IsCountingOutput1Continuous)
                                        {
                                            CountingOutput1Count = 0;
                                        }
                                    }
                                    break;
                                // Only Over counts here; Under resets the count like a Pass does
                                // when Continuous is on.
                                case DataStore.CountingOutputMode.OverCounting:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over)
                                    {
                                        CountingOutput1Count = CountingOutput1Count + 1;
                                        if (CountingOutput1Count >= dataOut)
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
                                // Only Under counts; Over is treated as non-matching.
                                case DataStore.CountingOutputMode.UnderCounting:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under)
                                    {
                                        CountingOutput1Count = CountingOutput1Count + 1;
                                        if (CountingOutput1Count >= dataOut)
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

                        // Counting output 2 repeats the same logic with its own preset, counter
                        // and flags, and runs after output 1, so both can fire on one weighing.
                        dataOut = SystemConfig2.CountingOutput2Number;
                        // As with output 1, a preset of 0 or mode None turns this output off.
                        if (SystemConfig2.CountingOutput2Mode != DataStore.CountingOutputMode.None && dataOut != 0)
                        {
                            switch (SystemConfig2.CountingOutput2Mode)
                            {
                                // Output 2 can watch a different judgment than output 1; the two
                                // counters are independent.
                                case DataStore.CountingOutputMode.OkCounting:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        CountingOutput2Count = CountingOutput2Count + 1;
                                        if (CountingOutput2Count >= dataOut)
                                        {
                                            CountingOutput2Count = 0;
                                            if (SystemConfig2.IsCountingOutput2BuzzerOn)
                                            {
                                                TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
                                            }
                                            if (SystemConfig2.IsCountingOutput2ConveyorStop)
                                            {
                                                TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                                // Output 2 starts the same StartThreadMessage1 as
                                                // output 1 after its stop command.
                                                StartThreadMessage1();
                                            }
                                            if (SystemConfig2.IsCountingOutput2ExternalOutput)
                                            {
                                                // The only command that differs from output 1 is the
                                                // pulse, which names output 2.
                                                TransferData(CommunicationCommand.CountingOutput2Pulse, CommunicationID.MainBoard);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The Continuous flag here is output 2's own flag.
                                        if (SystemConfig2.IsCountingOutput2Continuous)
                                        {
                                            CountingOutput2Count = 0;
                                        }
                                    }
                                    break;
                                case DataStore.CountingOutputMode.NgContinuousCounting:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over || CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under)
                                    {
                                        CountingOutput2Count = CountingOutput2Count + 1;
                                        if (CountingOutput2Count >= dataOut)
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
                                case DataStore.CountingOutputMode.OverCounting:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Over)
                                    {
                                        CountingOutput2Count = CountingOutput2Count + 1;
                                        if (CountingOutput2Count >= dataOut)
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
                                case DataStore.CountingOutputMode.UnderCounting:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Under)
                                    {
                                        CountingOutput2Count = CountingOutput2Count + 1;
                                        if (CountingOutput2Count >= dataOut)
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

                        // Both weight screens get both counters after the counting logic runs, so
                        // they show values already reset to 0 when an output has just fired.
                        ChildFormMainDisplay.MainDisplayWeightBigScreen.UpdateAlarmLabelDisplay(CountingOutput1Count, CountingOutput2Count);
                        ChildFormMainDisplay.MainDisplayWeightSmall.UpdateAlarmLabelDisplay(CountingOutput1Count, CountingOutput2Count);

                        // Barcode handling, start-weight display, backup and distribution run only
                        // while the main display is shown; on any other display these steps are
                        // skipped for this weighing.
                        switch (CurrentSystemStatus.CurrentDisplay)
                        {
                            case DataStore.DisplayStore.MainDisplay:
                                // With barcodes off, the barcode queue and the product change
                                // below are skipped, and the start-weight update still runs.
                                if (SystemConfig1.IsBarcodeEnable)
                                {
                                    // One queued barcode is removed per weighing before anything
                                    // else reads the queue.
                                    CurrentBarcode.BarcodeDequeue();
                                    if (ChildFormMainDisplay != null)
                                    {
                                        ChildFormMainDisplay.UpdateBarcodeDisplay(CurrentBarcode);
                                    }
                                    // If barcodes remain after the dequeue, the product changes to
                                    // match the next one. With two queued, one is dequeued and the
                                    // product switches for the remaining one.
                                    if (CurrentBarcode.GetQueueCount > 0)
                                    {
                                        // The product change happens after this weighing was
                                        // already sent out, so it affects later weighings, not
                                        // this one.
                                        BarcodeProductChange(CurrentBarcode);
                                    }
                                    if (ChildFormMainDisplay != null)
                                    {
                                        // Runs whenever barcodes are enabled, whether or not the
                                        // product changed, so the display always reflects the
                                        // product after any switch.
                                        ChildFormMainDisplay.UpdateCurrentProductDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                                    }
                                }
                                if (ChildFormMainDisplay != null)
                                {
                                    // Uses the weighing after the overload clamp and after any
                                    // barcode product change.
                                    ChildFormMainDisplay.UpdateStartWeightDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                                }
                                // Nothing is backed up when backup is off.
                                if (SystemConfig1.IsDataBackup)
                                {
                                    // Format 1 buffers the record and restarts a timer. Any other
                                    // format writes through DataBackup0 immediately, and only when
                                    // there is a judgment.
                                    if (SystemConfig1.DatabackupFormat == 1)
                                    {
                                        // The timer is turned off before its interval changes, and
                                        // each weighing switches it back on below, so the
                                        // countdown restarts with every weighing.
                                        if (timeOut.Enabled)
                                        {
                                            timeOut.Enabled = false;
                                        }
                                        // Format 1 buffers every weighing, including ones whose
                                        // judgment is None.
                                        CollectionBufferWeightData.Add(new DataBackupOPT1());
                                        // SetData fills the entry just added at the end of the
                                        // list, stamped with the current local time.
                                        CollectionBufferWeightData[CollectionBufferWeightData.Count - 1].SetData(CurrentProductItem, CurrentWeightData, SystemConfig1, DateTime.Now);
                                        // Sorter 2's delay and run times set the interval only
                                        // when Sorter2Mode is 3; otherwise sorter 1's are used.
                                        if (CurrentJudgmentSetItem.Sorter2Mode == 3)
                                        {
                                            // Delay counts twice and run time five times, plus
                                            // 1000. With Sorter2DelayTime 100 and Sorter2RunTime
                                            // 50, the interval is 200 + 250 + 1000 = 1450.
                                            timeOut.Interval = CurrentJudgmentSetItem.Sorter2DelayTime * 2 + CurrentJudgmentSetItem.Sorter2RunTime * 5 + 1000;
                                        }
                                        else
                                        {
                                            // Same formula with sorter 1. With a delay of 300 and
                                            // a run time of 100, the interval is 600 + 500 + 1000
                                            // = 2100.
                                            timeOut.Interval = CurrentJudgmentSetItem.Sorter1DelayTime * 2 + CurrentJudgmentSetItem.Sorter1RunTime * 5 + 1000;
                                        }
                                        // Switching the timer back on after setting Interval makes
                                        // the new length apply to this countdown.
                                        timeOut.Enabled = true;
                                    }
                                    else if (CurrentWeightData.JudgmentStatus != DataStore.JudgmentStatus.None)
                                    {
                                        // Records with no judgment are not written in the
                                        // non-buffered formats.
                                        DataBackup0(CurrentWeightData);
                                    }
                                }
                                // Runs last and uses WeightString, which holds
                                // OverloadWeightString if the clamp above applied.
                                CurrentWeightData.SetNormalDistribution(CurrentProductItem.CollectionNormalDistributionRange, CurrentWeightData.WeightString);
                                break;
                        }
                        break;

                    // Unknown lanes do nothing and still return 0.
                    default:
                        break;
                }
            }
            catch
            {
                // Every exception type is absorbed here. The caller sees only -1, and any
                // commands, counters or display updates already done stay in place.
                e = -1;
            }

            // 0 means the lane was handled or ignored; -1 means a step threw.
            return e;
        }
        #endregion

        #region SC0
        /// <summary>
        /// Parses a shorter record for lane "A": status at 0 to 1, alarm at 2 to 4, weight at 5 to
        /// 9, ADC text at 10 to 14, so at least 15 characters. There is no try here, so a short
        /// string's Substring exception reaches the caller instead of a -1.
        /// </summary>
        private int ReceiveCommandSC0(string lane, string receiveData)
        {
            int e = 0;

            // Only lane "A" is handled; other lanes return 0 without touching CurrentWeightData.
            switch (lane)
            {
                case "A":
                    // The status comes from the record here instead of being set to a fixed value
                    // as SM0 does.
                    CurrentWeightData.Status = Helper.StringToWeightStatus(receiveData.Substring(0, 2));
                    // Same alarm handling as SM0, at offset 2 instead of 6.
                    ConverterAlarm(CurrentWeightData, receiveData.Substring(2, 3));
                    // Only the numeric weight is updated; WeightString, the judgment and the
                    // totals keep their values from the last SM0 record.
                    CurrentWeightData.Weight = Helper.StringToWeight(receiveData.Substring(5, 5), SystemConfig1.DecimalPlaces);
                    // Stored as text without conversion, as in SM0.
                    CurrentWeightData.ADCValue = receiveData.Substring(10, 5);

                    // The calibration screen is updated only while it exists; the weight data is
                    // stored either way.
                    if (ChildFormMenu.CenterSystemCalibration != null)
                    {
                        ChildFormMenu.CenterSystemCalibration.UpdateWeightDisplay(CurrentSystemStatus.Equipment, CurrentWeightData);
                    }

                    break;
                default:
                    break;
            }

            // Always 0; errors are not reported through this return value.
            return e;
        }
        #endregion

        #region ST0
        /// <summary>
        /// Copies eight one-character input states for lane "0" and pushes them to the IO test
        /// screen when that mode is active.
        /// </summary>
        private int ReceiveCommandST0(string lane, string receiveData)
        {
            int e = 0;
            // Used only as the loop index over the eight input positions.
            int dataOut;

            switch (lane)
            {
                // Only lane "0" carries input states; other lanes return 0 with nothing stored.
                case "0":
                    // Indices 0 to 7 inclusive give eight positions, so receiveData needs at least
                    // eight characters and the collection at least eight slots.
                    for (dataOut = 0; dataOut <= 7; dataOut++)
                    {
                        // Each position is stored as its own one-character string. For "10000001",
                        // index 0 and index 7 get "1" and the rest get "0".
                        CollectionIOTest_InputData[dataOut] = receiveData.Substring(dataOut, 1);
                    }

                    // States are stored in every mode, but the screen is updated only in IO test
                    // mode.
                    if (CurrentSystemStatus.CurrentMode == DataStore.DisplayMode.IOTest)
                    {
                        if (ChildFormMenu.CenterSystemIOTest != null)
                        {
                            // Receives the whole collection, so the screen sees all eight states
                            // from this message together.
                            ChildFormMenu.CenterSystemIOTest.UpdateInputRead(CollectionIOTest_InputData);
                        }
                    }

                    break;
                default:
                    break;
            }

            // Always 0; a too-short string throws from Substring rather than changing this value.
            return e;
        }
        #endregion
    }
}
