/*
 * Maps each serial board to the one-character ID string used in communication. The main board is
 * "0", and sub boards 1 to 12 take the letters "A" to "L" in order, so board n is 'A' plus n minus
 * 1; board 5, for example, is "E".
 */
namespace ITC81DB_0H
{
    /// <summary>
    /// Serial Communication Data Define
    /// </summary>
    public class CommunicationID
    {
        /// <summary>
        /// 사용하지 않음
        /// </summary>
        public readonly static string MainBoard = "0";
        public readonly static string SubBoard1 = "A";
        public readonly static string SubBoard2 = "B";
        public readonly static string SubBoard3 = "C";
        public readonly static string SubBoard4 = "D";
        public readonly static string SubBoard5 = "E";
        public readonly static string SubBoard6 = "F";
        public readonly static string SubBoard7 = "G";
        public readonly static string SubBoard8 = "H";
        public readonly static string SubBoard9 = "I";
        public readonly static string SubBoard10 = "J";
        public readonly static string SubBoard11 = "K";
        public readonly static string SubBoard12 = "L";
        /// <summary>
        /// SubBoardAll does not continue the sequence after "L"; no board here uses the letters "M"
        /// to "Y".
        /// </summary>
        public readonly static string SubBoardAll = "Z";
    }
}
