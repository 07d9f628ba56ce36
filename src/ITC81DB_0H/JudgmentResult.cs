namespace ITC81DB_0H
{
    /// <summary>
    /// The reject results the board reports for the current item and the item before it
    /// (FormMain.ConverterResult). Not to be confused with the enum DataStore.JudgmentResult,
    /// which gives the values held here.
    /// </summary>
    public class JudgmentResult
    {
        public DataStore.JudgmentResult PreviousRejectData { get; set; }
        public DataStore.JudgmentResult CurrentRejectData { get; set; }

        public JudgmentResult()
        {
            Initialize();
        }

        /// <summary>
        /// Sets both results back to None (no result), which is not a pass.
        /// </summary>
        public void Initialize()
        {
            PreviousRejectData = DataStore.JudgmentResult.None;
            CurrentRejectData = DataStore.JudgmentResult.None;
        }
    }
}
