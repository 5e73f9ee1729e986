using System;
namespace EvteVik
{
    ///<summary>
    /// Class for implementing DTM constants 
    ///</summary>
    public static class DTMConstants
    {
        #region CONSTANTS

        /// <summary>
        /// Write diag masking
        /// </summary>
        internal const string WRITE_DIAG_MASKING = "WriteDiagnosisMasking";
        /// <summary>
        /// Write diag simulation
        /// </summary>
        internal const string WRITE_DIAG_SIMLN = "WriteDiagnosisSimulation";

        /// <summary>
        /// Hard coded DRAVEVIO list name for alarm bell enable.
        /// </summary>
        internal const string SVD_ALARM_BELL_ENABLE = "ALARM_BELL_ENABLE";

        /// <summary>
        /// Diagnose Configuration Bit Map
        /// </summary>
        internal const string DIAGNOSIS_CONFIG_BIT_DEF = "Diagnosis_Config_Bit_Def";
        /// <summary>
        /// Diagnose Bit Map
        /// </summary>
        internal const string DIAGNOSIS_BIT_DEF = "Diagnosis_Bit_Def";
        /// <summary>
        /// Configuration accepted status
        /// </summary>
        internal const string CONFIG_CHANGED = "CONFIGURATION_CHANGED";
        /// <summary>
        /// Diagnosis cmd response text
        /// </summary>
        internal const string CMD_212_RESPONSE = "CMD_212_Response";
        /// <summary>
        /// Diagnosis command 212 message 16
        /// </summary>
        internal const string READ_CMD_212_16 = "HART_CMD_212_R_16";
        /// <summary>
        /// Diagnosis command 212 message 31
        /// </summary>
        internal const string READ_CMD_212_31 = "HART_CMD_212_R_31";
        /// <summary>
        /// Diagnosis command 212 message 32
        /// </summary>
        internal const string READ_CMD_212_32 = "HART_CMD_212_R_32";
        /// <summary>
        /// Diagnosis command 212 message 33
        /// </summary>
        internal const string READ_CMD_212_33 = "HART_CMD_212_R_33";
        /// <summary>
        /// Diagnosis command 212 message 37
        /// </summary>
        internal const string READ_CMD_212_37 = "HART_CMD_212_R_37";

        /// <summary>
        /// Diagnostics bit 16 
        /// </summary>
        internal const int DIAGNOSIS_BIT_16 = 16;
        /// <summary>
        /// Diagnostics bit 31 
        /// </summary>
        internal const int DIAGNOSIS_BIT_31 = 31;
        /// <summary>
        /// Diagnostics bit 32
        /// </summary>
        internal const int DIAGNOSIS_BIT_32 = 32;
        /// <summary>
        /// Diagnostics bit 33
        /// </summary>
        internal const int DIAGNOSIS_BIT_33 = 33;
        /// <summary>
        /// Diagnostics bit 37
        /// </summary>
        internal const int DIAGNOSIS_BIT_37 = 37;

        /// <summary>
        /// Hardcoded DRAVEVIO list name for Diagnosis table indexes
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0 =     "diagnosisConditionDetailsCodes_0";
        /// <summary>
        /// This unsuffixed series runs from index 0 to 13, fourteen list names in all, and each
        /// value is the constant name's number written into the text.
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1 =     "diagnosisConditionDetailsCodes_1";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2 =     "diagnosisConditionDetailsCodes_2";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3 =     "diagnosisConditionDetailsCodes_3";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4 =     "diagnosisConditionDetailsCodes_4";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5 =     "diagnosisConditionDetailsCodes_5";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6 =     "diagnosisConditionDetailsCodes_6";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7 =     "diagnosisConditionDetailsCodes_7";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8 =     "diagnosisConditionDetailsCodes_8";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9 =     "diagnosisConditionDetailsCodes_9";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10 =     "diagnosisConditionDetailsCodes_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11 =     "diagnosisConditionDetailsCodes_11";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12 =     "diagnosisConditionDetailsCodes_12";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13 =     "diagnosisConditionDetailsCodes_13";

