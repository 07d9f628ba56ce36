/*
 * Runs the serial link to the main board over smartSerialPort2. Outgoing frames are ASCII text: a
 * command, an id, an optional length, address and data, and a two-hex-digit checksum. ReceiveData
 * takes one finished frame from the port queue and routes it by its first character to the C, P, S
 * or T handler. Each handler checks the length and checksum, then acts on the first three
 * characters, changing CurrentSystemStatus.Equipment, the weight counters, the displays and the
 * serial and Ethernet outputs. Traffic goes to a communication log and a check log, each gated by
 * its own flag.
 */
using ITC81DB_0H.Controls;
using System;
using System.Data;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using SmartX;

using System.Security.Cryptography;
using System.Media;
namespace ITC81DB_0H.Forms
{
  public partial class FormMain : Form
  {
    #region

    #region
    /// <summary>
    /// Opens the port if it is closed and points both log writers at files in PathDataBackupFolder.
    /// The check log name holds the call day as yyMMdd plus SystemConfig1.UsbID, so a new day gets
    /// a new file only when this method runs again.
    /// </summary>
    private void OpenSmartUartLink()
    {
      string strTemp = "";
      DateTime dTime = DateTime.Now;
      // Any exception from Open is swallowed, so the log paths below are still set even when the
      // port fails to open.
      try
      {
        if (!smartSerialPort2.IsOpen)
        {
          smartSerialPort2.Open();
        }
      }
      catch { }


      // The folder is joined by plain concatenation, so PathDataBackupFolder must already end with
      // a path separator.
      strTemp = PathDataBackupFolder + "Communicationlog.txt";
      smartFileCommunicationLog.FilePathName = strTemp;


      strTemp = PathDataBackupFolder + string.Format("{0:yyMMdd}_", dTime) + SystemConfig1.UsbID + "_Checklog.txt";
      smartFileCheckLog.FilePathName = strTemp;
    }
    public void CloseSmartUartLink()
    {
      smartSerialPort2.Close();
    }
    #endregion

    #region
    /// <summary>
    /// Checks a frame's length field against its payload. Characters 6 to 9 hold the decimal
    /// length, and the last two hold the checksum. The payload starts at 10, or at 14 for P frames,
    /// where a four-character address sits before the data and is not counted. Example: a
    /// 15-character S frame with "0003" at 6 to 9 has Substring(10, 3), so the check passes.
    /// </summary>
    private bool SizeCheck(string cmd, string strTemp)
    {
      bool returnValue = false;

      string strDataIdtemp = "";
      int IntReceiveStreamDataSize = 0;

      if (strTemp == null || strTemp.Length == 0)
      {
        returnValue = false;
        return returnValue;
      }
      try
      {
        if (cmd == "P")
        {
          strDataIdtemp = strTemp.Substring(14, strTemp.Length - 16);
        }
        else
        {
          strDataIdtemp = strTemp.Substring(10, strTemp.Length - 12);
        }
        // A frame too short for these substrings, or a length field with non-digits, throws here
        // and is reported as a size mismatch.
        IntReceiveStreamDataSize = int.Parse(strTemp.Substring(6, 4).Trim());
      }
      catch
      {
        returnValue = false;
        return returnValue;
      }

      if (strDataIdtemp.Length == IntReceiveStreamDataSize)
        returnValue = true;
      else
        returnValue = false;

      return returnValue;
    }

    /// <summary>
    /// Compares the last two characters with the checksum of everything before them. The comparison
    /// is case-sensitive and the calculator emits uppercase hex, so a lowercase checksum from the
    /// sender fails. A frame shorter than two characters throws from Substring to the caller.
    /// </summary>
    private bool ChksumCheck(string strTemp)
    {
      bool returnValue = false;

      string strChksumReceive = "";
      string strChksumCalculator = "";

      if (strTemp == null || strTemp.Length == 0)
      {
        returnValue = false;
        return returnValue;
      }

      strChksumReceive = strTemp.Substring(strTemp.Length - 2, 2);
      strChksumCalculator = Checksumcalculator(strTemp.Substring(0, strTemp.Length - 2));

      if (strChksumReceive == strChksumCalculator)
      {
        returnValue = true;
      }
      else
      {
        returnValue = false;
      }
      return returnValue;
    }



