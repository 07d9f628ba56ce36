/*
 * Runs a weighing-device calibration screen. The buttons send zero, calibration-start, balance and
 * cancel commands to SubBoard1. The device's status, passed into UpdateWeightDisplay, moves the
 * screen through a start step, a place-weight step and a calculating step, and sets the help text
 * and which buttons are enabled. DisplayRefresh sets the screen back to the first step each time
 * it is shown and syncs the decimal-place radio buttons to the stored configuration. Picking a
 * decimal place saves it to the configuration file, writes it to the main board and reloads the
 * product file, all through the main form reached as ParentForm.ParentForm.
 */
using static ITC81DB_0H.DataStore;
using ITC81DB_0H.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ITC81DB_0H.Controls
{
    public partial class ControlCenterSystemCalibration : UserControl
	{
		// ***************************************************************************
		private FormMenu				m_ParentForm;
    /// <summary>
    /// Colors for the weight text: NormalColor while weighing or after an error, FinishColor once
    /// calibration completes. DefaultSetting assigns them, so they are Color.Empty until the
    /// constructor reaches that call.
    /// </summary>
    private Color NormalColor;
    private Color FinishColor;
		/// <summary>
		/// Set when a CalFinish status has sent the parameter read, so later CalFinish updates do
		/// not send it again. Only a CalWait status clears it.
		/// </summary>
		private bool IsCalibrationFinish;
		/// <summary>
		/// All uses of ParentForm in this class go through this property, which holds the FormMenu
		/// given to the constructor. Its own ParentForm gives the form that owns SystemConfig1, the
		/// configuration file calls and the board communication.
		/// </summary>
		public FormMenu ParentForm
		{
			get { return m_ParentForm; }
			// Private setter, so the menu form can only be set once, in the constructor.
			private set { m_ParentForm = value; }
		}
		// ***************************************************************************
		public ControlCenterSystemCalibration(FormMenu parent)
		{
			// InitializeComponent must run first, because InitializeDesign replaces images on the
			// controls it creates.
			InitializeComponent();
			// ParentForm has to be set before InitializeDesign, which reads the configured
			// language through it.
			ParentForm = parent;
			InitializeDesign();
			DefaultSetting();
		}
		// ***************************************************************************
		public void InitializeDesign()
		{
			// The configured language picks one image set for the frame and for the cancel, start
			// and zero buttons. Any language not matched earlier falls to the final Korean branch.
			// Each image from GetImage is wrapped in a new Bitmap, and the balance button keeps
			// its designer images in every language.
			ITC81DB_0H_ImageDll.Class1 imageClass = new ITC81DB_0H_ImageDll.Class1();
			// Main Screen ---------------------------------------------------------
			if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
			{
				smartGroupBox1.Image = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_StepFrame));
				buttonCancel.DisableImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Button_CancelD));
				buttonCancel.DownImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Button_CancelF));
				buttonCancel.UpImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Button_CancelU));
				buttonStart.DisableImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Button_StartD));
				buttonStart.DownImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Button_StartF));
				buttonStart.UpImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Button_StartU));
				buttonZero.DisableImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Button_ZeroD));
				buttonZero.DownImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Button_ZeroF));
				buttonZero.UpImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Button_ZeroU));
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
			{
				smartGroupBox1.Image = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CN_StepFrame));
				buttonCancel.DisableImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CN_Button_CancelD));
				buttonCancel.DownImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CN_Button_CancelF));
				buttonCancel.UpImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CN_Button_CancelU));
				buttonStart.DisableImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CN_Button_StartD));
				buttonStart.DownImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CN_Button_StartF));
				buttonStart.UpImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CN_Button_StartU));
				buttonZero.DisableImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CN_Button_ZeroD));
				buttonZero.DownImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CN_Button_ZeroF));
				buttonZero.UpImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CN_Button_ZeroU));
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
			{
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
			{
				smartGroupBox1.Image = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RU_StepFrame));
				buttonCancel.DisableImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RU_Button_CancelD));
				buttonCancel.DownImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RU_Button_CancelF));
				buttonCancel.UpImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RU_Button_CancelU));
				buttonStart.DisableImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RU_Button_StartD));
				buttonStart.DownImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RU_Button_StartF));
				buttonStart.UpImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RU_Button_StartU));
				buttonZero.DisableImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RU_Button_ZeroD));
				buttonZero.DownImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RU_Button_ZeroF));
				buttonZero.UpImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RU_Button_ZeroU));
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
			{
				smartGroupBox1.Image = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.GE_StepFrame));
				buttonCancel.DisableImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.GE_Button_CancelD));
				buttonCancel.DownImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.GE_Button_CancelF));
				buttonCancel.UpImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.GE_Button_CancelU));
				buttonStart.DisableImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.GE_Button_StartD));
				buttonStart.DownImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.GE_Button_StartF));
				buttonStart.UpImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.GE_Button_StartU));
				buttonZero.DisableImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.GE_Button_ZeroD));
				buttonZero.DownImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.GE_Button_ZeroF));
				buttonZero.UpImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.GE_Button_ZeroU));
			}
			else // Korean
			{
				smartGroupBox1.Image = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.KO_StepFrame));
				buttonCancel.DisableImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.KO_Button_CancelD));
				buttonCancel.DownImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.KO_Button_CancelF));
				buttonCancel.UpImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.KO_Button_CancelU));
				buttonStart.DisableImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.KO_Button_StartD));
				buttonStart.DownImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.KO_Button_StartF));
				buttonStart.UpImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.KO_Button_StartU));
				buttonZero.DisableImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.KO_Button_ZeroD));
				buttonZero.DownImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.KO_Button_ZeroF));
				buttonZero.UpImage = new Bitmap(imageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.KO_Button_ZeroU));
			}
		}
		// ***************************************************************************
		private void DefaultSetting()
		{
			NormalColor = Color.White;
			FinishColor = Color.Lime;
		}
		// ***************************************************************************
		private void CalibrationButtonEnable(bool btStart, bool btBalance, bool btCcancel)
		{
			// The zero button is not included, so its enabled state is never changed by the
			// calibration steps.
			buttonStart.Enabled = btStart;
			buttonBalance.Enabled = btBalance;
			buttonCancel.Enabled = btCcancel;
		}
		// ***************************************************************************
		private void CalibrationPictureBoxVisible(bool step1, bool step2, bool step3)
		{
			// Only the first true flag counts, and exactly one step picture stays visible. For
			// example, (false, true, true) shows step 2, and all-false falls back to step 1.
			if (step1)
			{
				pictureBoxStep1.Visible = true;
				pictureBoxStep2.Visible = false;
				pictureBoxStep3.Visible = false;
			}
			else if (step2)
			{
				pictureBoxStep1.Visible = false;
				pictureBoxStep2.Visible = true;
				pictureBoxStep3.Visible = false;
			}
			else if (step3)
			{
				pictureBoxStep1.Visible = false;
				pictureBoxStep2.Visible = false;
				pictureBoxStep3.Visible = true;
			}
			else
			{
				pictureBoxStep1.Visible = true;
				pictureBoxStep2.Visible = false;
				pictureBoxStep3.Visible = false;
			}
		}
		// ***************************************************************************
		private void UpdateControlsDisplay()
		{
			// Puts the screen back at the starting step: the start prompt is shown, only start is
			// enabled and the step 1 picture is visible.
			listBoxHelp.ClearAll();
			if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
			{
				listBoxHelp.AddItem("Push the start button.");
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
			{
				listBoxHelp.AddItem("需要重量调节，请点击开始按钮");
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
			{
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
			{
				listBoxHelp.AddItem("Нажмите кнопку [Старт],");
				listBoxHelp.AddItem("чтобы начать калибровку");
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
			{
				listBoxHelp.AddItem("Drücken Sie die Taste [Start],");
				listBoxHelp.AddItem("um die Kalibrierung zu starten");
			}
			else // Korean
			{
				listBoxHelp.AddItem("중량조정을 하시려면");
				listBoxHelp.AddItem("시작 버튼을 누르세요");
			}
			CalibrationButtonEnable(true, false, false);
			CalibrationPictureBoxVisible(true, false, false);
			// init
			radioButtonDecimalPlaces1.Click -= new EventHandler(radioButtonDecimalPlaces_Click);
			radioButtonDecimalPlaces2.Click -= new EventHandler(radioButtonDecimalPlaces_Click);
			// Any stored value other than 1 checks the "0.00" button. For example, 2 and 0 both
			// select it.
			if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 1)
			{
				if (!radioButtonDecimalPlaces1.Checked)
					radioButtonDecimalPlaces1.Checked = true;
			}
			else
			{
				if (!radioButtonDecimalPlaces2.Checked)
					radioButtonDecimalPlaces2.Checked = true;
			}
			// Reattached after the sync. One -= matched with one += leaves each button with the
			// single subscription the designer adds.
			radioButtonDecimalPlaces1.Click += new EventHandler(radioButtonDecimalPlaces_Click);
			radioButtonDecimalPlaces2.Click += new EventHandler(radioButtonDecimalPlaces_Click);
		}
		// ***************************************************************************
		public void UpdateWeightDisplay(EquipmentStatus status, WeightData data)
		{
			// Each WeightStatus case sets one screen state. A status with no case leaves the
			// label, help text, buttons and pictures as they were.
			switch (data.Status)
			{
				case WeightStatus.CalNomal:
					// CalNomal shows the live weight by passing data.Weight and the configured
					// DecimalPlaces to Helper.DoubleToString. Only start is enabled, and step 1 is
					// shown.
					labelWeight.Text = Helper.DoubleToString(data.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
					labelWeight.ForeColor = NormalColor;
					CalibrationButtonEnable(true, false, false);
					CalibrationPictureBoxVisible(true, false, false);
					break;

				case WeightStatus.CalWait:
					// CalWait clears the finish latch so that the next CalFinish sends the
					// parameter read again. The label shows fixed text in the current decimal
					// format instead of data.Weight.
					IsCalibrationFinish = false;
					if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 1)
						labelWeight.Text = "-500.0";
					else
						labelWeight.Text = "-500.00";
					labelWeight.ForeColor = NormalColor;
					break;

				case WeightStatus.CalStandby:
					// CalStandby asks for the weight to be placed. It enables balance and cancel,
					// keeps start disabled and switches to the step 2 picture.
					listBoxHelp.ClearAll();
					if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
					{
						listBoxHelp.AddItem("Put the balance weight.");
					}
					else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
					{
						listBoxHelp.AddItem("请放上砝码");
					}
					else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
					{
					}
					else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
					{
						listBoxHelp.AddItem("Утаноите весы");
					}
					else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
					{
						listBoxHelp.AddItem("Gewicht auf den Förderer legen");
					}
					else // Korean
					{
						listBoxHelp.AddItem("분동을 올려주세요");
					}
					CalibrationButtonEnable(false, true, true);
					CalibrationPictureBoxVisible(false, true, false);
					break;

				case WeightStatus.CalBalans:
					// CalBalans shows the same fixed text as CalWait, leaves only cancel enabled
					// and shows the step 3 picture.
					if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 1)
						labelWeight.Text = "-500.0";
					else
						labelWeight.Text = "-500.00";
					labelWeight.ForeColor = NormalColor;
					CalibrationButtonEnable(false, false, true);
					CalibrationPictureBoxVisible(false, false, true);
					break;

				case WeightStatus.CalFinish:
					// CalFinish goes back to step 1 with only start enabled, and shows the
					// reported weight in FinishColor instead of NormalColor.
					listBoxHelp.ClearAll();
					if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
					{
						listBoxHelp.AddItem("Finish the calibration");
					}
					else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
					{
						listBoxHelp.AddItem("重量调节已完成");
					}
					else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
					{
					}
					else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
					{
						listBoxHelp.AddItem("Завершение калибровки");
					}
					else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
					{
						listBoxHelp.AddItem("Die Kalibrierung ist abgeschlossen.");
					}
					else // Korean
					{
						listBoxHelp.AddItem("중량조정이 완료 되었습니다");
					}
					CalibrationButtonEnable(true, false, false);
					CalibrationPictureBoxVisible(true, false, false);
					labelWeight.Text = Helper.DoubleToString(data.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
					labelWeight.ForeColor = FinishColor;
					// Only the first CalFinish after a CalWait sends ParameterRead3901 to the main
					// board. For example, three CalFinish updates in a row send one read. Because
					// only CalWait clears the latch, a later CalFinish with no CalWait before it
					// sends nothing.
					if (!IsCalibrationFinish)
					{
						IsCalibrationFinish = true;
						ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard,
																	CommunicationAddress.ParameterRead3901, "");
					}
          break;

				case WeightStatus.CalError:
					// CalError shows a retry message, re-enables only start and returns to step 1.
					// The reported weight is drawn in NormalColor, so it looks different from a
					// finished result.
					listBoxHelp.ClearAll();
					if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
					{
						listBoxHelp.AddItem("Calibration error");
						listBoxHelp.AddItem("Please try again.");
					}
					else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
					{
						listBoxHelp.AddItem("错误发生，重试");
					}
					else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
					{
					}
					else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
					{
						listBoxHelp.AddItem("Произошла ошибка");
						listBoxHelp.AddItem("Попробуйте еще раз");
					}
					else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
					{
						listBoxHelp.AddItem("Fehler!");
						listBoxHelp.AddItem("Bitte noch einmal versuchen");
					}
					else // Korean
					{
						listBoxHelp.AddItem("중량조정 에러");
						listBoxHelp.AddItem("다시 시도해 주세요.");
					}
					CalibrationButtonEnable(true, false, false);
					CalibrationPictureBoxVisible(true, false, false);
					labelWeight.Text = Helper.DoubleToString(data.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
					labelWeight.ForeColor = NormalColor;
					break;
			}
		}
		// ***************************************************************************
		public void DisplayRefresh(SystemStatus status)
		{
			// The current display is set to SystemCalibration before DisplayTitleRoot is called,
			// because the title is built from CurrentSystemStatus. After that the controls go back
			// to step 1 and the control repaints.
			ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.SystemCalibration;
			ParentForm.ParentForm.SetDisplayMode(DisplayMode.Calibration);
			ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
			UpdateControlsDisplay();
			this.Refresh();
		}
		// ***************************************************************************
		private void buttonZero_Click(object sender, EventArgs e)
		{
			// Sends only the zero command. The help text and button states stay as they are.
			ParentForm.ParentForm.TransferData(CommunicationCommand.Zero, CommunicationID.SubBoard1);
		}
		// ***************************************************************************
		private void buttonStart_Click(object sender, EventArgs e)
		{
			// The message is replaced before the start command is sent, so it is already showing
			// while the device begins.
			listBoxHelp.ClearAll();
			if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
			{
				listBoxHelp.AddItem("Calibration start");
				listBoxHelp.AddItem("Wait a minute.");
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
			{
				listBoxHelp.AddItem("校准开始按钮");
				listBoxHelp.AddItem("请等待");
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
			{
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
			{
				listBoxHelp.AddItem("Начало калибровки");
				listBoxHelp.AddItem("Подождите");
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
			{
				listBoxHelp.AddItem("Kalibrierungsstart");
				listBoxHelp.AddItem("bitte warten");
			}
			else // Korean
			{
				listBoxHelp.AddItem("중량조정을 시작합니다");
				listBoxHelp.AddItem("잠시만 기다리세요");
			}
			// Start sends CalibrationStart to SubBoard1 and then disables all three calibration
			// buttons.
			ParentForm.ParentForm.TransferData(CommunicationCommand.CalibrationStart, CommunicationID.SubBoard1);
			// The buttons stay disabled until UpdateWeightDisplay gets a status that enables them,
			// such as CalStandby, CalFinish or CalError, or until DisplayRefresh resets the
			// screen.
			CalibrationButtonEnable(false, false, false);
		}
		// ***************************************************************************
		private void buttonBalance_Click(object sender, EventArgs e)
		{
			listBoxHelp.ClearAll();
			if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
			{
				listBoxHelp.AddItem("Caculating...");
				listBoxHelp.AddItem("Wait a minute.");
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
			{
				listBoxHelp.AddItem("测量砝码中");
				listBoxHelp.AddItem("请等待");
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
			{
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
			{
				listBoxHelp.AddItem("Имерение…");
				listBoxHelp.AddItem("Ожидайте");
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
			{
				listBoxHelp.AddItem("Rechnen...");
				listBoxHelp.AddItem("bitte warten.");
			}
			else // Korean
			{
				listBoxHelp.AddItem("분동 계산중 입니다");
				listBoxHelp.AddItem("잠시만 기다리세요");
			}
			// Balance sends CalibrationBalance to SubBoard1 and the help text asks the operator to
			// wait.
			ParentForm.ParentForm.TransferData(CommunicationCommand.CalibrationBalance, CommunicationID.SubBoard1);
			// Only cancel stays enabled while the device calculates. A CalBalans status keeps it
			// that way, and CalFinish or CalError brings start back.
			CalibrationButtonEnable(false, false, true);
		}
		// ***************************************************************************
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			listBoxHelp.ClearAll();
			if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
			{
				listBoxHelp.AddItem("Cancel the calibration");
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
			{
				listBoxHelp.AddItem("取消重量调节");
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
			{
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
			{
				listBoxHelp.AddItem("Отменить калибровку");
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
			{
				listBoxHelp.AddItem("Brechen Sie die Kalibrierung ab");
			}
			else // Korean
			{
				listBoxHelp.AddItem("중량조정을 취소합니다");
			}
			// Cancel sends CalibrationCancel to SubBoard1.
			ParentForm.ParentForm.TransferData(CommunicationCommand.CalibrationCancel, CommunicationID.SubBoard1);
			// Start is re-enabled right after the cancel is sent, without waiting for a status
			// from the device.
			CalibrationButtonEnable(true, false, false);
		}
		// ***************************************************************************
		private void radioButtonDecimalPlaces_Click(object sender, EventArgs e)
		{
			// The configuration file is opened before DecimalPlaces is changed or saved, and
			// closed before anything is sent to the main board. This pairs the open and close
			// calls around the save in both branches below.
			string txData = "";

			// Read configuration file
			ParentForm.ParentForm.OpenSmartFileIO();

            // In random mode, a change needs confirmation, and the dialog appears only when the
            // checked button differs from the stored value. For example, with 2 stored and "0.0"
            // clicked, needInitialize becomes true and the dialog opens. Clicking the value that
            // is already stored changes and saves nothing.
            if (ParentForm.ParentForm.SystemConfig2.IsUsingRandomMode)
            {
                int prevDecimalPlace = ParentForm.ParentForm.SystemConfig1.DecimalPlaces;
                bool needInitialize = false;
                if (radioButtonDecimalPlaces1.Checked)
                {
                    if (prevDecimalPlace != 1)
                        needInitialize = true;
                }
                else if (radioButtonDecimalPlaces2.Checked)
                {
                    if (prevDecimalPlace != 2)
                        needInitialize = true;
                }

                if (needInitialize)
                {
                    // The yes/no dialog is built with the configured language and 24.
                    DialogForms.DialogFormYesNo dialog = new DialogForms.DialogFormYesNo(
                        ParentForm.ParentForm.SystemConfig1.Language, 24);
                    // Only Yes stores and saves the new value. Any other result leaves
                    // SystemConfig1.DecimalPlaces and the file unchanged, while the clicked radio
                    // button stays checked.
                    if (dialog.ShowDialog() == DialogResult.Yes)
                    {
                        if (radioButtonDecimalPlaces1.Checked)
                        {
                            ParentForm.ParentForm.SystemConfig1.DecimalPlaces = 1;
                        }
                        else if (radioButtonDecimalPlaces2.Checked)
                        {
                            ParentForm.ParentForm.SystemConfig1.DecimalPlaces = 2;
                        }
                        // Saves the whole SystemConfig1 object, not just the decimal-place field.
                        ParentForm.ParentForm.SaveSystemConfigurationFile1(
                                ParentForm.ParentForm.SystemConfig1);
                    }
                }
            }
            else
            {
                // Outside random mode, the checked value is stored and the file is saved on every
                // click, even when the value has not changed.
                if (radioButtonDecimalPlaces1.Checked)
                {
                    ParentForm.ParentForm.SystemConfig1.DecimalPlaces = 1;
                }
                else if (radioButtonDecimalPlaces2.Checked)
                {
                    ParentForm.ParentForm.SystemConfig1.DecimalPlaces = 2;
                }
                ParentForm.ParentForm.SaveSystemConfigurationFile1(
                        ParentForm.ParentForm.SystemConfig1);
            }

			// Transfer data
			ParentForm.ParentForm.CloseSmartFileIO();
			// txData comes from the stored SystemConfig1.DecimalPlaces, not from the radio
			// buttons. So after a declined dialog the previous value is written again. For
			// example, with 1 stored and "0.00" declined, the string "1" goes to
			// StringZeroFillDigits4.
			txData = Helper.StringZeroFillDigits4(ParentForm.ParentForm.SystemConfig1.DecimalPlaces.ToString());
			// The value is written to the main board at the DecimalPlaces address with a write
			// command.
			ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard,
													CommunicationAddress.DecimalPlaces, txData);
			// The product file is reloaded and the random-mode transfer runs after every click,
			// whether or not the decimal place changed. Both come after the board write.
			ParentForm.ParentForm.ReLoadProductFile();
		    ParentForm.ParentForm.TransferRandomMode();
        }
		// ***************************************************************************
	}
}
