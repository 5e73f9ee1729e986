/*
 * Holds process-wide static state shared across the assembly: the current view, localized response
 * texts, an easy-setup level, response messages and the current sequence, record and object names.
 * Assigning AlwaysView loads the response texts from that view. GetDiagnosisBit reads one bit of
 * the diagnosis data and maps it to a simulation type, using the view's culture, so AlwaysView
 * must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    public static class Helper
    {
        /// <summary>
        /// Values are indexes into the diagnosis byte array; each pairs with the DiagnosisBitMask
        /// member of the same meaning.
        /// </summary>
        internal enum DiagnosisBitName
        {
            NONE = 0,
            OUTPUT_SIMULATION_ACTIVE = 4,
        }
        /// <summary>
        /// Bit masks applied to the byte chosen by the matching DiagnosisBitName; 0x40 tests bit 6.
        /// </summary>
        internal enum DiagnosisBitMask
        {
            NONE = 0,
            MASK_OUTPUT_SIMULATION_ACTIVE = 0x40,
        }

        /// <summary>
        /// Only the AlwaysView setter writes this, so every new view also reloads the strings
        /// below.
        /// </summary>
        private static IAlwaysView objAlwaysView;
        private static string strResponseCode;
        private static string strResponseMessage;
        private static string strCommand;
        private static string strErrorNotIdentified;
        private static string strUndefined;
        private static string strBufferOverflow;
        private static string strReserved;
        private static string strCheckSumErr;
        private static string strOverrunErr;
        private static string strParityErr;
        private static string strFramingErr;
        private static string strCommunicationErr;

        public static int EasySetupCurrentLevelGui
        {
            get{ return intCurrentEasySetupLevelGui;}
            set{ intCurrentEasySetupLevelGui = value;}
        }
        public static IAlwaysView AlwaysView
        {
            get
            {
                return objAlwaysView;
            }
            set
            {
                // The field must be assigned first because LoadResourceStrings reads
                // objAlwaysView, not the value argument.
                objAlwaysView = value;
                LoadResourceStrings();
            }
        }

        /// <summary>
        /// Starts at -1 until a level is assigned through EasySetupCurrentLevelGui.
        /// </summary>
        private static int intCurrentEasySetupLevelGui = -1;
        private static List<string> strResponseMessages = new List<string>();
        internal static List<string> ResponseMessages
        {
            get { return strResponseMessages; }
            set { strResponseMessages = value; }
        }

        private static string strCurrentSequenceName;
        public static string CurrentSequenceName
        {
            get { return strCurrentSequenceName; }
            set { strCurrentSequenceName = value; }
        }

        private static string strCurrentRecordName;
        public static string CurrentRecordName
        {
            get { return strCurrentRecordName; }
            set { strCurrentRecordName = value; }
        }

        private static string strCurrentObjectName;
        public static string CurrentObjectName
        {
            get { return strCurrentObjectName; }
            set { strCurrentObjectName = value; }
        }

        /// <summary>
        /// Loads resource strings
        /// </summary>
        private static void LoadResourceStrings()
        {
            // A null view skips loading, so each string keeps its earlier value, which is null if
            // no view was ever set.
            if (objAlwaysView != null)
            {
                strResponseCode = objAlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                strResponseMessage = objAlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                strCommand = objAlwaysView.LoadResString("RECMGR_COMMAND");
                strErrorNotIdentified = objAlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                strUndefined = objAlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                strBufferOverflow = objAlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                strReserved = objAlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                strCheckSumErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                strOverrunErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                strParityErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                strFramingErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                strCommunicationErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }

        }

        /// <summary>
        /// This method checks whether the specific bit is there in the
        /// diagnosis data byte using bit masks.
        /// </summary>
        /// <param name="diagnosisBytes">Array of diagnosis data bytes.</param>
        /// <returns>Simulation type for a given device.</returns>
        public static SimulationType GetDiagnosisBit(int[] diagnosisBytes)
        {
            // A null array means no diagnosis data, which is treated as no simulation.
            if (diagnosisBytes == null)
            {
                return SimulationType.NONE;
            }
            SimulationType bitSimulationType = SimulationType.NONE;

            // This reads element 4 and ANDs it with 0x40, so the array needs at least five
            // entries. For example, 0x46 & 0x40 = 0x40, which is nonzero, so the result is
            // LOOP_TEST. For 0x06 the AND gives 0, and NONE is kept.
            if (Convert.ToBoolean(diagnosisBytes[Convert.ToInt32(DiagnosisBitName.OUTPUT_SIMULATION_ACTIVE,AlwaysView.CurrentFrameCulture) ]
                & Convert.ToInt32(DiagnosisBitMask.MASK_OUTPUT_SIMULATION_ACTIVE,AlwaysView.CurrentFrameCulture)))
            {
                // Only this one bit is checked, so LOOP_TEST is the only value other than NONE
                // that can be returned.
                bitSimulationType = SimulationType.LOOP_TEST;
            }
            return bitSimulationType;
        }
    }

}
