using System;

namespace EvteVik
{
    /// <summary>
    /// AbortSeqEventArgs class
    /// </summary>
    public class AbortSeqEventArgs : EventArgs
    {
        /// <summary>
        /// The three fields have no setters, so they are fixed once a constructor returns and every
        /// handler sees the same values.
        /// </summary>
        int responseCode;
        string seqName;
        string recordName;

        /// <summary>
        /// Event Arguments for HART sequences
        /// </summary>
        /// <param name="respCode">HART comm response code</param>
        public AbortSeqEventArgs(int respCode)
            : base()
        {
            // Only the code is set here, so SequenceName and RecordName stay null. Handlers must
            // allow for that.
            responseCode = respCode;
        }

        /// <summary>
        /// Constructor arguments for HART sequence
        /// </summary>
        /// <param name="seqName">Name of the Sequence</param>
        /// <param name="recName">Downlod record name</param>
        /// <param name="respCode">Response of DD sequence</param>
        public AbortSeqEventArgs(String seqName, String recName, int respCode)
        {
            this.seqName = seqName;
            recordName = recName;
            responseCode = respCode;
        }
        /// <summary>
        /// With no arguments, ResponseCode reads 0 and both names read null. A 0 here cannot be
        /// told apart from a real code of 0.
        /// </summary>
        public AbortSeqEventArgs()
        {
        }
        #region Properties
        public int ResponseCode
        {
            get
            {
                return responseCode;
            }
        }
        public String SequenceName
        {
            get
            {
                return seqName;
            }
        }
        public String RecordName
        {
            get
            {
                return recordName;
            }
        }
        #endregion
    }
}
