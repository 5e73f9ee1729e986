namespace EvteVik
{
    /// <summary>
    /// Step 5 of the auto buffer calibration: Next reads the value the device measures in the second buffer
    /// (ReadNewABCalValue) for the next step.
    /// </summary>
    public sealed class AutoBuffCalSeq5 : AutoBuffCalSeq2
    {
        public AutoBuffCalSeq5()
            : base("AutoBuffSeq6", "DTM_AUTO_BUFF_SEQ5")
        {
        }
    }
}
