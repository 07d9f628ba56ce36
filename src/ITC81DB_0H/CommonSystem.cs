
/*
 * Holds groups of machine settings as plain text, plus a small record of the running state of the
 * equipment, display, weight input mode and logged-in user. Each of the four classes keeps private
 * fields behind get/set properties that store and return values unchanged. Each constructor calls
 * its public Initialization method, so a new object starts from a fixed set of defaults, and
 * calling Initialization again later overwrites every property with those defaults. Nothing is
 * static, so each instance owns its own values and no state is shared between objects.
 */
namespace ITC81DB_0H
{
  /// <summary>
  /// Settings for six numbered external outputs. Each output has the same three values, a mode, a
  /// delay time and a run time, all kept as strings.
  /// </summary>
  public class SystemParameter3
  {
    /// <summary>
    /// Each line holds the three settings of one output. The setters do no parsing or checks, so a
    /// caller can store any text here, including null or non-numeric strings, and later readers
    /// must cope with that.
    /// </summary>
    private string m_ExternalOut1Mode, m_ExternalOut1DelayTime, m_ExternalOut1RunTime;
    private string m_ExternalOut2Mode, m_ExternalOut2DelayTime, m_ExternalOut2RunTime;
    private string m_ExternalOut3Mode, m_ExternalOut3DelayTime, m_ExternalOut3RunTime;
    private string m_ExternalOut4Mode, m_ExternalOut4DelayTime, m_ExternalOut4RunTime;
    private string m_ExternalOut5Mode, m_ExternalOut5DelayTime, m_ExternalOut5RunTime;
    private string m_ExternalOut6Mode, m_ExternalOut6DelayTime, m_ExternalOut6RunTime;
    /// <summary>
    /// Two extra values with no output number. They are stored and reset exactly like the output
    /// settings.
    /// </summary>
    private string m_Dummy1, m_Dummy2;

    /// <summary>
    /// The constructor runs Initialization, so a freshly built object never exposes null fields.
    /// Every property holds a digit string from the start.
    /// </summary>
    public SystemParameter3() { Initialization(); }

    /// <summary>
    /// The properties all follow one pattern: the setter assigns the backing field and the getter
    /// returns it, with no events, validation or conversion.
    /// </summary>
    public string ExternalOut1Mode
    {
      set { this.m_ExternalOut1Mode = value; }
      get { return this.m_ExternalOut1Mode; }
    }
    public string ExternalOut1DelayTime
    {
      set { this.m_ExternalOut1DelayTime = value; }
      get { return this.m_ExternalOut1DelayTime; }
    }
    public string ExternalOut1RunTime
    {
      set { this.m_ExternalOut1RunTime = value; }
      get { return this.m_ExternalOut1RunTime; }
    }
    public string ExternalOut2Mode
    {
      set { this.m_ExternalOut2Mode = value; }
      get { return this.m_ExternalOut2Mode; }
    }
    public string ExternalOut2DelayTime
    {
      set { this.m_ExternalOut2DelayTime = value; }
      get { return this.m_ExternalOut2DelayTime; }
    }
    public string ExternalOut2RunTime
    {
      set { this.m_ExternalOut2RunTime = value; }
      get { return this.m_ExternalOut2RunTime; }
    }
    public string ExternalOut3Mode
    {
      set { this.m_ExternalOut3Mode = value; }
      get { return this.m_ExternalOut3Mode; }
    }
    public string ExternalOut3DelayTime
    {
      set { this.m_ExternalOut3DelayTime = value; }
      get { return this.m_ExternalOut3DelayTime; }
    }
    public string ExternalOut3RunTime
    {
      set { this.m_ExternalOut3RunTime = value; }
      get { return this.m_ExternalOut3RunTime; }
    }
    public string ExternalOut4Mode
    {
      set { this.m_ExternalOut4Mode = value; }
      get { return this.m_ExternalOut4Mode; }
    }
    public string ExternalOut4DelayTime
    {
      set { this.m_ExternalOut4DelayTime = value; }
      get { return this.m_ExternalOut4DelayTime; }
    }
    public string ExternalOut4RunTime
    {
      set { this.m_ExternalOut4RunTime = value; }
      get { return this.m_ExternalOut4RunTime; }
    }
    public string ExternalOut5Mode
    {
      set { this.m_ExternalOut5Mode = value; }
      get { return this.m_ExternalOut5Mode; }
    }
    public string ExternalOut5DelayTime
    {
      set { this.m_ExternalOut5DelayTime = value; }
      get { return this.m_ExternalOut5DelayTime; }
    }
    public string ExternalOut5RunTime
    {
      set { this.m_ExternalOut5RunTime = value; }
      get { return this.m_ExternalOut5RunTime; }
    }
    public string ExternalOut6Mode
    {
      set { this.m_ExternalOut6Mode = value; }
      get { return this.m_ExternalOut6Mode; }
    }
    public string ExternalOut6DelayTime
    {
      set { this.m_ExternalOut6DelayTime = value; }
      get { return this.m_ExternalOut6DelayTime; }
    }
    public string ExternalOut6RunTime
    {
      set { this.m_ExternalOut6RunTime = value; }
      get { return this.m_ExternalOut6RunTime; }
    }
    public string Dummy1
    {
      set { this.m_Dummy1 = value; }
      get { return this.m_Dummy1; }
    }
    public string Dummy2
    {
      set { this.m_Dummy2 = value; }
      get { return this.m_Dummy2; }
    }



