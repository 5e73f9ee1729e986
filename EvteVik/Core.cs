/*
 * Collects the shared keys, codes and limits used across the assembly: device variable names, menu
 * and sequence identifiers, the integer codes those variables hold, HART response codes, and
 * paired Celsius/Fahrenheit and µS/mS limits. Constants keeps no state, since every member is a
 * compile-time const or a nested enum, so a public value is copied into any calling assembly when
 * that assembly is compiled and changes take effect only after callers are rebuilt. Many strings
 * join a "&&Category&&" prefix with another constant's value, and several constants share one
 * value, so such pairs must be edited together. HelpIdDefine maps help topics to numeric IDs,
 * DeviceProperties carries one device type number, and CultureChanged is a parameterless callback
 * type.
 */
using System;
using System.Windows.Forms;

namespace EvteVik
{
    /// <summary>
    /// DTM_ACA592.HART
    /// </summary>
    public static class Constants
    {
        
        #region Private Constants

        /// <summary>
        /// The value is kept verbatim with its spaces, so it only matches a name that has the same
        /// characters.
        /// </summary>
        public const string ResourceNameSpace = "DRAVEVIO DTM ACA592-TC HARTResources";

        #region Private MenuStates

        /// <summary>
        /// Built as the "&amp;&amp;Menu_State&amp;&amp;" prefix followed by the value of
        /// MENU_CONNECT, so renaming that menu breaks the pairing unless this string changes too.
        /// </summary>
        public const string PRIVATE_MENUSTATE_CONNECT                           = "&&Menu_State&&Connect";
        /// <summary>
        /// Uses the same "&amp;&amp;Sequence_State&amp;&amp;" prefix as SEQUENCE_STATE_UPLOAD and
        /// SEQUENCE_STATE_DOWNLOAD, but its suffix UploadUserCurve matches no sequence name defined
        /// in this class.
        /// </summary>
        public const string SEQUENCE_STATE_UPLOADUSERCURVE                      = "&&Sequence_State&&UploadUserCurve";        

        /// <summary>
        /// Follows the "&amp;&amp;category&amp;&amp;name" layout of the state keys, with "private"
        /// as the category.
        /// </summary>
        public const string USERLEVEL                                           = "&&private&&UserLevel";
        /// <summary>
        /// The UPLOAD suffix equals the value of SEQUENCE_UPLOAD, so this key is that sequence name
        /// placed under the state prefix.
        /// </summary>
        public const string SEQUENCE_STATE_UPLOAD                               = "&&Sequence_State&&UPLOAD";
        /// <summary>
        /// The DOWNLOAD suffix has no plain sequence constant with the same text;
        /// SEQUENCE_PARAM_DOWNLOAD holds the different value PARAMETERIZE_DOWNLOAD.
        /// </summary>
        public const string SEQUENCE_STATE_DOWNLOAD                             = "&&Sequence_State&&DOWNLOAD";
        /// <summary>
        /// A bare name with no "&amp;&amp;" prefix, unlike its neighbours in this region, so it
        /// does not follow the state-key layout.
        /// </summary>
        public const string SEQUENCE_RECOGNIZE_TC                               = "RecognizeTC_141";
        
        #endregion

        #region DTGInterfaces.IMenu Constants

        /// <summary>
        /// Menu identifiers are plain names with no prefix, and MENU_CONNECT is the one reused
        /// inside PRIVATE_MENUSTATE_CONNECT.
        /// </summary>
        public const string MENU_CONNECT                        = "Connect";
        public const string MENU_DISCONNECT                     = "Disconnect";
        public const string MENU_MAIN_OPERATION                 = "MainOperation";
        public const string MENU_PARAMETERIZE                   = "Parameterize";
        public const string MENU_EASY_SETUP                     = "EasySetUp";
        public const string MENU_OPERATE                        = "Operate";
        public const string MENU_SIMULATION                     = "Simulation";
        public const string MENU_CALIBRATION                    = "Calibration";
        public const string MENU_CONFIGURATION                  = "Configuration";
        public const string MENU_DIAGNOSIS                      = "Diagnosis";
        /// <summary>
        /// The value is "Resets", not "Extras", so the string that is actually sent differs from
        /// what the constant name suggests.
        /// </summary>
        public const string MENU_EXTRAS                         = "Resets";
        /// <summary>
        /// These two use a DTM_ prefix and upper case, as OPERATE_OBSERVE and OPERATE_TREND do,
        /// unlike the other menu identifiers.
        /// </summary>
        public const string MENU_EXTRAS_COMM                    = "DTM_EXTRAS_COMM";
        public const string MENU_EXTRAS_GENERAL                 = "DTM_EXTRAS_GENERAL";
        public const string MENU_IDENTIFICATION                 = "Identification";
        public const string MENU_ABOUT                          = "About";
        public const string MENU_PRINT                          = "Print";
        public const string MENU_MENUSETSLAVEADDR               = "MenuSetSlaveAddr";
        /// <summary>
        /// The four load/save identifiers pair a direction (Load or Save) with a source (Device or
        /// DataBase). The capital B in DataBase is part of each string.
        /// </summary>
        public const string MENU_LOADFROMDEVICE                 = "LoadFromDevice";
        public const string MENU_SAVETODEVICE                   = "SaveToDevice";
        public const string MENU_LOADFROMDATABASE               = "LoadFromDataBase";
        public const string MENU_SAVETODATABASE                 = "SaveToDataBase";

		#endregion

        #region Variable Defines

        // SVDGroup definition
        internal  const int    SVDGROUP_SINGLEDATAACCESS    = 5;

        // Single Variable Defines
        public const string    SVD_DEVICE_ID                         =  "DEVICE_ID";
        public const string    SVD_DEVICE_ID_DISPLAY                 =  "DEVICE_ID_DISPLAY";
        public const string    SVD_MFR_ID                            =  "mfrId";
        public const string    SVD_MFR_DEVICE_TYPE                   =  "mfrDeviceType";
        public const string    SVD_TAG                               =  "tag";
        /// <summary>
        /// Differs from SVD_TAG only by the trailing digit, so the two constants name separate
        /// variables.
        /// </summary>
        public const string    SVD_TAG1                              = "tag1";
        public const string    SVD_DESCRIPTOR                        =  "descriptor";     

