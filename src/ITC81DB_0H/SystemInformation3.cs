/*
 * Holds one snapshot of system information 3 as 56 private string fields. Each field is exposed
 * through a property whose setter stores the text as given and whose getter returns it unchanged.
 * Nothing here parses, validates or scales a value, so the record keeps exactly what its writer
 * put in, null included. The constructor calls Initialization, which gives every field a numeric
 * default, so a record read before any reply is stored still yields parseable text. A later call
 * to Initialization discards every stored value and restores those defaults, so it must not run
 * between filling the record and reading it.
 */
namespace ITC81DB_0H
{
    /// <summary>
    /// A flat record of the main board's system information 3, all held as strings, as
    /// SystemInformation2 is. It covers the five random-mode groups (products 996 to 1000), the
    /// option boards OPT1 and OPT2, the equipment settings and the input pins PI3 to PI8 and
    /// Photo B. FormMain fills it from the replies at 9512 (random mode) and 9515 (the rest), and
    /// ControlCenterInforSystem3 shows it and compares it with the display's own settings.
    /// </summary>
    public class SystemInformation3
    {
        /// <summary>
        /// There are five parallel groups, one per random-mode product, each with the same five
        /// fields: Number, Using, Under, Over and Tare. The digit in the name selects the group.
        /// Nothing but that naming ties a group's five values together, and a caller updating a
        /// group sets them one property at a time.
        /// </summary>
        private string m_Random1Number, m_Random1Using, m_Random1Under, m_Random1Over, m_Random1Tare;
        private string m_Random2Number, m_Random2Using, m_Random2Under, m_Random2Over, m_Random2Tare;
        private string m_Random3Number, m_Random3Using, m_Random3Under, m_Random3Over, m_Random3Tare;
        private string m_Random4Number, m_Random4Using, m_Random4Under, m_Random4Over, m_Random4Tare;
        private string m_Random5Number, m_Random5Using, m_Random5Under, m_Random5Over, m_Random5Tare;
        /// <summary>
        /// These are the option-board values: six for OPT1 on this line and three for OPT2 on the
        /// next. Like the random-mode fields, they are kept as text, and Initialization gives all
        /// nine the default "0".
        /// </summary>
        private string m_OPT1SampleNumber, m_OPT1DelayNumber, m_OPT1PulseWidth, m_OPT1Using, m_OPT1OverRange, m_OPT1UnderRange;
        private string m_OPT2Port, m_OPT2Delay1, m_OPT2Delay2;
        /// <summary>
        /// These are the equipment settings, with the input pins on the next line. Unlike the
        /// fields above, several of them start with non-zero defaults in Initialization:
        /// BuzzerONTime and Relay at 1000, Chattering at 100, and PI3, PI4 and PI8 at 1, 2 and 2.
        /// </summary>
        private string m_BuzzerONTime, m_Chattering, m_Relay, m_OptionBoard, m_EquipmentType, m_PhotoB;
        private string m_PI3, m_PI4, m_PI5, m_PI6, m_PI7, m_PI8;
        /// <summary>
        /// The ten fields dummy1 to dummy10 are stored and defaulted like all the others, each
        /// starting at "0".
        /// </summary>
        private string m_dummy1, m_dummy2, m_dummy3, m_dummy4, m_dummy5;
        private string m_dummy6, m_dummy7, m_dummy8, m_dummy9, m_dummy10;

        /// <summary>
        /// Running Initialization here means no field of a new record is null. An instance can
        /// therefore be shown or compared before any board reply has been written into it.
        /// </summary>
        public SystemInformation3() { Initialization(); }