    /// <summary>
    /// Restores the factory defaults for all six outputs and the two extra values. It goes through
    /// the property setters, but those only assign fields, so the order of the assignments does not
    /// change the result. Any values set earlier are lost.
    /// </summary>
    public void Initialization()
    {
      // All six outputs get identical defaults: mode "0", delay "500" and run time "1000". A
      // change to one output's default should be mirrored on the others if they are meant to stay
      // uniform.
      ExternalOut1Mode = "0";
      ExternalOut1DelayTime = "500";
      ExternalOut1RunTime = "1000";
      ExternalOut2Mode = "0";
      ExternalOut2DelayTime = "500";
      ExternalOut2RunTime = "1000";
      ExternalOut3Mode = "0";
      ExternalOut3DelayTime = "500";
      ExternalOut3RunTime = "1000";
      ExternalOut4Mode = "0";
      ExternalOut4DelayTime = "500";
      ExternalOut4RunTime = "1000";
      ExternalOut5Mode = "0";
      ExternalOut5DelayTime = "500";
      ExternalOut5RunTime = "1000";
      ExternalOut6Mode = "0";
      ExternalOut6DelayTime = "500";
      ExternalOut6RunTime = "1000";
      // The extra values reset to "0", like the mode fields.
      Dummy1 = "0";
      Dummy2 = "0";
    }
  }
  /// <summary>
  /// Settings for two auto-zero groups, numbered 1 and 2, each kept twice: once with the Main
  /// prefix and once with the LCD prefix. Every group has a range, time, variate and mode value,
  /// all held as strings.
  /// </summary>
  public class SystemParameter4
  {
    /// <summary>
    /// Each line holds one group's four values. The declaration order differs from line to line,
    /// but the order has no effect because each field is reached only through its own property.
    /// </summary>
    private string m_MainAutoZero1Range, m_MainAutoZero1Time, m_MainAutoZero1Variate, m_MainAutoZero1Mode;
    private string m_MainAutoZero2Mode, m_MainAutoZero2Range, m_MainAutoZero2Time, m_MainAutoZero2Variate;
    private string m_LCDAutoZero1Range, m_LCDAutoZero1Time, m_LCDAutoZero1Variate, m_LCDAutoZero1Mode;
    private string m_LCDAutoZero2Mode, m_LCDAutoZero2Range, m_LCDAutoZero2Time, m_LCDAutoZero2Variate;
    /// <summary>
    /// Six extra values, stored and reset the same way as the auto-zero settings.
    /// </summary>
    private string m_Dummy1, m_Dummy2, m_Dummy3, m_Dummy4, m_Dummy5, m_Dummy6;
    /// <summary>
    /// The constructor calls Initialization, so both the Main and LCD groups start from their
    /// defaults rather than null.
    /// </summary>
    public SystemParameter4() { Initialization(); }

    public string MainAutoZero1Range
    {
      set { this.m_MainAutoZero1Range = value; }
      get { return this.m_MainAutoZero1Range; }
    }

    public string MainAutoZero1Time
    {
      set { this.m_MainAutoZero1Time = value; }
      get { return this.m_MainAutoZero1Time; }
    }

    public string MainAutoZero1Variate
    {
      set { this.m_MainAutoZero1Variate = value; }
      get { return this.m_MainAutoZero1Variate; }
    }

