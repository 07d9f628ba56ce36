/*
 * A WinForms user control shows the current weight in large digits, with status icons and counters
 * around it, all inside one rounded group box that fills the control. The constructor builds the
 * controls and stores the owning main-display form, then sets the weight to "0.0" and sets icon
 * visibility from configuration read through ParentForm.ParentForm. Many features have an Enable
 * and a Disable picture box at the same point, and UpdateDisplay makes one image of each pair it
 * handles visible. The owning form pushes changes through the public methods: weight while stopped
 * or running, equipment status, product, barcode queue, Ethernet link and counting-output counts.
 * Clicking a counting label asks for confirmation and then clears that alarm; clicking the barcode
 * count clears the queue at once.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ITC81DB_0H
{
	/// <summary>
	/// メイン画面の重量表示用コントロール（大画面用）
	/// </summary>
	public class ControlMainDisplayWeightBigScreen : System.Windows.Forms.UserControl
	{
		#region フィールド変数―――――――――――――――――――――――――――――――――――――――――
        /// <summary>
        /// A feature's Enable and Disable boxes share one location (for example, both USB icons sit
        /// at 109,3), so only their Visible flags decide which image the operator sees.
        /// </summary>
        private PictureBox pictureBoxIconUsbEnable;
        private PictureBox pictureBoxIconAir;
        private PictureBox pictureBoxIconMetal;
        private PictureBox pictureBoxCh2Enable;
        private PictureBox pictureBoxCh3Enable;
		/// <summary>
		/// These two sensor squares are public, so code outside this control can reach them; they
		/// start hidden as a red square at 629,71 and a yellow square at 650,71.
		/// </summary>
		public PictureBox pictureBoxDrainSensorStatus;
		public PictureBox pictureBoxEntrySensorStatus;
        private PictureBox pictureBoxIconZero;
        private PictureBox pictureBoxIconUsbDesable;
        private PictureBox pictureBoxCh2Disable;
        private PictureBox pictureBoxCh3Disable;
        private PictureBox pictureBoxCh1Disable;
        private PictureBox pictureBoxIconExternalOperationDisable;
        private PictureBox pictureBoxIconExternalOperationEnable;
        private PictureBox pictureBoxDispenserEnable;
        private PictureBox pictureBoxDispenserDisable;
        private PictureBox pictureBoxCh1Enable;
        private PictureBox pictureBoxIconGap;
        private PictureBox pictureBoxStopWeighingEnable;
        private PictureBox pictureBoxStopWeighingDisable;
        private PictureBox pictureBoxBarcodeQueueCount;
        private PictureBox pictureBoxBarcodeEnable;
        private PictureBox pictureBoxBarcodeDisable;
        private PictureBox pictureBoxEntryStopperEnable;
        private PictureBox pictureBoxEntryStopperDisable;
        private PictureBox pictureBoxDoorCheckEnable;
        private PictureBox pictureBoxDoorCheckDisable;
        private PictureBox pictureBoxDischargeEnable;
        private PictureBox pictureBoxDischargeDisable;
        private PictureBox pictureBoxAirCheckEnable;
        private PictureBox pictureBoxAirCheckDisable;
        private PictureBox pictureBoxFeedbackEnable;
        private PictureBox pictureBoxFeedbackDisable;
        private PictureBox pictureBoxCountingOutputEnable;
        private PictureBox pictureBoxCountingOutputDisable;
        private PictureBox pictureBoxEthernetDisconnection;
        private PictureBox pictureBoxEthernetConnection;
        private PictureBox pictureBoxEthernetDisable;
        private SmartX.SmartGroupBox smartGroupBox1;
        private SmartX.SmartLabel labelWeight;
        private SmartX.SmartLabel labelBarcodeCount;
        private SmartX.SmartLabel labelIconNET;
        private SmartX.SmartLabel labelUnit;
        private SmartX.SmartLabel labelCountingOutput2;
        private SmartX.SmartLabel labelCountingOutput1;
        private PictureBox pictureBoxCountingOutputCount;
        private PictureBox pictureBoxRandomModeEnable;
        private PictureBox pictureBoxRandomModeDisable;
        private PictureBox pictureBoxIconExNG2;
        private PictureBox pictureBoxIconExNG1;
        private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Owning main-display form. Every configuration read goes one level further, through its
		/// own ParentForm, so this must be set before any update method runs.
		/// </summary>
		private ITC81DB_0H.Forms.FormMainDisplay m_ParentForm;
		#endregion

		#region クラスの初期化、解放
		/// <summary>
		/// 使用しているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only when disposing is true; child controls in Controls are
			// disposed by the base Control.Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region  デザイン

		/// <summary>
		/// Creates every icon and label, loads their images from the resource file and nests them
		/// all in smartGroupBox1 (710x248, the same size as the control); layout stays suspended
		/// until all properties are set.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlMainDisplayWeightBigScreen));
            this.pictureBoxIconUsbEnable = new System.Windows.Forms.PictureBox();
            this.pictureBoxIconAir = new System.Windows.Forms.PictureBox();
            this.pictureBoxIconMetal = new System.Windows.Forms.PictureBox();
            this.pictureBoxCh2Enable = new System.Windows.Forms.PictureBox();
            this.pictureBoxCh3Enable = new System.Windows.Forms.PictureBox();
            this.pictureBoxDrainSensorStatus = new System.Windows.Forms.PictureBox();
            this.pictureBoxEntrySensorStatus = new System.Windows.Forms.PictureBox();
            this.pictureBoxIconZero = new System.Windows.Forms.PictureBox();
            this.pictureBoxIconUsbDesable = new System.Windows.Forms.PictureBox();
            this.pictureBoxCh2Disable = new System.Windows.Forms.PictureBox();
            this.pictureBoxCh3Disable = new System.Windows.Forms.PictureBox();
            this.pictureBoxCh1Disable = new System.Windows.Forms.PictureBox();
            this.pictureBoxIconExternalOperationDisable = new System.Windows.Forms.PictureBox();
            this.pictureBoxIconExternalOperationEnable = new System.Windows.Forms.PictureBox();
            this.pictureBoxDispenserEnable = new System.Windows.Forms.PictureBox();
            this.pictureBoxDispenserDisable = new System.Windows.Forms.PictureBox();
            this.pictureBoxCh1Enable = new System.Windows.Forms.PictureBox();
            this.pictureBoxIconGap = new System.Windows.Forms.PictureBox();
            this.pictureBoxStopWeighingEnable = new System.Windows.Forms.PictureBox();
            this.pictureBoxStopWeighingDisable = new System.Windows.Forms.PictureBox();
            this.pictureBoxBarcodeQueueCount = new System.Windows.Forms.PictureBox();
            this.pictureBoxBarcodeEnable = new System.Windows.Forms.PictureBox();
            this.pictureBoxBarcodeDisable = new System.Windows.Forms.PictureBox();
            this.pictureBoxEntryStopperEnable = new System.Windows.Forms.PictureBox();
            this.pictureBoxEntryStopperDisable = new System.Windows.Forms.PictureBox();
            this.pictureBoxDoorCheckEnable = new System.Windows.Forms.PictureBox();
            this.pictureBoxDoorCheckDisable = new System.Windows.Forms.PictureBox();
            this.pictureBoxDischargeEnable = new System.Windows.Forms.PictureBox();
            this.pictureBoxDischargeDisable = new System.Windows.Forms.PictureBox();
            this.pictureBoxAirCheckEnable = new System.Windows.Forms.PictureBox();
            this.pictureBoxAirCheckDisable = new System.Windows.Forms.PictureBox();
            this.pictureBoxFeedbackEnable = new System.Windows.Forms.PictureBox();
            this.pictureBoxFeedbackDisable = new System.Windows.Forms.PictureBox();
            this.pictureBoxCountingOutputEnable = new System.Windows.Forms.PictureBox();
            this.pictureBoxCountingOutputDisable = new System.Windows.Forms.PictureBox();
            this.pictureBoxEthernetDisconnection = new System.Windows.Forms.PictureBox();
            this.pictureBoxEthernetConnection = new System.Windows.Forms.PictureBox();
            this.pictureBoxEthernetDisable = new System.Windows.Forms.PictureBox();
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.labelBarcodeCount = new SmartX.SmartLabel();
            this.labelUnit = new SmartX.SmartLabel();
            this.pictureBoxIconExNG2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIconExNG1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxRandomModeEnable = new System.Windows.Forms.PictureBox();
            this.pictureBoxRandomModeDisable = new System.Windows.Forms.PictureBox();
            this.labelCountingOutput2 = new SmartX.SmartLabel();
            this.labelCountingOutput1 = new SmartX.SmartLabel();
            this.pictureBoxCountingOutputCount = new System.Windows.Forms.PictureBox();
            this.labelIconNET = new SmartX.SmartLabel();
            this.labelWeight = new SmartX.SmartLabel();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxIconUsbEnable
            // 
            this.pictureBoxIconUsbEnable.BackColor = System.Drawing.Color.Black;
            this.pictureBoxIconUsbEnable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIconUsbEnable.Image")));
            this.pictureBoxIconUsbEnable.Location = new System.Drawing.Point(109, 3);
            this.pictureBoxIconUsbEnable.Name = "pictureBoxIconUsbEnable";
            this.pictureBoxIconUsbEnable.Size = new System.Drawing.Size(30, 25);
            // 
            // pictureBoxIconAir
            // 
            this.pictureBoxIconAir.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIconAir.Image")));
            this.pictureBoxIconAir.Location = new System.Drawing.Point(67, 43);
            this.pictureBoxIconAir.Name = "pictureBoxIconAir";
            this.pictureBoxIconAir.Size = new System.Drawing.Size(45, 25);
            this.pictureBoxIconAir.Visible = false;
            // 
            // pictureBoxIconMetal
            // 
            this.pictureBoxIconMetal.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIconMetal.Image")));
            this.pictureBoxIconMetal.Location = new System.Drawing.Point(16, 115);
            this.pictureBoxIconMetal.Name = "pictureBoxIconMetal";
            this.pictureBoxIconMetal.Size = new System.Drawing.Size(45, 25);
            this.pictureBoxIconMetal.Visible = false;
            // 
            // pictureBoxCh2Enable
            // 
            this.pictureBoxCh2Enable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCh2Enable.Image")));
            this.pictureBoxCh2Enable.Location = new System.Drawing.Point(47, 3);
            this.pictureBoxCh2Enable.Name = "pictureBoxCh2Enable";
            this.pictureBoxCh2Enable.Size = new System.Drawing.Size(25, 25);
            // 
            // pictureBoxCh3Enable
            // 
            this.pictureBoxCh3Enable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCh3Enable.Image")));
            this.pictureBoxCh3Enable.Location = new System.Drawing.Point(78, 3);
            this.pictureBoxCh3Enable.Name = "pictureBoxCh3Enable";
            this.pictureBoxCh3Enable.Size = new System.Drawing.Size(25, 25);
            // 
            // pictureBoxDrainSensorStatus
            // 
            this.pictureBoxDrainSensorStatus.BackColor = System.Drawing.Color.Yellow;
            this.pictureBoxDrainSensorStatus.Location = new System.Drawing.Point(650, 71);
            this.pictureBoxDrainSensorStatus.Name = "pictureBoxDrainSensorStatus";
            this.pictureBoxDrainSensorStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxDrainSensorStatus.Visible = false;
            // 
            // pictureBoxEntrySensorStatus
            // 
            this.pictureBoxEntrySensorStatus.BackColor = System.Drawing.Color.Red;
            this.pictureBoxEntrySensorStatus.Location = new System.Drawing.Point(629, 71);
            this.pictureBoxEntrySensorStatus.Name = "pictureBoxEntrySensorStatus";
            this.pictureBoxEntrySensorStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxEntrySensorStatus.Visible = false;
            // 
            // pictureBoxIconZero
            // 
            this.pictureBoxIconZero.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIconZero.Image")));
            this.pictureBoxIconZero.Location = new System.Drawing.Point(16, 43);
            this.pictureBoxIconZero.Name = "pictureBoxIconZero";
            this.pictureBoxIconZero.Size = new System.Drawing.Size(45, 35);
            // 
            // pictureBoxIconUsbDesable
            // 
            this.pictureBoxIconUsbDesable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIconUsbDesable.Image")));
            this.pictureBoxIconUsbDesable.Location = new System.Drawing.Point(109, 3);
            this.pictureBoxIconUsbDesable.Name = "pictureBoxIconUsbDesable";
            this.pictureBoxIconUsbDesable.Size = new System.Drawing.Size(30, 25);
            // 
            // pictureBoxCh2Disable
            // 
            this.pictureBoxCh2Disable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCh2Disable.Image")));
            this.pictureBoxCh2Disable.Location = new System.Drawing.Point(47, 3);
            this.pictureBoxCh2Disable.Name = "pictureBoxCh2Disable";
            this.pictureBoxCh2Disable.Size = new System.Drawing.Size(25, 25);
            // 
            // pictureBoxCh3Disable
            // 
            this.pictureBoxCh3Disable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCh3Disable.Image")));
            this.pictureBoxCh3Disable.Location = new System.Drawing.Point(78, 3);
            this.pictureBoxCh3Disable.Name = "pictureBoxCh3Disable";
            this.pictureBoxCh3Disable.Size = new System.Drawing.Size(25, 25);
            // 
            // pictureBoxCh1Disable
            // 
            this.pictureBoxCh1Disable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCh1Disable.Image")));
            this.pictureBoxCh1Disable.Location = new System.Drawing.Point(16, 3);
            this.pictureBoxCh1Disable.Name = "pictureBoxCh1Disable";
            this.pictureBoxCh1Disable.Size = new System.Drawing.Size(25, 25);
            // 
            // pictureBoxIconExternalOperationDisable
            // 
            this.pictureBoxIconExternalOperationDisable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIconExternalOperationDisable.Image")));
            this.pictureBoxIconExternalOperationDisable.Location = new System.Drawing.Point(145, 3);
            this.pictureBoxIconExternalOperationDisable.Name = "pictureBoxIconExternalOperationDisable";
            this.pictureBoxIconExternalOperationDisable.Size = new System.Drawing.Size(30, 25);
            // 
            // pictureBoxIconExternalOperationEnable
            // 
            this.pictureBoxIconExternalOperationEnable.BackColor = System.Drawing.Color.Black;
            this.pictureBoxIconExternalOperationEnable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIconExternalOperationEnable.Image")));
            this.pictureBoxIconExternalOperationEnable.Location = new System.Drawing.Point(145, 3);
            this.pictureBoxIconExternalOperationEnable.Name = "pictureBoxIconExternalOperationEnable";
            this.pictureBoxIconExternalOperationEnable.Size = new System.Drawing.Size(30, 25);
            this.pictureBoxIconExternalOperationEnable.Visible = false;
            // 
            // pictureBoxDispenserEnable
            // 
            this.pictureBoxDispenserEnable.BackColor = System.Drawing.Color.Black;
            this.pictureBoxDispenserEnable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDispenserEnable.Image")));
            this.pictureBoxDispenserEnable.Location = new System.Drawing.Point(181, 3);
            this.pictureBoxDispenserEnable.Name = "pictureBoxDispenserEnable";
            this.pictureBoxDispenserEnable.Size = new System.Drawing.Size(30, 25);
            // 
            // pictureBoxDispenserDisable
            // 
            this.pictureBoxDispenserDisable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDispenserDisable.Image")));
            this.pictureBoxDispenserDisable.Location = new System.Drawing.Point(181, 3);
            this.pictureBoxDispenserDisable.Name = "pictureBoxDispenserDisable";
            this.pictureBoxDispenserDisable.Size = new System.Drawing.Size(30, 25);
            // 
            // pictureBoxCh1Enable
            // 
            this.pictureBoxCh1Enable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCh1Enable.Image")));
            this.pictureBoxCh1Enable.Location = new System.Drawing.Point(16, 3);
            this.pictureBoxCh1Enable.Name = "pictureBoxCh1Enable";
            this.pictureBoxCh1Enable.Size = new System.Drawing.Size(25, 25);
            // 
            // pictureBoxIconGap
            // 
            this.pictureBoxIconGap.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIconGap.Image")));
            this.pictureBoxIconGap.Location = new System.Drawing.Point(16, 84);
            this.pictureBoxIconGap.Name = "pictureBoxIconGap";
            this.pictureBoxIconGap.Size = new System.Drawing.Size(45, 25);
            this.pictureBoxIconGap.Visible = false;
            // 
            // pictureBoxStopWeighingEnable
            // 
            this.pictureBoxStopWeighingEnable.BackColor = System.Drawing.Color.Black;
            this.pictureBoxStopWeighingEnable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxStopWeighingEnable.Image")));
            this.pictureBoxStopWeighingEnable.Location = new System.Drawing.Point(647, 3);
            this.pictureBoxStopWeighingEnable.Name = "pictureBoxStopWeighingEnable";
            this.pictureBoxStopWeighingEnable.Size = new System.Drawing.Size(24, 25);
            this.pictureBoxStopWeighingEnable.Visible = false;
            // 
            // pictureBoxStopWeighingDisable
            // 
            this.pictureBoxStopWeighingDisable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxStopWeighingDisable.Image")));
            this.pictureBoxStopWeighingDisable.Location = new System.Drawing.Point(647, 3);
            this.pictureBoxStopWeighingDisable.Name = "pictureBoxStopWeighingDisable";
            this.pictureBoxStopWeighingDisable.Size = new System.Drawing.Size(24, 25);
            this.pictureBoxStopWeighingDisable.Visible = false;
            // 
            // pictureBoxBarcodeQueueCount
            // 
            this.pictureBoxBarcodeQueueCount.BackColor = System.Drawing.Color.Black;
            this.pictureBoxBarcodeQueueCount.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBarcodeQueueCount.Image")));
            this.pictureBoxBarcodeQueueCount.Location = new System.Drawing.Point(629, 211);
            this.pictureBoxBarcodeQueueCount.Name = "pictureBoxBarcodeQueueCount";
            this.pictureBoxBarcodeQueueCount.Size = new System.Drawing.Size(60, 25);
            // 
            // pictureBoxBarcodeEnable
            // 
            this.pictureBoxBarcodeEnable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBarcodeEnable.Image")));
            this.pictureBoxBarcodeEnable.Location = new System.Drawing.Point(247, 3);
            this.pictureBoxBarcodeEnable.Name = "pictureBoxBarcodeEnable";
            this.pictureBoxBarcodeEnable.Size = new System.Drawing.Size(24, 25);
            // 
            // pictureBoxBarcodeDisable
            // 
            this.pictureBoxBarcodeDisable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBarcodeDisable.Image")));
            this.pictureBoxBarcodeDisable.Location = new System.Drawing.Point(247, 3);
            this.pictureBoxBarcodeDisable.Name = "pictureBoxBarcodeDisable";
            this.pictureBoxBarcodeDisable.Size = new System.Drawing.Size(24, 25);
            // 
            // pictureBoxEntryStopperEnable
            // 
            this.pictureBoxEntryStopperEnable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEntryStopperEnable.Image")));
            this.pictureBoxEntryStopperEnable.Location = new System.Drawing.Point(617, 3);
            this.pictureBoxEntryStopperEnable.Name = "pictureBoxEntryStopperEnable";
            this.pictureBoxEntryStopperEnable.Size = new System.Drawing.Size(24, 25);
            this.pictureBoxEntryStopperEnable.Visible = false;
            // 
            // pictureBoxEntryStopperDisable
            // 
            this.pictureBoxEntryStopperDisable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEntryStopperDisable.Image")));
            this.pictureBoxEntryStopperDisable.Location = new System.Drawing.Point(617, 3);
            this.pictureBoxEntryStopperDisable.Name = "pictureBoxEntryStopperDisable";
            this.pictureBoxEntryStopperDisable.Size = new System.Drawing.Size(24, 25);
            this.pictureBoxEntryStopperDisable.Visible = false;
            // 
            // pictureBoxDoorCheckEnable
            // 
            this.pictureBoxDoorCheckEnable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDoorCheckEnable.Image")));
            this.pictureBoxDoorCheckEnable.Location = new System.Drawing.Point(367, 3);
            this.pictureBoxDoorCheckEnable.Name = "pictureBoxDoorCheckEnable";
            this.pictureBoxDoorCheckEnable.Size = new System.Drawing.Size(30, 25);
            this.pictureBoxDoorCheckEnable.Visible = false;
            // 
            // pictureBoxDoorCheckDisable
            // 
            this.pictureBoxDoorCheckDisable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDoorCheckDisable.Image")));
            this.pictureBoxDoorCheckDisable.Location = new System.Drawing.Point(367, 3);
            this.pictureBoxDoorCheckDisable.Name = "pictureBoxDoorCheckDisable";
            this.pictureBoxDoorCheckDisable.Size = new System.Drawing.Size(30, 25);
            // 
            // pictureBoxDischargeEnable
            // 
            this.pictureBoxDischargeEnable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDischargeEnable.Image")));
            this.pictureBoxDischargeEnable.Location = new System.Drawing.Point(337, 3);
            this.pictureBoxDischargeEnable.Name = "pictureBoxDischargeEnable";
            this.pictureBoxDischargeEnable.Size = new System.Drawing.Size(24, 25);
            this.pictureBoxDischargeEnable.Visible = false;
            // 
            // pictureBoxDischargeDisable
            // 
            this.pictureBoxDischargeDisable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDischargeDisable.Image")));
            this.pictureBoxDischargeDisable.Location = new System.Drawing.Point(337, 3);
            this.pictureBoxDischargeDisable.Name = "pictureBoxDischargeDisable";
            this.pictureBoxDischargeDisable.Size = new System.Drawing.Size(24, 25);
            // 
            // pictureBoxAirCheckEnable
            // 
            this.pictureBoxAirCheckEnable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAirCheckEnable.Image")));
            this.pictureBoxAirCheckEnable.Location = new System.Drawing.Point(307, 3);
            this.pictureBoxAirCheckEnable.Name = "pictureBoxAirCheckEnable";
            this.pictureBoxAirCheckEnable.Size = new System.Drawing.Size(24, 25);
            this.pictureBoxAirCheckEnable.Visible = false;
            // 
            // pictureBoxAirCheckDisable
            // 
            this.pictureBoxAirCheckDisable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAirCheckDisable.Image")));
            this.pictureBoxAirCheckDisable.Location = new System.Drawing.Point(307, 3);
            this.pictureBoxAirCheckDisable.Name = "pictureBoxAirCheckDisable";
            this.pictureBoxAirCheckDisable.Size = new System.Drawing.Size(24, 25);
            // 
            // pictureBoxFeedbackEnable
            // 
            this.pictureBoxFeedbackEnable.BackColor = System.Drawing.Color.Black;
            this.pictureBoxFeedbackEnable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFeedbackEnable.Image")));
            this.pictureBoxFeedbackEnable.Location = new System.Drawing.Point(217, 3);
            this.pictureBoxFeedbackEnable.Name = "pictureBoxFeedbackEnable";
            this.pictureBoxFeedbackEnable.Size = new System.Drawing.Size(24, 25);
            // 
            // pictureBoxFeedbackDisable
            // 
            this.pictureBoxFeedbackDisable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFeedbackDisable.Image")));
            this.pictureBoxFeedbackDisable.Location = new System.Drawing.Point(217, 3);
            this.pictureBoxFeedbackDisable.Name = "pictureBoxFeedbackDisable";
            this.pictureBoxFeedbackDisable.Size = new System.Drawing.Size(24, 25);
            // 
            // pictureBoxCountingOutputEnable
            // 
            this.pictureBoxCountingOutputEnable.BackColor = System.Drawing.Color.Black;
            this.pictureBoxCountingOutputEnable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCountingOutputEnable.Image")));
            this.pictureBoxCountingOutputEnable.Location = new System.Drawing.Point(403, 3);
            this.pictureBoxCountingOutputEnable.Name = "pictureBoxCountingOutputEnable";
            this.pictureBoxCountingOutputEnable.Size = new System.Drawing.Size(30, 25);
            // 
            // pictureBoxCountingOutputDisable
            // 
            this.pictureBoxCountingOutputDisable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCountingOutputDisable.Image")));
            this.pictureBoxCountingOutputDisable.Location = new System.Drawing.Point(403, 3);
            this.pictureBoxCountingOutputDisable.Name = "pictureBoxCountingOutputDisable";
            this.pictureBoxCountingOutputDisable.Size = new System.Drawing.Size(30, 25);
            // 
            // pictureBoxEthernetDisconnection
            // 
            this.pictureBoxEthernetDisconnection.BackColor = System.Drawing.Color.Black;
            this.pictureBoxEthernetDisconnection.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEthernetDisconnection.Image")));
            this.pictureBoxEthernetDisconnection.Location = new System.Drawing.Point(277, 3);
            this.pictureBoxEthernetDisconnection.Name = "pictureBoxEthernetDisconnection";
            this.pictureBoxEthernetDisconnection.Size = new System.Drawing.Size(24, 25);
            this.pictureBoxEthernetDisconnection.Visible = false;
            // 
            // pictureBoxEthernetConnection
            // 
            this.pictureBoxEthernetConnection.BackColor = System.Drawing.Color.Black;
            this.pictureBoxEthernetConnection.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEthernetConnection.Image")));
            this.pictureBoxEthernetConnection.Location = new System.Drawing.Point(277, 3);
            this.pictureBoxEthernetConnection.Name = "pictureBoxEthernetConnection";
            this.pictureBoxEthernetConnection.Size = new System.Drawing.Size(24, 25);
            this.pictureBoxEthernetConnection.Visible = false;
            // 
            // pictureBoxEthernetDisable
            // 
            this.pictureBoxEthernetDisable.BackColor = System.Drawing.Color.Black;
            this.pictureBoxEthernetDisable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEthernetDisable.Image")));
            this.pictureBoxEthernetDisable.Location = new System.Drawing.Point(277, 3);
            this.pictureBoxEthernetDisable.Name = "pictureBoxEthernetDisable";
            this.pictureBoxEthernetDisable.Size = new System.Drawing.Size(24, 25);
            this.pictureBoxEthernetDisable.Visible = false;
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.labelBarcodeCount);
            this.smartGroupBox1.Controls.Add(this.pictureBoxBarcodeQueueCount);
            this.smartGroupBox1.Controls.Add(this.labelUnit);
            this.smartGroupBox1.Controls.Add(this.pictureBoxIconExNG2);
            this.smartGroupBox1.Controls.Add(this.pictureBoxIconExNG1);
            this.smartGroupBox1.Controls.Add(this.pictureBoxRandomModeEnable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxRandomModeDisable);
            this.smartGroupBox1.Controls.Add(this.labelCountingOutput2);
            this.smartGroupBox1.Controls.Add(this.labelCountingOutput1);
            this.smartGroupBox1.Controls.Add(this.pictureBoxCountingOutputCount);
            this.smartGroupBox1.Controls.Add(this.pictureBoxEthernetDisconnection);
            this.smartGroupBox1.Controls.Add(this.pictureBoxEthernetConnection);
            this.smartGroupBox1.Controls.Add(this.pictureBoxEthernetDisable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxDoorCheckEnable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxDoorCheckDisable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxDischargeEnable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxDischargeDisable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxAirCheckEnable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxAirCheckDisable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxFeedbackEnable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxFeedbackDisable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxCountingOutputEnable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxCountingOutputDisable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxEntryStopperEnable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxEntryStopperDisable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxBarcodeEnable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxBarcodeDisable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxStopWeighingEnable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxStopWeighingDisable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxIconGap);
            this.smartGroupBox1.Controls.Add(this.pictureBoxDispenserEnable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxDispenserDisable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxIconExternalOperationEnable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxIconExternalOperationDisable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxIconUsbEnable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxCh1Enable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxCh2Enable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxCh3Enable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxCh1Disable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxCh3Disable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxCh2Disable);
            this.smartGroupBox1.Controls.Add(this.pictureBoxIconUsbDesable);
            this.smartGroupBox1.Controls.Add(this.labelIconNET);
            this.smartGroupBox1.Controls.Add(this.pictureBoxIconAir);
            this.smartGroupBox1.Controls.Add(this.pictureBoxIconMetal);
            this.smartGroupBox1.Controls.Add(this.pictureBoxDrainSensorStatus);
            this.smartGroupBox1.Controls.Add(this.pictureBoxEntrySensorStatus);
            this.smartGroupBox1.Controls.Add(this.labelWeight);
            this.smartGroupBox1.Controls.Add(this.pictureBoxIconZero);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 1;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.RaisedInner;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 5;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 248);
            this.smartGroupBox1.TabIndex = 573;
            this.smartGroupBox1.Text = "smartGroupBox1";
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // labelBarcodeCount
            // 
            this.labelBarcodeCount.BackPictureBox1 = null;
            this.labelBarcodeCount.BackPictureBox2 = this.smartGroupBox1;
            this.labelBarcodeCount.BorderColor = System.Drawing.Color.Black;
            this.labelBarcodeCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelBarcodeCount.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.labelBarcodeCount.ForeColor = System.Drawing.Color.Yellow;
            this.labelBarcodeCount.InitVisible = true;
            this.labelBarcodeCount.LineSpacing = 0F;
            this.labelBarcodeCount.Location = new System.Drawing.Point(658, 211);
            this.labelBarcodeCount.Name = "labelBarcodeCount";
            this.labelBarcodeCount.Size = new System.Drawing.Size(31, 25);
            this.labelBarcodeCount.TabIndex = 542;
            this.labelBarcodeCount.Text = "0";
            this.labelBarcodeCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelBarcodeCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelBarcodeCount.Visible = false;
            this.labelBarcodeCount.Wordwrap = false;
            this.labelBarcodeCount.Click += new System.EventHandler(this.labelBarcodeCount_Click);
            // 
            // labelUnit
            // 
            this.labelUnit.BackPictureBox1 = null;
            this.labelUnit.BackPictureBox2 = this.smartGroupBox1;
            this.labelUnit.BorderColor = System.Drawing.Color.Black;
            this.labelUnit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelUnit.Font = new System.Drawing.Font("Arial", 50F, System.Drawing.FontStyle.Bold);
            this.labelUnit.ForeColor = System.Drawing.Color.White;
            this.labelUnit.InitVisible = true;
            this.labelUnit.LineSpacing = 0F;
            this.labelUnit.Location = new System.Drawing.Point(611, 131);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(90, 90);
            this.labelUnit.TabIndex = 504;
            this.labelUnit.Text = "kg";
            this.labelUnit.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelUnit.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.labelUnit.Wordwrap = false;
            // 
            // pictureBoxIconExNG2
            // 
            this.pictureBoxIconExNG2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIconExNG2.Image")));
            this.pictureBoxIconExNG2.Location = new System.Drawing.Point(16, 177);
            this.pictureBoxIconExNG2.Name = "pictureBoxIconExNG2";
            this.pictureBoxIconExNG2.Size = new System.Drawing.Size(45, 25);
            this.pictureBoxIconExNG2.Visible = false;
            // 
            // pictureBoxIconExNG1
            // 
            this.pictureBoxIconExNG1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIconExNG1.Image")));
            this.pictureBoxIconExNG1.Location = new System.Drawing.Point(16, 146);
            this.pictureBoxIconExNG1.Name = "pictureBoxIconExNG1";
            this.pictureBoxIconExNG1.Size = new System.Drawing.Size(45, 25);
            this.pictureBoxIconExNG1.Visible = false;
            // 
            // pictureBoxRandomModeEnable
            // 
            this.pictureBoxRandomModeEnable.BackColor = System.Drawing.Color.Black;
            this.pictureBoxRandomModeEnable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRandomModeEnable.Image")));
            this.pictureBoxRandomModeEnable.Location = new System.Drawing.Point(677, 3);
            this.pictureBoxRandomModeEnable.Name = "pictureBoxRandomModeEnable";
            this.pictureBoxRandomModeEnable.Size = new System.Drawing.Size(24, 25);
            this.pictureBoxRandomModeEnable.Visible = false;
            // 
            // pictureBoxRandomModeDisable
            // 
            this.pictureBoxRandomModeDisable.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRandomModeDisable.Image")));
            this.pictureBoxRandomModeDisable.Location = new System.Drawing.Point(677, 3);
            this.pictureBoxRandomModeDisable.Name = "pictureBoxRandomModeDisable";
            this.pictureBoxRandomModeDisable.Size = new System.Drawing.Size(24, 25);
            this.pictureBoxRandomModeDisable.Visible = false;
            // 
            // labelCountingOutput2
            // 
            this.labelCountingOutput2.BackColor = System.Drawing.Color.Black;
            this.labelCountingOutput2.BackPictureBox = null;
            this.labelCountingOutput2.BackPictureBox1 = null;
            this.labelCountingOutput2.BackPictureBox2 = null;
            this.labelCountingOutput2.BorderColor = System.Drawing.Color.Black;
            this.labelCountingOutput2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelCountingOutput2.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.labelCountingOutput2.ForeColor = System.Drawing.Color.Yellow;
            this.labelCountingOutput2.InitVisible = true;
            this.labelCountingOutput2.LineSpacing = 0F;
            this.labelCountingOutput2.Location = new System.Drawing.Point(109, 211);
            this.labelCountingOutput2.Name = "labelCountingOutput2";
            this.labelCountingOutput2.Size = new System.Drawing.Size(50, 25);
            this.labelCountingOutput2.TabIndex = 568;
            this.labelCountingOutput2.Text = "0";
            this.labelCountingOutput2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelCountingOutput2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelCountingOutput2.Visible = false;
            this.labelCountingOutput2.Wordwrap = false;
            this.labelCountingOutput2.Click += new System.EventHandler(this.labelCountingOutput2_Click);
            // 
            // labelCountingOutput1
            // 
            this.labelCountingOutput1.BackColor = System.Drawing.Color.Black;
            this.labelCountingOutput1.BackPictureBox = null;
            this.labelCountingOutput1.BackPictureBox1 = null;
            this.labelCountingOutput1.BackPictureBox2 = null;
            this.labelCountingOutput1.BorderColor = System.Drawing.Color.Black;
            this.labelCountingOutput1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelCountingOutput1.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.labelCountingOutput1.ForeColor = System.Drawing.Color.Yellow;
            this.labelCountingOutput1.InitVisible = true;
            this.labelCountingOutput1.LineSpacing = 0F;
            this.labelCountingOutput1.Location = new System.Drawing.Point(53, 211);
            this.labelCountingOutput1.Name = "labelCountingOutput1";
            this.labelCountingOutput1.Size = new System.Drawing.Size(50, 25);
            this.labelCountingOutput1.TabIndex = 567;
            this.labelCountingOutput1.Text = "0";
            this.labelCountingOutput1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelCountingOutput1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelCountingOutput1.Visible = false;
            this.labelCountingOutput1.Wordwrap = false;
            this.labelCountingOutput1.Click += new System.EventHandler(this.labelCountingOutput1_Click);
            // 
            // pictureBoxCountingOutputCount
            // 
            this.pictureBoxCountingOutputCount.BackColor = System.Drawing.Color.Black;
            this.pictureBoxCountingOutputCount.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCountingOutputCount.Image")));
            this.pictureBoxCountingOutputCount.Location = new System.Drawing.Point(16, 211);
            this.pictureBoxCountingOutputCount.Name = "pictureBoxCountingOutputCount";
            this.pictureBoxCountingOutputCount.Size = new System.Drawing.Size(30, 25);
            this.pictureBoxCountingOutputCount.Visible = false;
            // 
            // labelIconNET
            // 
            this.labelIconNET.BackColor = System.Drawing.Color.Black;
            this.labelIconNET.BackPictureBox1 = null;
            this.labelIconNET.BackPictureBox2 = this.smartGroupBox1;
            this.labelIconNET.BorderColor = System.Drawing.Color.Black;
            this.labelIconNET.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelIconNET.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelIconNET.ForeColor = System.Drawing.Color.Yellow;
            this.labelIconNET.InitVisible = true;
            this.labelIconNET.LineSpacing = 0F;
            this.labelIconNET.Location = new System.Drawing.Point(626, 92);
            this.labelIconNET.Name = "labelIconNET";
            this.labelIconNET.Size = new System.Drawing.Size(50, 30);
            this.labelIconNET.TabIndex = 505;
            this.labelIconNET.Text = "NET";
            this.labelIconNET.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelIconNET.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelIconNET.Visible = false;
            this.labelIconNET.Wordwrap = false;
            // 
            // labelWeight
            // 
            this.labelWeight.BackPictureBox1 = null;
            this.labelWeight.BackPictureBox2 = this.smartGroupBox1;
            this.labelWeight.BorderColor = System.Drawing.Color.Black;
            this.labelWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelWeight.Font = new System.Drawing.Font("Arial", 120F, System.Drawing.FontStyle.Bold);
            this.labelWeight.ForeColor = System.Drawing.Color.White;
            this.labelWeight.InitVisible = true;
            this.labelWeight.LineSpacing = 0F;
            this.labelWeight.Location = new System.Drawing.Point(67, 43);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(540, 193);
            this.labelWeight.TabIndex = 503;
            this.labelWeight.Text = "1234.5";
            this.labelWeight.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelWeight.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelWeight.Wordwrap = false;
            // 
            // ControlMainDisplayWeightBigScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlMainDisplayWeightBigScreen";
            this.Size = new System.Drawing.Size(710, 248);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region プロパティ―――――――――――――――――――――――――――――――――――――――――――
		/// <summary>
		/// Inside this class the name resolves to the stored main-display form, not to the Form
		/// found through the control tree.
		/// </summary>
		public ITC81DB_0H.Forms.FormMainDisplay ParentForm
		{
			get
			{
				return m_ParentForm;
			}
			set
			{
				m_ParentForm = value;
			}
		}
		#endregion

		#region コンストラクタ、デストラクタ―――――――――――――――――――――――――――――――――
		/// <summary>
		/// Order matters. InitializeComponent must create the controls and ParentForm must be
		/// stored first, because InitializeDesign and DefaultSetting read configuration through
		/// ParentForm.ParentForm.
		/// </summary>
		public ControlMainDisplayWeightBigScreen(ITC81DB_0H.Forms.FormMainDisplay parent)
		{
            InitializeComponent();
			this.ParentForm = parent;
			this.InitializeDesign();
			this.DefaultSetting();
		}
		#endregion

		#region メソッド－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－
		/// <summary>
		/// Reads the configured language through the parent chain, so it needs ParentForm to be set
		/// before it is called.
		/// </summary>
		public void InitializeDesign()
		{
			ITC81DB_0H_ImageDll.Class1 imageDll = new ITC81DB_0H_ImageDll.Class1();
			if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
			{
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
			{
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
			{
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
			{
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
			{
			}
		}

		/// <summary>
		/// Replaces the designer placeholder "1234.5" with "0.0", then applies icon visibility
		/// through UpdateDisplay.
		/// </summary>
		private void DefaultSetting()
		{
			this.labelWeight.Text = "0.0";
			this.UpdateDisplay();
		}

		/// <summary>
		/// Converts the product's tare range string using the configured decimal places; any
		/// nonzero result shows the NET label, and a range that converts to 0 hides it.
		/// </summary>
		public void SetIconNET(ProductItem item)
		{
			double tareRangeWeight = 0;

			tareRangeWeight = Helper.StringToWeight(item.TareRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
			if (tareRangeWeight != 0) this.labelIconNET.Visible = true;
			else this.labelIconNET.Visible = false;
		}

		/// <summary>
		/// Re-derives only the icons that depend on configuration; it leaves the weight digits and
		/// judgment icons alone. Each branch sets both members of a pair so exactly one stays
		/// visible.
		/// </summary>
		private void UpdateDisplay()
		{
			int option = 0;

			//USB
			if (this.ParentForm.ParentForm.SystemConfig1.IsDataBackup)
			{
				this.pictureBoxIconUsbEnable.Visible = true;
				this.pictureBoxIconUsbDesable.Visible = false;
			}
			else
			{
				this.pictureBoxIconUsbEnable.Visible = false;
				this.pictureBoxIconUsbDesable.Visible = true;
			}

			//単位
			if (this.labelUnit.Text != this.ParentForm.ParentForm.SystemConfig1.Unit) this.labelUnit.Text = this.ParentForm.ParentForm.SystemConfig1.Unit;

			//シリアル1
			if (this.ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode == 0)
			{
				// Serial modes map to channel icons: COM1 drives channel 1, COM3 channel 2 and
				// COM4 channel 3. Mode 0 shows the Disable image; any other value shows Enable.
				this.pictureBoxCh1Enable.Visible = false;
				this.pictureBoxCh1Disable.Visible = true;
			}
			else
			{
				this.pictureBoxCh1Enable.Visible = true;
				this.pictureBoxCh1Disable.Visible = false;
			}
			//シリアル3
			if (this.ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode == 0)
			{
				this.pictureBoxCh2Enable.Visible = false;
				this.pictureBoxCh2Disable.Visible = true;
			}
			else
			{
				this.pictureBoxCh2Enable.Visible = true;
				this.pictureBoxCh2Disable.Visible = false;
			}
			//シリアル4
			if (this.ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode == 0)
			{
				this.pictureBoxCh3Enable.Visible = false;
				this.pictureBoxCh3Disable.Visible = true;
			}
			else
			{
				this.pictureBoxCh3Enable.Visible = true;
				this.pictureBoxCh3Disable.Visible = false;
			}
			//定量
			try
			{
				// If int.Parse throws on the OptionBoard string, the catch treats it as option 0,
				// and the final else then shows both option icons disabled.
				option = int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard);
			}
			catch
			{
				option = 0;
			}
			// Because && short-circuits, the port or count string is parsed only when the option
			// matches. Example: option 1 with OPT1SamplingCount "0" falls to the else branch, so
			// both feedback and dispenser show Disable; option 2 with a nonzero port lights only
			// the dispenser.
			if (option == 2 && int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter2.OPT2Port) != 0)
			{
				this.pictureBoxDispenserDisable.Visible = false;
				this.pictureBoxDispenserEnable.Visible = true;
				this.pictureBoxFeedbackDisable.Visible = true;
				this.pictureBoxFeedbackEnable.Visible = false;
			}
			else if(option == 1 && int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter2.OPT1SamplingCount) != 0)
			{
				this.pictureBoxDispenserDisable.Visible = true;
				this.pictureBoxDispenserEnable.Visible = false;
				this.pictureBoxFeedbackDisable.Visible = false;
				this.pictureBoxFeedbackEnable.Visible = true;
			}
			else
			{
				this.pictureBoxFeedbackDisable.Visible = true;
				this.pictureBoxFeedbackEnable.Visible = false;
				this.pictureBoxDispenserDisable.Visible = true;
				this.pictureBoxDispenserEnable.Visible = false;
			}
			//バーコード
			if (this.ParentForm.ParentForm.SystemConfig1.IsBarcodeEnable)
			{
				this.pictureBoxBarcodeDisable.Visible = false;
				this.pictureBoxBarcodeEnable.Visible = true;
				// The queue-count picture and its number label appear only while barcode is
				// enabled; UpdateBarcodeDisplay fills in the number.
				this.pictureBoxBarcodeQueueCount.Visible = true;
				this.labelBarcodeCount.Visible = true;
			}
			else
			{
				this.pictureBoxBarcodeDisable.Visible = true;
				this.pictureBoxBarcodeEnable.Visible = false;
				this.pictureBoxBarcodeQueueCount.Visible = false;
				this.labelBarcodeCount.Visible = false;
			}
			//Ethernet
			if (this.ParentForm.ParentForm.SystemConfig2.IsEthernetEnable)
			{
				// When Ethernet is enabled, the display starts at the disconnected image until
				// UpdateEthernetStatusDisplay reports a link; when disabled, both link images are
				// hidden.
				this.pictureBoxEthernetDisable.Visible = false;
				this.pictureBoxEthernetDisconnection.Visible = true;
				this.pictureBoxEthernetConnection.Visible = false;
			}
			else
			{
				this.pictureBoxEthernetDisable.Visible = true;
				this.pictureBoxEthernetDisconnection.Visible = false;
				this.pictureBoxEthernetConnection.Visible = false;
			}
			//計数出力
			if ((this.ParentForm.ParentForm.SystemConfig2.CountingOutput1Mode != 0 && this.ParentForm.ParentForm.SystemConfig2.CountingOutput1Number != 0) ||
				(this.ParentForm.ParentForm.SystemConfig2.CountingOutput2Mode != 0 && this.ParentForm.ParentForm.SystemConfig2.CountingOutput2Number != 0))
			{
				// The icon lights when either output has both a nonzero mode and a nonzero number.
				// Example: output 1 with mode 1 and number 0, output 2 with mode 2 and number 5
				// gives the enabled icon, and only labelCountingOutput2 shown.
				this.pictureBoxCountingOutputDisable.Visible = false;
				this.pictureBoxCountingOutputEnable.Visible = true;
				this.pictureBoxCountingOutputCount.Visible = true;
			}
			else
			{
				this.pictureBoxCountingOutputDisable.Visible = true;
				this.pictureBoxCountingOutputEnable.Visible = false;
				this.pictureBoxCountingOutputCount.Visible = false;
			}
			//計数出力カウント
			if (this.ParentForm.ParentForm.SystemConfig2.CountingOutput1Mode != 0 && this.ParentForm.ParentForm.SystemConfig2.CountingOutput1Number != 0) this.labelCountingOutput1.Visible = true;
			else this.labelCountingOutput1.Visible = false;
			// Each count label applies the same test, but only to its own output.
			if (this.ParentForm.ParentForm.SystemConfig2.CountingOutput2Mode != 0 && this.ParentForm.ParentForm.SystemConfig2.CountingOutput2Number != 0) this.labelCountingOutput2.Visible = true;
			else this.labelCountingOutput2.Visible = false;
		}


		/// <summary>
		/// Only the air icon follows the pressure sensing error flag; the other alarm icons are not
		/// changed here.
		/// </summary>
		public void UpdateDisplayAlarmView(WeightData data)
		{
			if (data.IsPressureSensingError) this.pictureBoxIconAir.Visible = true;
			else this.pictureBoxIconAir.Visible = false;
		}

		//運転状態の更新
		public void UpdateEquipmentStatusDisplay(DataStore.EquipmentStatus status)
		{
			// On Start, the weight resets to zero formatted with the configured decimal places.
			// Any other status hides the gap, metal and Ex NG 1 and 2 icons, clearing judgments
			// left from the last run.
			if (status == DataStore.EquipmentStatus.Start)
			{
				this.labelWeight.Text = Helper.StringToDecimalPlaces("0", this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
			}
			else
			{
				this.pictureBoxIconGap.Visible = false;
				this.pictureBoxIconMetal.Visible = false;
				this.pictureBoxIconExNG1.Visible = false;
				this.pictureBoxIconExNG2.Visible = false;
			}
		}

		//現在商品の変更
		public void UpdateCurrentProductDisplay(DataStore.EquipmentStatus status, ProductItem pItem, WeightData wData)
		{
			// Only the NET label depends on the product in this control.
			this.SetIconNET(pItem);
		}

		//重量表示の更新
		public void UpdateStopWeightDisplay(DataStore.EquipmentStatus status, WeightData data)
		{
			string digitWeight = "";
			// The digits are written only while the status is Stop; the zero icon below updates
			// for every status.
			if (status == DataStore.EquipmentStatus.Stop)
			{
				//デジタル重量表示
				if (data.Weight == this.ParentForm.ParentForm.OverloadWeight) digitWeight = "O.L  ";
				else digitWeight = Helper.DoubleToString(data.Weight, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
				// A weight equal to the parent's OverloadWeight shows "O.L" plus two spaces
				// instead of digits. The assignment is skipped when the text is unchanged.
				if (this.labelWeight.Text != digitWeight) this.labelWeight.Text = digitWeight;
			}

			//ゼロ点アイコン
			if (data.Status == DataStore.WeightStatus.WeightZero) this.pictureBoxIconZero.Visible = true;
			else this.pictureBoxIconZero.Visible = false;
		}
		
		//重量表示の更新
		public void UpdateStartWeightDisplay(DataStore.EquipmentStatus status, WeightData data)
		{
			string digitWeight = "";
			// An Empty judgment returns before any change, so the zero icon, digits and judgment
			// icons all keep their previous state.
			if (data.JudgmentStatus == DataStore.JudgmentStatus.Empty)
			{
				return;
			}

			//ゼロ点アイコン
			if (data.Status == DataStore.WeightStatus.WeightZero) this.pictureBoxIconZero.Visible = true;
			else this.pictureBoxIconZero.Visible = false;
			//デジタル重量表示
			if (data.Weight == this.ParentForm.ParentForm.OverloadWeight) digitWeight = "O.L  ";
			else digitWeight = Helper.DoubleToString(data.Weight, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
			if (this.labelWeight.Text != digitWeight) this.labelWeight.Text = digitWeight;
			//ダブルアイコン
			if (data.JudgmentStatus == DataStore.JudgmentStatus.Double)
			{
				// Each judgment icon shows only for its own JudgmentStatus and is hidden
				// otherwise, so at most one of gap, metal, ExNG1 and ExNG2 remains visible after
				// this method.
				if (!this.pictureBoxIconGap.Visible) this.pictureBoxIconGap.Visible = true;
			}
			else this.pictureBoxIconGap.Visible = false;
			//金属アイコン
			if (data.JudgmentStatus == DataStore.JudgmentStatus.Metal)
			{
				if (!this.pictureBoxIconMetal.Visible) this.pictureBoxIconMetal.Visible = true;
			}
			else this.pictureBoxIconMetal.Visible = false;
			//EX.NG1アイコン
			if (data.JudgmentStatus == DataStore.JudgmentStatus.ExNg1)
			{
				if (!this.pictureBoxIconExNG1.Visible) this.pictureBoxIconExNG1.Visible = true;
			}
			else this.pictureBoxIconExNG1.Visible = false;
			//EX.NG2アイコン
			if (data.JudgmentStatus == DataStore.JudgmentStatus.ExNg2)
			{
				if (!this.pictureBoxIconExNG2.Visible) this.pictureBoxIconExNG2.Visible = true;
			}
			else this.pictureBoxIconExNG2.Visible = false;
		}

		//バーコード表示の更新
		public void UpdateBarcodeDisplay(Barcode barcode)
		{
			int count = 0;
			// The queue count is read once, and the label is reassigned only when its text
			// differs.
			count = barcode.GetQueueCount;
			if (this.labelBarcodeCount.Text != count.ToString()) this.labelBarcodeCount.Text = count.ToString();
		}

		/// <summary>
		/// Switches only between the connected and disconnected images; the Disable image is left
		/// as UpdateDisplay set it.
		/// </summary>
		public void UpdateEthernetStatusDisplay(bool status)
		{
			if (status)
			{
				this.pictureBoxEthernetConnection.Visible = true;
				this.pictureBoxEthernetDisconnection.Visible = false;
			}
			else
			{
				this.pictureBoxEthernetConnection.Visible = false;
				this.pictureBoxEthernetDisconnection.Visible = true;
			}
		}

		/// <summary>
		/// Writes both counts every time; whether each label is shown was decided in UpdateDisplay.
		/// </summary>
		public void UpdateAlarmLabelDisplay(int alarm1Count, int alarm2Count)
		{
			this.labelCountingOutput1.Text = alarm1Count.ToString();
			this.labelCountingOutput2.Text = alarm2Count.ToString();
		}

		/// <summary>
		/// Re-applies the configuration-driven icon visibility by running UpdateDisplay again.
		/// </summary>
		public void DisplayRefresh(SystemStatus status)
		{
			this.UpdateDisplay();
		}
		#endregion

		#region イベント－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－
		private void labelCountingOutput1_Click(object sender, System.EventArgs e)
		{
			// Asks yes/no message 20 in the configured language; only a Yes clears alarm 1 through
			// the top-level form, and this handler does not reset the label text itself.
			ITC81DB_0H.DialogForms.DialogFormYesNo f = new ITC81DB_0H.DialogForms.DialogFormYesNo(this.ParentForm.ParentForm.SystemConfig1.Language,20);		//計数出力 クリアしますか?
			if (f.ShowDialog() == DialogResult.Yes)
			{
				this.ParentForm.ParentForm.ClearAlarm(1);		//アラームをクリア
			}
		}

		private void labelCountingOutput2_Click(object sender, System.EventArgs e)
		{
			// Same flow as output 1, but a Yes clears alarm 2.
			ITC81DB_0H.DialogForms.DialogFormYesNo f = new ITC81DB_0H.DialogForms.DialogFormYesNo(this.ParentForm.ParentForm.SystemConfig1.Language,20);		//計数出力 クリアしますか?
			if (f.ShowDialog() == DialogResult.Yes)
			{
				this.ParentForm.ParentForm.ClearAlarm(2);		//アラームをクリア
			}
		}

		private void labelBarcodeCount_Click(object sender, System.EventArgs e)
		{
			// The barcode queue is cleared without confirmation, then the count label is refreshed
			// from the same queue object.
			this.ParentForm.ParentForm.CurrentBarcode.Clear();
			this.UpdateBarcodeDisplay(this.ParentForm.ParentForm.CurrentBarcode);
		}
		#endregion
	}
}