        public const string    SVD_PHSENSOR                          =  "pHSensor";
        public const string    SVD_ANALYSETYPE                       =  "analyzerType";
        /// <summary>
        /// Shares the pvRange_ stem with pvRange_loLim and pvRange_hiLim. OBJECTLIMIT_PVRANGEUNIT
        /// is this same name behind the &amp;&amp;ObjectLimit&amp;&amp; prefix.
        /// </summary>
        public const string    SVD_PVRANGEUNIT                       =  "pvRange_unit";      
        public const string    SVD_SENSORGROUP                       =  "sensorGroup";       
        /// <summary>
        /// The "Iden" form differs from SVD_ANALYSETYPE's "analyzerType", so the two constants name
        /// different variables. SVD_IDENT_POLL_ADDR and SVD_POLL_ADDR show the same pattern.
        /// </summary>
        public const string    SVD_IDENTANALYSETYPE                  =  "IdenAnalyzerType";
        public const string    SVD_SENSORDLG                         =  "sensorDiag";
        public const string    SVD_TEMPSENSORARSTATUS                =  "TempSensorARStatus";    
        public const string    SVD_TEMPSENSORTYPE                    =  "tempSensorType";
        public const string    SVD_TEMPCOMPENSATIONTYPE              =  "tempCompType";
        /// <summary>
        /// The low and high range limits keep the lo/hi spelling and the underscore after pvRange,
        /// and each string is used exactly as written.
        /// </summary>
        public const string    SVD_PVRANGELOWLIMIT                   =  "pvRange_loLim";
        public const string    SVD_PVRANGEHILIMIT                    =  "pvRange_hiLim";
        public const string    SVD_LINERITY                          =  "linearity";
        public const string    SVD_TEMPSENSORARTRIGGER               =  "TempSensorARTrigger";
        public const string    SVD_CALIBRATIONSTATUS                 =  "calibrationStatus";
        public const string    SVD_CALIBRATIONMODE                   =  "calibrationMode";     
        public const string    SVD_TEMPUNIT                          =  "temperatureUnit";    
        /// <summary>
        /// The dummy prefix makes this a separate string from SVD_TEMPUNIT's temperatureUnit.
        /// SVD_DUMMYFIXEDOUTPUTVALUE stands in the same relation to SVD_FIXEDOUTPUTVALUE.
        /// </summary>
        public const string    SVD_DUMMYTEMPUNIT                     =  "dummytemperatureUnit";
        public const string    SVD_DISPTEMPUNIT                      =  "dispTemperatureUnit";
        /// <summary>
        /// The disp-prefixed unit names are distinct from their plain forms. Both the disp and the
        /// plain primary value and PV range units have their own &amp;&amp;ObjectLimit&amp;&amp;
        /// keys further down.
        /// </summary>
        public const string    SVD_DISPPVUNIT                        =  "dispPrimaryValueUnit";
        public const string    SVD_CELLCONST                         =  "cellConstant";            
        public const string    SVD_DISPPVRANGEUNIT                   =  "dispPVRange_unit";
        /// <summary>
        /// OBJECTLIMIT_PRIMARYVALUNIT is this name behind the &amp;&amp;ObjectLimit&amp;&amp;
        /// prefix, so the two change together.
        /// </summary>
        public const string    SVD_PVUNIT                            =  "primaryValueUnit";
        public const string    SVD_MANUALTEMPVALUES                  =  "manualTemp_value";
        public const string    SVD_SUPPRESS_SINGLE_RESPONSE_MSG      =  "SuppressSingleResponseMessage";
        public const string    SVD_REFERENCETEMPVALUES               =  "refTemp";
        public const string    SVD_CALIBRATIONNEWVALUE               =  "calibrationNewValue";
        public const string    SVD_HWREVISIONTEXT                    =  "hwRevisionText";
        public const string    SVD_SWREVISIONTEXT                    =  "swRevisionText";
        public const string    SVD_DEVICESERIALNUMBERTEXT            =  "deviceSerialNumberText";
        public const string    SVD_FIXEDOUTPUTVALUE                  =  "fixedOutputValue";       
        public const string    SVD_DUMMYFIXEDOUTPUTVALUE             =  "dummyFixedOutputValue";       
        /// <summary>
        /// The value of SVD_FIXEDOUTPUTVALUE with ".Min" appended. Renaming the base variable
        /// without this one breaks the pairing.
        /// </summary>
        public const string    SVD_FIXEDOUTPUTVALUEMIN               =  "fixedOutputValue.Min";      
        public const string    SVD_ACTUAL_OP_VAL                     =  "actualOutputValue";
        public const string    SVD_TEMPERATURE                       =  "temperature";
        /// <summary>
        /// Holds the same string as SVD_CALIBRATIONMODE. Likewise SVD_CAL_STATUS matches
        /// SVD_CALIBRATIONSTATUS and SVD_CAL_NEW_VALUE matches SVD_CALIBRATIONNEWVALUE, so either
        /// name of each pair reaches the same variable, and a rename must change both.
        /// </summary>
        public const string    SVD_CAL_MODE                          =  "calibrationMode";
        public const string    SVD_CAL_STATUS                        =  "calibrationStatus";
        public const string    SVD_CAL_NEW_VALUE                     =  "calibrationNewValue";
        public const string    SVD_CAL_ERR_VAL                       =  "calibrationErrorValue";
        public const string    SVD_CAL_PROGRESS_TIMER                =  "calibrationProgressTimer";
        public const string    SVD_SERVICE_PWD                       =  "servicePassword";      
        public const string    SVD_POLL_ADDR                         =  "pollAddr";
        public const string    SVD_IDENT_POLL_ADDR                   =  "IdenPollAddr";
        public const string    SVD_NUMBER_RESP_PREAM                 =  "numberRespPream";
        public const string    SVD_BURSTMODESELECTCODE               =  "burstModeSelectCode";
        public const string    SVD_BURSTCMDNUMBER                    =  "burstCmdNumber";
        public const string    SVD_PARAM_TAG                         = "Paramtag";
        public const string SVD_SIMLN_ON_OFF                        = "SIMLN_ON_OFF";
        public const string SVD_CURRENT_OUTPUT_ENABLED              = "Current_Output_Enabled";
        public const string SVD_TEMPOFFST_VALUE                     = "tempOffset_value";
        /// <summary>
        /// The dummy_ names for calibration and simulation in progress use the same dummy prefix as
        /// SVD_DUMMYTEMPUNIT and SVD_DUMMYFIXEDOUTPUTVALUE.
        /// </summary>
        public const string SVD_CAL_IN_PROGRESS                     = "dummy_CalInProgress";
        public const string SVD_SIML_IN_PROGRESS                    = "dummy_SimlInProgress";
        public const string SVD_PRIMARY_VALUE                       = "primaryValue";
        public const string SVD_TEMP_SLOPE                          = "tempSlope";
        /// <summary>
        /// Holds the same string as SVD_TEMPOFFST_VALUE, so the two constants are interchangeable.
        /// </summary>
        public const string SVD_TEMP_OFFSET_VALUE                   = "tempOffset_value";        
        /// <summary>
        /// PV slope and offset form a pair like SVD_TEMP_SLOPE and SVD_TEMP_OFFSET_VALUE: one
        /// slope/offset pair for the primary value and one for temperature.
        /// </summary>
        public const string SVD_PV_SLP_VALUE                        = "pvSlope";        
        public const string SVD_PV_OFFST_VALUE                      = "pvOffset";
        /// <summary>
        /// OBJECTLIMIT_TEMPAUTO_TC_OPTION is this name behind the &amp;&amp;ObjectLimit&amp;&amp;
        /// prefix.
        /// </summary>
        public const string SVD_TEMP_AUTO_TC_OPTION                 = "tempAutoTCOption";

        /******
         * Min and Max Limit Values for TempTrip Manual
         */ 
        public const double MAXLIMIT_DEGC_TRIP_MANUALTEMP           = 300.0;
        