    public string MainAutoZero1Mode
    {
      set { this.m_MainAutoZero1Mode = value; }
      get { return this.m_MainAutoZero1Mode; }
    }

    public string MainAutoZero2Mode
    {
      set { this.m_MainAutoZero2Mode = value; }
      get { return this.m_MainAutoZero2Mode; }
    }

    public string MainAutoZero2Range
    {
      set { this.m_MainAutoZero2Range = value; }
      get { return this.m_MainAutoZero2Range; }
    }

    public string MainAutoZero2Time
    {
      set { this.m_MainAutoZero2Time = value; }
      get { return this.m_MainAutoZero2Time; }
    }

    public string MainAutoZero2Variate
    {
      set { this.m_MainAutoZero2Variate = value; }
      get { return this.m_MainAutoZero2Variate; }
    }

    public string LCDAutoZero1Range
    {
      set { this.m_LCDAutoZero1Range = value; }
      get { return this.m_LCDAutoZero1Range; }
    }

    public string LCDAutoZero1Time
    {
      set { this.m_LCDAutoZero1Time = value; }
      get { return this.m_LCDAutoZero1Time; }
    }

    public string LCDAutoZero1Variate
    {
      set { this.m_LCDAutoZero1Variate = value; }
      get { return this.m_LCDAutoZero1Variate; }
    }

    public string LCDAutoZero1Mode
    {
      set { this.m_LCDAutoZero1Mode = value; }
      get { return this.m_LCDAutoZero1Mode; }
    }

    public string LCDAutoZero2Mode
    {
      set { this.m_LCDAutoZero2Mode = value; }
      get { return this.m_LCDAutoZero2Mode; }
    }

    public string LCDAutoZero2Range
    {
      set { this.m_LCDAutoZero2Range = value; }
      get { return this.m_LCDAutoZero2Range; }
    }

    public string LCDAutoZero2Time
    {
      set { this.m_LCDAutoZero2Time = value; }
      get { return this.m_LCDAutoZero2Time; }
    }

    public string LCDAutoZero2Variate
    {
      set { this.m_LCDAutoZero2Variate = value; }
      get { return this.m_LCDAutoZero2Variate; }
    }

    public string Dummy1
    {
      set { this.m_Dummy1 = value; }
      get { return this.m_Dummy1; }
    }

    public string Dummy2
    {
      set { this.m_Dummy2 = value; }
      get { return this.m_Dummy2; }
    }

    public string Dummy3
    {
      set { this.m_Dummy3 = value; }
      get { return this.m_Dummy3; }
    }

    public string Dummy4
    {
      set { this.m_Dummy4 = value; }
      get { return this.m_Dummy4; }
    }

    public string Dummy5
    {
      set { this.m_Dummy5 = value; }
      get { return this.m_Dummy5; }
    }

    public string Dummy6
    {
      set { this.m_Dummy6 = value; }
      get { return this.m_Dummy6; }
    }
    /// <summary>
    /// Resets all sixteen auto-zero values and the six extra values. The Main and LCD sets get the
    /// same defaults, so after a reset the two prefixes always hold matching values until something
    /// changes one of them.
    /// </summary>
    public void Initialization()
    {
      // Group 1 defaults are time "100", range "17", variate "1" and mode "2".
      MainAutoZero1Time = "100";
      MainAutoZero1Range = "17";
      MainAutoZero1Variate = "1";
      MainAutoZero1Mode = "2";
      // Group 2 defaults differ from group 1: mode "0", time "5", range "10", with the same
      // variate "1".
      MainAutoZero2Mode = "0";
      MainAutoZero2Time = "5";
      MainAutoZero2Range = "10";
      MainAutoZero2Variate = "1";
      // The LCD set repeats the Main defaults value for value.
      LCDAutoZero1Mode = "2";
      LCDAutoZero1Time = "100";
      LCDAutoZero1Range = "17";
      LCDAutoZero1Variate = "1";
      LCDAutoZero2Mode = "0";
      LCDAutoZero2Time = "5";
      LCDAutoZero2Range = "10";
      LCDAutoZero2Variate = "1";
      // The extra values all reset to "0".
      Dummy1 = "0";
      Dummy2 = "0";
      Dummy3 = "0";
      Dummy4 = "0";
      Dummy5 = "0";
      Dummy6 = "0";
    }

  }

