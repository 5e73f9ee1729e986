namespace EvteVik
{
    /// <summary>
    /// Step 6 of the auto buffer calibration: shows the value read in the second buffer.
    /// </summary>
    public sealed class AutoBuffCalSeq6 : AutoBuffCalSeq3
    {
        public AutoBuffCalSeq6()
            : base("AutoBuffSeq7", "DTM_AUTO_BUFF_SEQ6")
        {
        }
    }
}