        /// <summary>
        /// The Fahrenheit twin of the 300 °C manual limit: 300 × 1.8 + 32 = 572.
        /// </summary>
        public const double MAXLIMIT_DEGF_TRIP_MANUALTEMP           = 572.0;

        // Min- nad Max Limit Values for TempTrip
	    public const double MAXLIMIT_DEGC_TRIP						= 300.0;
	    /// <summary>
	    /// The lower trip limit in °C. Its Fahrenheit twin is -20 × 1.8 + 32 = -4, the value of
	    /// MINLIMIT_DEGF_TRIP.
	    /// </summary>
	    public const double MINLIMIT_DEGC_TRIP						= -20.0;
   	    /// <summary>
   	    /// Equals MAXLIMIT_DEGF_TRIP_MANUALTEMP, so both trip limits in this section share the same
   	    /// upper bound in each unit.
   	    /// </summary>
   	    public const double MAXLIMIT_DEGF_TRIP						= 572.0;
    	public const double MINLIMIT_DEGF_TRIP						= -4.0;

        /// <summary>
        /// Approximately 5/9, for turning a Fahrenheit value into Celsius after subtracting 32. For
        /// example, (212 − 32) × 0.555555 = 99.9999, so a converted value can sit just below the
        /// exact Celsius figure, which matters when it is compared against a limit such as 100.
        /// </summary>
        public const double CONVERSIONFACTOR_FARENHEIT              = 0.555555;
        /// <summary>
        /// The Celsius-to-Fahrenheit slope, °F = °C × 1.8 + 32. For example, 150 °C gives 302 °F,
        /// which is the pair MAXLIMIT_DEGC_BUFFTAB and MAXLIMIT_DEGF_BUFFTAB.
        /// </summary>
        public const double CONVERSIONFACTOR_CETIGRATES             = 1.8;
        /// <summary>
        /// Declared as int, so it is promoted to double when used with the double factors. The 32
        /// is left out for temperature differences such as offsets, which is why 40 °C of offset
        /// maps to 72 °F rather than 104 °F.
        /// </summary>
        public const int    CONVERSIONFACTOR_CONSTANT               = 32;

        // Conductivity max limit in units of microS/cm
	    public const double MICROSIEMENS_MAX_URV					= 200.0;

	    // Temperature max limit in units of degC
	    public const double MAX_URV_LRV_FRMCURVE					= 2000.0;

        // Conductivity max limit in units of microS/cm for group A
	    public const double MICROSIEMENS_MAX_GRP_A_URV				= 2000000.0;

	    // Conductivity max limit in units of mS/cm for group A 
	    public const double MILLISIEMENS_MAX_GRP_A_URV				= 2000.0;

        // Conductivity max limit in units of microS/cm for group B
	    public const double MICROSIEMENS_MAX_GRP_B_URV				= 2000.0;

	    // Conductivity max limit in units of mS/cm for group B
	    public const double MILLISIEMENS_MAX_GRP_B_URV				= 2.0;

        /// <summary>
        /// The same 2,000,000 µS/cm as MICROSIEMENS_MAX_GRP_A_URV and MAXLIMIT_MICROSIEMENS_CM.
        /// Dividing by 1000 gives the 2000 mS/cm of MILLISIEMENS_MAX_URV_LIMIT.
        /// </summary>
        public const double MICROSIEMENS_MAX_URV_LIMIT				= 2000000.0;

	    // Conductivity max limit in units of mS/cm
	    public const double MILLISIEMENS_MAX_URV					= 0.2;

        /// <summary>
        /// Each microsiemens limit in this class has a millisiemens twin at one thousandth of its
        /// value: 2,000,000 ↔ 2000 (group A and overall limits), 2000 ↔ 2 (group B) and 200 ↔ 0.2
        /// (the plain URV limit).
        /// </summary>
        public const double MILLISIEMENS_MAX_URV_LIMIT				= 2000.0;

	    // Temperature max limit in units of DegF  for Temperature Offset
	    public const double MAXLIMIT_DEGF_TEMPOFFST                 = 72.0;

        // Temperature min limit in units of DegF
	    public const double MINLIMIT_DEGF_TEMPOFFST					= -72.0;

        // Offset max limit in units of DegF
	    public const double MAXLIMIT_PVOFFSET1					= 20.00;

        // Offset min limit in units of DegF 
	    public const double MINLIMIT_PVOFFSET1					= -20.00;

        // Offset max limit in units of DegF
	    public const double MAXLIMIT_PVOFFSET2					= 4.0000;

        // Offset min limit in units of DegF
	    public const double MINLIMIT_PVOFFSET2					= -4.0000;

        // Offset max limit in units of DegF
	    public const double MAXLIMIT_PVOFFSET3					= 0.80000;

        // Offset min limit in units of DegF
	    public const double MINLIMIT_PVOFFSET3					= -0.80000;

	    // Temperature max limit in units of degC  for Temperature Offset
	    public const double MAXLIMIT_DEGC_TEMPOFFST                 = 40.0;

        // Temperature min limit in units of degC
	    public const double MINLIMIT_DEGC_TEMPOFFST					= -40.0;

        // Temperature max limit in units of DegF
	    public const double MAXLIMIT_DEGF_BUFFTAB					= 302.00;

        // Temperature min limit in units of DegF
	    public const double MINLIMIT_DEGF_BUFFTAB					= -4.00;

        // Temperature max limit in units of degC
	    public const double MAXLIMIT_DEGC_BUFFTAB					= 150.00;

        // Temperature min limit in units of degC
	    public const double MINLIMIT_DEGC_BUFFTAB					= -20.00;

        // Offset max limit in units of micro S
	    public const double MAXLIMIT_MICROSIEMENS_CM				= 2000000.0;

        // Offset max limit in units of mS
	    public const double MAXLIMIT_MILLISIEMENS_CM				= 2000.0;

	    // Enumeration velues for temperature units
	    public const int TEMPERATURE_DEGC							= 32;
	    /// <summary>
	    /// The Fahrenheit code sits next to TEMPERATURE_DEGC's 32. The number 32 also appears as
	    /// CONVERSIONFACTOR_CONSTANT, but the two are unrelated values and cannot stand in for each
	    /// other.
	    /// </summary>
	    public const int TEMPERATURE_DEGF							= 33;

	
	    // Enumeration values for analyzer types
	    public const int ANALYZER_CONDUCTIVITY						= 113;
	    /// <summary>
	    /// The analyzer type codes are split across this class: 113 and 117 here, then 111, 114 and
	    /// 118 further down. All five are distinct.
	    /// </summary>
	    public const int ANALYZER_CONCENTRATION						= 117;

        /******
         * Property values for Menu & menuitems, reqd for menu header&tab
         */
        public const string COMPONENT_NAME_USERDEFINED_CHARACTERISTIC   = "User Defined Characteristics";
	

	    /// <summary>
	    /// Continues the analyzer codes begun with ANALYZER_CONDUCTIVITY. A new code must differ
	    /// from 111, 113, 114, 117 and 118.
	    /// </summary>
	    public const int ANALYZER_PH								    = 111;
	    public const int ANALYZER_ORP								    = 114;
	    public const int ANALYZER_PION								    = 118;

