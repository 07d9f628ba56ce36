/*
 * Fills the labels of a system-information page, using a SystemInformation3 record passed in by
 * the caller and configuration objects held on the grandparent form (ParentForm.ParentForm).
 * UpdateParameter1Display formats five random-weight entries. UpdateParameter2Display turns
 * numeric option-board, equipment and input-pin codes into text and then hands the same record to
 * CheckCompareBoardLCDValue. buttonLoad_Click sends a read request to the main board and fills the
 * remaining labels from configuration already held locally. DisplayRefresh marks this page as
 * current, switches to menu mode and calls InitialLabel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ITC81DB_0H
{
    public partial class ControlCenterInforSystem3 : UserControl
    {

        #region RandomWeight
        /// <summary>
        /// Handles five entries in the same way. Under, over and tare are each formatted with
        /// SystemConfig1.DecimalPlaces, and the Using flag shows "ON" only for exactly 1. A value
        /// of 0, 2 or any other integer shows "OFF". int.Parse throws on empty or non-numeric text,
        /// so the labels of earlier entries stay updated while later ones keep their old text.
        /// </summary>
        public void UpdateParameter1Display(SystemInformation3 item)
        {
            int tmp = 0;

            // The decimal-place count is read from configuration on every call, so a changed
            // setting takes effect at the next refresh.
            label996Under.Text = Helper.StringToDecimalPlaces(item.Random1Under, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            label996Over.Text = Helper.StringToDecimalPlaces(item.Random1Over, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            label996Tare.Text = Helper.StringToDecimalPlaces(item.Random1Tare, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            tmp = int.Parse(item.Random1Using);
            if (tmp == 1)
            {
                label996Using.Text = "ON";
            }
            else
            {
                label996Using.Text = "OFF";
            }

            label997Under.Text = Helper.StringToDecimalPlaces(item.Random2Under, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            label997Over.Text = Helper.StringToDecimalPlaces(item.Random2Over, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            label997Tare.Text = Helper.StringToDecimalPlaces(item.Random2Tare, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            tmp = int.Parse(item.Random2Using);
            if (tmp == 1)
            {
                label997Using.Text = "ON";
            }
            else
            {
                label997Using.Text = "OFF";
            }

            label998Under.Text = Helper.StringToDecimalPlaces(item.Random3Under, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            label998Over.Text = Helper.StringToDecimalPlaces(item.Random3Over, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            label998Tare.Text = Helper.StringToDecimalPlaces(item.Random3Tare, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            tmp = int.Parse(item.Random3Using);
            if (tmp == 1)
            {
                label998Using.Text = "ON";
            }
            else
            {
                label998Using.Text = "OFF";
            }

            label999Under.Text = Helper.StringToDecimalPlaces(item.Random4Under, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            label999Over.Text = Helper.StringToDecimalPlaces(item.Random4Over, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            label999Tare.Text = Helper.StringToDecimalPlaces(item.Random4Tare, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            tmp = int.Parse(item.Random4Using);
            if (tmp == 1)
            {
                label999Using.Text = "ON";
            }
            else
            {
                label999Using.Text = "OFF";
            }

            label1000Under.Text = Helper.StringToDecimalPlaces(item.Random5Under, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            label1000Over.Text = Helper.StringToDecimalPlaces(item.Random5Over, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            label1000Tare.Text = Helper.StringToDecimalPlaces(item.Random5Tare, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            tmp = int.Parse(item.Random5Using);
            if (tmp == 1)
            {
                label1000Using.Text = "ON";
            }
            else
            {
                label1000Using.Text = "OFF";
            }
        }
        #endregion

        #region OPTION BOARD
        /// <summary>
        /// Every code field goes through int.Parse, so one non-numeric field aborts the rest of the
        /// method, including the CheckCompareBoardLCDValue call at the end.
        /// </summary>
        public void UpdateParameter2Display(SystemInformation3 item)
        {
            int tmp = 0;

            // Sample and delay numbers are shown exactly as received, while the feedback ranges
            // below are formatted with DecimalPlaces.
            labelOPT1SampleNumber.Text = item.OPT1SampleNumber;
            labelOPT1DelayNumber.Text = item.OPT1DelayNumber;
           
            // Indexes 0 to 4 map to pulse widths of 2, 4, 6, 8 and 10, which is 2 × (index + 1);
            // for example "3" shows "8". Any other index falls back to "6", the same text as index
            // 2.
            tmp = int.Parse(item.OPT1PulseWidth);
            switch (tmp)
            {
                case 0:
                    labelOPT1PulseWidth.Text = "2";
                    break;
                case 1:
                    labelOPT1PulseWidth.Text = "4";
                    break;
                case 2:
                    labelOPT1PulseWidth.Text = "6";
                    break;
                case 3:
                    labelOPT1PulseWidth.Text = "8";
                    break;
                case 4:
                    labelOPT1PulseWidth.Text = "10";
                    break;
                default:
                    labelOPT1PulseWidth.Text = "6";
                    break;
            }

            // Only 1 counts as enabled, as in the random-weight flags.
            tmp = int.Parse(item.OPT1Using);
            if (tmp == 1)
            {
                labelOPT1Using.Text = "ON";
            }
            else
            {
                labelOPT1Using.Text = "OFF";
            }
            labelOPT1FeedbackUnder.Text = Helper.StringToDecimalPlaces(item.OPT1UnderRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            labelOPT1FeedbackOver.Text = Helper.StringToDecimalPlaces(item.OPT1OverRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

            // Port code 1 shows pins "5, 6" and code 2 shows "7, 8"; 0 and any unknown code show
            // "None".
            tmp = int.Parse(item.OPT2Port);
            switch (tmp)
            {
                case 1:
                    labelOPT2Port.Text = "5, 6";
                    break;
                case 2:
                    labelOPT2Port.Text = "7, 8";
                    break;
                default:
                    labelOPT2Port.Text = "None";
                    break;
            }
            labelOPT2DelayTime1.Text = item.OPT2Delay1;
            labelOPT2DelayTime2.Text = item.OPT2Delay2;


            // Buzzer time, chattering and relay values are copied as received, without parsing.
            labelBuzzerOn.Text = item.BuzzerONTime;
            labelChattering.Text = item.Chattering;
            labelRelay.Text = item.Relay;

            // Code 1 selects "OPT1" and code 2 selects "OPT2"; every other code shows "None".
            tmp = int.Parse(item.OptionBoard);
            switch (tmp)
            {
                case 1:
                    labelOptionBoard.Text = "OPT1";
                    break;
                case 2:
                    labelOptionBoard.Text = "OPT2";
                    break;
                default:
                    labelOptionBoard.Text = "None";
                    break;
            }


            // Only codes 0, 4 and 6 are named. An unknown code such as 5 shows "Conveyer", the
            // same as 0, so the label cannot tell the two apart.
            tmp = int.Parse(item.EquipmentType);
            switch (tmp)
            {
                case 0:
                    labelEquipmentType.Text = "Conveyer";
                    break;
                case 4:
                    labelEquipmentType.Text = "Updown";
                    break;
                case 6:
                    labelEquipmentType.Text = "Stop-W";
                    break;
                default:
                    labelEquipmentType.Text = "Conveyer";
                    break;
            }
            //pin8
            tmp = int.Parse(item.PI8);
            // The meaning of codes 1 and 2 differs for each pin, so each pin needs its own switch;
            // here 1 is "Discharge" and 2 is "Metal".
            switch (tmp)
            {
                case 1:
                    labelPIN8.Text = "Discharge";
                    break;
                case 2:
                    labelPIN8.Text = "Metal";
                    break;
                default:
                    labelPIN8.Text = "None";
                    break;
            }

            //pin7
            tmp = int.Parse(item.PI7);
            // For this pin, 1 is "OPT2-En1" and 2 is "Stopper".
            switch (tmp)
            {
                case 1:
                    labelPIN7.Text = "OPT2-En1";
                    break;
                case 2:
                    labelPIN7.Text = "Stopper";
                    break;
                default:
                    labelPIN7.Text = "None";
                    break;
            }

            //pin6
            tmp = int.Parse(item.PI6);
            // This pin, PIN3 and PhotoB recognise only code 1; a 2 shows "None" here even though
            // it is named on other pins.
            switch (tmp)
            {
                case 1:
                    labelPIN6.Text = "OPT2-En2";
                    break;
                default:
                    labelPIN6.Text = "None";
                    break;
            }

            //pin5
            tmp = int.Parse(item.PI5);
            // For this pin, 1 is "Stack up" and 2 is "Ex.Run".
            switch (tmp)
            {
                case 1:
                    labelPIN5.Text = "Stack up";
                    break;
                case 2:
                    labelPIN5.Text = "Ex.Run";
                    break;
                default:
                    labelPIN5.Text = "None";
                    break;
            }

            //pin4
            tmp = int.Parse(item.PI4);
            // For this pin, 1 is "Air" and 2 is "START".
            switch (tmp)
            {
                case 1:
                    labelPIN4.Text = "Air";
                    break;
                case 2:
                    labelPIN4.Text = "START";
                    break;
                default:
                    labelPIN4.Text = "None";
                    break;
            }

            //pin3
            tmp = int.Parse(item.PI3);
            switch (tmp)
            {
                case 1:
                    labelPIN3.Text = "STOP";
                    break;
                default:
                    labelPIN3.Text = "None";
                    break;
            }

            //photoB
            tmp = int.Parse(item.PhotoB);
            switch (tmp)
            {
                case 1:
                    labelPhotoB.Text = "Door";
                    break;
                default:
                    labelPhotoB.Text = "None";
                    break;
            }
            
            // Called only after every label above has been set, and it receives the same record.
            CheckCompareBoardLCDValue(item);


        }
        #endregion
                      

        #region Others
        public void DisplayRefresh(SystemStatus status)
        {
            // Records this page in the shared status on the grandparent form; the status parameter
            // itself is not read.
            this.ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.InforSystem3;

            // open menu
            this.ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);

            // Called after the mode switch, so it runs with menu mode already set.
            this.InitialLabel();
        }
        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            // The previous page is refreshed with the shared status before it is brought to front,
            // so its labels are set before it becomes visible.
            this.ParentForm.CenterInforSystem2.DisplayRefresh(this.ParentForm.ParentForm.CurrentSystemStatus);
            this.ParentForm.CenterInforSystem2.BringToFront();
        }
        private void buttonCapture_Click(object sender, EventArgs e)
        {
            string sFileName = "";
            Bitmap captureScreen = new Bitmap(800, 480);

            captureScreen = GalnetixGraphics.CopyFromScreen();
            // The parts are joined with no separator added, so PathDataBackupFolder must end with
            // one. For example, folder "Backup\" and serial "123" give
            // "Backup\123_SystemInfo2.jpg".
            sFileName = string.Format("{0}{1}_SystemInfo2.jpg", this.ParentForm.ParentForm.PathDataBackupFolder, this.ParentForm.ParentForm.SystemConfig1.SerialNumber);
            captureScreen.Save(sFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
        }
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            // Sends a read with an empty payload. The labels below come from configuration already
            // held on the grandparent form, not from this request's reply.
            this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.SystemInformationRead3, "");

            labelEquipmentID.Text = this.ParentForm.ParentForm.SystemConfig1.EquipmentID.ToString();
            labelLanguage.Text = this.ParentForm.ParentForm.SystemConfig1.Language.ToString();
            // Extension code 1 shows "TXT" and any other value shows "CSV".
            if (this.ParentForm.ParentForm.SystemConfig2.FileNameExtension == 1)
            {
                labelExtension.Text = "TXT";
            }
            else
            {
                labelExtension.Text = "CSV";
            }

            // Format code 1 shows "OPT1" and any other value shows "STD1".
            if (this.ParentForm.ParentForm.SystemConfig1.DatabackupFormat == 1)
            {
                labelFormat.Text = "OPT1";
            }
            else
            {
                labelFormat.Text = "STD1";
            }

            if (this.ParentForm.ParentForm.SystemConfig1.IsLogin == true)
            {
                labelLogin.Text = "ON";
            }
            else
            {
                labelLogin.Text = "OFF";
            }

            if (this.ParentForm.ParentForm.SystemConfig1.IsBarcodeEnable == true)
            {
                labelBarcode.Text = "ON";
            }
            else
            {
                labelBarcode.Text = "OFF";
            }

            // for COM 1
            labelCOM1Baudrate.Text = ReturnBaudrateName(this.ParentForm.ParentForm.SystemConfig1.SerialCOM1BaudRate);
            // Mode names come from ReturnCommunicationModeName, the same helper used for the
            // Ethernet communication mode further down.
            labelCOM1Mode.Text = ReturnCommunicationModeName(this.ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode);
            // for COM 3
            labelCOM3Baudrate.Text = ReturnBaudrateName(this.ParentForm.ParentForm.SystemConfig1.SerialCOM3BaudRate);
            labelCOM3Mode.Text = ReturnCommunicationModeName(this.ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode);
            // for COM 4
            labelCOM4Baudrate.Text = ReturnBaudrateName(this.ParentForm.ParentForm.SystemConfig1.SerialCOM4BaudRate);
            labelCOM4Mode.Text = ReturnCommunicationModeName(this.ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode);


            
            // Mode 1 is "Server", 2 is "Client", and 0 or any other value is "None".
            if (this.ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 1)
            {
                labelOperatingMode.Text = "Server";
            }
            else if (this.ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 2)
            {
                labelOperatingMode.Text = "Client";
            }
            else
            {
                labelOperatingMode.Text = "None";
            }
            
            labelCommunicationMode.Text = ReturnCommunicationModeName(this.ParentForm.ParentForm.SystemConfig2.EthernetCommMode);
            
            // Only 0 means a static address; any nonzero value shows "DHCP".
            if (this.ParentForm.ParentForm.smartConfigs.IPSettings.DHCPEnable == 0)
            {
                labelIPConfiguration.Text = "Static";
            }
            else
            {
                labelIPConfiguration.Text = "DHCP";
            }
            
            // The address, mask and gateway strings are shown as stored, without validation.
            labelIPAddress.Text = this.ParentForm.ParentForm.smartConfigs.IPSettings.DeviceIP;
            labelSubnetMask.Text = this.ParentForm.ParentForm.smartConfigs.IPSettings.SubNetMask;
            labelGateWay.Text = this.ParentForm.ParentForm.smartConfigs.IPSettings.GateWay;
            // The server port comes from the running TCP server object, while the client's target
            // IP and port below come from SystemConfig2.
            labelServerPort.Text = this.ParentForm.ParentForm.smartTCPMultiServer.Port.ToString();
            labelClientServerIP.Text = this.ParentForm.ParentForm.SystemConfig2.EthernetAddress;
            labelClientServerPort.Text = this.ParentForm.ParentForm.SystemConfig2.EthernetPort.ToString();
        }
        #endregion


    }
}
