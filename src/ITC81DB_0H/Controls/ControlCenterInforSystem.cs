/*
 * Shows the system information screen (model, serial number, display version and main-board
 * program version) and lets an authorised user edit the serial number. The constructor takes the
 * FormMenu that hosts the control; everything else reaches the shared configuration and status
 * through ParentForm.ParentForm. DisplayRefresh makes this the current menu screen, sets whether
 * the next-page button shows from the user's group and login state, and sends a read request for
 * the main board's program version. UpdateMainBoardVersionDisplay turns a version string given by
 * its caller into a dotted label. The serial-number edit goes from a label click through a
 * password dialog to an on-screen keyboard and a hidden text box; Enter commits and saves the
 * configuration, and Escape or the keyboard's X key restores the old value.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using static ITC81DB_0H.DataStore;
using SmartX;
using ITC81DB_0H;
using ITC81DB_0H_ImageDll;
using ITC81DB_0H.Forms;
using ITC81DB_0H.DialogForms;
namespace ITC81DB_0H.Controls
{
  public class ControlCenterInforSystem:
    UserControl
  {

    #region Field region

    /// <summary>
    /// Backing field for ParentForm; it is set once, in the constructor, and every later access to
    /// configuration, status and communication goes through it.
    /// </summary>
    private FormMenu m_ParentForm;

    #endregion

    #region UI Component Field region
    private IContainer components;
    private SmartGroupBox smartGroupBox1;
    /// <summary>
    /// Public so that code outside this control can read or set the serial label; within this class
    /// it holds the committed serial number, and the text box is reset from it whenever an edit is
    /// cancelled.
    /// </summary>
    public SmartLabel labelSerialNo;
    private SmartLabel smartLabel2;
    private SmartLabel smartLabel34;
    private SmartLabel smartLabel35;
    private SmartLabel smartLabel36;
    public SmartLabel labelModel;
    public SmartLabel labelDisplayVer;
    public SmartLabel labelControlVer;
    private SmartLabel labelInfo2;
    private SmartLabel labelInfo1;
    /// <summary>
    /// Edit buffer for the serial number; it stays hidden except while an edit that passed the
    /// password dialog is in progress.
    /// </summary>
    private TextBox textBoxSerialNo;
    /// <summary>
    /// On-screen QWERTY keyboard that types into textBoxSerialNo; its size and position are set
    /// when an edit starts, not by the designer.
    /// </summary>
    private SmartKeyboard smartKeyboard;
    private SmartLabel smartLabel1;
    private SmartLabel smartLabel3;
    public SmartLabel smartLabel4;
    public SmartLabel smartLabel5;
    /// <summary>
    /// Link to the second information page; hidden by default and shown only through
    /// DisplayHiddenMenu.
    /// </summary>
    private SmartButton buttonNext;
    #endregion

    #region Constructor, destructor region
    /// <summary>
    /// InitializeComponent must run first because DefaultSetting writes into labels it creates, and
    /// ParentForm must be set before InitializeDesign and DefaultSetting because both read the
    /// configuration through it.
    /// </summary>
    public ControlCenterInforSystem (FormMenu parent)
    {
      //
      // The InitializeComponent() call is required for Windows Forms designer support.
      //
      InitializeComponent ();

      ParentForm = parent;
      InitializeDesign ();
      DefaultSetting ();
    }
    #endregion

    #region Property region

    /// <summary>
    /// Declares a member with the same name as the inherited Control.ParentForm, so inside this
    /// class ParentForm means the FormMenu given to the constructor, and ParentForm.ParentForm is
    /// that menu's own ParentForm member, which owns SystemConfig1 and CurrentSystemStatus.
    /// </summary>
    public FormMenu ParentForm
    {
      get
      {
        return m_ParentForm;
      }

      // Private so that the owning menu cannot be replaced after construction.
      private set
      {
        m_ParentForm = value;
      }
    }

    #endregion

    #region Public Method Region
    /// <summary>
    /// 화면 초기화 
    /// </summary>
    public void InitializeDesign ()
    {
      ITC81DB_0H_ImageDll.Class1 mc = new ITC81DB_0H_ImageDll.Class1 ();

      switch (ParentForm.ParentForm.SystemConfig1.Language)
      {
        case LanguageID.English:
          break;
        case LanguageID.Chinese:
          break;
        case LanguageID.Czech:
          break;
        case LanguageID.Russian:
          break;
        default:
          break;
      }
    }

    #endregion

    #region Private Method Region

    /// <summary>
    /// Loads the stored serial number into its label and replaces the designer text of the display
    /// version with a fixed literal; the control version keeps its designer text until
    /// UpdateMainBoardVersionDisplay runs.
    /// </summary>
    private void DefaultSetting ()
    {
      labelSerialNo.Text = ParentForm.ParentForm.SystemConfig1.SerialNumber;
      labelDisplayVer.Text = "0.1.0";
    }

    /// <summary>
    /// Turns a compact version string into a dotted one: the last character becomes the final
    /// field, the two characters before it the middle field, and whatever precedes them the leading
    /// field.
    /// </summary>
    public void UpdateMainBoardVersionDisplay (string version)
    {
      // Shorter strings leave the label unchanged; the check uses the length before trimming.
      if (version.Length < 4)
        return;

      // Trimmed before the dots go in, so leading or trailing blanks do not shift the insertion
      // points.
      StringBuilder sb = new StringBuilder (version.Trim ());
      // For "1234" this gives "123.4"; for "10203" it gives "1020.3".
      sb.Insert (sb.Length - 1, ".");
      // Counted from the already longer string, so the dot lands before the last two digits:
      // "123.4" (length 5) gets a dot at index 2 giving "12.3.4", and "1020.3" (length 6) gets one
      // at index 3 giving "102.0.3".
      sb.Insert (sb.Length - 3, ".");

      labelControlVer.Text = sb.ToString ();
    }

    /// <summary>
    /// The only place in this class that changes buttonNext visibility; the designer starts it
    /// hidden.
    /// </summary>
    public void DisplayHiddenMenu (bool bValue)
    {
      buttonNext.Visible = bValue;
    }

    /// <summary>
    /// Shows the next-page button only when the user is in the Level3Manager or Level4Developer
    /// group and the configuration reports a login; every other combination hides it.
    /// </summary>
    private void UpdateDisplayUser (UserItem user)
    {
      if (user.Group == DataStore.UserGroup.Level3Manager || user.Group == DataStore.UserGroup.Level4Developer)
      {
        // A manager or developer user object on its own is not enough; without an active login the
        // button stays hidden.
        if (ParentForm.ParentForm.SystemConfig1.IsLogin == true)
        {
          DisplayHiddenMenu (true);
        }
        else
        {
          DisplayHiddenMenu (false);
        }
      }
      else
      {
        DisplayHiddenMenu (false);
      }
    }


    /// <summary>
    /// Called each time this screen is brought up; it resets screen-level state and requests fresh
    /// data instead of relying on what was shown last time.
    /// </summary>
    public void DisplayRefresh (SystemStatus status)
    {
      // Set before DisplayTitleRoot is called, so the status object passed to it already names
      // this screen as the current display.
      ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.InforSystem;
      ParentForm.ParentForm.SetDisplayMode (DisplayMode.Menu);

      ParentForm.DisplayTitleRoot (ParentForm.ParentForm.CurrentSystemStatus);

      // Closes any keyboard left open from an unfinished edit, and the next line throws away the
      // half-typed text by copying back the committed serial.
      smartKeyboard.Hide ();
      textBoxSerialNo.Text = labelSerialNo.Text;

      // Uses the user from the status argument, while the display mode and title use the shared
      // CurrentSystemStatus; buttonNext_Click on the next page passes that same shared object.
      UpdateDisplayUser (status.CurrentUser);

      // Sends a Read command to the main board for the program version with an empty data field;
      // this method does not wait for a reply or update labelControlVer itself.
      ParentForm.ParentForm.TransferDataStream (
        CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ProgramVersion, "");
    }
    #endregion

    /// <summary>
    /// Starts a serial-number edit, but only after the password keypad dialog, built with the
    /// configured language and the current user's password type, returns OK; any other result
    /// leaves the screen unchanged.
    /// </summary>
    private void labelSerialNo_Click (object sender, EventArgs e)
    {
      DialogFormPasswordKeyPad cfw = new DialogFormPasswordKeyPad (ParentForm.ParentForm.SystemConfig1.Language, ParentForm.ParentForm.CurrentSystemStatus.CurrentUserPasswordType);
      DialogResult retresult = cfw.ShowDialog ();
      if (retresult == System.Windows.Forms.DialogResult.OK)
      {
        textBoxSerialNo.Visible = true;
        // The keyboard type is set again here even though the designer already chose QWERTY, so
        // the edit always starts in that layout.
        smartKeyboard.KeyboardType = SmartKeyboard.KEYBOARDTYPES.ST_QWERTY;
        // The designer leaves the keyboard at a minimised 16 by 11 size, so its real position and
        // 680 by 268 size are set here each time an edit starts.
        smartKeyboard.Left = 15;
        smartKeyboard.Top = 118;
        smartKeyboard.Width = 680;
        smartKeyboard.Height = 268;
        // Hidden before it is retargeted, then shown again after the text box is filled, so it
        // comes up bound to textBoxSerialNo with the current value.
        smartKeyboard.Hide ();
        smartKeyboard.TargetInputObject = textBoxSerialNo;
        // Editing starts from the committed serial, not from whatever the text box held before.
        textBoxSerialNo.Text = labelSerialNo.Text;
        smartKeyboard.Show ();
      }
    }

    /// <summary>
    /// Cancels the edit from the keyboard's X key in the same way as Escape: the keyboard closes,
    /// the text box reverts to the label and is hidden again.
    /// </summary>
    private void smartKeyboard1_OnXKeyClick (object sender, EventArgs e)
    {
      smartKeyboard.Hide ();
      textBoxSerialNo.Text = labelSerialNo.Text;
      textBoxSerialNo.Visible = false;
    }

    /// <summary>
    /// Handles Enter and Escape for the serial edit; the designer also attaches it to the label's
    /// KeyPress event, and every other key passes through unchanged.
    /// </summary>
    private void textBoxSerialNo_KeyPress (object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Return)
      {
        // Marking the key handled stops the Return character from being inserted into the text
        // box.
        e.Handled = true;
        smartKeyboard.Hide ();
        textBoxSerialNo.Visible = false;
        // The trimmed text becomes the committed serial; an entry made only of blanks is stored as
        // an empty string.
        labelSerialNo.Text = textBoxSerialNo.Text.Trim ();

        // The configuration is updated before it is saved, because the save call is given the
        // whole SystemConfig1 object, not just the serial.
        ParentForm.ParentForm.SystemConfig1.SerialNumber = labelSerialNo.Text;
        ParentForm.ParentForm.SaveSystemConfigurationFile1 (ParentForm.ParentForm.SystemConfig1);
      }
      else if (e.KeyChar == (char)Keys.Escape)
      {
        // Escape commits nothing: the configuration and the label are untouched, and the text box
        // is only refilled from the label and hidden.
        e.Handled = true;
        smartKeyboard.Hide ();

        textBoxSerialNo.Text = labelSerialNo.Text;
        textBoxSerialNo.Visible = false;
      }
    }

    /// <summary>
    /// Refreshes the second information page with the shared current status before bringing it to
    /// the front, so it is up to date when it appears; this control itself is not hidden or
    /// changed.
    /// </summary>
    private void buttonNext_Click (object sender, EventArgs e)
    {
      ParentForm.CenterInforSystem2.DisplayRefresh (ParentForm.ParentForm.CurrentSystemStatus);
      ParentForm.CenterInforSystem2.BringToFront ();
    }

    #region Component Designer generated code
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
      // Releases the designer container only on an explicit dispose, not from finalization, then
      // always lets the base class clean up.
      if (disposing && (components != null))
      {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent ()
    {
      // Resource manager keyed on this control's type; it supplies the group box background and
      // the three button images below.
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (ControlCenterInforSystem));
      this.smartGroupBox1 = new SmartX.SmartGroupBox ();
      this.buttonNext = new SmartX.SmartButton ();
      this.smartLabel1 = new SmartX.SmartLabel ();
      this.smartLabel3 = new SmartX.SmartLabel ();
      this.smartLabel4 = new SmartX.SmartLabel ();
      this.smartLabel5 = new SmartX.SmartLabel ();
      this.textBoxSerialNo = new System.Windows.Forms.TextBox ();
      this.smartKeyboard = new SmartX.SmartKeyboard ();
      this.labelSerialNo = new SmartX.SmartLabel ();
      this.smartLabel2 = new SmartX.SmartLabel ();
      this.smartLabel34 = new SmartX.SmartLabel ();
      this.smartLabel35 = new SmartX.SmartLabel ();
      this.smartLabel36 = new SmartX.SmartLabel ();
      this.labelModel = new SmartX.SmartLabel ();
      this.labelDisplayVer = new SmartX.SmartLabel ();
      this.labelControlVer = new SmartX.SmartLabel ();
      this.labelInfo2 = new SmartX.SmartLabel ();
      this.labelInfo1 = new SmartX.SmartLabel ();
      // Layout is suspended while children are created and configured, and resumed at the end of
      // the method in the same nesting order.
      this.smartGroupBox1.SuspendLayout ();
      this.SuspendLayout ();
      // 
      // smartGroupBox1
      // 
      this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
      this.smartGroupBox1.BackPictureBox = null;
      this.smartGroupBox1.BackPictureBox1 = null;
      // Every visible child, including the keyboard and the hidden text box, is placed inside the
      // group box, so their locations are relative to it.
      this.smartGroupBox1.Controls.Add (this.buttonNext);
      this.smartGroupBox1.Controls.Add (this.smartLabel1);
      this.smartGroupBox1.Controls.Add (this.smartLabel3);
      this.smartGroupBox1.Controls.Add (this.smartLabel4);
      this.smartGroupBox1.Controls.Add (this.smartLabel5);
      this.smartGroupBox1.Controls.Add (this.textBoxSerialNo);
      this.smartGroupBox1.Controls.Add (this.smartKeyboard);
      this.smartGroupBox1.Controls.Add (this.labelSerialNo);
      this.smartGroupBox1.Controls.Add (this.smartLabel2);
      this.smartGroupBox1.Controls.Add (this.smartLabel34);
      this.smartGroupBox1.Controls.Add (this.smartLabel35);
      this.smartGroupBox1.Controls.Add (this.smartLabel36);
      this.smartGroupBox1.Controls.Add (this.labelModel);
      this.smartGroupBox1.Controls.Add (this.labelDisplayVer);
      this.smartGroupBox1.Controls.Add (this.labelControlVer);
      this.smartGroupBox1.Controls.Add (this.labelInfo2);
      this.smartGroupBox1.Controls.Add (this.labelInfo1);
      this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb (((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198)))));
      this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
      this.smartGroupBox1.FrameLineThickness = 2;
      this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.ST_SOLID;
      // The group box picture comes from the resource file; a missing resource name would make
      // this cast fail when the control is built.
      this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject ("smartGroupBox1.Image")));
      this.smartGroupBox1.InitVisible = true;
      this.smartGroupBox1.Location = new System.Drawing.Point (0, 0);
      this.smartGroupBox1.Name = "smartGroupBox1";
      this.smartGroupBox1.RoundRadius = 10;
      this.smartGroupBox1.Size = new System.Drawing.Size (710, 470);
      this.smartGroupBox1.TabIndex = 176;
      this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
      // 
      // buttonNext
      // 
      this.buttonNext.BackPictureBox = null;
      this.buttonNext.BackPictureBox1 = null;
      this.buttonNext.BackPictureBox2 = null;
      this.buttonNext.ButtonColor = System.Drawing.Color.Gray;
      this.buttonNext.ButtonImageAutoSize = true;
      this.buttonNext.ColorKeySamplePosition = new System.Drawing.Point (0, 0);
      this.buttonNext.DisableImage = ((System.Drawing.Image)(resources.GetObject ("buttonNext.DisableImage")));
      this.buttonNext.DownImage = ((System.Drawing.Image)(resources.GetObject ("buttonNext.DownImage")));
      this.buttonNext.Font = new System.Drawing.Font ("Arial", 13F, System.Drawing.FontStyle.Bold);
      this.buttonNext.GroupID = 0;
      this.buttonNext.InitVisible = true;
      // Bottom-right corner of the 710 by 470 group box; the 50 by 50 button ends exactly at its
      // right edge.
      this.buttonNext.Location = new System.Drawing.Point (655, 410);
      this.buttonNext.Mode = SmartX.SmartButton.BUTTONMODE.ST_MOMENTARY;
      this.buttonNext.Name = "buttonNext";
      this.buttonNext.NestedClickEventPrevent = false;
      this.buttonNext.OutlinePixel = 1;
      this.buttonNext.RepeatInterval = 200;
      this.buttonNext.RepeatIntervalAccelerate = null;
      this.buttonNext.SafeInterval = 200;
      this.buttonNext.Size = new System.Drawing.Size (50, 50);
      this.buttonNext.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.ST_NONE;
      this.buttonNext.TabIndex = 196;
      this.buttonNext.TextColor = System.Drawing.Color.White;
      this.buttonNext.TextDownColor = System.Drawing.Color.White;
      this.buttonNext.TextHAlign = SmartX.SmartButton.TextHorAlign.ST_CENTER;
      this.buttonNext.TextLocation = new System.Drawing.Point (0, 0);
      this.buttonNext.TextVAlign = SmartX.SmartButton.TextVerAlign.ST_CENTER;
      this.buttonNext.UpImage = ((System.Drawing.Image)(resources.GetObject ("buttonNext.UpImage")));
      // Starts hidden so that the next page is unreachable until UpdateDisplayUser has checked the
      // user group and login.
      this.buttonNext.Visible = false;
      // The only route from this control to CenterInforSystem2.
      this.buttonNext.Click += new System.EventHandler (this.buttonNext_Click);
      // 
      // smartLabel1
      // 
      this.smartLabel1.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      this.smartLabel1.BackPictureBox = null;
      this.smartLabel1.BackPictureBox1 = null;
      this.smartLabel1.BackPictureBox2 = null;
      this.smartLabel1.BorderColor = System.Drawing.Color.Black;
      this.smartLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.smartLabel1.Font = new System.Drawing.Font ("새굴림", 14F, System.Drawing.FontStyle.Bold);
      this.smartLabel1.ForeColor = System.Drawing.Color.White;
      this.smartLabel1.InitVisible = true;
      this.smartLabel1.LineSpacing = 0F;
      this.smartLabel1.Location = new System.Drawing.Point (358, 249);
      this.smartLabel1.Name = "smartLabel1";
      this.smartLabel1.Size = new System.Drawing.Size (150, 33);
      this.smartLabel1.TabIndex = 195;
      // The Display, Main Control, ITC81DB and ITC831 labels are fixed designer text; no method in
      // this class changes them.
      this.smartLabel1.Text = "Display";
      this.smartLabel1.TextHAlign = SmartX.SmartLabel.TextHorAlign.ST_LEFT;
      this.smartLabel1.TextVAlign = SmartX.SmartLabel.TextVerAlign.ST_CENTER;
      this.smartLabel1.Wordwrap = false;
      // 
      // smartLabel3
      // 
      this.smartLabel3.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      this.smartLabel3.BackPictureBox = null;
      this.smartLabel3.BackPictureBox1 = null;
      this.smartLabel3.BackPictureBox2 = null;
      this.smartLabel3.BorderColor = System.Drawing.Color.Black;
      this.smartLabel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.smartLabel3.Font = new System.Drawing.Font ("새굴림", 14F, System.Drawing.FontStyle.Bold);
      this.smartLabel3.ForeColor = System.Drawing.Color.White;
      this.smartLabel3.InitVisible = true;
      this.smartLabel3.LineSpacing = 0F;
      this.smartLabel3.Location = new System.Drawing.Point (82, 249);
      this.smartLabel3.Name = "smartLabel3";
      this.smartLabel3.Size = new System.Drawing.Size (150, 33);
      this.smartLabel3.TabIndex = 194;
      this.smartLabel3.Text = "Main Control";
      this.smartLabel3.TextHAlign = SmartX.SmartLabel.TextHorAlign.ST_LEFT;
      this.smartLabel3.TextVAlign = SmartX.SmartLabel.TextVerAlign.ST_CENTER;
      this.smartLabel3.Wordwrap = false;
      // 
      // smartLabel4
      // 
      this.smartLabel4.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      this.smartLabel4.BackPictureBox = null;
      this.smartLabel4.BackPictureBox1 = null;
      this.smartLabel4.BackPictureBox2 = null;
      this.smartLabel4.BorderColor = System.Drawing.Color.Black;
      this.smartLabel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.smartLabel4.Font = new System.Drawing.Font ("새굴림", 14F, System.Drawing.FontStyle.Bold);
      this.smartLabel4.ForeColor = System.Drawing.Color.White;
      this.smartLabel4.InitVisible = true;
      this.smartLabel4.LineSpacing = 0F;
      this.smartLabel4.Location = new System.Drawing.Point (514, 250);
      this.smartLabel4.Name = "smartLabel4";
      this.smartLabel4.Size = new System.Drawing.Size (139, 33);
      this.smartLabel4.TabIndex = 193;
      this.smartLabel4.Text = "ITC81DB";
      this.smartLabel4.TextHAlign = SmartX.SmartLabel.TextHorAlign.ST_LEFT;
      this.smartLabel4.TextVAlign = SmartX.SmartLabel.TextVerAlign.ST_CENTER;
      this.smartLabel4.Wordwrap = false;
      // 
      // smartLabel5
      // 
      this.smartLabel5.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      this.smartLabel5.BackPictureBox = null;
      this.smartLabel5.BackPictureBox1 = null;
      this.smartLabel5.BackPictureBox2 = null;
      this.smartLabel5.BorderColor = System.Drawing.Color.Black;
      this.smartLabel5.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.smartLabel5.Font = new System.Drawing.Font ("새굴림", 14F, System.Drawing.FontStyle.Bold);
      this.smartLabel5.ForeColor = System.Drawing.Color.White;
      this.smartLabel5.InitVisible = true;
      this.smartLabel5.LineSpacing = 0F;
      this.smartLabel5.Location = new System.Drawing.Point (238, 249);
      this.smartLabel5.Name = "smartLabel5";
      this.smartLabel5.Size = new System.Drawing.Size (100, 33);
      this.smartLabel5.TabIndex = 192;
      this.smartLabel5.Text = "ITC831";
      this.smartLabel5.TextHAlign = SmartX.SmartLabel.TextHorAlign.ST_LEFT;
      this.smartLabel5.TextVAlign = SmartX.SmartLabel.TextVerAlign.ST_CENTER;
      this.smartLabel5.Wordwrap = false;
      // 
      // textBoxSerialNo
      // 
      this.textBoxSerialNo.Font = new System.Drawing.Font ("Arial", 18F, System.Drawing.FontStyle.Bold);
      this.textBoxSerialNo.Location = new System.Drawing.Point (256, 86);
      this.textBoxSerialNo.Name = "textBoxSerialNo";
      this.textBoxSerialNo.Size = new System.Drawing.Size (200, 34);
      this.textBoxSerialNo.TabIndex = 190;
      // Hidden until labelSerialNo_Click passes the password dialog; the Enter, Escape and X-key
      // paths hide it again.
      this.textBoxSerialNo.Visible = false;
      // Commits or cancels the serial edit when the on-screen keyboard or a physical keyboard
      // sends Return or Escape.
      this.textBoxSerialNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.textBoxSerialNo_KeyPress);
      // 
      // smartKeyboard
      // 
      this.smartKeyboard.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      // Control keys and the Korean/English switch key are disabled, so the keyboard only types
      // plain characters into its target.
      this.smartKeyboard.ControlKeyDisable = true;
      this.smartKeyboard.DesignMinimize = true;
      this.smartKeyboard.FontColor = System.Drawing.Color.FromArgb (((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.smartKeyboard.HanYoungKeyDisable = true;
      this.smartKeyboard.KeyboardType = SmartX.SmartKeyboard.KEYBOARDTYPES.ST_QWERTY;
      this.smartKeyboard.KeyFillColor = System.Drawing.Color.Black;
      this.smartKeyboard.KeyOutLineColor = System.Drawing.Color.FromArgb (((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.smartKeyboard.KeyOutLineWidth = 1;
      this.smartKeyboard.KeyPressImage1 = null;
      this.smartKeyboard.KeyPressImage2 = null;
      this.smartKeyboard.KeyPressImage3 = null;
      this.smartKeyboard.KeyUpImage1 = null;
      this.smartKeyboard.KeyUpImage2 = null;
      this.smartKeyboard.KeyUpImage3 = null;
      this.smartKeyboard.LeftMargin = 5;
      this.smartKeyboard.Location = new System.Drawing.Point (15, 118);
      this.smartKeyboard.Name = "smartKeyboard";
      this.smartKeyboard.PressFontColor = System.Drawing.Color.Olive;
      this.smartKeyboard.PressKeyFillColor = System.Drawing.Color.FromArgb (((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.smartKeyboard.PressKeyOutLineColor = System.Drawing.Color.Green;
      this.smartKeyboard.RoundedCorners = true;
      this.smartKeyboard.SetBackimage = null;
      // Deliberately tiny at design time together with DesignMinimize; labelSerialNo_Click resizes
      // it before showing it.
      this.smartKeyboard.Size = new System.Drawing.Size (16, 11);
      this.smartKeyboard.TabIndex = 191;
      this.smartKeyboard.TABKeyDisable = false;
      // No target until an edit begins; labelSerialNo_Click binds it to textBoxSerialNo.
      this.smartKeyboard.TargetInputObject = null;
      this.smartKeyboard.Text = "smartKeyboard1";
      this.smartKeyboard.ThemeStyle = SmartX.SmartKeyboard.KEYBOARDTHEMESTYLE.SK_LIGHTGRALY;
      this.smartKeyboard.TopMargin = 5;
      // Hidden at start and shown only during a serial edit.
      this.smartKeyboard.Visible = false;
      // The keyboard's X key cancels the edit through smartKeyboard1_OnXKeyClick.
      this.smartKeyboard.OnXKeyClick += new System.EventHandler (this.smartKeyboard1_OnXKeyClick);
      // 
      // labelSerialNo
      // 
      this.labelSerialNo.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      this.labelSerialNo.BackPictureBox = null;
      this.labelSerialNo.BackPictureBox1 = null;
      this.labelSerialNo.BackPictureBox2 = null;
      this.labelSerialNo.BorderColor = System.Drawing.Color.Black;
      this.labelSerialNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.labelSerialNo.Font = new System.Drawing.Font ("새굴림", 14F, System.Drawing.FontStyle.Bold);
      this.labelSerialNo.ForeColor = System.Drawing.Color.White;
      this.labelSerialNo.InitVisible = true;
      this.labelSerialNo.LineSpacing = 0F;
      this.labelSerialNo.Location = new System.Drawing.Point (514, 210);
      this.labelSerialNo.Name = "labelSerialNo";
      this.labelSerialNo.Size = new System.Drawing.Size (139, 33);
      this.labelSerialNo.TabIndex = 61;
      // Designer placeholder; DefaultSetting replaces it with the stored serial number during
      // construction.
      this.labelSerialNo.Text = "18G0000";
      this.labelSerialNo.TextHAlign = SmartX.SmartLabel.TextHorAlign.ST_LEFT;
      this.labelSerialNo.TextVAlign = SmartX.SmartLabel.TextVerAlign.ST_CENTER;
      this.labelSerialNo.Wordwrap = false;
      // Clicking the serial number is the only way into the edit flow, and it is guarded by the
      // password dialog.
      this.labelSerialNo.Click += new System.EventHandler (this.labelSerialNo_Click);
      // Routes key presses that reach the label through the same Enter/Escape handler as the text
      // box.
      this.labelSerialNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.textBoxSerialNo_KeyPress);
      // 
      // smartLabel2
      // 
      this.smartLabel2.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      this.smartLabel2.BackPictureBox = null;
      this.smartLabel2.BackPictureBox1 = null;
      this.smartLabel2.BackPictureBox2 = null;
      this.smartLabel2.BorderColor = System.Drawing.Color.Black;
      this.smartLabel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.smartLabel2.Font = new System.Drawing.Font ("새굴림", 14F, System.Drawing.FontStyle.Bold);
      this.smartLabel2.ForeColor = System.Drawing.Color.White;
      this.smartLabel2.InitVisible = true;
      this.smartLabel2.LineSpacing = 0F;
      this.smartLabel2.Location = new System.Drawing.Point (358, 210);
      this.smartLabel2.Name = "smartLabel2";
      this.smartLabel2.Size = new System.Drawing.Size (150, 33);
      this.smartLabel2.TabIndex = 60;
      this.smartLabel2.Text = "Serial No.";
      this.smartLabel2.TextHAlign = SmartX.SmartLabel.TextHorAlign.ST_LEFT;
      this.smartLabel2.TextVAlign = SmartX.SmartLabel.TextVerAlign.ST_CENTER;
      this.smartLabel2.Wordwrap = false;
      // 
      // smartLabel34
      // 
      this.smartLabel34.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      this.smartLabel34.BackPictureBox = null;
      this.smartLabel34.BackPictureBox1 = null;
      this.smartLabel34.BackPictureBox2 = null;
      this.smartLabel34.BorderColor = System.Drawing.Color.Black;
      this.smartLabel34.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.smartLabel34.Font = new System.Drawing.Font ("새굴림", 14F, System.Drawing.FontStyle.Bold);
      this.smartLabel34.ForeColor = System.Drawing.Color.White;
      this.smartLabel34.InitVisible = true;
      this.smartLabel34.LineSpacing = 0F;
      this.smartLabel34.Location = new System.Drawing.Point (82, 210);
      this.smartLabel34.Name = "smartLabel34";
      this.smartLabel34.Size = new System.Drawing.Size (150, 33);
      this.smartLabel34.TabIndex = 59;
      this.smartLabel34.Text = "Model";
      this.smartLabel34.TextHAlign = SmartX.SmartLabel.TextHorAlign.ST_LEFT;
      this.smartLabel34.TextVAlign = SmartX.SmartLabel.TextVerAlign.ST_CENTER;
      this.smartLabel34.Wordwrap = false;
      // 
      // smartLabel35
      // 
      this.smartLabel35.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      this.smartLabel35.BackPictureBox = null;
      this.smartLabel35.BackPictureBox1 = null;
      this.smartLabel35.BackPictureBox2 = null;
      this.smartLabel35.BorderColor = System.Drawing.Color.Black;
      this.smartLabel35.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.smartLabel35.Font = new System.Drawing.Font ("새굴림", 14F, System.Drawing.FontStyle.Bold);
      this.smartLabel35.ForeColor = System.Drawing.Color.White;
      this.smartLabel35.InitVisible = true;
      this.smartLabel35.LineSpacing = 0F;
      this.smartLabel35.Location = new System.Drawing.Point (358, 288);
      this.smartLabel35.Name = "smartLabel35";
      this.smartLabel35.Size = new System.Drawing.Size (150, 33);
      this.smartLabel35.TabIndex = 58;
      this.smartLabel35.Text = "Display Ver.";
      this.smartLabel35.TextHAlign = SmartX.SmartLabel.TextHorAlign.ST_LEFT;
      this.smartLabel35.TextVAlign = SmartX.SmartLabel.TextVerAlign.ST_CENTER;
      this.smartLabel35.Wordwrap = false;
      // 
      // smartLabel36
      // 
      this.smartLabel36.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      this.smartLabel36.BackPictureBox = null;
      this.smartLabel36.BackPictureBox1 = null;
      this.smartLabel36.BackPictureBox2 = null;
      this.smartLabel36.BorderColor = System.Drawing.Color.Black;
      this.smartLabel36.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.smartLabel36.Font = new System.Drawing.Font ("새굴림", 14F, System.Drawing.FontStyle.Bold);
      this.smartLabel36.ForeColor = System.Drawing.Color.White;
      this.smartLabel36.InitVisible = true;
      this.smartLabel36.LineSpacing = 0F;
      this.smartLabel36.Location = new System.Drawing.Point (83, 288);
      this.smartLabel36.Name = "smartLabel36";
      this.smartLabel36.Size = new System.Drawing.Size (150, 33);
      this.smartLabel36.TabIndex = 57;
      this.smartLabel36.Text = "Control Ver.";
      this.smartLabel36.TextHAlign = SmartX.SmartLabel.TextHorAlign.ST_LEFT;
      this.smartLabel36.TextVAlign = SmartX.SmartLabel.TextVerAlign.ST_CENTER;
      this.smartLabel36.Wordwrap = false;
      // 
      // labelModel
      // 
      this.labelModel.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      this.labelModel.BackPictureBox = null;
      this.labelModel.BackPictureBox1 = null;
      this.labelModel.BackPictureBox2 = null;
      this.labelModel.BorderColor = System.Drawing.Color.Black;
      this.labelModel.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.labelModel.Font = new System.Drawing.Font ("새굴림", 14F, System.Drawing.FontStyle.Bold);
      this.labelModel.ForeColor = System.Drawing.Color.White;
      this.labelModel.InitVisible = true;
      this.labelModel.LineSpacing = 0F;
      this.labelModel.Location = new System.Drawing.Point (238, 210);
      this.labelModel.Name = "labelModel";
      this.labelModel.Size = new System.Drawing.Size (95, 33);
      this.labelModel.TabIndex = 56;
      // Fixed designer text; this class never writes to labelModel even though the field is
      // public.
      this.labelModel.Text = "INT810";
      this.labelModel.TextHAlign = SmartX.SmartLabel.TextHorAlign.ST_LEFT;
      this.labelModel.TextVAlign = SmartX.SmartLabel.TextVerAlign.ST_CENTER;
      this.labelModel.Wordwrap = false;
      // 
      // labelDisplayVer
      // 
      this.labelDisplayVer.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      this.labelDisplayVer.BackPictureBox = null;
      this.labelDisplayVer.BackPictureBox1 = null;
      this.labelDisplayVer.BackPictureBox2 = null;
      this.labelDisplayVer.BorderColor = System.Drawing.Color.Black;
      this.labelDisplayVer.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.labelDisplayVer.Font = new System.Drawing.Font ("새굴림", 14F, System.Drawing.FontStyle.Bold);
      this.labelDisplayVer.ForeColor = System.Drawing.Color.White;
      this.labelDisplayVer.InitVisible = true;
      this.labelDisplayVer.LineSpacing = 0F;
      this.labelDisplayVer.Location = new System.Drawing.Point (514, 289);
      this.labelDisplayVer.Name = "labelDisplayVer";
      this.labelDisplayVer.Size = new System.Drawing.Size (139, 33);
      this.labelDisplayVer.TabIndex = 55;
      // Replaced in DefaultSetting, so this designer value is never seen at run time.
      this.labelDisplayVer.Text = "1.0";
      this.labelDisplayVer.TextHAlign = SmartX.SmartLabel.TextHorAlign.ST_LEFT;
      this.labelDisplayVer.TextVAlign = SmartX.SmartLabel.TextVerAlign.ST_CENTER;
      this.labelDisplayVer.Wordwrap = false;
      // 
      // labelControlVer
      // 
      this.labelControlVer.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      this.labelControlVer.BackPictureBox = null;
      this.labelControlVer.BackPictureBox1 = null;
      this.labelControlVer.BackPictureBox2 = null;
      this.labelControlVer.BorderColor = System.Drawing.Color.Black;
      this.labelControlVer.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.labelControlVer.Font = new System.Drawing.Font ("새굴림", 14F, System.Drawing.FontStyle.Bold);
      this.labelControlVer.ForeColor = System.Drawing.Color.White;
      this.labelControlVer.InitVisible = true;
      this.labelControlVer.LineSpacing = 0F;
      this.labelControlVer.Location = new System.Drawing.Point (238, 289);
      this.labelControlVer.Name = "labelControlVer";
      this.labelControlVer.Size = new System.Drawing.Size (100, 33);
      this.labelControlVer.TabIndex = 54;
      // Shown until UpdateMainBoardVersionDisplay receives a string of at least four characters.
      this.labelControlVer.Text = "1.0";
      this.labelControlVer.TextHAlign = SmartX.SmartLabel.TextHorAlign.ST_LEFT;
      this.labelControlVer.TextVAlign = SmartX.SmartLabel.TextVerAlign.ST_CENTER;
      this.labelControlVer.Wordwrap = false;
      // 
      // labelInfo2
      // 
      this.labelInfo2.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      this.labelInfo2.BackPictureBox = null;
      this.labelInfo2.BackPictureBox1 = null;
      this.labelInfo2.BackPictureBox2 = null;
      this.labelInfo2.BorderColor = System.Drawing.Color.Black;
      this.labelInfo2.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.labelInfo2.Font = new System.Drawing.Font ("새굴림", 14F, System.Drawing.FontStyle.Bold);
      this.labelInfo2.ForeColor = System.Drawing.Color.OliveDrab;
      this.labelInfo2.InitVisible = true;
      this.labelInfo2.LineSpacing = 0F;
      this.labelInfo2.Location = new System.Drawing.Point (61, 171);
      this.labelInfo2.Name = "labelInfo2";
      this.labelInfo2.Size = new System.Drawing.Size (568, 33);
      this.labelInfo2.TabIndex = 53;
      // Both information banners are centred fixed text 568 pixels wide, starting 61 pixels from
      // the left of the group box.
      this.labelInfo2.Text = "AutoWeighing Checker system - Standard Model";
      this.labelInfo2.TextHAlign = SmartX.SmartLabel.TextHorAlign.ST_CENTER;
      this.labelInfo2.TextVAlign = SmartX.SmartLabel.TextVerAlign.ST_CENTER;
      this.labelInfo2.Wordwrap = false;
      // 
      // labelInfo1
      // 
      this.labelInfo1.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      this.labelInfo1.BackPictureBox = null;
      this.labelInfo1.BackPictureBox1 = null;
      this.labelInfo1.BackPictureBox2 = null;
      this.labelInfo1.BorderColor = System.Drawing.Color.Black;
      this.labelInfo1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.labelInfo1.Font = new System.Drawing.Font ("새굴림", 20F, System.Drawing.FontStyle.Bold);
      this.labelInfo1.ForeColor = System.Drawing.Color.BurlyWood;
      this.labelInfo1.InitVisible = true;
      this.labelInfo1.LineSpacing = 0F;
      this.labelInfo1.Location = new System.Drawing.Point (61, 132);
      this.labelInfo1.Name = "labelInfo1";
      this.labelInfo1.Size = new System.Drawing.Size (568, 33);
      this.labelInfo1.TabIndex = 52;
      this.labelInfo1.Text = "INT810 Series Control Program ";
      this.labelInfo1.TextHAlign = SmartX.SmartLabel.TextHorAlign.ST_CENTER;
      this.labelInfo1.TextVAlign = SmartX.SmartLabel.TextVerAlign.ST_CENTER;
      this.labelInfo1.Wordwrap = false;
      // 
      // ControlCenterInforSystem
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF (96F, 96F);
      // Scaling follows screen DPI, based on the 96 DPI design resolution on the previous line.
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
      this.Controls.Add (this.smartGroupBox1);
      this.Name = "ControlCenterInforSystem";
      // Same size as the group box, which fills the whole control from the origin.
      this.Size = new System.Drawing.Size (710, 470);
      // Resumed without forcing an immediate layout pass, matching the two SuspendLayout calls at
      // the start of the method.
      this.smartGroupBox1.ResumeLayout (false);
      this.ResumeLayout (false);

    }
    #endregion
  }
}