	    //Enumeration value for device en/te deices
	    public const int EC_DEVICE								        = 49;
	    /// <summary>
	    /// The EC, TE and TC device codes are consecutive, running from 49 to 51.
	    /// </summary>
	    public const int TE_DEVICE								        = 50;
	    public const int TC_DEVICE								        = 51;

	    //Enumeration values for conductivity units
	    public const int CONDUCTIVITY_MILLISIEMENS_PER_CM				= 66;
	    /// <summary>
	    /// Codes 66 and 67 are adjacent, and the µS/cm limits are 1000 times their mS/cm twins, so
	    /// going from one unit to the other scales a limit by that factor.
	    /// </summary>
	    public const int CONDUCTIVITY_MICROSIEMENS_PER_CM				= 67;
	    /// <summary>
	    /// The percent concentration unit sits beside the conductivity units but has its own code,
	    /// 57, outside their 66–67 pair.
	    /// </summary>
	    public const int CONCENTRATION_UNIT_PERCENT						= 57;

	    // Enumeration values for sensor group	
	    public const int SENSORGRP_GROUP_A								= 0;
	    /// <summary>
	    /// Sensor groups are indexed from zero. Groups A and B each have their own conductivity URV
	    /// limit above: 2,000,000 µS/cm versus 2000 µS/cm.
	    /// </summary>
	    public const int SENSORGRP_GROUP_B								= 1;

	    // Enumeration values for concentration solutions	
	    public const int CONC_SOL_NAOH									= 0;
	    public const int CONC_SOL_NACL									= 1;
	    public const int CONC_SOL_HCL									= 2;
	    public const int CONC_SOL_H2SO4									= 3;	
	    /// <summary>
	    /// The user-defined solution follows the four named solutions at index 4. The
	    /// concUsrDefTable names below sit next to it.
	    /// </summary>
	    public const int CONC_SOLN_USR_DEF                              = 4;

        /// <summary>
        /// The X and Y names form one user-defined table each: concentration here, and automatic
        /// temperature compensation in the next two. Every one of these names ends in _0.
        /// </summary>
        public const string SVD_CONCUSRDEFTBL_X0                        = "concUsrDefTableX_0";
        public const string SVD_CONCUSRDEFTBL_Y0                        = "concUsrDefTableY_0";
        public const string SVD_TEMPUSRDEFTBL_X0                        = "tempAutoUsrDefX_0";
        public const string SVD_TEMPUSRDEFTBL_Y0                        = "tempAutoUsrDefY_0";


	    // Enumeration values for temperature compensation
	    public const int TEMP_COMP_AUTO_SOL								= 2;
	    /// <summary>
	    /// The compensation codes are declared in descending order: automatic with solution is 2,
	    /// automatic is 1 and manual is 0.
	    /// </summary>
	    public const int TEMP_COMP_AUTO									= 1;
	    public const int TEMP_COMP_MANUAL								= 0;

	    // Enumeration values for temperature sensor 
	    public const int TEMP_SENSOR_AR_STATUS_NOT_RECOGNIZED			= 0;
	    /// <summary>
	    /// Recognition status is a 0/1 value, with 0 meaning not recognized. SENSOR_DIAG_NO and
	    /// SENSOR_DIAG_YES use the same 0/1 layout.
	    /// </summary>
	    public const int TEMP_SENSOR_AR_STATUS_RECOGNIZED				= 1;

	    // Enumeration value for Sensor Diagnostics	
	    public const int SENSOR_DIAG_NO									= 0;
	    public const int SENSOR_DIAG_YES								= 1;

	    // Enumeration valuse for pH Sensor Type
	    public const int PH_SENS_GLASS									= 0;
	    public const int PH_SENS_ANTIMONY								= 1;
	    /// <summary>
	    /// The custom pH sensor type extends glass (0) and antimony (1) as 2.
	    /// </summary>
	    public const int PH_SENS_CUSTOM                                 = 2;

	    //Enumeration values for linearity
	    public const int LINEARILTY_LINEAR							    = 0;
	    /// <summary>
	    /// The special-curve code is 4, not 1, so linearity cannot be handled as a 0/1 flag.
	    /// </summary>
	    public const int LINEARILTY_SPCL_CURVE							= 4;

	    // Enumeration values for Temperature Compensation Options
	    public const int AUTO_TC_COEF                                   = 1;
	    /// <summary>
	    /// These integers line up with AUTOTCOPTION only in part. Coef is 1 and pure water is 2 in
	    /// both, but AUTO_TC_USRDEF is 6 while AUTOTCOPTION.Auto_TC_UserDefined is 3, so casting 6
	    /// to AUTOTCOPTION gives a value with no named member.
	    /// </summary>
	    public const int AUTO_TC_PURE_H20                               = 2;
	    public const int AUTO_TC_USRDEF                                 = 6;
	    /// <summary>
	    /// The value 3 equals the ordinal of AUTOTCOPTION.Auto_TC_UserDefined, whereas
	    /// AUTO_TC_USRDEF (6) does not.
	    /// </summary>
	    public const int AUTO_TC_USRDEF_TE                              = 3;

        /******
         * Constant values for Diagnosis Status
         */ 
        
        public const string SVD_MEM_FAIL                                = "MEM_FAILURE";
        /// <summary>
        /// Blank lines group the diagnosis names. Each constant holds an upper-case condition name,
        /// mostly the constant name without its SVD_ prefix; this one's value is MEM_FAILURE rather
        /// than MEM_FAIL.
        /// </summary>
        public const string SVD_OUT_READBACK_FAILURE                    = "OUT_READBACK_FAILURE";
        public const string SVD_SENSOR_ELECTRONICS_FAILURE              = "SENSOR_ELECTRONICS_FAILURE";

        public const string SVD_ELEC_INTERF_ERROR                       = "ELEC_INTERF_ERROR";
        public const string SVD_WRONG_SENSOR_ELEC_BOARD                 = "WRONG_SENSOR_ELEC_BOARD";
        public const string SVD_SENSOR_SECONDARY_PV_INPUT_ERROR         = "SENSOR_SECONDARY_PV_INPUT_ERROR";
        public const string SVD_SENSOR_POLARIZATION_DETECTED            = "SENSOR_POLARIZATION_DETECTED";
        /// <summary>
        /// Here the value starts with ENABLE_ instead of following the constant name. It differs
        /// from SVD_SENSOR_SECONDARY_PV_INPUT_ERROR's value only by that leading word.
        /// </summary>
        public const string SVD_SIML_SENSOR_SECONDARY_PV_INPUT_ERROR    = "ENABLE_SENSOR_SECONDARY_PV_INPUT_ERROR";