    /// <summary>
    /// Sums the UTF-8 bytes and keeps only the low 8 bits as two uppercase hex digits. Adding 55
    /// maps 10 to 15 onto 'A' to 'F', and adding 48 maps 0 to 9 onto '0' to '9'. Example: "AB"
    /// gives 65 + 66 = 131 = 0x83, so the result is "83". Null or empty input returns "cc".
    /// </summary>
    private string Checksumcalculator(string strTemp)
    {
      string strChksumTemp = "";

      if (strTemp == null || strTemp.Length == 0)
      {
        strChksumTemp = "cc";
        return strChksumTemp;
      }

      var encoding = new UTF8Encoding();
      byte[] bytes = encoding.GetBytes(strTemp);
      int intChecksum = 0;

      for (int i = 0; i < bytes.Length; ++i)
      {
        intChecksum += bytes[i];
      }

      int temp = (intChecksum & 0x00F0) >> 4;
      char strHigh;
      char strLow;
      if (temp > 9)
        strHigh = (char)(temp + 55);
      else
        strHigh = (char)(temp + 48);

      temp = intChecksum & 0x000F;
      if (temp > 9)
        strLow = (char)(temp + 55);
      else
        strLow = (char)(temp + 48);

      strChksumTemp = strHigh.ToString() + strLow.ToString();

      return strChksumTemp;
    }

    /// <summary>
    /// Same checksum for raw bytes, so binary payloads are summed as they are and not re-encoded.
    /// It also returns "cc" on null or empty input.
    /// </summary>
    private string Checksumcalculator(byte[] strTemp)
    {
      string strChksumTemp = "";

      if (strTemp == null || strTemp.Length == 0)
      {
        strChksumTemp = "cc";
        return strChksumTemp;
      }

      byte[] bytes = strTemp;
      int intChecksum = 0;

      for (int i = 0; i < bytes.Length; ++i)
      {
        intChecksum += bytes[i];
      }

      int temp = (intChecksum & 0x00F0) >> 4;
      char strHigh;
      char strLow;
      if (temp > 9)
        strHigh = (char)(temp + 55);
      else
        strHigh = (char)(temp + 48);

      temp = intChecksum & 0x000F;
      if (temp > 9)
        strLow = (char)(temp + 55);
      else
        strLow = (char)(temp + 48);

      strChksumTemp = strHigh.ToString() + strLow.ToString();

      return strChksumTemp;
    }


    /// <summary>
    /// Appends the UTF-8 bytes of value to the collection, which is how the binary frame builder
    /// puts text fields into its byte stream. A null collection leaves it with nothing added.
    /// </summary>
    private void SetCollectionForStringToByte(ref Collection<byte> collection, string value)
    {
      if (collection == null)
      {
        return;
      }
      byte[] bytevalue = System.Text.Encoding.UTF8.GetBytes(value);
      for (int i = 0; i < bytevalue.Length; i++)
      {
        collection.Add(bytevalue[i]);
      }
    }



    #endregion
    #region
    
    /// <summary>
    /// Writes a check log line when the product's range disagrees with the reported judgment. This
    /// is done only for Pass, Over and Under results. The range runs from UnderRangeInt to
    /// OverRangeInt, both ends included. Example: with limits 100 and 200, a weight of 250 judged
    /// Pass is logged, and so is 150 judged Over.
    /// </summary>
    private void ChecklogPrint(string receiveData, WeightData weight)   
    {
      if (weight.JudgmentStatus == DataStore.JudgmentStatus.Pass || weight.JudgmentStatus == DataStore.JudgmentStatus.Over || weight.JudgmentStatus == DataStore.JudgmentStatus.Under)
      {
        int IntWeitemp = 0;
        bool IsWeightNegativeTag = false;
        string strWeitemp = "";

        // The sign is stripped before parsing and applied again afterward. Replace removes every
        // '-' in the string. WeightString must be plain integer text, or int.Parse throws.
        if (weight.WeightString.StartsWith("-"))
        {
          strWeitemp = weight.WeightString.Replace("-", "");
          IsWeightNegativeTag = true;
          IntWeitemp = int.Parse(strWeitemp);
        }
        else
          IntWeitemp = int.Parse(weight.WeightString);
        if (IsWeightNegativeTag)
          IntWeitemp *= (-1);


        bool IsCheckSendData = false;
        // The three checks can overlap. Any one that holds sets the flag, and only one log line is
        // written.
        if (CurrentProductItem.OverRangeInt >= IntWeitemp && CurrentProductItem.UnderRangeInt <= IntWeitemp && weight.JudgmentStatus != DataStore.JudgmentStatus.Pass)
          IsCheckSendData = true;
        if (CurrentProductItem.OverRangeInt < IntWeitemp && weight.JudgmentStatus != DataStore.JudgmentStatus.Over)
          IsCheckSendData = true;
        if (CurrentProductItem.UnderRangeInt > IntWeitemp && weight.JudgmentStatus != DataStore.JudgmentStatus.Under)
          IsCheckSendData = true;

        if (IsCheckSendData)
          smartFileCheckLog.WriteString(string.Format("Check ({0:yyyy-MM-dd HH:mm:ss}): {1},{2},{3}", DateTime.Now, receiveData, CurrentProductItem.UnderRange, CurrentProductItem.OverRange));  
      }
    }
    #endregion