        /// <summary>
        /// The suffix 16 matches DIAGNOSIS_BIT_16 and READ_CMD_212_16, so each suffixed series
        /// pairs with one diagnosis bit and one command 212 message. This series repeats the 0 to
        /// 13 indexes of the unsuffixed list.
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_16 =     "diagnosisConditionDetailsCodes_0_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_16 =     "diagnosisConditionDetailsCodes_1_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_16 =     "diagnosisConditionDetailsCodes_2_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_16 =     "diagnosisConditionDetailsCodes_3_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_16 =     "diagnosisConditionDetailsCodes_4_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_16 =     "diagnosisConditionDetailsCodes_5_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_16 =     "diagnosisConditionDetailsCodes_6_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_16 =     "diagnosisConditionDetailsCodes_7_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_16 =     "diagnosisConditionDetailsCodes_8_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_16 =     "diagnosisConditionDetailsCodes_9_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_16 =     "diagnosisConditionDetailsCodes_10_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_16 =     "diagnosisConditionDetailsCodes_11_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_16 =     "diagnosisConditionDetailsCodes_12_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_16 =     "diagnosisConditionDetailsCodes_13_16";

        /// <summary>
        /// This series is for bit 31, matching DIAGNOSIS_BIT_31 and READ_CMD_212_31. It keeps the
        /// same 0 to 13 range, so an index that is valid in one series is valid in all of them.
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_31 =     "diagnosisConditionDetailsCodes_0_31";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_31 =     "diagnosisConditionDetailsCodes_1_31";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_31 =     "diagnosisConditionDetailsCodes_2_31";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_31 =     "diagnosisConditionDetailsCodes_3_31";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_31 =     "diagnosisConditionDetailsCodes_4_31";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_31 =     "diagnosisConditionDetailsCodes_5_31";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_31 =     "diagnosisConditionDetailsCodes_6_31";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_31 =     "diagnosisConditionDetailsCodes_7_31";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_31 =     "diagnosisConditionDetailsCodes_8_31";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_31 =     "diagnosisConditionDetailsCodes_9_31";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_31 =     "diagnosisConditionDetailsCodes_10_31";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_31 =     "diagnosisConditionDetailsCodes_11_31";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_31 =     "diagnosisConditionDetailsCodes_12_31";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_31 =     "diagnosisConditionDetailsCodes_13_31";

        /// <summary>
        /// This series is for bit 32, matching DIAGNOSIS_BIT_32 and READ_CMD_212_32. For example,
        /// index 4 gives "diagnosisConditionDetailsCodes_4_32".
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_32 =     "diagnosisConditionDetailsCodes_0_32";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_32 =     "diagnosisConditionDetailsCodes_1_32";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_32 =     "diagnosisConditionDetailsCodes_2_32";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_32 =     "diagnosisConditionDetailsCodes_3_32";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_32 =     "diagnosisConditionDetailsCodes_4_32";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_32 =     "diagnosisConditionDetailsCodes_5_32";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_32 =     "diagnosisConditionDetailsCodes_6_32";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_32 =     "diagnosisConditionDetailsCodes_7_32";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_32 =     "diagnosisConditionDetailsCodes_8_32";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_32 =     "diagnosisConditionDetailsCodes_9_32";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_32 =     "diagnosisConditionDetailsCodes_10_32";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_32 =     "diagnosisConditionDetailsCodes_11_32";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_32 =     "diagnosisConditionDetailsCodes_12_32";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_32 =     "diagnosisConditionDetailsCodes_13_32";