        public const string SVD_PV_INPUT_ERROR                          = "PV_INPUT_ERROR";
        public const string SVD_SENSOR_TEMP_INPUT_ERROR                 = "SENSOR_TEMP_INPUT_ERROR";
        public const string SVD_SENS_DIAG_GROUND_LOOP_IP_ERR            = "SENS_DIAG_GROUND_LOOP_IP_ERR";
        public const string SVD_SENSOR_DIAG_DIRTY_SENSOR                = "SENSOR_DIAG_DIRTY_SENSOR";
        public const string SVD_SENSOR_DIAG_SIGNAL_INPUT_ERROR          = "SENSOR_DIAG_SIGNAL_INPUT_ERROR";
        public const string SVD_SENSOR_CABLE_DIAG_ERROR                 = "SENSOR_CABLE_DIAG_ERROR";
        public const string SVD_SENSOR_FAC_CAL_DATA_CRPT                = "SENSOR_FAC_CAL_DATA_CRPT";
        /// <summary>
        /// The _SIMULATION suffix makes this a separate name from SVD_SENSOR_FAC_CAL_DATA_CRPT.
        /// SVD_TEMP_COMP_MANUAL_MODE_SIMULATION follows the same pattern.
        /// </summary>
        public const string SVD_SENSOR_FAC_CAL_DATA_CRPT_SIMULATION     = "SENSOR_FAC_CAL_DATA_CRPT_SIMULATION";
        public const string SVD_NON_VOL_MEMBURN_ERROR                   = "NON_VOL_MEMBURN_ERROR";

        public const string SVD_UNRELIABLE_OUTPUT_CURRENT               = "UNRELIABLE_OUTPUT_CURRENT";
        public const string SVD_DTOA_CONVERTER_PROB                     = "DTOA_CONVERTER_PROB";
        public const string SVD_WRONG_DEVICE_CONFIG                     = "WRONG_DEVICE_CONFIG";
        public const string SVD_SENSOR_ELECTRONICS_VOL_WARNING          = "SENSOR_ELECTRONICS_VOL_WARNING";
        public const string SVD_LOOP_TEST                               = "LOOP_TEST";
        public const string SVD_TEMP_COMP_MANUAL_MODE                   = "TEMP_COMP_MANUAL_MODE";
        /// <summary>
        /// The value DIRTY_SENSOR differs from SVD_SENSOR_DIAG_DIRTY_SENSOR's value, so the two are
        /// distinct keys.
        /// </summary>
        public const string SVD_DIRTY_SENSOR                            = "DIRTY_SENSOR";
        public const string SVD_TEMP_COMP_MANUAL_MODE_SIMULATION        = "TEMP_COMP_MANUAL_MODE_SIMULATION";

        public const string SVD_CONFIGURATION_CHANGED                   = "CONFIGURATION_CHANGED";
        /// <summary>
        /// The general power supply warning sits beside separate LOW and HIGH names, giving three
        /// distinct strings.
        /// </summary>
        public const string SVD_POWER_SUPPLY_WARNING                    = "POWER_SUPPLY_WARNING";
        public const string SVD_POWER_SUPPLY_LOW                        = "POWER_SUPPLY_LOW";
        public const string SVD_POWER_SUPPLY_HIGH                       = "POWER_SUPPLY_HIGH";
        public const string SVD_GROUND_LOOPS                            = "GROUND_LOOPS";
        public const string SVD_OPEN_SENSOR_CABLE                       = "OPEN_SENSOR_CABLE";

        public const string SVD_PV_OUTOF_PHY_LIMIT                      = "PV_OUTOF_PHY_LIMIT";
        public const string SVD_PV_OUTOF_RANGE_LIMIT                    = "PV_OUTOF_RANGE_LIMIT";
        public const string SVD_SENSOR_TEMP_OVER_RANGE                  = "SENSOR_TEMP_OVER_RANGE";
        public const string SVD_SENSOR_TEMP_UNDER_RANGE                 = "SENSOR_TEMP_UNDER_RANGE";
        /// <summary>
        /// Analog output saturation has a general name plus low and high variants, and all three
        /// are distinct strings.
        /// </summary>
        public const string SVD_ANALOG_OP_SATURATED                     = "ANALOG_OP_SATURATED";
        public const string SVD_ANALOG_OP_LOW_SATURATED                 = "ANALOG_OP_LOW_SATURATED";
        public const string SVD_ANALOG_OP_HIGH_SATURATED                = "ANALOG_OP_HIGH_SATURATED";

        /// <summary>
        /// Read-side diagnosis variable names. The *_W constants below name their write-side
        /// counterparts.
        /// </summary>
        public const string    SVD_DIAGNOSIS                 =  "diagnosisDeviceStatus";
        public const string    SVD_DIAGNOSIS_SIMLN           =  "diagnosisSimulation";        
        public const string SVD_DIAG_SIMUL_STATUS            =  "diagnosisSimulationStatus";

        /// <summary>
        /// Each write name is a read name with Write appended: diagnosisSimulation,
        /// diagnosisMasking and diagnosisSimulationStatus all follow this rule.
        /// </summary>
        public const string    SVD_DIAGNOSIS_SIMLN_W         =  "diagnosisSimulationWrite";
        public const string    SVD_DIAGNOSIS_CONFIG_W        =  "diagnosisMaskingWrite";
        public const string    SVD_DIAGNOSIS_CONFIG_R        =  "diagnosisMasking";
        public const string    SVD_DIAG_SIMUL_STATUS_W       =  "diagnosisSimulationStatusWrite";
        /// <summary>
        /// Record response names join the "&amp;&amp;Record_Response&amp;&amp;" prefix, a HART
        /// command number and an R or W suffix. Command 48 is the standard HART Read Additional
        /// Device Status command.
        /// </summary>
        public const string    SVD_DIAG_REC_48_RESP          =  "&&Record_Response&&HART_CMD_48_R";
        public const string    SVD_DIAG_REC_212_RESP         =  "&&Record_Response&&HART_CMD_212_R";        
        public const string    SVD_DIAG_REC_215_RESP         =  "&&Record_Response&&HART_CMD_215_R";
        /// <summary>
        /// Unlike the other three record names, this value ends in _W even though the constant name
        /// says RESP.
        /// </summary>
        public const string    SVD_DIAG_REC_216_RESP         =  "&&Record_Response&&HART_CMD_216_W";        
        internal const string  DIAGNOSIS_BIT_DEF             =  "Diagnosis_Bit_Def";        
        internal  const int STATUSINFOLENGTH        = 22;

        #region RESCODE_ALLOCATIONS

        public const string    SVD_SW_WRITE_PROTECTION			=   "swWriteProtection";
        public const string    SVD_HW_WRITE_PROTECTION  		=   "hwWriteProtection";

        public const string SVD_CON_NAME                        = "concName";
        public const string SVD_CON_UNITS                       = "concUnit";
        public const string SVD_CON_SOLN                        = "concSolution";

        #endregion
        