  /// <summary>
  /// The live state of the program rather than stored settings: equipment run state, the current
  /// display and display mode, the weight input mode, the password type object and the current
  /// user. Unlike the other classes, its values are enums and object references, not strings.
  /// </summary>
  public class SystemStatus
  {
    /// <summary>
    /// The four fields of types from DataStore hold enum-like values. The two user-related fields
    /// hold references, so the getters hand out the live objects and a caller's changes to them
    /// show up here.
    /// </summary>
    private DataStore.EquipmentStatus m_Equipment;
    private DataStore.DisplayStore m_CurrentDisplay;
    private DataStore.DisplayMode m_CurrentMode;
    private DataStore.WeightInputMode m_CurrentWeightInputMode;
    private UserPasswordType m_CurrentUserPasswordType;
    /// <summary>
    /// The user object that Initialization fills with a logged-out identity. Because the setter
    /// accepts any reference, including null, code that reads CurrentUser.ID or Group should not
    /// assume it is non-null after outside assignment.
    /// </summary>
    private UserItem m_CurrentUser;
    /// <summary>
    /// The constructor runs Initialization, so a new status starts stopped, on the main display, in
    /// normal mode, with weight input and a logged-out user.
    /// </summary>
    public SystemStatus() { Initialization(); }
    public DataStore.EquipmentStatus Equipment
    {
      set { this.m_Equipment = value; }
      get { return this.m_Equipment; }
    }
    public DataStore.DisplayStore CurrentDisplay
    {
      set { this.m_CurrentDisplay = value; }
      get { return this.m_CurrentDisplay; }
    }
    public DataStore.DisplayMode CurrentMode
    {
      set { this.m_CurrentMode = value; }
      get { return this.m_CurrentMode; }
    }
    public DataStore.WeightInputMode CurrentWeightInputMode
    {
      set { this.m_CurrentWeightInputMode = value; }
      get { return this.m_CurrentWeightInputMode; }
    }
    public UserPasswordType CurrentUserPasswordType
    {
      set { this.m_CurrentUserPasswordType = value; }
      get { return this.m_CurrentUserPasswordType; }
    }
    public UserItem CurrentUser
    {
      set { this.m_CurrentUser = value; }
      get { return this.m_CurrentUser; }
    }