        /// <summary>
        /// This series is for bit 33, matching DIAGNOSIS_BIT_33 and READ_CMD_212_33. The strings
        /// are list names, so editing the text changes which list is named, while renaming the
        /// constant alone does not.
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_33 =     "diagnosisConditionDetailsCodes_0_33";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_33 =     "diagnosisConditionDetailsCodes_1_33";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_33 =     "diagnosisConditionDetailsCodes_2_33";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_33 =     "diagnosisConditionDetailsCodes_3_33";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_33 =     "diagnosisConditionDetailsCodes_4_33";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_33 =     "diagnosisConditionDetailsCodes_5_33";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_33 =     "diagnosisConditionDetailsCodes_6_33";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_33 =     "diagnosisConditionDetailsCodes_7_33";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_33 =     "diagnosisConditionDetailsCodes_8_33";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_33 =     "diagnosisConditionDetailsCodes_9_33";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_33 =     "diagnosisConditionDetailsCodes_10_33";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_33 =     "diagnosisConditionDetailsCodes_11_33";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_33 =     "diagnosisConditionDetailsCodes_12_33";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_33 =     "diagnosisConditionDetailsCodes_13_33";

        /// <summary>
        /// This series is for bit 37, matching DIAGNOSIS_BIT_37 and READ_CMD_212_37. Adding another
        /// bit needs a new series of fourteen names with the same "_index_bit" pattern, plus a
        /// matching bit constant and command name.
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_37 =     "diagnosisConditionDetailsCodes_0_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_37 =     "diagnosisConditionDetailsCodes_1_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_37 =     "diagnosisConditionDetailsCodes_2_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_37 =     "diagnosisConditionDetailsCodes_3_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_37 =     "diagnosisConditionDetailsCodes_4_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_37 =     "diagnosisConditionDetailsCodes_5_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_37 =     "diagnosisConditionDetailsCodes_6_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_37 =     "diagnosisConditionDetailsCodes_7_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_37 =     "diagnosisConditionDetailsCodes_8_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_37 =     "diagnosisConditionDetailsCodes_9_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_37 =     "diagnosisConditionDetailsCodes_10_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_37 =     "diagnosisConditionDetailsCodes_11_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_37 =     "diagnosisConditionDetailsCodes_12_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_37 =     "diagnosisConditionDetailsCodes_13_37";


        /// <summary>
        /// Calibration node name
        /// </summary>
        internal const string CALIBRATION = "Calibration";

        /// <summary>
        /// manual cal node name
        /// </summary>
        internal const string PV_MANUAL_CAL = "DTM_PV_MANUAL_CAL";
        /// <summary>
        /// conductivity concentration cal node name
        /// </summary>
        internal const string COND_CONCEN_CAL = "DTM_CAL_COND_CONCEN_CAL";
        /// <summary>
        /// zero cal node name
        /// </summary>
        internal const string PV_ZERO_CAL = "DTM_PV_ZERO_CAL";
        /// <summary>
        /// span cal node name
        /// </summary>
        internal const string PV_SPAN_CAL = "DTM_PV_SPAN_CAL";
        /// <summary>
        /// auto buffer cal node name
        /// </summary>
        internal const string AUTO_BUFFER_CAL = "DTM_AUTO_BUFF_CAL";
        /// <summary>
        /// auto buffer setup node name
        /// </summary>
        internal const string AUTO_BUFF_SETUP = "DTM_AUTO_BUFF_SETUP";
        /// <summary>
        /// temperature cal node name
        /// </summary>
        internal const string TEMPERATURE_CAL = "DTM_TEMP_CAL";
        /// <summary>
        /// edit temperature cal node name
        /// </summary>
        internal const string EDIT_PV_TEMP_CAL = "DTM_EDIT_PV_TEMP_CAL";
        /// <summary>
        /// reset temperature cal node name
        /// </summary>
        internal const string RESET_PV_TEMP_CAL = "DTM_RST_PV_TEMP_CAL";
        /// <summary>
        /// cal alarm limit node name
        /// </summary>
        internal const string PV_CAL_ALARM_LIM = "DTM_PV_CAL_ALARM_LIM";
        /// <summary>
        /// analog op trim node name
        /// </summary>
        internal const string ANALOG_OP_TRIM = "DTM_ANALOG_OP_RTIM";
        /// <summary>
        /// auto buffer cal node name
        /// </summary>
        internal const string PERFORM_AUTOBUFF_CAL = "DTM_PERFORM_AUTO_BUFF_CAL";