        /// <summary>
        /// Every property below follows this pattern: a plain pass-through with no check or
        /// conversion. A setter accepts null or non-numeric text just as readily as digits, so the
        /// numeric-string guarantee that Initialization gives lasts only until a caller writes
        /// something else.
        /// </summary>
        public string Random1Number
        {
            set { this.m_Random1Number = value; }
            get { return this.m_Random1Number; }
        }
        public string Random1Using
        {
            set { this.m_Random1Using = value; }
            get { return this.m_Random1Using; }
        }
        public string Random1Under
        {
            set { this.m_Random1Under = value; }
            get { return this.m_Random1Under; }
        }
        public string Random1Over
        {
            set { this.m_Random1Over = value; }
            get { return this.m_Random1Over; }
        }
        public string Random1Tare
        {
            set { this.m_Random1Tare = value; }
            get { return this.m_Random1Tare; }
        }
        /// <summary>
        /// Group 2 mirrors group 1 field for field, and groups 3 to 5 do the same. To change the
        /// set of per-group values, repeat the change in all five groups: in the fields, in the
        /// properties and in Initialization.
        /// </summary>
        public string Random2Number
        {
            set { this.m_Random2Number = value; }
            get { return this.m_Random2Number; }
        }
        public string Random2Using
        {
            set { this.m_Random2Using = value; }
            get { return this.m_Random2Using; }
        }
        public string Random2Under
        {
            set { this.m_Random2Under = value; }
            get { return this.m_Random2Under; }
        }
        public string Random2Over
        {
            set { this.m_Random2Over = value; }
            get { return this.m_Random2Over; }
        }
        public string Random2Tare
        {
            set { this.m_Random2Tare = value; }
            get { return this.m_Random2Tare; }
        }
        public string Random3Number
        {
            set { this.m_Random3Number = value; }
            get { return this.m_Random3Number; }
        }
        public string Random3Using
        {
            set { this.m_Random3Using = value; }
            get { return this.m_Random3Using; }
        }
        public string Random3Under
        {
            set { this.m_Random3Under = value; }
            get { return this.m_Random3Under; }
        }
        public string Random3Over
        {
            set { this.m_Random3Over = value; }
            get { return this.m_Random3Over; }
        }
        public string Random3Tare
        {
            set { this.m_Random3Tare = value; }
            get { return this.m_Random3Tare; }
        }
        public string Random4Number
        {
            set { this.m_Random4Number = value; }
            get { return this.m_Random4Number; }
        }
        public string Random4Using
        {
            set { this.m_Random4Using = value; }
            get { return this.m_Random4Using; }
        }
        public string Random4Under
        {
            set { this.m_Random4Under = value; }
            get { return this.m_Random4Under; }
        }
        public string Random4Over
        {
            set { this.m_Random4Over = value; }
            get { return this.m_Random4Over; }
        }
        public string Random4Tare
        {
            set { this.m_Random4Tare = value; }
            get { return this.m_Random4Tare; }
        }
        public string Random5Number
        {
            set { this.m_Random5Number = value; }
            get { return this.m_Random5Number; }
        }
        public string Random5Using
        {
            set { this.m_Random5Using = value; }
            get { return this.m_Random5Using; }
        }
        public string Random5Under
        {
            set { this.m_Random5Under = value; }
            get { return this.m_Random5Under; }
        }
        public string Random5Over
        {
            set { this.m_Random5Over = value; }
            get { return this.m_Random5Over; }
        }
        public string Random5Tare
        {
            set { this.m_Random5Tare = value; }
            get { return this.m_Random5Tare; }
        }
        /// <summary>
        /// The OPT1 properties are six pass-throughs. Although their names end in Number, Width,
        /// Using and Range, each holds a string, not a number.
        /// </summary>
        public string OPT1SampleNumber
        {
            set { this.m_OPT1SampleNumber = value; }
            get { return this.m_OPT1SampleNumber; }
        }
        public string OPT1DelayNumber
        {
            set { this.m_OPT1DelayNumber = value; }
            get { return this.m_OPT1DelayNumber; }
        }
        public string OPT1PulseWidth
        {
            set { this.m_OPT1PulseWidth = value; }
            get { return this.m_OPT1PulseWidth; }
        }
        public string OPT1Using
        {
            set { this.m_OPT1Using = value; }
            get { return this.m_OPT1Using; }
        }
        public string OPT1OverRange
        {
            set { this.m_OPT1OverRange = value; }
            get { return this.m_OPT1OverRange; }
        }
        public string OPT1UnderRange
        {
            set { this.m_OPT1UnderRange = value; }
            get { return this.m_OPT1UnderRange; }
        }
        public string OPT2Port
        {
            set { this.m_OPT2Port = value; }
            get { return this.m_OPT2Port; }
        }
        public string OPT2Delay1
        {
            set { this.m_OPT2Delay1 = value; }
            get { return this.m_OPT2Delay1; }
        }
        public string OPT2Delay2
        {
            set { this.m_OPT2Delay2 = value; }
            get { return this.m_OPT2Delay2; }
        }
        /// <summary>
        /// Per the comment in Initialization, BuzzerONTime and Relay are compared with
        /// SystemParameter1's BuzzerOnTime and RelayOnTime. The names are spelled differently, so a
        /// search for one name does not find the other.
        /// </summary>
        public string BuzzerONTime
        {
            set { this.m_BuzzerONTime = value; }
            get { return this.m_BuzzerONTime; }
        }
        public string Chattering
        {
            set { this.m_Chattering = value; }
            get { return this.m_Chattering; }
        }
        public string Relay
        {
            set { this.m_Relay = value; }
            get { return this.m_Relay; }
        }
        public string OptionBoard
        {
            set { this.m_OptionBoard = value; }
            get { return this.m_OptionBoard; }
        }
        public string EquipmentType
        {
            set { this.m_EquipmentType = value; }
            get { return this.m_EquipmentType; }
        }
        public string PhotoB
        {
            set { this.m_PhotoB = value; }
            get { return this.m_PhotoB; }
        }
        /// <summary>
        /// There is one string per input pin, PI3 to PI8. PI5 to PI7 default to "0", while PI3, PI4
        /// and PI8 start with non-zero values.
        /// </summary>
        public string PI3
        {
            set { this.m_PI3 = value; }
            get { return this.m_PI3; }
        }
        public string PI4
        {
            set { this.m_PI4 = value; }
            get { return this.m_PI4; }
        }
        public string PI5
        {
            set { this.m_PI5 = value; }
            get { return this.m_PI5; }
        }
        public string PI6
        {
            set { this.m_PI6 = value; }
            get { return this.m_PI6; }
        }
        public string PI7
        {
            set { this.m_PI7 = value; }
            get { return this.m_PI7; }
        }
        public string PI8
        {
            set { this.m_PI8 = value; }
            get { return this.m_PI8; }
        }
        /// <summary>
        /// These are read and written like any other property here. Initialization resets them
        /// together with the rest, so values stored in them do not survive a call to it.
        /// </summary>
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
        public string dummy9
        {
            set { this.m_dummy9 = value; }
            get { return this.m_dummy9; }
        }
        public string dummy10
        {
            set { this.m_dummy10 = value; }
            get { return this.m_dummy10; }
        }