    #region Communication Transfer
    /// <summary>
    /// Sends command + id + checksum of both. If the port is closed, the frame is not sent but is
    /// still logged. The return value is always 0.
    /// </summary>
    public int TransferData(string command, string id)
    {
      int returnValue = 0;
      string strChksum = "cc";

      StringBuilder strSend = new StringBuilder();
      strSend.Append(command);
      strSend.Append(id);
      strChksum = Checksumcalculator(strSend.ToString());

      strSend.Append(strChksum);


      if (smartSerialPort2.IsOpen)
        smartSerialPort2.WriteFrame(strSend.ToString());

      if (IsCommunicationLogOpen)
        smartFileCommunicationLog.WriteString(string.Format("Send ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strSend.ToString()));
      if (IsErrorLogOpen)
      {
        // Frames starting with "Sr" are kept out of the check log but still go to the
        // communication log.
        if (!strSend.ToString().StartsWith("Sr"))
          smartFileCheckLog.WriteString(string.Format("Send ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strSend.ToString()));
      }

      return returnValue;
    }

    /// <summary>
    /// Builds command + id + length + address + data + checksum. The length counts only data
    /// characters, not the address, which matches the P layout that SizeCheck expects on receive.
    /// </summary>
    public int TransferDataStream(string command, string id, string address, string data)
    {
      int returnValue = 0;
      string strChksum = "cc";

      StringBuilder strSend = new StringBuilder();
      strSend.Append(command);
      strSend.Append(id);
      strSend.Append(Helper.StringZeroFillDigits4(data.Length.ToString()));
      strSend.Append(address);
      strSend.Append(data);
      strChksum = Checksumcalculator(strSend.ToString());
      strSend.Append(strChksum);

      if (smartSerialPort2.IsOpen)
        smartSerialPort2.WriteFrame(strSend.ToString());

      if (IsCommunicationLogOpen)
        smartFileCommunicationLog.WriteString(string.Format("Send ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strSend.ToString()));
      if (IsErrorLogOpen)
      {
        // Frames starting with "Pr" are left out of the check log.
        if (!strSend.ToString().StartsWith("Pr"))
          smartFileCheckLog.WriteString(string.Format("Send ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strSend.ToString()));
      }

      return returnValue;
    }




    /// <summary>
    /// Binary variant: the text fields are UTF-8 encoded, the raw data bytes follow the index, and
    /// the checksum is appended as two ASCII characters. The length field counts index characters
    /// plus data bytes, not the address. This send is written only to the communication log, not
    /// the check log, and it always returns 0.
    /// </summary>
    public int TransferDataStream(string command, string id, string address, string index, byte[] datas)
    {
      int returnValue = 0;

      int intTemp = 0;
      byte[] sendbyte;
      string strChksum = "cc";

      Collection<byte> collectionbyte = new Collection<byte>();

      SetCollectionForStringToByte(ref collectionbyte, command);
      SetCollectionForStringToByte(ref collectionbyte, id);

      // index.Length counts characters, so it matches the byte count only when the index is
      // single-byte text.
      intTemp = datas.Length + index.Length;
      SetCollectionForStringToByte(ref collectionbyte, Helper.StringZeroFillDigits4(intTemp.ToString()));

      SetCollectionForStringToByte(ref collectionbyte, address);
      SetCollectionForStringToByte(ref collectionbyte, index);
      for (int i = 0; i < datas.Length; i++)
      {
        collectionbyte.Add(datas[i]);
      }
      // The bytes are copied out once without the checksum so it can be computed over them. They
      // are copied again below after the checksum is appended.
      sendbyte = new byte[collectionbyte.Count];
      for (int i = 0; i < collectionbyte.Count; i++)
      {
        sendbyte[i] = collectionbyte[i];
      }
      strChksum = Checksumcalculator(sendbyte);
      SetCollectionForStringToByte(ref collectionbyte, strChksum);


      sendbyte = new byte[collectionbyte.Count];
      for (int i = 0; i < collectionbyte.Count; i++)
      {
        sendbyte[i] = collectionbyte[i];
      }

      if (smartSerialPort2.IsOpen)
      {
        smartSerialPort2.WriteFrame(sendbyte);
      }

      if (IsCommunicationLogOpen)
      {
        // Logs each sent byte as two hex digits, so bytes 0x50 0x57 appear as "5057".
        string temp = "";
        for (int i = 0; i < collectionbyte.Count; i++)
        {
          temp += collectionbyte[i].ToString("X2");
        }
        smartFileCommunicationLog.WriteString(string.Format("Send ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, temp));
      }

      return returnValue;
    }
    #endregion


    #region Communication Receive
    /// <summary>
    /// Takes one frame from the port queue and dispatches it. Frames are decoded with
    /// Encoding.Default, while checksums are computed over UTF-8 bytes, so the two agree only for
    /// ASCII frames.
    /// </summary>
    private void ReceiveData()
    {
      int intReturn = 0;
      string strReceiveData = "";

      byte[] tempSmartX;
      SmartSerialPort.FRAMEDATAREADSTATUS tempStatusSmartX = SmartSerialPort.FRAMEDATAREADSTATUS.EMPTY;
      try
      {
        tempStatusSmartX = smartSerialPort2.ReadQueue(out tempSmartX);
        strReceiveData = System.Text.Encoding.Default.GetString(tempSmartX, 0, tempSmartX.Length);
      }
      catch
      {
        // A failed read or decode drops the call silently. The next call reads the queue again.
        return;
      }



      switch (tempStatusSmartX)
      {
        // EMPTY and PROCESSING mean no complete frame is ready, so nothing is handled.
        case SmartSerialPort.FRAMEDATAREADSTATUS.EMPTY:
        case SmartSerialPort.FRAMEDATAREADSTATUS.PROCESSING:
          return;

        default:
          break;
      }

      try
      {
        // An empty frame throws on index 0 and is swallowed by the catch below, as is any
        // exception thrown inside a handler. Q and R frames are accepted but ignored.
        switch (strReceiveData[0])
        {
          case 'C':
            if ((intReturn = ReceiveCommandC(strReceiveData)) != 0)
              return;
            break;

          case 'P':
            if ((intReturn = ReceiveCommandP(strReceiveData)) != 0)
              return;
            break;

          case 'S':
            if ((intReturn = ReceiveCommandS(strReceiveData)) != 0)
              return;
            break;

          case 'T':
            if ((intReturn = ReceiveCommandT(strReceiveData)) != 0)
              return;
            break;

          case 'Q':
            break;

          case 'R':
            break;

        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// C frames carry no length field, so only the checksum is checked. A checksum error returns -1
    /// and skips both the logs and the handling.
    /// </summary>
    private int ReceiveCommandC(string strTemp)
    {
      int returnValue = 0;

      string strCommandtemp = "";

      if (!ChksumCheck(strTemp))
      {
        if (IsCommunicationLogOpen) smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}{2}", DateTime.Now, strTemp, " : Receive Command Data CHKSUM Error"));
        returnValue = -1;
        return returnValue;
      }

      if (IsCommunicationLogOpen) smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));
      if (IsErrorLogOpen) smartFileCheckLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));

      strCommandtemp = strTemp.Substring(0, 3);
      switch (strCommandtemp)
      {
        // If the equipment is running, it is moved to Stop, speed is zeroed and the counters are
        // saved. TransferParameter1 then runs in every case.
        case "CI0":
          if (CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start)
          {
            CurrentSystemStatus.Equipment = DataStore.EquipmentStatus.Stop;

            if (SystemConfig1.IsBarcodeEnable)
            {
              // The loop index is fixed at 1000, so CollectionWeightData must hold at least 1000
              // entries.
              for (int i = 0; i < 1000; ++i)
              {
                CollectionWeightData[i].ProductionSpeed = 0;
                CollectionWeightData[i].StopTime = DateTime.Now;
                CollectionWeightData[i].IsStart = false;
              }
              SaveCounterFile(CollectionWeightData);
            }
            else
            {
              CurrentWeightData.ProductionSpeed = 0;
              CurrentWeightData.IsStart = false;
              CurrentWeightData.StopTime = DateTime.Now;
              SaveCounterFile(CurrentWeightData, (SystemConfig1.ProductNumber - 1));
            }

            if (ChildFormMainDisplay != null)
              ChildFormMainDisplay.UpdateEquipmentStatusDisplay(CurrentSystemStatus.Equipment);
          }
          TransferParameter1();
          break;

        case "CBI":
          if (ChildFormMenu != null)
            ChildFormMenu.CenterEquipInitialize.UpdateDisplayMainBoardInitialization();
          break;

        case "CBS":
          // Moves the equipment to Start. Each COM port set to mode 14 is sent
          // Transfer_14_OPT1("12"); the stop branch below sends "13" instead.
          CurrentSystemStatus.Equipment = DataStore.EquipmentStatus.Start;

          if (SystemConfig1.SerialCOM1Mode == 14)
            TransferSerialCOM1(Transfer_14_OPT1("12"));
          if (SystemConfig1.SerialCOM3Mode == 14)
            TransferSerialCOM3(Transfer_14_OPT1("12"));
          if (SystemConfig1.SerialCOM4Mode == 14)
            TransferSerialCOM4(Transfer_14_OPT1("12"));


          if (SystemConfig1.IsBarcodeEnable)
          {
            // In barcode mode, COM3 framing is switched to STX/ETX before the weights are cleared.
            ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.STXANDETX);
            for (int i = 0; i < 1000; ++i)
            {
              CollectionWeightData[i].Weight = 0;
              // Each entry's own TotalCount decides, so its start time resets only when its
              // counter was cleared. A restart after a stop keeps the earlier start time.
              if (CollectionWeightData[i].TotalCount == 0)
                CollectionWeightData[i].StartTime = DateTime.Now;
            }
            SaveCounterFile(CollectionWeightData);
          }
          else
          {
            CurrentWeightData.Weight = 0;
            // Without barcode mode, the counter file is saved only when the start time was reset.
            if (CurrentWeightData.TotalCount == 0)
            {
              CurrentWeightData.StartTime = DateTime.Now;
              SaveCounterFile(CurrentWeightData, (SystemConfig1.ProductNumber - 1));
            }
          }



          // In Ethernet mode 2, the client connects on start and disconnects on stop.
          if (SystemConfig2.EthernetOperationMode == 2)
            EthernetClientConnect();


          // Only the screen that is currently shown gets the new status: the main display or the
          // menu.
          if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.MainDisplay)
          {
            if (ChildFormMainDisplay != null)
              ChildFormMainDisplay.UpdateEquipmentStatusDisplay(CurrentSystemStatus.Equipment);
          }
          else
          {
            if (ChildFormMenu != null)
              ChildFormMenu.UpdateEquipmentStatusDisplay(CurrentSystemStatus.Equipment);
          }

          
          // Both flags are cleared at each start.
          IsLampOnDataSend = false;
          IsBuzzerOnDataSend = false;


          // The feedback item-change control is disabled while running and enabled again in the
          // stop branch. Here ChildFormMainDisplay is used without a null check.
          if (ChildFormMainDisplay.MainDisplayFeedback.IsUsingFeedback())
            ChildFormMainDisplay.MainDisplayFeedback.ItemChangeEnable(false);
          break;

        case "CBT":
          // Moves the equipment to Stop and saves counters. In barcode mode the system
          // configuration file is saved as well.
          CurrentSystemStatus.Equipment = DataStore.EquipmentStatus.Stop;

          if (SystemConfig1.SerialCOM1Mode == 14)
            TransferSerialCOM1(Transfer_14_OPT1("13"));
          if (SystemConfig1.SerialCOM3Mode == 14)
            TransferSerialCOM3(Transfer_14_OPT1("13"));
          if (SystemConfig1.SerialCOM4Mode == 14)
            TransferSerialCOM4(Transfer_14_OPT1("13"));


          if (SystemConfig1.IsBarcodeEnable)
          {
            for (int i = 0; i < 1000; ++i)
            {
              CollectionWeightData[i].ProductionSpeed = 0;
              CollectionWeightData[i].StopTime = DateTime.Now;
            }
            SaveCounterFile(CollectionWeightData);
            SaveSystemConfigurationFile1(SystemConfig1);
          }
          else
          {
            CurrentWeightData.ProductionSpeed = 0;
            CurrentWeightData.StopTime = DateTime.Now;
            SaveCounterFile(CurrentWeightData, (SystemConfig1.ProductNumber - 1));
          }

          ClearQueue();



          if (SystemConfig2.EthernetOperationMode == 2)
            EthernetClientDisconnect();

          if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.MainDisplay)
          {
            if (ChildFormMainDisplay != null)
              ChildFormMainDisplay.UpdateEquipmentStatusDisplay(CurrentSystemStatus.Equipment);
          }
          else
          {
            // On the IO test screen, that panel is updated in addition to the menu.
            if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.SystemIOTest)
            {
              if (ChildFormMenu.CenterSystemIOTest != null)
                ChildFormMenu.CenterSystemIOTest.UpdateEquipmentStatusDisplay(CurrentSystemStatus.Equipment);
            }

            if (ChildFormMenu != null)
              ChildFormMenu.UpdateEquipmentStatusDisplay(CurrentSystemStatus.Equipment);
          }



          // With backup format 1, every buffered weight is written with status STOP and then the
          // buffer is emptied, so no entry is written twice.
          if (SystemConfig1.IsDataBackup)
          {
            if (SystemConfig1.DatabackupFormat == 1)
            {
              for (int i = 0; i < CollectionBufferWeightData.Count; i++)
              {
                CollectionBufferWeightData[i].Status = DataStore.JudgmentResult.STOP.ToString();
                DataBackup1(CollectionBufferWeightData[i]);
              }
              CollectionBufferWeightData.Clear();
            }
          }


          if (ChildFormMainDisplay.MainDisplayFeedback.IsUsingFeedback())
            ChildFormMainDisplay.MainDisplayFeedback.ItemChangeEnable(true);
          break;

        // Csm and Csc only send a Stop command to the main board, and only while running. The
        // equipment status is not changed here.
        case "Csm":
          if (CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start)
            TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
          break;

        case "Csc":
          if (CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start)
            TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
          break;

        case "CBU":
          ChildFormMenu.CenterEquipUpdate.UpdateMainBoardFinish();
          break;


        default:
          break;


      }

      return returnValue;
    }
    /// <summary>
    /// P frame layout: bank at character 5, address at 10 to 13, data from 14 up to the checksum.
    /// Example: a 20-character frame has 4 data characters at 14 to 17. Size is checked before the
    /// checksum. Any nonzero result from a sub-handler becomes -1, and an unknown command returns
    /// 0.
    /// </summary>
    private int ReceiveCommandP(string strTemp)
    {
      int returnValue = 0;

      string strCommandtemp = "";
      string strDataIdtemp = "";
      string strBank = "";
      string strAddress = "";

      if (!SizeCheck("P", strTemp))
      {
        if (IsCommunicationLogOpen) smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}{2}", DateTime.Now, strTemp, " : Receive Stream Data SIZE Error"));
        returnValue = -1;
        return returnValue;
      }

      if (!ChksumCheck(strTemp))
      {
        if (IsCommunicationLogOpen) smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}{2}", DateTime.Now, strTemp, " : Receive Stream Data CHKSUM Error"));
        returnValue = -1;
        return returnValue;
      }

      if (IsCommunicationLogOpen) smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));

      strCommandtemp = strTemp.Substring(0, 3);
      strBank = strTemp.Substring(5, 1);
      strAddress = strTemp.Substring(10, 4);
      strDataIdtemp = strTemp.Substring(14, strTemp.Length - 16);





      // Every valid P frame goes to the check log, whatever its command.
      if (IsErrorLogOpen) smartFileCheckLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));