        /// <summary>
        /// 1 point manual cal node name
        /// </summary>
        internal const string ONE_PT_MAN_CAL = "DTM_CAL_1_PT_MAN_CAL";
        /// <summary>
        /// two point manual cal node name
        /// </summary>
        internal const string TWO_PT_MAN_CAL = "DTM_CAL_2_PT_MANUAL_CAL";
        /// <summary>
        /// trim 4 mA node name
        /// </summary>
        internal const string TRIM_4_MA = "DTM_CAL_TRIM_4_MA";
        /// <summary>
        /// trim 20 mA node name
        /// </summary>
        internal const string TRIM_20_MA = "DTM_CAL_TRIM_20_MA";
        /// <summary>
        /// PV cal trend node name
        /// </summary>
        internal const string PV_CAL_TREND = "DTM_PV_CAL_TREND";

        /// <summary>
        /// PV cal trend1 node name
        /// </summary>
        internal const string PV_CAL_TREND1 = "DTM_PV_CAL_TREND1";

        /// <summary>
        /// Temp cal Sequence 1
        /// </summary>
        internal const string TEMP_CAL_SEQ1 = "TempSeq1";
        /// <summary>
        /// Temp cal Sequence 2
        /// </summary>
        internal const string TEMP_CAL_SEQ2 = "TempSeq2";
        /// <summary>
        /// Temp cal Sequence 3
        /// </summary>
        internal const string TEMP_CAL_SEQ3 = "TempSeq3";
        /// <summary>
        /// Temp cal Sequence 4
        /// </summary>
        internal const string TEMP_CAL_SEQ4 = "TempSeq4";

        /// <summary>
        /// Auto buffer Sequence 1
        /// </summary>
        internal const string AUTOBUFF_SEQ1 = "AutoBuffSeq1";
        /// <summary>
        /// Auto buffer Sequence 2
        /// </summary>
        internal const string AUTOBUFF_SEQ2 = "AutoBuffSeq2";
        /// <summary>
        /// Auto buffer Sequence 3
        /// </summary>
        internal const string AUTOBUFF_SEQ3 = "AutoBuffSeq3";
        /// <summary>
        /// Auto buffer Sequence 4
        /// </summary>
        internal const string AUTOBUFF_SEQ4 = "AutoBuffSeq4";
        /// <summary>
        /// Auto buffer Sequence 5
        /// </summary>
        internal const string AUTOBUFF_SEQ5 = "AutoBuffSeq5";
        /// <summary>
        /// Auto buffer Sequence 6
        /// </summary>
        internal const string AUTOBUFF_SEQ6 = "AutoBuffSeq6";
        /// <summary>
        /// Auto buffer Sequence 7
        /// </summary>
        internal const string AUTOBUFF_SEQ7 = "AutoBuffSeq7";
        /// <summary>
        /// Error step
        /// </summary>
        internal const string SCERROR = "sC_Error1";
        /// <summary>
        /// Success step
        /// </summary>
        internal const string SCSUCCESS = "sC_Success1";
        /// <summary>
        /// Unstable input step
        /// </summary>
        internal const string SCUNSTABLEINPUT = "sC_UnstableInput1";
        /// <summary>
        /// Auto buffer Sequence 7.5
        /// </summary>
        internal const string AUTOBUFF_SEQ75 = "AutoBuffSeq75";
        /// <summary>
        /// Auto buffer Sequence 8
        /// </summary>
        internal const string AUTOBUFF_SEQ8 = "AutoBuffSeq8";