        /******
         * Variable names to access Object Limits at runtime
         */
        public const string OBJECTLIMIT_TEMPCOMPENSATION                = "&&ObjectLimit&&tempCompType";
        /// <summary>
        /// Each ObjectLimit key is "&amp;&amp;ObjectLimit&amp;&amp;" followed by the value of a
        /// variable constant. The seven keys pair with SVD_TEMPCOMPENSATIONTYPE, SVD_PVUNIT,
        /// SVD_DISPPVUNIT, SVD_DISPPVRANGEUNIT, SVD_PVRANGEUNIT, SVD_CON_SOLN and
        /// SVD_TEMP_AUTO_TC_OPTION, so renaming a variable means changing its key too.
        /// </summary>
        public const string OBJECTLIMIT_PRIMARYVALUNIT                  = "&&ObjectLimit&&primaryValueUnit";
        public const string OBJECTLIMIT_DISPPRIMARYVALUNIT              = "&&ObjectLimit&&dispPrimaryValueUnit";
        public const string OBJECTLIMIT_DISPPVRANGEUNIT                 = "&&ObjectLimit&&dispPVRange_unit";
        public const string OBJECTLIMIT_PVRANGEUNIT                     = "&&ObjectLimit&&pvRange_unit";
        public const string OBJECTLIMIT_CONCSOLN                        = "&&ObjectLimit&&concSolution";
        public const string OBJECTLIMIT_TEMPAUTO_TC_OPTION              = "&&ObjectLimit&&tempAutoTCOption";

        /// <summary>
        /// Both values end with the &amp;&amp; separator and carry no name after it, so they read
        /// as prefixes completed by appending a name.
        /// </summary>
        public const string CURRENTMINLIMIT                  = "&&CurrentLimitMin&&";
        public const string CURRENTMAXLIMIT                  = "&&CurrentLimitMax&&";

        // Reset to Factory Defaults Variable names
        public const string SVD_MAXDEGC                      = "MAX_VALUE[C]";
        /// <summary>
        /// The bracketed [C] is part of each string and must be kept character for character.
        /// </summary>
        public const string SVD_MINDEGC                      = "MIN_VALUE[C]";

        /// <summary>
        /// Another HART command 48 record name. Its suffix is DIAGNOSIS instead of R, so it is a
        /// different key from SVD_DIAG_REC_48_RESP.
        /// </summary>
        public const string  RECORD_DIAGNOSIS                        = "&&Record_Response&&HART_CMD_48_DIAGNOSIS";

        #endregion
        
        #region Sequences
		
		/// <summary>
		/// The parameterize sequences come in upload, download and readback forms. SEQUENCE_UPLOAD
		/// is a separate, shorter name.
		/// </summary>
		public const string    SEQUENCE_PARAM_UPLOAD				  = "PARAMETERIZE_UPLOAD";       
		public const string    SEQUENCE_UPLOAD				          = "UPLOAD";       
		public const string    SEQUENCE_PARAM_DOWNLOAD				  = "PARAMETERIZE_DOWNLOAD";       
		public const string    SEQUENCE_PARAM_READBACK				  = "PARAMETERIZE_READBACK";
        /// <summary>
        /// Calibration status uses separate read and write sequence names.
        /// </summary>
        public const string    SEQUENCE_CALIBRATION_STATUS_READ       = "calibration_Status_Read";
        public const string    SEQUENCE_CALIBRATION_STATUS_WRITE      = "calibration_Status_Write";
        public const string    SEQUENCE_READ_TEMP_SENSOR_TC           = "ReadTempSnsrTC";
        public const string    SEQUENCE_CALIBRATION_NEW_VALUE         = "calibration_New_Value";        
        public const string    SEQUENCE_LOOP_CURRENT_READ             = "loop_Currect_Read";
        public const string    SEQUENCE_FIXED_OUTPUT_VALUE_WRITE      = "fixed_Output_value_Write";
        public const string    SEQ_READ_BUFF_CONFIG                   = "ReadBufConfig";   
        public const string    SEQUENCE_HARDWARE_SOFTWARE             =   "HardwareSoftware"; 
        /// <summary>
        /// Holds the same string as SEQUENCE_FIXED_OUTPUT_VALUE_WRITE, so both constants name the
        /// same sequence.
        /// </summary>
        public const string    SEQ_FIXED_PV_MODE                      =  "fixed_Output_value_Write";
        /// <summary>
        /// The zero trim and gain trim of the loop current are separate sequence names.
        /// </summary>
        public const string SEQ_TRIM_LOOP_CURR_ZERO                   =  "TrimLoopCurrentZero";
        public const string SEQ_TRIM_LOOP_CURR_GAIN                   =  "TrimLoopCurrentGain";        
        public const string SEQ_PV_CAL_ALARMLIM                       =  "WritePvCalAlarmLim";        
        public const string SEQ_EDIT_PVTEMPCAL                        = "EditPVTempCal";        
        public const string SEQ_RST_PV_CAL                             = "ResetPVTempCal";        
        /// <summary>
        /// Calibration mode status and new calibration value each have a Read and a Write name.
        /// ReadNewABCalValue is the only read-only name among them.
        /// </summary>
        public const string SEQ_READ_CAL_MD_STATUS                    = "ReadCalModeStatus";        
        public const string SEQ_WRITE_CAL_MD_STATUS                   = "WriteCalModeStatus";
        public const string  SEQ_READ_AB_NEW_CAL_VALUE                = "ReadNewABCalValue";
        public const string SEQ_READ_NEW_CAL_VALUE                    = "ReadNewCalValue";
        public const string SEQ_WRITE_NEW_CAL_VALUE                   = "WriteNewCalValue";        
        public const string SEQ_READ_TEMP_SEQUENCE                    = "ReadTempSequence";         
        public const string SEQ_READ_CAL_PROG_ERR                     = "ReadCalProgressAndError"; 
        /// <summary>
        /// Three reset sequences sit together: master reset, resetting the configuration-changed
        /// flag, and resetting to factory default.
        /// </summary>
        public const string SEQ_WRITE_MASTER_RST                      = "MasterReset";
        public const string SEQ_WRITE_RST_CONF_CHANGED_FLG            = "ResetConfigurationChangedFlag"; 
        public const string SEQ_WRITE_RST_TO_FACTORY_DEF              = "ResetToFactoryDefault";
        public const string SEQ_WRITE_SERVICE_PWD
                                                                      = "WriteServicePassword";
        /// <summary>
        /// The value Seq_Read_Diagnosis does not follow the constant name, so anything that refers
        /// to the sequence must use the value.
        /// </summary>
        public const string SEQ_DIAG_UPLOAD                           = "Seq_Read_Diagnosis";
        /// <summary>
        /// Ends in a numeric suffix, as SEQUENCE_RECOGNIZE_TC does, and the digits are part of the
        /// name.
        /// </summary>
        public const string SEQ_SW_WRITE_PROTECTION                   = "WriteSoftwareWriteProtection_139";
        public const string SEQ_CAL_READ_SEQ                          = "Calibration_Read_Sequence";
        #endregion

        #region HART Response Codes

