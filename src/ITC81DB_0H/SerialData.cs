namespace ITC81DB_0H
{
    /// <summary>
    /// USART을 통해 수신된 데이터 문자열을 
    /// 추출하여 정의 하기 위한 클래스
    /// </summary>
    public class SerialData
    {
         /// <summary>
        /// ASCII CODE STX
        /// </summary>
        public static readonly char STX = System.Convert.ToChar(0x02);

        /// <summary>
        /// ASCII CODE ETX
        /// </summary>
        public static readonly char ETX = System.Convert.ToChar(0x03);


        /// <summary>
        /// ASCII CODE ETX charInstrument
        /// </summary>
        public static readonly char ETXs1 = System.Convert.ToChar(0x0D);

        /// <summary>
        /// ASCII CODE ETX charInstrument
        /// </summary>
        public static readonly char ETXs2 = System.Convert.ToChar(0x0A);

        /// <summary>
        /// ETX String  Array 
        /// </summary>
        public static readonly char[] CharSaperate = new char[] { ETXs1, ETXs2 };


    }
}