        /// <summary>
        /// One Point cal Sequence 1
        /// </summary>
        internal const string ONE_PT_CAL_SEQ1 = "OnePtCalSeq1";
        /// <summary>
        /// One Point cal Sequence 2
        /// </summary>
        internal const string ONE_PT_CAL_SEQ2 = "OnePtCalSeq2";
        /// <summary>
        /// One Point cal Sequence 3
        /// </summary>
        internal const string ONE_PT_CAL_SEQ3 = "OnePtCalSeq3";
        /// <summary>
        /// One Point cal Sequence 4
        /// </summary>
        internal const string ONE_PT_CAL_SEQ4 = "OnePtCalSeq4";
        /// <summary>
        /// One Point cal Sequence 5
        /// </summary>
        internal const string ONE_PT_CAL_SEQ5 = "OnePtCalSeq5";

        /// <summary>
        /// Two Point cal Sequence 2
        /// </summary>
        internal const string TWO_PT_CAL_SEQ2 = "TwoPtCalSeq2";
        /// <summary>
        /// Two Point cal Sequence 3
        /// </summary>
        internal const string TWO_PT_CAL_SEQ3 = "TwoPtCalSeq3";
        /// <summary>
        /// Two Point cal Sequence 4
        /// </summary>
        internal const string TWO_PT_CAL_SEQ4 = "TwoPtCalSeq4";
        /// <summary>
        /// Two Point cal Sequence 5
        /// </summary>
        internal const string TWO_PT_CAL_SEQ5 = "TwoPtCalSeq5";
        /// <summary>
        /// Two Point cal Sequence 6
        /// </summary>
        internal const string TWO_PT_CAL_SEQ6 = "TwoPtCalSeq6";
        /// <summary>
        /// Two Point cal Sequence 7
        /// </summary>
        internal const string TWO_PT_CAL_SEQ7 = "TwoPtCalSeq7";
        /// <summary>
        /// Two Point cal Sequence 8
        /// </summary>
        internal const string TWO_PT_CAL_SEQ8 = "TwoPtCalSeq8";
        /// <summary>
        /// Two Point cal Sequence 9
        /// </summary>
        internal const string TWO_PT_CAL_SEQ9 = "TwoPtCalSeq9";
        /// <summary>
        /// Two Point cal Sequence 10
        /// </summary>
        internal const string TWO_PT_CAL_SEQ10 = "TwoPtCalSeq10";
        /// <summary>
        /// Auto buff cal Sequence
        /// </summary>
        internal const string AUTOBUFF_CAL_RAC = "AutoBuffCal_RAC";
        /// <summary>
        /// Two Point cal Sequence
        /// </summary>
        internal const string TWO_PT_CAL_HAC = "TwoPtManualCal_HAC";
        /// <summary>
        /// Two Point cal Sequence(Power,Slope,Bias)
        /// </summary>
        internal const string TWO_PT_CAL_RAC = "TwoPtManualCal_RAC";
        /// <summary>
        /// Temp No Security Sequence
        /// </summary>
        internal const string TEMP_NO_SEC_SEQ = "TempCal_Seq_NoSecSeq";
        /// <summary>
        /// Auto Buffer Cal Sequence(Power,Slope,Bias)
        /// </summary>
        internal const string AUTOBUFF_CAL_HAC = "AutoBuffCal_HAC";
        /// <summary>
        /// Auto Blffer Cal Power,Slope,Bias No Security Sequence(SC)
        /// </summary>
        internal const string AUTOBUFF_NO_SEC_SC_SEQ = "AutoBuffCal_NoSecSeq_SC";
        /// <summary>
        /// Auto Blffer Cal Power,Slope,Bias No Security Sequence(ZC)
        /// </summary>
        internal const string AUTOBUFF_NO_SEC_ZC_SEQ = "AutoBuffCal_NoSecSeq_ZC";
        /// <summary>
        /// Two Point cal No Security Sequence
        /// </summary>
        internal const string TWO_PT_NO_SEC_SEQ = "TwoPtManualCal_NoSecSeq";
        #endregion

        #region MENU_STRING
        /// <summary>
        /// Calibration menu
        /// </summary>
        internal const string MENU_CALIBRATION = "DTM_CALIBRATION";

        #endregion

    }
}