      switch (strCommandtemp)
      {
        case "PR0":
          if ((returnValue = ReceiveCommandPR0(strBank, strAddress, strDataIdtemp)) != 0)
            return returnValue = -1;
          break;

        case "PW0":
          if ((returnValue = ReceiveCommandPW0(strBank, strAddress, strDataIdtemp)) != 0)
            return returnValue = -1;
          break;

        case "PB0":
          if ((returnValue = ReceiveCommandPB0(strBank, strAddress, strDataIdtemp)) != 0)
            return returnValue = -1;
          break;

        default:
          break;
      }
      return returnValue;
    }

    /// <summary>
    /// S frame layout: type at character 3, mode at 4, port at 5, data from 10 up to the checksum.
    /// Sub-handler results are passed through unchanged, unlike P frames, which reduce them to -1.
    /// </summary>
    private int ReceiveCommandS(string strTemp)
    {
      int returnValue = 0;

      string strCommandtemp = "";
      string strDataIdtemp = "";
      string strPortstemp = "";
      string strTypetemp = "";
      string strModetemp = "";



      if (!SizeCheck("S", strTemp))
      {
        if (IsCommunicationLogOpen) smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}{2}", DateTime.Now, strTemp, " : Receive Stream Data SIZE Error"));
        returnValue = -1;
        return returnValue;
      }

      if (!ChksumCheck(strTemp))
      {
        if (IsCommunicationLogOpen) smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}{2}", DateTime.Now, strTemp, " : Receive Stream Data CHKSUM Error"));
        returnValue = -1;
        return returnValue;
      }

      if (IsCommunicationLogOpen) smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));


      strCommandtemp = strTemp.Substring(0, 3);
      strTypetemp = strTemp.Substring(3, 1);
      strModetemp = strTemp.Substring(4, 1);
      strPortstemp = strTemp.Substring(5, 1);
      strDataIdtemp = strTemp.Substring(10, strTemp.Length - 12);



      switch (strCommandtemp)
      {
        case "SN0":
          if ((returnValue = ReceiveCommandSN0(strPortstemp, strDataIdtemp)) != 0)
            return returnValue;
          break;

        case "SR0":
          if ((returnValue = ReceiveCommandSR0(strPortstemp, strTypetemp, strModetemp, strDataIdtemp)) != 0)
            return returnValue;
          break;

        case "SC0":
          // Only SC0, SF0 and SD0 frames are copied to the check log.
          if (IsErrorLogOpen) smartFileCheckLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));
          if ((returnValue = ReceiveCommandSC0(strPortstemp, strDataIdtemp)) != 0)
            return returnValue;
          break;

        case "ST0":
          if ((returnValue = ReceiveCommandST0(strPortstemp, strDataIdtemp)) != 0)
            return returnValue;
          break;

        case "SF0":
          if (IsErrorLogOpen) smartFileCheckLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));
          if ((returnValue = ReceiveCommandSF0(strPortstemp, strDataIdtemp)) != 0)
            return returnValue;
          break;

        case "SG0":
          if ((returnValue = ReceiveCommandSG0(strPortstemp, strDataIdtemp)) != 0)
            return returnValue;
          break;

        case "SD0":
          if (IsErrorLogOpen) smartFileCheckLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));
          if ((returnValue = ReceiveCommandSD0(strPortstemp, strTypetemp, strModetemp, strDataIdtemp)) != 0)
            return returnValue;
          break;

        case "SM0":
          if ((returnValue = ReceiveCommandSM0(strPortstemp, strTypetemp, strModetemp, strDataIdtemp)) != 0)
            return returnValue;
          break;

        case "SB0":
          if ((returnValue = ReceiveCommandSB0(strPortstemp, strTypetemp, strModetemp, strDataIdtemp)) != 0)
            return returnValue;
          break;

        default:
          break;
      }

      return returnValue;
    }

    /// <summary>
    /// T frames are validated and logged, and their fields are taken out. No command changes any
    /// state, including TG0, and a frame that passes both checks returns 0.
    /// </summary>
    private int ReceiveCommandT(string strTemp)
    {
      int returnValue = 0;

      string strCommandtemp = "";
      string strDataIdtemp = "";
      string strPortstemp = "";



      if (!SizeCheck("T", strTemp))
      {
        if (IsCommunicationLogOpen) smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}{2}", DateTime.Now, strTemp, " : Receive Stream Data SIZE Error"));
        returnValue = -1;
        return returnValue;
      }

      if (!ChksumCheck(strTemp))
      {
        if (IsCommunicationLogOpen) smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}{2}", DateTime.Now, strTemp, " : Receive Stream Data CHKSUM Error"));
        returnValue = -1;
        return returnValue;
      }

      if (IsCommunicationLogOpen) smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));


      strCommandtemp = strTemp.Substring(0, 3);
      strPortstemp = strTemp.Substring(5, 1);
      strDataIdtemp = strTemp.Substring(10, strTemp.Length - 12);


      switch (strCommandtemp)
      {
        case "TG0":
          break;

        default:
          break;
      }

      return returnValue;
    }
    #endregion

    #endregion
  }
}
