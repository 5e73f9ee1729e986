/*
 * Registers a fixed list of HART command records with a DTGRecordManager, listens to each record's
 * state changes and turns failed responses into the record's next action. When a record reports a
 * change, record_OnRecordStateChanged passes it to HandleResponseHART. That method asks
 * ResponseHART to map the command number and response code into a message, a follow-up RecordState
 * and two flags. It then resets the record, resends it, queues the message, or shows a dialog
 * whose answer may abort the running sequence and start a matching upload sequence. The localized
 * captions and the retry counter are fields shared by these methods, so Register must run before
 * record events are handled, and the captions are reloaded when the frame's culture changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
namespace EvteVik
{
    /// <summary>
    /// Class added for Records Handling
    /// </summary>
    public class RecordMgr
    {
        #region Predefined Constants
        /// <summary>
        /// "HART_CMD_0_R"
        /// </summary>
        private const string RECORD_NAME_0 = "HART_CMD_0_R";
        /// <summary>
        /// "HART_CMD_1_R"
        /// </summary>
        private const string RECORD_NAME_1 = "HART_CMD_1_R";
        /// <summary>
        /// "HART_CMD_2_R"
        /// </summary>
        private const string RECORD_NAME_2 = "HART_CMD_2_R";
        /// <summary>
        /// "HART_CMD_3_R"
        /// </summary>
        private const string RECORD_NAME_3 = "HART_CMD_3_R";
        /// <summary>
        /// "HART_CMD_6_W"
        /// </summary>
        private const string RECORD_NAME_6 = "HART_CMD_6_W";
        /// <summary>
        /// "HART_CMD_11_R"
        /// </summary>
        private const string RECORD_NAME_11 = "HART_CMD_11_R";
        /// <summary>
        /// "HART_CMD_12_R"
        /// </summary>
        private const string RECORD_NAME_12 = "HART_CMD_12_R";
        /// <summary>
        /// "HART_CMD_13_R"
        /// </summary>
        private const string RECORD_NAME_13 = "HART_CMD_13_R";
        /// <summary>
        /// "HART_CMD_14_R"
        /// </summary>
        private const string RECORD_NAME_14 = "HART_CMD_14_R";
        /// <summary>
        /// "HART_CMD_15_R"
        /// </summary>
        private const string RECORD_NAME_15 = "HART_CMD_15_R";
        /// <summary>
        /// "HART_CMD_16_R"
        /// </summary>
        private const string RECORD_NAME_16 = "HART_CMD_16_R";
        /// <summary>
        /// "HART_CMD_17_W"
        /// </summary>
        private const string RECORD_NAME_17 = "HART_CMD_17_W";
        /// <summary>
        /// "HART_CMD_18_W"
        /// </summary>
        private const string RECORD_NAME_18 = "HART_CMD_18_W";
        /// <summary>
        /// "HART_CMD_19_W"
        /// </summary>
        private const string RECORD_NAME_19 = "HART_CMD_19_W";
        /// <summary>
        /// "HART_CMD_34_W"
        /// </summary>
        private const string RECORD_NAME_34 = "HART_CMD_34_W";
        /// <summary>
        /// "HART_CMD_35_W"
        /// </summary>
        private const string RECORD_NAME_35 = "HART_CMD_35_W";

        /// <summary>
        /// "HART_CMD_38_R"
        /// </summary>
        private const string RECORD_NAME_38 = "HART_CMD_38_R";
        /// <summary>
        /// "HART_CMD_40_W"
        /// </summary>
        private const string RECORD_NAME_40 = "HART_CMD_40_W";
        /// <summary>
        /// "HART_CMD_41_W"
        /// </summary>
        private const string RECORD_NAME_41 = "HART_CMD_41_W";
        /// <summary>
        /// "HART_CMD_42_R"
        /// </summary>
        private const string RECORD_NAME_42 = "HART_CMD_42_R";
        /// <summary>
        /// "HART_CMD_44_W"
        /// </summary>
        private const string RECORD_NAME_44 = "HART_CMD_44_W";
        /// <summary>
        /// "HART_CMD_45_W"
        /// </summary>
        private const string RECORD_NAME_45 = "HART_CMD_45_W";
        /// <summary>
        /// "HART_CMD_46_W"
        /// </summary>
        private const string RECORD_NAME_46 = "HART_CMD_46_W";
        /// <summary>
        /// "HART_CMD_47_W"
        /// </summary>
        private const string RECORD_NAME_47 = "HART_CMD_47_W";
        /// <summary>
        /// "HART_CMD_48_R"
        /// </summary>
        private const string RECORD_NAME_48 = "HART_CMD_48_R";
        /// <summary>
        /// "HART_CMD_49_W"
        /// </summary>
        private const string RECORD_NAME_49 = "HART_CMD_49_W";
        /// <summary>
        /// "HART_CMD_59_W"
        /// </summary>
        private const string RECORD_NAME_59 = "HART_CMD_59_W";
        /// <summary>
        /// "HART_CMD_108_W"
        /// </summary>
        private const string RECORD_NAME_108 = "HART_CMD_108_W";
        /// <summary>
        /// "HART_CMD_109_W"
        /// </summary>
        private const string RECORD_NAME_109 = "HART_CMD_109_W";
        /// <summary>
        /// "HART_CMD_128_R"
        /// </summary>
        private const string RECORD_NAME_128 = "HART_CMD_128_R";
        /// <summary>
        /// "HART_CMD_129_W"
        /// </summary>
        private const string RECORD_NAME_129 = "HART_CMD_129_W";
        /// <summary>
        /// "HART_CMD_130_R"
        /// </summary>
        private const string RECORD_NAME_130 = "HART_CMD_130_R";
        /// <summary>
        /// "HART_CMD_131_W"
        /// </summary>
        private const string RECORD_NAME_131 = "HART_CMD_131_W";
        /// <summary>
        /// "HART_CMD_132_W"
        /// </summary>
        private const string RECORD_NAME_132 = "HART_CMD_132_W";
        /// <summary>
        /// "HART_CMD_133_W"
        /// </summary>
        private const string RECORD_NAME_133 = "HART_CMD_133_W";
        /// <summary>
        /// "HART_CMD_134_W"
        /// </summary>
        private const string RECORD_NAME_134 = "HART_CMD_134_W";
        /// <summary>
        /// "HART_CMD_135_W"
        /// </summary>
        private const string RECORD_NAME_135 = "HART_CMD_135_W";
        /// <summary>
        /// "HART_CMD_136_W"
        /// </summary>
        private const string RECORD_NAME_136 = "HART_CMD_136_W";
        /// <summary>
        /// "HART_CMD_137_W"
        /// </summary>
        private const string RECORD_NAME_137 = "HART_CMD_137_W";
        /// <summary>
        /// "HART_CMD_138_R"
        /// </summary>
        private const string RECORD_NAME_138 = "HART_CMD_138_R";
        /// <summary>
        /// "HART_CMD_139_W"
        /// </summary>
        private const string RECORD_NAME_139 = "HART_CMD_139_W";
        /// <summary>
        /// "HART_CMD_140_R"
        /// </summary>
        private const string RECORD_NAME_140 = "HART_CMD_140_R";
        /// <summary>
        /// "HART_CMD_141_W"
        /// </summary>
        private const string RECORD_NAME_141 = "HART_CMD_141_W";
        /// <summary>
        /// "HART_CMD_142_W"
        /// </summary>
        private const string RECORD_NAME_142 = "HART_CMD_142_W";
        /// <summary>
        /// "HART_CMD_143_W"
        /// </summary>
        private const string RECORD_NAME_143 = "HART_CMD_143_W";
        /// <summary>
        /// "HART_CMD_144_W"
        /// </summary>
        private const string RECORD_NAME_144 = "HART_CMD_144_W";
        /// <summary>
        /// "HART_CMD_145_W"
        /// </summary>
        private const string RECORD_NAME_145 = "HART_CMD_145_W";
        /// <summary>
        /// "HART_CMD_146_W"
        /// </summary>
        private const string RECORD_NAME_146 = "HART_CMD_146_W";
        /// <summary>
        /// "HART_CMD_147_W"
        /// </summary>
        private const string RECORD_NAME_147 = "HART_CMD_147_W";
        /// <summary>
        /// "HART_CMD_150_R_152_W"
        /// </summary>
        private const string RECORD_NAME_150R_152W = "HART_CMD_150_R_152_W";
        /// <summary>
        /// "HART_CMD_151_R_153_W"
        /// </summary>
        private const string RECORD_NAME_151R_153W = "HART_CMD_151_R_153_W";
        /// <summary>
        /// "HART_CMD_155_R_157_W"
        /// </summary>
        private const string RECORD_NAME_155R_157W = "HART_CMD_155_R_157_W";
        /// <summary>
        /// "HART_CMD_156_R_158_W"
        /// </summary>
        private const string RECORD_NAME_156R_158W = "HART_CMD_156_R_158_W";
        /// <summary>
        /// "HART_CMD_154_R"
        /// </summary>
        private const string RECORD_NAME_154 = "HART_CMD_154_R";
        /// <summary>
        /// "HART_CMD_168_R"
        /// </summary>
        private const string RECORD_NAME_168 = "HART_CMD_168_R";
        /// <summary>
        /// "HART_CMD_169_W"
        /// </summary>
        private const string RECORD_NAME_169 = "HART_CMD_169_W";
        /// <summary>
        /// "HART_CMD_170_R"
        /// </summary>
        private const string RECORD_NAME_170 = "HART_CMD_170_R";
        /// <summary>
        /// "HART_CMD_171_W"
        /// </summary>
        private const string RECORD_NAME_171 = "HART_CMD_171_W";
        /// <summary>
        /// "HART_CMD_172_W"
        /// </summary>
        private const string RECORD_NAME_172 = "HART_CMD_172_W";
        /// <summary>
        /// "HART_CMD_173_W"
        /// </summary>
        private const string RECORD_NAME_173 = "HART_CMD_173_W";
        /// <summary>
        /// "HART_CMD_174_R"
        /// </summary>
        private const string RECORD_NAME_174 = "HART_CMD_174_R";
        /// <summary>
        /// "HART_CMD_175_R"
        /// </summary>
        private const string RECORD_NAME_175 = "HART_CMD_175_R";
        /// <summary>
        /// "HART_CMD_176_W"
        /// </summary>
        private const string RECORD_NAME_176 = "HART_CMD_176_W";
        /// <summary>
        /// "HART_CMD_185_W"
        /// </summary>
        private const string RECORD_NAME_185 = "HART_CMD_185_W";
        /// <summary>
        /// "HART_CMD_190_R"
        /// </summary>
        private const string RECORD_NAME_190 = "HART_CMD_190_R";
        /// <summary>
        /// "HART_CMD_191_W"
        /// </summary>
        private const string RECORD_NAME_191 = "HART_CMD_191_W";
        /// <summary>
        /// "HART_CMD_192_W"
        /// </summary>
        private const string RECORD_NAME_192 = "HART_CMD_192_W";
        /// <summary>
        /// "HART_CMD_194_R"
        /// </summary>
        private const string RECORD_NAME_194 = "HART_CMD_194_R";
        /// <summary>
        /// "HART_CMD_195_W"
        /// </summary>
        private const string RECORD_NAME_195 = "HART_CMD_195_W";
        /// <summary>
        /// "HART_CMD_196_R"
        /// </summary>
        private const string RECORD_NAME_196 = "HART_CMD_196_R";
        /// <summary>
        /// "HART_CMD_197_W"
        /// </summary>
        private const string RECORD_NAME_197 = "HART_CMD_197_W";
        /// <summary>
        /// "HART_CMD_198_R"
        /// </summary>
        private const string RECORD_NAME_198 = "HART_CMD_198_R";
        /// <summary>
        /// "HART_CMD_199_R"
        /// </summary>
        private const string RECORD_NAME_199 = "HART_CMD_199_R";
        /// <summary>
        /// "HART_CMD_200_W"
        /// </summary>
        private const string RECORD_NAME_200 = "HART_CMD_200_W";
        /// <summary>
        /// "HART_CMD_201_R"
        /// </summary>
        private const string RECORD_NAME_201 = "HART_CMD_201_R";
        /// <summary>
        /// "HART_CMD_202_W"
        /// </summary>
        private const string RECORD_NAME_202 = "HART_CMD_202_W";
        /// <summary>
        /// "HART_CMD_203_R"
        /// </summary>
        private const string RECORD_NAME_203 = "HART_CMD_203_R";
        /// <summary>
        /// "HART_CMD_204_W"
        /// </summary>
        private const string RECORD_NAME_204 = "HART_CMD_204_W";
        /// <summary>
        /// "HART_CMD_205_R"
        /// </summary>
        private const string RECORD_NAME_205 = "HART_CMD_205_R";
        /// <summary>
        /// "HART_CMD_206_W"
        /// </summary>
        private const string RECORD_NAME_206 = "HART_CMD_206_W";
        /// <summary>
        /// "HART_CMD_213_R"
        /// </summary>
        private const string RECORD_NAME_213 = "HART_CMD_213_R";
        /// <summary>
        /// "HART_CMD_214_W"
        /// </summary>
        private const string RECORD_NAME_214 = "HART_CMD_214_W";
        /// <summary>
        /// "HART_CMD_215_R"
        /// </summary>
        private const string RECORD_NAME_215 = "HART_CMD_215_R";
        /// <summary>
        /// "HART_CMD_216_W"
        /// </summary>
        private const string RECORD_NAME_216 = "HART_CMD_216_W";
        /// <summary>
        /// "HART_CMD_217_R"
        /// </summary>
        private const string RECORD_NAME_217 = "HART_CMD_217_R";
        /// <summary>
        /// "HART_CMD_223_R"
        /// </summary>
        private const string RECORD_NAME_223 = "HART_CMD_223_R";
        /// <summary>
        /// "HART_CMD_226_W"
        /// </summary>
        private const string RECORD_NAME_226 = "HART_CMD_226_W";
        /// <summary>
        /// "HART_CMD_227_R"
        /// </summary>
        private const string RECORD_NAME_227 = "HART_CMD_227_R";
        /// <summary>
        /// "HART_CMD_228_W"
        /// </summary>
        private const string RECORD_NAME_228 = "HART_CMD_228_W";
        /// <summary>
        /// "HART_CMD_207_R_0"
        /// </summary>
        private const string RECORD_NAME_207_0 = "HART_CMD_207_R_0";
        /// <summary>
        /// "HART_CMD_207_R_1"
        /// </summary>
        private const string RECORD_NAME_207_1 = "HART_CMD_207_R_1";
        /// <summary>
        /// "HART_CMD_207_R_2"
        /// </summary>
        private const string RECORD_NAME_207_2 = "HART_CMD_207_R_2";
        /// <summary>
        /// "HART_CMD_207_R_3"
        /// </summary>
        private const string RECORD_NAME_207_3 = "HART_CMD_207_R_3";
        /// <summary>
        /// "HART_CMD_207_R_4"
        /// </summary>
        private const string RECORD_NAME_207_4 = "HART_CMD_207_R_4";
        /// <summary>
        /// "HART_CMD_212_R_16"
        /// </summary>
        private const string RECORD_NAME_212_16 = "HART_CMD_212_R_16";
        /// <summary>
        /// "HART_CMD_212_R_31"
        /// </summary>
        private const string RECORD_NAME_212_31 = "HART_CMD_212_R_31";
        /// <summary>
        /// "HART_CMD_212_R_32"
        /// </summary>
        private const string RECORD_NAME_212_32 = "HART_CMD_212_R_32";
        /// <summary>
        /// "HART_CMD_212_R_33"
        /// </summary>
        private const string RECORD_NAME_212_33 = "HART_CMD_212_R_33";
        /// <summary>
        /// "HART_CMD_212_R_37"
        /// </summary>
        private const string RECORD_NAME_212_37 = "HART_CMD_212_R_37";
        #endregion
        #region Members
        /// <summary>
        /// Holds the reference to <see cref="DTGRecordManager"/> object
        /// </summary>
        private DTGRecordManager recMgr = null;
        /// <summary>
        /// Holds the reference to <see cref="DTGSequenceManager"/> object
        /// </summary>
        private DTGSequenceManager sequenceManager = null;
        /// <summary>
        /// Holds the reference to <see cref="IDlg"/> object
        /// </summary>
        IDlg objDlg = null;
        /// <summary>
        /// "Response Code:"
        /// </summary>
        private string strResponseCode;
        /// <summary>
        /// " Response Message:"
        /// </summary>
        private string strResponseMessage;
        /// <summary>
        /// " Command:"
        /// </summary>
        private string strCommand;
        /// <summary>
        /// " Error not identified"
        /// </summary>
        private string strErrorNotIdentified;
        /// <summary>
        /// " Undefined"
        /// </summary>
        private string strUndefined;
        /// <summary>
        /// " Buffer Overflow"
        /// </summary>
        private string strBufferOverflow;
        /// <summary>
        /// " Reserved"
        /// </summary>
        private string strReserved;
        /// <summary>
        /// " CheckSum error"
        /// </summary>
        private string strCheckSumErr;
        /// <summary>
        /// " Overrun error"
        /// </summary>
        private string strOverrunErr;
        /// <summary>
        /// " Parity error"
        /// </summary>
        private string strParityErr;
        /// <summary>
        /// " Framing error"
        /// </summary>
        private string strFramingErr;
        /// <summary>
        /// " Communication error"
        /// </summary>
        private string strCommunicationErr;
        /// <summary>
        /// Counts the consecutive retried failures of strRetryRecord. Three paths use it: device
        /// busy, access restricted for commands 152, 153, 157 and 158, and any unlisted code below
        /// 128. Each path increments it, allows a resend while it is at most 3, and sets it back to
        /// 0 once the limit is passed, so the fourth failure in a row ends the retries.
        /// </summary>
        private int intRetryCount = 0;
        /// <summary>
        /// The record whose failures intRetryCount counts
        /// </summary>
        private string strRetryRecord;
        /// <summary>
        /// Object reference of interface type <see cref="IAlwaysView"/>
        /// </summary>
        IAlwaysView objAlwaysView = null;
        /// <summary>
        /// Reference to DTGRecord
        /// </summary>
        DTGRecord currentRecord;

        /// <summary>
        /// Event raised when the sequnece need to be aborted
        /// </summary>
        public event System.EventHandler<AbortSeqEventArgs> OnAbortSequence;

        ///<summary>
        /// The object referenced from <see cref="IAppletItemManager"/>
        /// </summary>
        IAppletItemManager objAppManager = null;
        #endregion Members

        /// <summary>
        /// Constructor for RecordManager class
        /// </summary>
        /// <param name="recordManager"></param>
        /// <param name="sequenceManager"></param>
        /// <param name="objectAlwaysView"></param>
        /// <param name="appletManager"></param>
        public RecordMgr(DTGRecordManager recordManager, DTGSequenceManager sequenceManager, IAlwaysView objectAlwaysView, IAppletItemManager appletManager)
        {
            // The dialog object comes from Dlg.GetInstance rather than from a parameter;
            // HandleResponseHART shows its error message boxes through it.
            objDlg = Dlg.GetInstance;
            // The record and sequence managers are kept for registering records, looking records
            // up by identifier, and aborting or starting sequences by name.
            this.recMgr = recordManager;
            this.sequenceManager = sequenceManager;
            // objAlwaysView supplies the connection state, the response code reader, the
            // suppression setting and the culture change event used below.
            this.objAlwaysView = objectAlwaysView;
            objAppManager = appletManager;
            // The applet item manager is handed on to the dialog object as well. Constructing the
            // object registers nothing; Register must be called before any record event is
            // handled.
            objDlg.AppletItemMngRef = objAppManager;
        }// end of public RecordMgr(DTGRecordManager recordManager, DTGSequenceManager sequenceManager, IAlwaysView objectAlwaysView, IAppletItemManager appletManager)

        /// <summary>
        /// This method  Register records using Record manager and registers the record responselistener  for the registered records 
        /// </summary>
        public void Register()
        {
            // Resource strings are loaded before any record event is hooked up, so messages built
            // in ResponseHART already have their captions; they are loaded again in the frame's
            // language once it is known.
            LoadResourceStrings();
            // Reloading the captions on every culture change keeps later messages in the current
            // language; nothing in this class detaches this handler.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
            // Records must be registered before RegisterRecordEvents runs, because that method
            // subscribes only to the records the manager reports as registered.
            RegisterRecords();
            // After this call every registered record routes its state changes into
            // record_OnRecordStateChanged.
            RegisterRecordEvents();
        }// end of public void Register()

        /// <summary>
        /// Language Switch Notification
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            // Only the caption fields are refreshed; messages already built or queued in
            // Helper.ResponseMessages keep the language they were made in.
            LoadResourceStrings();
        }

        /// <summary>
        /// This method un registers all the records of the DTM
        /// </summary>
        public void UnRegister()
        {
            // All records are released through the record manager in one call, rather than one by
            // one as in RegisterRecords.
            recMgr.UnRegisterAllRecords();
        }// end of public void UnRegister()

        /// <summary>
        /// This method is used to register the records of the DTM
        /// </summary>
        private void RegisterRecords()
        {
            // Each constant is registered by its identifier. The same strings are later passed to
            // GetRecordByIdentifier, so any identifier looked up there has to be registered here.
            recMgr.RegisterRecord(RECORD_NAME_0);
            recMgr.RegisterRecord(RECORD_NAME_1);
            recMgr.RegisterRecord(RECORD_NAME_2);
            recMgr.RegisterRecord(RECORD_NAME_3);
            recMgr.RegisterRecord(RECORD_NAME_6);
            recMgr.RegisterRecord(RECORD_NAME_11);
            recMgr.RegisterRecord(RECORD_NAME_12);
            recMgr.RegisterRecord(RECORD_NAME_14);
            recMgr.RegisterRecord(RECORD_NAME_15);
            recMgr.RegisterRecord(RECORD_NAME_16);
            recMgr.RegisterRecord(RECORD_NAME_17);
            recMgr.RegisterRecord(RECORD_NAME_18);
            recMgr.RegisterRecord(RECORD_NAME_19);
            recMgr.RegisterRecord(RECORD_NAME_34);
            recMgr.RegisterRecord(RECORD_NAME_35);
            recMgr.RegisterRecord(RECORD_NAME_38);
            recMgr.RegisterRecord(RECORD_NAME_40);
            recMgr.RegisterRecord(RECORD_NAME_41);
            recMgr.RegisterRecord(RECORD_NAME_42);
            recMgr.RegisterRecord(RECORD_NAME_44);
            recMgr.RegisterRecord(RECORD_NAME_45);
            recMgr.RegisterRecord(RECORD_NAME_46);
            recMgr.RegisterRecord(RECORD_NAME_47);
            recMgr.RegisterRecord(RECORD_NAME_48);
            recMgr.RegisterRecord(RECORD_NAME_49);
            recMgr.RegisterRecord(RECORD_NAME_59);
            recMgr.RegisterRecord(RECORD_NAME_108);
            recMgr.RegisterRecord(RECORD_NAME_109);
            recMgr.RegisterRecord(RECORD_NAME_128);
            recMgr.RegisterRecord(RECORD_NAME_129);
            recMgr.RegisterRecord(RECORD_NAME_130);
            recMgr.RegisterRecord(RECORD_NAME_131);
            recMgr.RegisterRecord(RECORD_NAME_132);
            recMgr.RegisterRecord(RECORD_NAME_133);
            recMgr.RegisterRecord(RECORD_NAME_134);
            recMgr.RegisterRecord(RECORD_NAME_135);
            recMgr.RegisterRecord(RECORD_NAME_136);
            recMgr.RegisterRecord(RECORD_NAME_137);
            recMgr.RegisterRecord(RECORD_NAME_138);
            recMgr.RegisterRecord(RECORD_NAME_139);
            recMgr.RegisterRecord(RECORD_NAME_140);
            recMgr.RegisterRecord(RECORD_NAME_141);
            recMgr.RegisterRecord(RECORD_NAME_142);
            recMgr.RegisterRecord(RECORD_NAME_143);
            recMgr.RegisterRecord(RECORD_NAME_144);
            recMgr.RegisterRecord(RECORD_NAME_145);
            recMgr.RegisterRecord(RECORD_NAME_146);
            recMgr.RegisterRecord(RECORD_NAME_147);
            // These four identifiers each name two command numbers in one record. Commands 152,
            // 153, 157 and 158 are the ones ResponseHART retries on an access-restricted response.
            recMgr.RegisterRecord(RECORD_NAME_150R_152W);
            recMgr.RegisterRecord(RECORD_NAME_151R_153W);
            recMgr.RegisterRecord(RECORD_NAME_155R_157W);
            recMgr.RegisterRecord(RECORD_NAME_156R_158W);
            recMgr.RegisterRecord(RECORD_NAME_154);
            recMgr.RegisterRecord(RECORD_NAME_168);
            recMgr.RegisterRecord(RECORD_NAME_169);
            recMgr.RegisterRecord(RECORD_NAME_170);
            recMgr.RegisterRecord(RECORD_NAME_171);
            recMgr.RegisterRecord(RECORD_NAME_172);
            recMgr.RegisterRecord(RECORD_NAME_173);
            recMgr.RegisterRecord(RECORD_NAME_174);
            recMgr.RegisterRecord(RECORD_NAME_175);
            recMgr.RegisterRecord(RECORD_NAME_176);
            recMgr.RegisterRecord(RECORD_NAME_185);
            recMgr.RegisterRecord(RECORD_NAME_190);
            recMgr.RegisterRecord(RECORD_NAME_191);
            recMgr.RegisterRecord(RECORD_NAME_192);
            recMgr.RegisterRecord(RECORD_NAME_194);
            recMgr.RegisterRecord(RECORD_NAME_195);
            recMgr.RegisterRecord(RECORD_NAME_196);
            recMgr.RegisterRecord(RECORD_NAME_197);
            recMgr.RegisterRecord(RECORD_NAME_198);
            recMgr.RegisterRecord(RECORD_NAME_199);
            recMgr.RegisterRecord(RECORD_NAME_200);
            recMgr.RegisterRecord(RECORD_NAME_201);
            recMgr.RegisterRecord(RECORD_NAME_202);
            recMgr.RegisterRecord(RECORD_NAME_203);
            recMgr.RegisterRecord(RECORD_NAME_204);
            recMgr.RegisterRecord(RECORD_NAME_205);
            recMgr.RegisterRecord(RECORD_NAME_206);
            recMgr.RegisterRecord(RECORD_NAME_213);
            recMgr.RegisterRecord(RECORD_NAME_214);
            recMgr.RegisterRecord(RECORD_NAME_215);
            recMgr.RegisterRecord(RECORD_NAME_216);
            recMgr.RegisterRecord(RECORD_NAME_217);
            recMgr.RegisterRecord(RECORD_NAME_223);
            recMgr.RegisterRecord(RECORD_NAME_226);
            recMgr.RegisterRecord(RECORD_NAME_227);
            recMgr.RegisterRecord(RECORD_NAME_228);
            // Command 207 is registered as five separate records and command 212 below as five
            // more, each told apart by its own suffix.
            recMgr.RegisterRecord(RECORD_NAME_207_0);
            recMgr.RegisterRecord(RECORD_NAME_207_1);
            recMgr.RegisterRecord(RECORD_NAME_207_2);
            recMgr.RegisterRecord(RECORD_NAME_207_3);
            recMgr.RegisterRecord(RECORD_NAME_207_4);
            recMgr.RegisterRecord(RECORD_NAME_212_16);
            recMgr.RegisterRecord(RECORD_NAME_212_31);
            recMgr.RegisterRecord(RECORD_NAME_212_32);
            recMgr.RegisterRecord(RECORD_NAME_212_33);
            recMgr.RegisterRecord(RECORD_NAME_212_37);
        }// end of private void RegisterRecords()

        /// <summary>
        /// This method is used to register the method <see cref="record_OnRecordStateChanged"/> as response listener for the records
        /// </summary>
        private void RegisterRecordEvents()
        {
            // The list is whatever the manager reports as registered at this point, which includes
            // the records added by RegisterRecords.
            List<DTGRecord> regRecords = recMgr.FetchAllRegisteredRecords();
            // A null list is logged and the method returns without hooking any handler, so no
            // record response is then handled by this class.
            if (regRecords == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }
            foreach (DTGRecord record in regRecords)
            {
                // Every registered record shares the same handler, which tells the records apart
                // by the sender argument. Calling Register a second time would add the handler to
                // each record again, and every response would then be handled twice.
                record.RecordStateChanged += new EventHandler<RecordStateEventArgs>(record_OnRecordStateChanged);
            }
        }// end of private void RegisterRecordEvents()

        /// <summary>
        /// This method handles the state change of the operational record
        /// </summary>
        /// <param name="sender">Source object reference is object of type <see cref="DTGRecord"/></param>
        /// <param name="e">Event argument object reference is object of type <see cref="RecordStateEventArgs"/></param>
        void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // Every failure inside the handling ends in the catch below, so an exception never
            // leaves this event handler.
            try
            {
                // The sender is stored in the currentRecord field, which every event overwrites;
                // the catch block relies on this field to reset the record being handled.
                currentRecord = sender as DTGRecord;
                if (currentRecord == null)
                {
                    return;
                }
                // Responses are evaluated only while the frame reports a connection. Otherwise the
                // record is reset at once, without messages, retries or aborts.
                if (objAlwaysView.IsConnected)
                {
                    // The record's current state is read once and passed on, so ResponseHART
                    // decides from this snapshot rather than from later changes.
                    this.HandleResponseHART(currentRecord, currentRecord.FetchRecordState());
                    // The record named by RECORD_NAME_151R_153W also has its state written to the
                    // log after handling; this does not change its action.
                    if (currentRecord == recMgr.GetRecordByIdentifier(RECORD_NAME_151R_153W))
                    {
                        DebugTrace.LogError("RecordMgr Class", "Feb 7 RECORDSTATE " + currentRecord.FetchRecordState().ToString());
                    }
                }
                else
                {
                    currentRecord.DoAction(RecordState.RE_RESET);
                }

            }
            catch (System.Exception)
            {
                // Any exception thrown while handling, including one from the dialog or from
                // starting a sequence, ends in a reset of the record, and the exception is not
                // passed on.
                currentRecord.DoAction(RecordState.RE_RESET);
            }
        }// end of void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)        

        /// <summary>
        /// This method is to Abort Sequence called from the Executed record
        /// </summary>
        /// <param name="responseCode">Response Code</param>
        /// <param name="recordName">Record identifier</param>
        void AbortSequenceForRecord(int responseCode, string recordName)
        {
            // seqStatus starts as a failure code and changes only when a sequence object is found
            // for the current name and aborted. The log line below therefore shows the failure
            // code when no such object exists.
            GeneralCodes seqStatus = GeneralCodes.RELIANCO_E_FAIL;
            // Raise an event to show that the record was aborted.
            if (OnAbortSequence != null)
            {
                // Listeners hear of the abort first, with the current sequence name, the record
                // and the response code, before the sequence itself is aborted.
                OnAbortSequence(this, new AbortSeqEventArgs(Helper.CurrentSequenceName, recordName, responseCode));
            }

            // The event is then raised a second time with default-constructed arguments. Each
            // listener therefore gets two notifications per abort and must handle the one that
            // carries no names.
            if (OnAbortSequence != null)
            {
                OnAbortSequence(this, new AbortSeqEventArgs());
            }

            // CommunicationActive is cleared before the sequence abort and is written only when it
            // is currently set.
            if (Helper.AlwaysView.CommunicationActive)
            {
                Helper.AlwaysView.CommunicationActive = false;
            }

            string currSeq = Helper.CurrentSequenceName;
            // With a null or empty current sequence name, nothing is aborted and nothing is
            // logged.
            if (!string.IsNullOrEmpty(currSeq))
            {
                DTGSequence activeSequence = sequenceManager.GetSequenceByIdentifier(currSeq);
                if (activeSequence != null)
                {
                    // The abort result is kept only for the log line below.
                    seqStatus = activeSequence.DOAction(Sequence.ABORT);
                }
                DebugTrace.LogError("RecordMgr Class", "Feb 7 ABORTED CURR SEQ " + seqStatus.ToString());
            }

            // The named record is looked up again by identifier and put into ERROR_RESPONSE. The
            // callers in HandleResponseHART and ResponseHART then call DoAction on the same record
            // themselves as well.
            if (recordName != null)
            {
                DTGRecord record = recMgr.GetRecordByIdentifier(recordName);
                record.DoAction(RecordState.ERROR_RESPONSE);
            }
        }//end of void AbortSequenceForRecord()

        /// <summary>
        /// HART response handling method
        /// </summary>
        /// <param name="currentRecord">Executed record object reference</param>
        /// <param name="state">Response state </param>
        void HandleResponseHART(DTGRecord currentRecord, RecordState state)
        {
            bool bMessageBox = false;
            RecordState rState = RecordState.RE_RESET;
            bool bWriteProtect = false;
            int responseCode = 0;
            // ResponseHART may already call DoAction on the record before this method applies its
            // own action. It does so for a success, and for device busy or access restricted once
            // their retries run out.
            string strResponse = this.ResponseHART(currentRecord, state, out bMessageBox, objAlwaysView.ResCodeReader, out rState, out bWriteProtect);
            // When response messages are suppressed, no dialog is shown. A non-empty text with
            // ERROR_RESPONSE is queued in Helper.ResponseMessages and the record is reset in every
            // case, so PRE_RESEND results are not acted on in this mode.
            if (objAlwaysView.GetSupressResponseMessageVal())
            {
                if (!string.IsNullOrEmpty(strResponse) && rState == RecordState.ERROR_RESPONSE)
                {
                    Helper.ResponseMessages.Add(strResponse);
                }
                currentRecord.DoAction(RecordState.RE_RESET);
            }
            else
            {
                // bMessageBox is false when the state was neither RESPONSE_ERROR nor FATAL_ERROR,
                // or when ResponseHART found a zero or 0xFF response; such records are handled on
                // this branch.
                if (!bMessageBox)
                {

                    if (responseCode != 255)
                    {
                        currentRecord.DoAction(RecordState.RE_RESET);
                    }
                    else
                    {
                        this.AbortSequenceForRecord(responseCode, currentRecord.Identifier);
                        // The record then takes the state that ResponseHART chose, after
                        // AbortSequenceForRecord has already put it into ERROR_RESPONSE.
                        currentRecord.DoAction(rState);
                    }
                }
                else
                {
                    // A dialog appears only for a non-empty text together with ERROR_RESPONSE.
                    // Example: an unlisted code returns its text with PRE_RESEND on the first
                    // three failures in a row, which go to the resend branch below. The fourth
                    // returns ERROR_RESPONSE and reaches this point.
                    if (!string.IsNullOrEmpty(strResponse) && rState == RecordState.ERROR_RESPONSE)
                    {
                        MessageBoxButtons btn = MessageBoxButtons.AbortRetryIgnore;
                        // The user is offered only OK for the two named sequences and for any code
                        // that set bWriteProtect. OK leads to the same abort path as Abort, so
                        // Retry and Ignore are not available there.
                        if (Helper.CurrentSequenceName.Equals("fixed_Output_value_Write", System.StringComparison.InvariantCultureIgnoreCase) ||
                             Helper.CurrentSequenceName.Equals("WriteDiagnosisSimulation", System.StringComparison.InvariantCultureIgnoreCase) ||
                             bWriteProtect == true)
                        {
                            btn = MessageBoxButtons.OK;
                        }
                        // The call blocks until the user answers, and the result alone chooses
                        // between abort, resend and reset.
                        DialogResult result = objDlg.DTGMessageBox(strResponse, btn, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0, "DRAVEVIO DTM ACA592-xx HART", "", 0);
                        if (result == DialogResult.Abort || result == DialogResult.OK)
                        {
                            // The sequence name is read before AbortSequenceForRecord runs, so the
                            // follow-up upload below is chosen by the sequence that failed.
                            string strFailedSeqName = Helper.CurrentSequenceName;
                            DebugTrace.LogError("RecordMgr Class", "Feb 7 Going to abort" + currentRecord);
                            this.AbortSequenceForRecord(responseCode, currentRecord.Identifier);
                            // The record is set to ERROR_RESPONSE again after
                            // AbortSequenceForRecord has done so; the returned code is only
                            // logged.
                            GeneralCodes sts = currentRecord.DoAction(RecordState.ERROR_RESPONSE);
                            if (sts != GeneralCodes.RELIANCO_S_OK)
                            {
                                DebugTrace.LogError("RecordMgr Class", "Feb 7 error response action not proper");
                            }
                            else
                            {
                                DebugTrace.LogError("RecordMgr Class", "Feb 7 error response action proper");
                            }
                            // After a failed download, the matching upload sequence is started if
                            // it exists. DOWNLOAD starts UPLOAD, EasySetUp_Download starts
                            // EasySetup_Upload, Identify_Download starts Identify_Upload, and
                            // PARAMETERIZE_DOWNLOAD or DownloadUserCurve start
                            // PARAMETERIZE_UPLOAD. Any other sequence starts nothing.
                            if (strFailedSeqName.Equals("DOWNLOAD", System.StringComparison.InvariantCultureIgnoreCase))
                            {
                                // The failed name is compared ignoring case, but the upload names
                                // are passed exactly as written to GetSequenceByIdentifier. A
                                // sequence that is not found is skipped without a message.
                                DTGSequence startUploadSeq = sequenceManager.GetSequenceByIdentifier("UPLOAD");
                                if (startUploadSeq != null)
                                {
                                    startUploadSeq.Start();
                                }
                            }
                            else
                                if (strFailedSeqName.Equals("EasySetUp_Download", System.StringComparison.InvariantCultureIgnoreCase))
                                {
                                    DTGSequence easyUploadSeq = sequenceManager.GetSequenceByIdentifier("EasySetup_Upload");
                                    if (easyUploadSeq != null)
                                        easyUploadSeq.Start();
                                }
                                else
                                    if (strFailedSeqName.Equals("Identify_Download", System.StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        DTGSequence identifyUploadSeq = sequenceManager.GetSequenceByIdentifier("Identify_Upload");
                                        if (identifyUploadSeq != null)
                                            identifyUploadSeq.Start();
                                    }
                                    else if (strFailedSeqName.Equals("PARAMETERIZE_DOWNLOAD", System.StringComparison.InvariantCultureIgnoreCase) ||
                                               strFailedSeqName.Equals("DownloadUserCurve", System.StringComparison.InvariantCultureIgnoreCase)) // start upload after the download gets fail
                                    {
                                        DebugTrace.LogError("RecordMgr Class", "Feb 7 Inside HandleResponseHART ");

                                        DTGSequence startParaUploadSeq = sequenceManager.GetSequenceByIdentifier("PARAMETERIZE_UPLOAD");
                                        if (startParaUploadSeq != null)
                                        {
                                            DebugTrace.LogError("RecordMgr Class", "Feb 7 para_upload starting in handleresponsehart method");
                                            startParaUploadSeq.Start();
                                        }
                                    }
                        }
                        else
                        {
                            // Ignore resets the record and does not abort the sequence.
                            if (result == DialogResult.Ignore)
                            {
                                currentRecord.DoAction(RecordState.RE_RESET);
                            }
                            else
                            {
                                // Retry moves the record to PRE_RESEND; any other dialog result
                                // leaves the record as it is here.
                                if (result == DialogResult.Retry)
                                {
                                    currentRecord.DoAction(RecordState.PRE_RESEND);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached when the text is empty or rState is not ERROR_RESPONSE.
                        // PRE_RESEND is honoured, and every other state, ERROR_RESPONSE included,
                        // becomes a reset. Example: code 1 returns an empty text with
                        // ERROR_RESPONSE, so the record is reset here without a dialog.
                        if (rState == RecordState.RE_RESET)
                        {
                            currentRecord.DoAction(RecordState.RE_RESET);
                        }
                        else if (rState == RecordState.PRE_RESEND)
                        {
                            currentRecord.DoAction(RecordState.PRE_RESEND);
                        }
                        else
                        {
                            currentRecord.DoAction(RecordState.RE_RESET);
                        }
                    }
                }
            }
        }//end of void void HandleResponseHART()

        /// <summary>
        /// Provides the response string mapped with the response code
        /// </summary>
        /// <param name="currentRecord">The record </param>
        /// <param name="state">Record state</param>
        /// <param name="bMessageBox">OUT - Refrective decides if there is a notifiction pop up required</param>
        /// <param name="resCodeReader">Response codes reader instance</param>
        /// <param name="rState">Record state</param>
        /// <param name="bWriteProtect">Check if write access is permitted</param>
        /// <returns>Response message to be shown</returns>
        private string ResponseHART(DTGRecord currentRecord, RecordState state, out bool bMessageBox, ResponseCodesReader resCodeReader, out RecordState rState, out bool bWriteProtect)
        {
            // The command number and the response code are taken from the record's response.
            int intCommandNumber, intResponseCode;
            // hart_pkt is read from the record's response; the code below reads entries 0, 1 and
            // 2, so the array needs at least three elements.
            int[] hart_pkt;
            string str = string.Empty;
            // These defaults mean no dialog, no write protect, a reset and an empty text. Every
            // state other than RESPONSE_ERROR or FATAL_ERROR returns them unchanged.
            rState = RecordState.RE_RESET;
            bMessageBox = false;
            bWriteProtect = false;
            DebugTrace.LogError("*#*#*---Jordan---- Record Manager", " *#*#*Started ");
            if (state == RecordState.RESPONSE_ERROR || state == RecordState.FATAL_ERROR)
            {
                bMessageBox = true;
                hart_pkt = currentRecord.GetRecordResponseCode();
                intCommandNumber = hart_pkt[0];/* Command */
                intResponseCode = hart_pkt[1];/* Response Code */
                // Two cases are not reported: a zero response code with a zero third entry, and a
                // response code of 0xFF. The method returns at once with a reset and leaves the
                // retry counter untouched. The 0xFF check must come first, since 255 would
                // otherwise fall into the communication error branch below.
                if ((hart_pkt[1] == 0 && hart_pkt[2] == 0) || intResponseCode == 0xFF)
                {
                    bMessageBox = false;
                    rState = RecordState.RE_RESET;
                    return string.Empty;
                }
                // This log line is written for every reported code, before the retry bookkeeping
                // and the switch.
                DebugTrace.LogError("*#*#*---Jordan---- Record Manager", "*#*#*Command:" + intCommandNumber.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                // The retries count the failures of one record in a row: a failure of another record
                // starts them again, as the record before it has ended its retries.
                if (currentRecord.Identifier != strRetryRecord)
                {
                    strRetryRecord = currentRecord.Identifier;
                    intRetryCount = 0;
                }
                // Codes below 128 are command responses handled by the switch; codes from 128 up
                // are treated as communication errors.
                if (intResponseCode < 128)/* Response code status */
                {
                    switch (intResponseCode)
                    {
                        // A success is reset right here and is reset again by the caller, because
                        // the returned text is empty.
                        case Constants.RESPONSE_OK:
                            rState = RecordState.RE_RESET;
                            currentRecord.DoAction(rState);
                            return string.Empty;
                        // Code 1 returns no text but ERROR_RESPONSE. With an empty text the caller
                        // shows no dialog and does not queue it, so the record ends up reset.
                        case 1:
                            str = string.Empty;
                            rState = RecordState.ERROR_RESPONSE;
                            break;
                        // All five of these cases set bWriteProtect, so the dialog they cause
                        // offers only OK, whatever sequence is running.
                        case Constants.RESPONSE_INVALIDSELECTION:
                        case Constants.RESPONSE_PASSEDPARAMETERHIGH:
                        case Constants.RESPONSE_PASSEDPARAMETERLOW:
                        case Constants.RESPONSE_TOOFEWDATA:
                        case Constants.RESPONSE_WRITEPROTECT:
                            bWriteProtect = true;
                            // The message joins the localized captions with the code and command
                            // numbers. Its last part is the description resCodeReader returns,
                            // looked up by both the command and the code.
                            str = strResponseCode + intResponseCode + "\n" + strCommand + intCommandNumber + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommandNumber, intResponseCode);

                            DebugTrace.LogError("Record Manager", "Command:" + intCommandNumber.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);

                            rState = RecordState.ERROR_RESPONSE;
                            break;

                        // These codes, like 13 and 15 below, give the full text with
                        // ERROR_RESPONSE and no retry, so the first failure already leads to a
                        // dialog or, when suppressed, to a queued message.
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 65:
                            str = strResponseCode + intResponseCode + "\n" + strCommand + intCommandNumber + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommandNumber, intResponseCode);
                            DebugTrace.LogError("Record Manager", "Command:" + intCommandNumber.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                            rState = RecordState.ERROR_RESPONSE;
                            break;
                        case 13:
                            str = strResponseCode + intResponseCode + "\n" + strCommand + intCommandNumber + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommandNumber, intResponseCode);
                            DebugTrace.LogError("Record Manager", "Command:" + intCommandNumber.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                            rState = RecordState.ERROR_RESPONSE;
                            break;
                        case 15:
                            str = strResponseCode + intResponseCode + "\n" + strCommand + intCommandNumber + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommandNumber, intResponseCode);
                            DebugTrace.LogError("Record Manager", "Command:" + intCommandNumber.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                            rState = RecordState.ERROR_RESPONSE;
                            break;
                        // This warning builds the full text but returns RE_RESET, so the caller
                        // neither shows nor queues it and the record is simply reset.
                        case Constants.RESPONSE_WARN_SET_TO_NEAREST_VALUE:
                            str = strResponseCode + intResponseCode + "\n" + strCommand + intCommandNumber + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommandNumber, intResponseCode);
                            DebugTrace.LogError("Record Manager", "Command:" + intCommandNumber.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                            rState = RecordState.RE_RESET;
                            break;
                        // Access restricted always gets its text first; the state it returns then
                        // depends on the command number.
                        case Constants.RESPONSE_ACCESSRESTRICTED:
                            str = strResponseCode + intResponseCode + "\n" + strCommand + intCommandNumber + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommandNumber, intResponseCode);
                            DebugTrace.LogError("Record Manager", "Command:" + intCommandNumber.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                            // Only commands 152, 153, 157 and 158 are retried here. The counter is
                            // shared with the other retried codes of the same record, so mixed
                            // failures of one record add up toward the same limit.
                            if (intCommandNumber == 157 || intCommandNumber == 158 || intCommandNumber == 152 || intCommandNumber == 153)
                            {
                                // intRetryCount counts the failures of this record in a row for
                                // every retried code, and it is set back to zero when the limit is
                                // passed. Example: with the counter at 0, failures one to three
                                // give PRE_RESEND and the fourth gives ERROR_RESPONSE.
                                intRetryCount++;
                                if (intRetryCount <= 3)
                                {
                                    rState = RecordState.PRE_RESEND;
                                }
                                else
                                {
                                    intRetryCount = 0;
                                    rState = RecordState.ERROR_RESPONSE;
                                    // Unlike code 32, the sequence is not
                                    // aborted here; the dialog shown by the caller decides that.
                                    currentRecord.DoAction(rState);
                                }
                            }
                            else
                            {
                                // Command 35 gets ERROR_RESPONSE and its dialog at once. For any
                                // other command rState stays RE_RESET, so the caller drops the
                                // text and resets the record.
                                if (intCommandNumber == 35)
                                {
                                    rState = RecordState.ERROR_RESPONSE;
                                }
                            }
                            break;

                        // Code 17 is passed over with a reset and no text.
                        case 17:
                            str = string.Empty;
                            rState = RecordState.RE_RESET;
                            break;
                        // Device busy is retried with no text. On the fourth failure in a row it
                        // aborts the running sequence itself and sets ERROR_RESPONSE. Because the
                        // text is empty, the caller then resets the record without a dialog.
                        case Constants.RESPONSE_DEVICEBUSY:
                            str = string.Empty;
                            intRetryCount++;
                            if (intRetryCount <= 3)
                            {
                                rState = RecordState.PRE_RESEND;
                            }
                            else
                            {
                                intRetryCount = 0;
                                rState = RecordState.ERROR_RESPONSE;
                                // This is the only retried path that aborts the sequence inside
                                // ResponseHART, and it passes the actual response code to the
                                // OnAbortSequence listeners.
                                AbortSequenceForRecord(intResponseCode, currentRecord.Identifier);
                                currentRecord.DoAction(rState);
                            }
                            break;
                        // This code is ignored with a reset and no text.
                        case Constants.RESPONSE_CMDNOTIMPLEMENTED:
                            {
                                str = string.Empty;
                                rState = RecordState.RE_RESET;
                                break;
                            }

                        default:
                            // Any code not listed is retried up to three times. On the fourth
                            // failure the text is shown and the user's choice decides the abort.
                            str = strResponseCode + intResponseCode + "\n" + strCommand + intCommandNumber + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommandNumber, intResponseCode);
                            DebugTrace.LogError("Record Manager", "Command:" + intCommandNumber.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                            // Example: after three earlier failures of the same record, the
                            // counter reaches 4 here, is set back to 0, and the caller shows the
                            // dialog. A failure of another record in between would have restarted
                            // the count, so this failure would count as 1.
                            intRetryCount++;
                            if (intRetryCount <= 3)
                            {
                                rState = RecordState.PRE_RESEND;
                            }
                            else
                            {
                                intRetryCount = 0;
                                rState = RecordState.ERROR_RESPONSE;
                            }
                            break;
                    }
                }
                else/* Communication Error */
                {
                    // The base text for a communication error ends with the response-message
                    // caption; the switch appends the caption for the kind it finds, and its
                    // default case discards the text.
                    str = strResponseCode + intResponseCode + "\n" + strCommand + intCommandNumber + "\n" + strCommunicationErr + "," + strResponseMessage;
                    int intCommErrorKind;
                    // Clearing bit 7 leaves the kind of communication error. Example: a code of
                    // 136 gives 136 & 0x7F = 8, which is then matched against the constants below.
                    intCommErrorKind = (intResponseCode) & 0x7F;
                    switch (intCommErrorKind)
                    {
                        // This kind appends its caption but returns RE_RESET, so the caller resets
                        // the record without showing the text.
                        case Constants.RESPONSE_NULL:
                            str += strErrorNotIdentified;
                            rState = RecordState.RE_RESET;
                            break;
                        // Each remaining named kind returns its text with ERROR_RESPONSE and no
                        // retry, which leads straight to the dialog unless messages are
                        // suppressed.
                        case Constants.RESPONSE_UNDEFINED:
                            str += strUndefined;
                            rState = RecordState.ERROR_RESPONSE;
                            break;
                        case Constants.RESPONSE_RXBUFFEROVERFLOW:
                            str += strBufferOverflow;
                            rState = RecordState.ERROR_RESPONSE;
                            break;
                        case Constants.RESPONSE_RESERVED:
                            str += strReserved;
                            rState = RecordState.ERROR_RESPONSE;
                            break;
                        case Constants.RESPONSE_CHECKSUMERROR:
                            str += strCheckSumErr;
                            rState = RecordState.ERROR_RESPONSE;
                            break;
                        case Constants.RESPONSE_FRAMINGERROR:
                            str += strFramingErr;
                            rState = RecordState.ERROR_RESPONSE;
                            break;
                        case Constants.RESPONSE_OVERRUNERROR:
                            str += strOverrunErr;
                            rState = RecordState.ERROR_RESPONSE;
                            break;
                        case Constants.RESPONSE_PARITYERROR:
                            str += strParityErr;
                            rState = RecordState.ERROR_RESPONSE;
                            break;
                        // Kinds that no case names clear the text and reset, so they are never
                        // shown or queued.
                        default:
                            str = string.Empty;
                            rState = RecordState.RE_RESET;
                            break;
                    }
                }
            }
            // Texts that come with PRE_RESEND or RE_RESET are not shown by the caller; only
            // ERROR_RESPONSE texts reach a dialog or the message queue.
            return str;
        }// end of void ResponseHART()

        /// <summary>
        /// This method loads the resource strings used for the response messages
        /// </summary>
        private void LoadResourceStrings()
        {
            // The captions are read through Helper.AlwaysView, not the objAlwaysView field. When
            // it is null, the captions keep their earlier values, which are null before the first
            // load, and a null caption joins into a message as empty text.
            if (Helper.AlwaysView != null)
            {
                // The first three captions frame every response text with the code, the command
                // and the message; the ones after them are each appended for one communication
                // error kind.
                strResponseCode = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                strResponseMessage = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                strCommand = Helper.AlwaysView.LoadResString("RECMGR_COMMAND");
                strErrorNotIdentified = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                strUndefined = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                strBufferOverflow = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                strReserved = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                strCheckSumErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                strOverrunErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                strParityErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                strFramingErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                // strCommunicationErr is placed before the response-message caption in every
                // communication error text built by ResponseHART.
                strCommunicationErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }
        }// end of void LoadResourceStrings() 
    }//end of class
} //end of namespace