        /// <summary>
        /// Defaults for a fresh record. Every field is a numeric string, so the int.Parse calls in
        /// ControlCenterInforSystem3 accept it.
        /// </summary>
        public void Initialization()
        {
            // All 25 random-mode fields, five groups of five, start at "0".
            Random1Number = "0";
            Random1Using = "0";
            Random1Under = "0";
            Random1Over = "0";
            Random1Tare = "0";
            Random2Number = "0";
            Random2Using = "0";
            Random2Under = "0";
            Random2Over = "0";
            Random2Tare = "0";
            Random3Number = "0";
            Random3Using = "0";
            Random3Under = "0";
            Random3Over = "0";
            Random3Tare = "0";
            Random4Number = "0";
            Random4Using = "0";
            Random4Under = "0";
            Random4Over = "0";
            Random4Tare = "0";
            Random5Number = "0";
            Random5Using = "0";
            Random5Under = "0";
            Random5Over = "0";
            Random5Tare = "0";
            // The nine OPT1 and OPT2 fields start at "0" as well.
            OPT1SampleNumber = "0";
            OPT1DelayNumber = "0";
            OPT1PulseWidth = "0";
            OPT1Using = "0";
            OPT1OverRange = "0";
            OPT1UnderRange = "0";
            OPT2Port = "0";
            OPT2Delay1 = "0";
            OPT2Delay2 = "0";
            // These equipment defaults repeat those of the SystemParameter1 values they are compared
            // with (BuzzerOnTime, Chattering, RelayOnTime, PI3, PI4, PI8); the rest are "0" there too.
            BuzzerONTime = "1000";
            Chattering = "100";
            Relay = "1000";
            OptionBoard = "0";
            EquipmentType = "0";
            PhotoB = "0";
            PI3 = "1";
            PI4 = "2";
            PI5 = "0";
            PI6 = "0";
            PI7 = "0";
            PI8 = "2";
            // The dummy fields also get "0", so after this method returns all 56 fields hold a
            // numeric string. A field added to the class but left out of this list would stay null
            // in a new record.
            dummy1 = "0";
            dummy2 = "0";
            dummy3 = "0";
            dummy4 = "0";
            dummy5 = "0";
            dummy6 = "0";
            dummy7 = "0";
            dummy8 = "0";
            dummy9 = "0";
            dummy10 = "0";
        }
    }
}