    /// <summary>
    /// Resets the status to its starting state. The two user-related properties are replaced with
    /// new objects rather than cleared in place, so any code still holding the old UserItem or
    /// UserPasswordType reference keeps its old values and no longer sees this object's state.
    /// </summary>
    public void Initialization()
    {
      // The equipment starts as Stop and the display starts at MainDisplay, in Normal display
      // mode.
      Equipment = DataStore.EquipmentStatus.Stop;
      CurrentDisplay = DataStore.DisplayStore.MainDisplay;
      CurrentMode = DataStore.DisplayMode.Normal;
      CurrentWeightInputMode = DataStore.WeightInputMode.Weight;
      // A fresh password type object is created with its own defaults. Nothing here sets its
      // members.
      CurrentUserPasswordType = new UserPasswordType();
      // CurrentUser must be assigned before the following three lines, because they write through
      // it. Moving those lines above this one would dereference the previous value, which is null
      // on first construction.
      CurrentUser = new UserItem();
      // The ID and password are cleared to empty strings.
      CurrentUser.ID = "";
      CurrentUser.Password = "";
      // LogOut marks that no one is signed in after a reset.
      CurrentUser.Group = DataStore.UserGroup.LogOut;
    }
  }
  /// <summary>
  /// A wide set of scale, sorter, auto-zero, range and external output settings, all held as
  /// strings and all reset together by Initialization. Several groups share defaults with the other
  /// classes: AutoZero1 and AutoZero2 start with the same values as the Main and LCD groups of
  /// SystemParameter4, and the external outputs start with the same "0", "500" and "1000" pattern
  /// as SystemParameter3.
  /// </summary>
  public class SystemInformation2
  {
    /// <summary>
    /// The fields have no access modifier, so they are private by default and are reached only
    /// through the properties below.
    /// </summary>
    string m_MaxWeight, m_BalanceWeight, m_Digit, m_Calc;
    string m_Filter, m_JudgmentDelay, m_DoubleDelay, m_JudgmentNumber;
    string m_Speed, m_Dynamic;
    string m_SorterAMode, m_SorterADelay, m_SorterAOperation;
    string m_SorterBMode, m_SorterBDelay, m_SorterBOperation;
    string m_DoubleEntry, m_ExternalInput, m_ETCNG;
    /// <summary>
    /// Two auto-zero groups with the same four values per group as in SystemParameter4.
    /// </summary>
    string m_AutoZero1Time, m_AutoZero1Range, m_AutoZero1Variate, m_AutoZero1Mode;
    string m_AutoZero2Time, m_AutoZero2Range, m_AutoZero2Variate, m_AutoZero2Mode;
    string m_UnderRange, m_PassRange, m_OverRange, m_TareRange;
    /// <summary>
    /// External outputs numbered 1 to 4, then 9 and 10. Each has a mode, a delay and an operation
    /// value.
    /// </summary>
    string m_ExternalOutput1Mode, m_ExternalOutput1Delay, m_ExternalOutput1Operation;
    string m_ExternalOutput2Mode, m_ExternalOutput2Delay, m_ExternalOutput2Operation;
    string m_ExternalOutput3Mode, m_ExternalOutput3Delay, m_ExternalOutput3Operation;
    string m_ExternalOutput4Mode, m_ExternalOutput4Delay, m_ExternalOutput4Operation;
    string m_ExternalOutput9Mode, m_ExternalOutput9Delay, m_ExternalOutput9Operation;
    string m_ExternalOutput10Mode, m_ExternalOutput10Delay, m_ExternalOutput10Operation;
    string m_AscendDelay, m_DescendDelay;
    string m_dummy1, m_dummy2, m_dummy3, m_dummy4;
    string m_dummy5, m_dummy6, m_dummy7, m_dummy8;
    /// <summary>
    /// The constructor calls Initialization, so every one of the fifty-nine properties holds a
    /// digit string before any caller reads it.
    /// </summary>
    public SystemInformation2() { Initialization(); }
    public string MaxWeight
    {
      set { this.m_MaxWeight = value; }
      get { return this.m_MaxWeight; }
    }
    public string BalanceWeight
    {
      set { this.m_BalanceWeight = value; }
      get { return this.m_BalanceWeight; }
    }
    public string Digit
    {
      set { this.m_Digit = value; }
      get { return this.m_Digit; }
    }
    public string Calc
    {
      set { this.m_Calc = value; }
      get { return this.m_Calc; }
    }
    public string Filter
    {
      set { this.m_Filter = value; }
      get { return this.m_Filter; }
    }
    public string JudgmentDelay
    {
      set { this.m_JudgmentDelay = value; }
      get { return this.m_JudgmentDelay; }
    }
    public string DoubleDelay
    {
      set { this.m_DoubleDelay = value; }
      get { return this.m_DoubleDelay; }
    }
    public string JudgmentNumber
    {
      set { this.m_JudgmentNumber = value; }
      get { return this.m_JudgmentNumber; }
    }
    public string Speed
    {
      set { this.m_Speed = value; }
      get { return this.m_Speed; }
    }
    public string Dynamic
    {
      set { this.m_Dynamic = value; }
      get { return this.m_Dynamic; }
    }
    public string SorterAMode
    {
      set { this.m_SorterAMode = value; }
      get { return this.m_SorterAMode; }
    }
    public string SorterADelay
    {
      set { this.m_SorterADelay = value; }
      get { return this.m_SorterADelay; }
    }
    public string SorterAOperation
    {
      set { this.m_SorterAOperation = value; }
      get { return this.m_SorterAOperation; }
    }
    public string SorterBMode
    {
      set { this.m_SorterBMode = value; }
      get { return this.m_SorterBMode; }
    }
    public string SorterBDelay
    {
      set { this.m_SorterBDelay = value; }
      get { return this.m_SorterBDelay; }
    }
    public string SorterBOperation
    {
      set { this.m_SorterBOperation = value; }
      get { return this.m_SorterBOperation; }
    }
    public string DoubleEntry
    {
      set { this.m_DoubleEntry = value; }
      get { return this.m_DoubleEntry; }
    }
    public string ExternalInput
    {
      set { this.m_ExternalInput = value; }
      get { return this.m_ExternalInput; }
    }
    public string ETCNG
    {
      set { this.m_ETCNG = value; }
      get { return this.m_ETCNG; }
    }
    public string AutoZero1Time
    {
      set { this.m_AutoZero1Time = value; }
      get { return this.m_AutoZero1Time; }
    }
    public string AutoZero1Range
    {
      set { this.m_AutoZero1Range = value; }
      get { return this.m_AutoZero1Range; }
    }
    public string AutoZero1Variate
    {
      set { this.m_AutoZero1Variate = value; }
      get { return this.m_AutoZero1Variate; }
    }
    public string AutoZero1Mode
    {
      set { this.m_AutoZero1Mode = value; }
      get { return this.m_AutoZero1Mode; }
    }
    public string AutoZero2Time
    {
      set { this.m_AutoZero2Time = value; }
      get { return this.m_AutoZero2Time; }
    }
    public string AutoZero2Range
    {
      set { this.m_AutoZero2Range = value; }
      get { return this.m_AutoZero2Range; }
    }
    public string AutoZero2Variate
    {
      set { this.m_AutoZero2Variate = value; }
      get { return this.m_AutoZero2Variate; }
    }
    public string AutoZero2Mode
    {
      set { this.m_AutoZero2Mode = value; }
      get { return this.m_AutoZero2Mode; }
    }
    public string UnderRange
    {
      set { this.m_UnderRange = value; }
      get { return this.m_UnderRange; }
    }
    public string PassRange
    {
      set { this.m_PassRange = value; }
      get { return this.m_PassRange; }
    }
    public string OverRange
    {
      set { this.m_OverRange = value; }
      get { return this.m_OverRange; }
    }
    public string TareRange
    {
      set { this.m_TareRange = value; }
      get { return this.m_TareRange; }
    }
    public string ExternalOutput1Mode
    {
      set { this.m_ExternalOutput1Mode = value; }
      get { return this.m_ExternalOutput1Mode; }
    }
    public string ExternalOutput1Delay
    {
      set { this.m_ExternalOutput1Delay = value; }
      get { return this.m_ExternalOutput1Delay; }
    }
    public string ExternalOutput1Operation
    {
      set { this.m_ExternalOutput1Operation = value; }
      get { return this.m_ExternalOutput1Operation; }
    }
    public string ExternalOutput2Mode
    {
      set { this.m_ExternalOutput2Mode = value; }
      get { return this.m_ExternalOutput2Mode; }
    }
    public string ExternalOutput2Delay
    {
      set { this.m_ExternalOutput2Delay = value; }
      get { return this.m_ExternalOutput2Delay; }
    }
    public string ExternalOutput2Operation
    {
      set { this.m_ExternalOutput2Operation = value; }
      get { return this.m_ExternalOutput2Operation; }
    }
    public string ExternalOutput3Mode
    {
      set { this.m_ExternalOutput3Mode = value; }
      get { return this.m_ExternalOutput3Mode; }
    }
    public string ExternalOutput3Delay
    {
      set { this.m_ExternalOutput3Delay = value; }
      get { return this.m_ExternalOutput3Delay; }
    }
    public string ExternalOutput3Operation
    {
      set { this.m_ExternalOutput3Operation = value; }
      get { return this.m_ExternalOutput3Operation; }
    }
    public string ExternalOutput4Mode
    {
      set { this.m_ExternalOutput4Mode = value; }
      get { return this.m_ExternalOutput4Mode; }
    }
    public string ExternalOutput4Delay
    {
      set { this.m_ExternalOutput4Delay = value; }
      get { return this.m_ExternalOutput4Delay; }
    }
    public string ExternalOutput4Operation
    {
      set { this.m_ExternalOutput4Operation = value; }
      get { return this.m_ExternalOutput4Operation; }
    }
    public string ExternalOutput9Mode
    {
      set { this.m_ExternalOutput9Mode = value; }
      get { return this.m_ExternalOutput9Mode; }
    }
    public string ExternalOutput9Delay
    {
      set { this.m_ExternalOutput9Delay = value; }
      get { return this.m_ExternalOutput9Delay; }
    }
    public string ExternalOutput9Operation
    {
      set { this.m_ExternalOutput9Operation = value; }
      get { return this.m_ExternalOutput9Operation; }
    }
    public string ExternalOutput10Mode
    {
      set { this.m_ExternalOutput10Mode = value; }
      get { return this.m_ExternalOutput10Mode; }
    }
    public string ExternalOutput10Delay
    {
      set { this.m_ExternalOutput10Delay = value; }
      get { return this.m_ExternalOutput10Delay; }
    }
    public string ExternalOutput10Operation
    {
      set { this.m_ExternalOutput10Operation = value; }
      get { return this.m_ExternalOutput10Operation; }
    }
    public string AscendDelay
    {
      set { this.m_AscendDelay = value; }
      get { return this.m_AscendDelay; }
    }
    public string DescendDelay
    {
      set { this.m_DescendDelay = value; }
      get { return this.m_DescendDelay; }
    }
    public string dummy1
    {
      set { this.m_dummy1 = value; }
      get { return this.m_dummy1; }
    }
    public string dummy2
    {
      set { this.m_dummy2 = value; }
      get { return this.m_dummy2; }
    }
    public string dummy3
    {
      set { this.m_dummy3 = value; }
      get { return this.m_dummy3; }
    }
    public string dummy4
    {
      set { this.m_dummy4 = value; }
      get { return this.m_dummy4; }
    }
    public string dummy5
    {
      set { this.m_dummy5 = value; }
      get { return this.m_dummy5; }
    }
    public string dummy6
    {
      set { this.m_dummy6 = value; }
      get { return this.m_dummy6; }
    }
    public string dummy7
    {
      set { this.m_dummy7 = value; }
      get { return this.m_dummy7; }
    }
    public string dummy8
    {
      set { this.m_dummy8 = value; }
      get { return this.m_dummy8; }
    }
    /// <summary>
    /// Overwrites every property with its default. As elsewhere in the file, the setters only
    /// assign fields, so the order of these lines has no effect, and any loaded or edited values
    /// are lost.
    /// </summary>
    public void Initialization()
    {
      // MaxWeight, BalanceWeight, Digit and Calc all start at "0".
      MaxWeight = "0";
      BalanceWeight = "0";
      Digit = "0";
      Calc = "0";
      // The filter, judgment, speed and dynamic values each get their own non-zero default.
      // Dynamic starts at "1000000", the longest default string in this file, which matters if a
      // consumer limits the field's length.
      Filter = "8";
      JudgmentDelay = "1000";
      DoubleDelay = "900";
      JudgmentNumber = "10";
      Speed = "60";
      Dynamic = "1000000";
      // Sorters A and B share defaults: mode "0", delay "1" and operation "1000".
      SorterAMode = "0";
      SorterADelay = "1";
      SorterAOperation = "1000";
      SorterBMode = "0";
      SorterBDelay = "1";
      SorterBOperation = "1000";
      DoubleEntry = "0";
      ExternalInput = "0";
      ETCNG = "0";
      // AutoZero1 gets mode "2", range "17", time "100" and variate "1", and AutoZero2 gets mode
      // "0", range "10", time "5" and variate "1". These match the group 1 and group 2 defaults in
      // SystemParameter4.
      AutoZero1Mode = "2";
      AutoZero1Range = "17";
      AutoZero1Time = "100";
      AutoZero1Variate = "1";
      AutoZero2Mode = "0";
      AutoZero2Range = "10";
      AutoZero2Time = "5";
      AutoZero2Variate = "1";
      // The four range values all start at "0".
      UnderRange = "0";
      PassRange = "0";
      OverRange = "0";
      TareRange = "0";
      // Every external output in this class resets to mode "0", delay "500" and operation "1000",
      // the same triple used for the six outputs in SystemParameter3.
      ExternalOutput1Mode = "0";
      ExternalOutput1Delay = "500";
      ExternalOutput1Operation = "1000";
      ExternalOutput2Mode = "0";
      ExternalOutput2Delay = "500";
      ExternalOutput2Operation = "1000";
      ExternalOutput3Mode = "0";
      ExternalOutput3Delay = "500";
      ExternalOutput3Operation = "1000";
      ExternalOutput4Mode = "0";
      ExternalOutput4Delay = "500";
      ExternalOutput4Operation = "1000";
      ExternalOutput9Mode = "0";
      ExternalOutput9Delay = "500";
      ExternalOutput9Operation = "1000";
      ExternalOutput10Mode = "0";
      ExternalOutput10Delay = "500";
      ExternalOutput10Operation = "1000";
      // The ascend and descend delays share the default "1000".
      AscendDelay = "1000";
      DescendDelay = "1000";
      // The eight lowercase extra values all reset to "0".
      dummy1 = "0";
      dummy2 = "0";
      dummy3 = "0";
      dummy4 = "0";
      dummy5 = "0";
      dummy6 = "0";
      dummy7 = "0";
      dummy8 = "0";
    }
  }
}
