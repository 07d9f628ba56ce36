namespace ITC81DB_0H
{
    /// <summary>
    /// The child forms of FormMain, numbered for smartForm.Show, which counts the children from 1
    /// in the order CreateForm adds them (the TALDARIA revision of OnLoad shows the run screen
    /// with smartForm.Show(1)).
    /// </summary>
    public enum ChildFormStore
    {
        ChildFormMainDisplay = 1,
        ChildFormMenu        = 2
    }

    /// <summary>
    /// Codes of DialogFormMessage (its constructor takes the number).
    /// </summary>
    public enum MessageNo
    {
        /// <summary>
        /// A setting file could not be read: run the initialization.
        /// </summary>
        MessageNo017 = 17,
        /// <summary>
        /// Sending to the MACSA printer failed.
        /// </summary>
        MessageNo024 = 24
    }

    /// <summary>
    /// The device modes of COM1, COM3, COM4 (SystemConfigurationItem1.SerialCOMxMode) and of
    /// Ethernet (SystemConfigurationItem2.EthernetCommMode) that FormMain's receive handlers
    /// answer. The values are the mode numbers of the communication screens.
    /// </summary>
    public enum ExternalSerial
    {
        /// <summary>
        /// imaje 9410 OPT1: the received bytes are not decoded as text.
        /// </summary>
        ExternalSerialMalsa8520      = 4,
        /// <summary>
        /// imaje 9028 OPT1: the ENQ, room change and weight steps, each answered with ACK.
        /// </summary>
        ExternalSerialShinkoHighmetic = 5,
        /// <summary>
        /// MACSA laser: a NAK reply makes the last frame go out once more.
        /// </summary>
        ESTA                         = 10,
        /// <summary>
        /// OPT2: product change requests, answered by ResponseFrameOPT2.
        /// </summary>
        OPT2                         = 15,
        /// <summary>
        /// Modbus: RTU slave on a COM port, M22 Modbus TCP replies on Ethernet (listed as OPC on
        /// the screens).
        /// </summary>
        Modbus                       = 16
    }

    /// <summary>
    /// First bytes of the barcode reader's replies on COM3 while its settings screen is open,
    /// and the command error code passed to ControlConfiSerialBarcode.EnterOrExitCommandMode.
    /// </summary>
    public enum BarcodeCommand
    {
        STX       = 0x02,
        ESC       = 0x1B,
        /// <summary>
        /// 'N': the reader refused a command; an error number follows.
        /// </summary>
        NAK       = 0x4E,
        /// <summary>
        /// 'Y': the reader accepted a command; a value follows, or 'A' at the end.
        /// </summary>
        GET_UPPER = 0x59,
        /// <summary>
        /// '[': command error, which ends the command mode.
        /// </summary>
        RESET     = 0x5B
    }
}