        // Response Code
	    internal const int	RESPONSE_OK													= 0;
	    /// <summary>
	    /// Response codes share values across commands: 9, 10 and 11 each carry several names, so a
	    /// code can only be read together with the command that returned it. A switch statement
	    /// rejects two case labels with the same constant value, so it can use only one name per
	    /// value.
	    /// </summary>
	    internal const int	RESPONSE_ERR_RESERVED										= 1;
	    internal const int	RESPONSE_INVALIDSELECTION									= 2;
	    internal const int	RESPONSE_PASSEDPARAMETERHIGH								= 3;
	    internal const int	RESPONSE_PASSEDPARAMETERLOW									= 4;
	    internal const int	RESPONSE_TOOFEWDATA											= 5;
	    internal const int	RESPONSE_WRITEPROTECT										= 7;
	    internal const int	RESPONSE_WARN_SET_TO_NEAREST_VALUE							= 8;
	    internal const int	RESPONSE_LRVHIGH											= 9;
	    /// <summary>
	    /// The _172 and _171 suffixes tie these names to particular commands. Here 9 means slope
	    /// too high for either command, and it equals RESPONSE_LRVHIGH.
	    /// </summary>
	    internal const int	RESPONSE_ERR_TEMP_SLP_TOO_HIGH_172							= 9;
	    internal const int	RESPONSE_ERR_PV_SLP_TOO_HIGH_171							= 9;
	    /// <summary>
	    /// The value 10 covers slope too low for both commands, as well as RESPONSE_ERR_SLP_TOO_LOW
	    /// and RESPONSE_LRVLOW.
	    /// </summary>
	    internal const int	RESPONSE_ERR_PV_SLP_TOO_LOW_171								= 10;
	    internal const int	RESPONSE_ERR_TEMP_SLP_TOO_LOW_172							= 10; 
	    internal const int	RESPONSE_ERR_SLP_TOO_LOW									= 10;
	    internal const int	RESPONSE_LRVLOW												= 10;
	    internal const int	RESPONSE_URHIGH												= 11;
	    internal const int	RESPONSE_ERR_TEMP_OFF_TOO_HIGH_172							= 11;
	    internal const int	RESPONSE_ERR_PV_OFF_TOO_HIGH_171							= 11;
	    /// <summary>
	    /// The value 11 also names the multidrop case, upper range high and offset too high, so its
	    /// meaning depends entirely on the command.
	    /// </summary>
	    internal const int	RESPONSE_ERR_DEVICE_IN_MULTIDROP							= 11;
	    internal const int	RESPONSE_URVLOW												= 12;
	    internal const int	RESPONSE_RESP_ERR_FUNC_GEN_OUT_OF_LIMIT						= 13;
	    /// <summary>
	    /// Declared out of numeric order, with 15 before 14. Codes 13 and 15 concern the function
	    /// generator, and 14 is a span warning distinct from RESPONSE_SPANTOOSMALL (65).
	    /// </summary>
	    internal const int	RESPONSE_RESP_ERR_FUNC_GEN_NOT_MONOTONIC					= 15;
	    internal const int	RESPONSE_WARN_SPANTOOSMALL 									= 14;
	    internal const int	RESPONSE_ACCESSRESTRICTED									= 16;
	    internal const int	RESPONSE_ERR_RESERVED_17									= 17;
	    internal const int	RESPONSE_INVALIDUNITS										= 18;
	    internal const int	RESPONSE_ERR_RESERVED_19									= 19;
	    internal const int	RESPONSE_INVALIDEXTCMDNUMBER								= 20;
	    internal const int	RESPONSE_ERR_RESERVED_21									= 21;	
	    internal const int	RESPONSE_ERR_RESERVED_22									= 22;	
	    internal const int	RESPONSE_ERR_RESERVED_23									= 23;	
	    /// <summary>
	    /// The values jump from 23 to 32, then 64, 65 and 66.
	    /// </summary>
	    internal const int	RESPONSE_DEVICEBUSY											= 32;
	    internal const int	RESPONSE_CMDNOTIMPLEMENTED									= 64;
	    internal const int	RESPONSE_SPANTOOSMALL										= 65;
	    /// <summary>
	    /// RESPONSE_SETTONEARESTVAL (66) and RESPONSE_WARN_SET_TO_NEAREST_VALUE (8) are different
	    /// numbers with similar names.
	    /// </summary>
	    internal const int	RESPONSE_SETTONEARESTVAL									= 66;

        // Communication Status Codes
	    internal const int	RESPONSE_NULL												= 0;
	    /// <summary>
	    /// Communication status values from 1 to 64 are single bits, so several can be set at once
	    /// and each is tested with a bitwise AND. For example, 72 is PARITYERROR (64) together with
	    /// CHECKSUMERROR (8). RESPONSE_NULL (0) equals RESPONSE_OK but belongs to this bit set.
	    /// </summary>
	    internal const int	RESPONSE_UNDEFINED											= 1;
	    internal const int	RESPONSE_RXBUFFEROVERFLOW									= 2;
	    internal const int	RESPONSE_RESERVED											= 4;
	    internal const int	RESPONSE_CHECKSUMERROR										= 8;
	    internal const int	RESPONSE_FRAMINGERROR										= 16;
	    internal const int	RESPONSE_OVERRUNERROR										= 32;
	    internal const int	RESPONSE_PARITYERROR										= 64;

        #endregion 

        #region ACA592 DTM - Calibration related information

        /******
         * Calibration Status Options
         */
        public enum ENM_CAL_ERR_VAL
        {
            /// <summary>
            /// Calibration results have explicit values from 0 to 9. Zero is the only success value
            /// and every other member names a failure cause.
            /// </summary>
            CAL_RESULT_NO_FAILURE = 0,
            CAL_RESULT_FAIL_UNSTABLE_INPUT = 1,
            CAL_RESULT_FAIL_RESULT_OUT_OF_BOUNDS = 2,
            CAL_RESULT_FAIL_TEST_GAS_NOT_PRESENT = 3,
            CAL_RESULT_FAIL_NO_RESPONSE = 4,
            CAL_RESULT_FAIL_NV_ERROR = 5,
            /// <summary>
            /// Offset and slope failures come in high/low pairs, 6/7 and 8/9.
            /// </summary>
            CAL_RESULT_FAIL_OFFSET_HIGH = 6,
            CAL_RESULT_FAIL_OFFSET_LOW = 7,
            CAL_RESULT_FAIL_SLOPE_HIGH = 8,
            CAL_RESULT_FAIL_SLOPE_LOW = 9
        };
        
        #endregion
        
        #region Auto temp Option
        /// <summary>
        /// The members take implicit ordinals 0 to 3 in declaration order, so inserting or
        /// reordering a member changes every later value.
        /// </summary>
        public enum AUTOTCOPTION
        {            
            /// <summary>
            /// Ordinal 0 matches none of the AUTO_TC_* integers in this class.
            /// </summary>
            Auto_TC_STD_KCL,
            Auto_TC_Coef,
            Auto_TC_Pure_H20,
            Auto_TC_UserDefined
        };
        #endregion
        
        #region Operate menus
        /// <summary>
        /// Operate view names use the DTM_ prefix and upper case, like MENU_EXTRAS_COMM.
        /// </summary>
        internal const string OPERATE_OBSERVE                = "DTM_OBSERVE";
        internal const string OPERATE_TREND                  = "DTM_TREND";

        #endregion

        #endregion
    }

