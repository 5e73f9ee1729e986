// Stand-in for the library's record state event arguments.
using System;

namespace DRAVEVIO.DTM500.Library
{
    public class RecordStateEventArgs : EventArgs
    {
        public RecordStateEventArgs(RecordState state)
        {
            State = state;
        }

        public RecordState State { get; private set; }
    }
}