    /// <summary>
    /// A value type, so assigning or passing it copies nDeviceType, and changes made to a copy do
    /// not reach the original.
    /// </summary>
    public struct DeviceProperties
    {
        /// <summary>
        /// Defaults to 0 when the struct is created with default or with the parameterless
        /// constructor.
        /// </summary>
        public int nDeviceType;
    }

    /// <summary>
    /// Help IDs occupy 1001 to 1073. The HID_ names cover 1001–1060 and 1072–1073, the BID_OLE_LINK
    /// names cover 1061–1071, and the later members reuse existing values instead of adding
    /// numbers.
    /// </summary>
    public enum    HelpIdDefine
    {    
        /// <summary>
        /// The BID_OLE_LINK members are not numbered in name order: LINK13 is 1061 and LINK5 is
        /// 1071.
        /// </summary>
        BID_OLE_LINK13                                                                = 1061,
        BID_OLE_LINK12                                                                = 1062,
        BID_OLE_LINK11                                                                = 1063,
        BID_OLE_LINK8                                                                = 1064,
        BID_OLE_LINK7                                                                = 1065,
        BID_OLE_LINK2                                                                = 1066,
        BID_OLE_LINK1                                                                = 1067,
        BID_OLE_LINK3                                                                = 1068,
        BID_OLE_LINK6                                                                =  1069,
        BID_OLE_LINK4                                                                 = 1070,
        BID_OLE_LINK5                                                                 = 1071,
        HID_Cover                                                                    =  1001,    
        HID_Introduction                                                             =  1002,    
        HID_BasicTerms                                                               = 1003,    
        HID_FDTDTMApplicationsAndComponents                                           = 1004,    
        HID_ConnectionModes                                    = 1005,    
        HID_DataSources                                                                =1006,    
        HID_UploadsAndDownloads                                                      =  1007,    
        HID_BasicHandlings                                                           =  1008,    
        HID_OperateGtObserve                                                              =  1009,    
        HID_OperateGtTrend                                                              =   1010,    
        HID_Diagnostics                                                              =   1011,    
        HID_DiagnosticsOverview                                                      =  1012,    
        HID_DiagnosticsOverviewSimulation                                            =  1013,    
        HID_DiagnosticsConfiguration                                                 =  1014,    
        HID_ConfigurationPROFIBUSOnly                                                =  1015,    
        HID_ModuleSelection                                                          =  1016,    
        HID_PROFIBUSStatusEncoding                                                   =  1017,    
        HID_StandardDatasets                                                         =  1018,    
        HID_FunctionsOfDRAVEVIODeviceDTMs                                                 =  1019,    
        HID_StandardFunctions                                                        =  1020,    
        HID_AdditionalFunctions                                                      =  1021,    
        HID_SingDTMPageFuncBeha                                                      = 1022,    
        HID_IdentificationArea                                                       = 1023,    
        HID_Toolbar                                                                  = 1024,    
        HID_NavigationArea                                                           = 1025,    
        HID_ApplicationArea                                                          = 1026,    
        HID_DeviceAndDTMParameters                                                   = 1027,    
        HID_ActionArea                                                               = 1028,    
        HID_StatusBar                                                                = 1029,    
        HID_ConnectionStates                                                         = 1030,    
        HID_DataSource                                                               = 1031,    
        HID_UserRole                                                                 = 1032,    
        HID_DTMMainOperMoViewFuncBeha                                                = 1033,    
        HID_MainOperationMoToolbar                                                   = 1034,    
        HID_MainOperationMoMenuBar                                                   = 1035,    
        HID_DeviceData                                                               = 1036,    
        HID_Edit                                                                     = 1037,    
        HID_View                                                                     = 1038,    
        HID_Device                                                                   = 1039,    
        HID_Extras                                                                   = 1040,    
        HID_ExtrasGtReset                                                               = 1041,    
        HID_ExtrasGtCommunication                                                       = 1042,    
        /// <summary>
        /// Has the same value as HID_ExtrasGtCommunication (1042). Enum.ToString and Enum.GetName
        /// on 1042 may return either name, so the formatted text cannot tell the two apart.
        /// </summary>
        HDM_COMMUNICATION                                                               = HID_ExtrasGtCommunication,
        HID_ExtrasGtWriteProtect                                                        = 1043,    
        HID_Help                                                                     = 1044,    
        HID_MainOperationMoNavigationArea                                            = 1045,    
        HID_MainOperationMoApplicationArea                                           = 1046,    
        HID_Identify                                                                 = 1047,    
        HID_EasySetUp                                                                = 1048,    
        HID_Parameterize                                                             = 1049,    
        HID_ParameterizeGtOverview                                                          = 1050,    
        HID_ParaGtDeviSetUpGtSensType                                                        = 1051,    
        HID_ParaGtDeviSetUpGtConcConf                                                         = 1052,    
        HID_ParaGtDeviSetUpGtTempSens                                                        = 1053,    
        HID_ParameterizeGtInputOutput                                                = 1054,    
        HID_Calibration                                                              = 1055,    
        HID_CaliGtCondConcCal                                                               = 1056,
        /// <summary>
        /// Declared after 1056 but numbered 1072 and 1073, past the BID_OLE_LINK block.
        /// HID_CaliGtTempCali then resumes at 1057.
        /// </summary>
        HID_CalibrationGtPVZeroCal                                                                =1072,
        HID_CalibrationGtPVSpanCal                                                                = 1073,
        HID_CaliGtTempCali                                                                  =1057,    
        HID_CalibrationGtEditPVTempCal                                                                 = 1058,
        HID_CalibrationGtResetPVTempCal                                                        = 1059,    
        HID_CalibrationGtAnalogOutputTrim                                                     =1060,
        /// <summary>
        /// The names the Calibration view uses for the calibration topics above.
        /// </summary>
        TalreNo_StatusMessageOnePointManualCalibration                               = HID_CaliGtCondConcCal,
        /// <summary>
        /// Each alias reuses a calibration topic value, so 1072 may format as either
        /// TalreNo_4mA_Hold_Settings or HID_CalibrationGtPVZeroCal.
        /// </summary>
        TalreNo_4mA_Hold_Settings                                                    = HID_CalibrationGtPVZeroCal,
        TalreNo_StatusMessageCalibrationCancelled                                    = HID_CalibrationGtPVSpanCal,
        TalreNo_Calibrate_the_Analytical_Reading                                     = HID_CaliGtTempCali,
        TalreNo_Edit_PV_Temp_Cal                                                     = HID_CalibrationGtEditPVTempCal,
        TalreNo_Reset_PV_Temp_Cal                                                    = HID_CalibrationGtResetPVTempCal,
        /// <summary>
        /// Value 1060, the same as HID_CalibrationGtAnalogOutputTrim.
        /// </summary>
        TalreNo_Current_Output                                                       = HID_CalibrationGtAnalogOutputTrim
    };
    
    /// <summary>
    /// Handlers take no arguments and return nothing. When several handlers are combined, invoking
    /// the delegate runs them in the order they were added.
    /// </summary>
    public delegate void CultureChanged();
}
