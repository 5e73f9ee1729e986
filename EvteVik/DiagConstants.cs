using Telerik.WinControls.UI;

namespace EvteVik
{
    /// <summary>
    /// Diagnosis constants
    /// </summary>
    public static class DiagConstants
    {
        /// <summary>
        /// Health node
        /// </summary>
        internal const string NODE_HEALTH = "nodeHealth";
        /// <summary>
        /// electronice node
        /// </summary>
        internal const string NODE_ELECTRONICS = "nodeElectronics";
        /// <summary>
        /// sensor actuators 
        /// </summary>
        internal const string NODE_SENSORACTUATORS = "nodeSensor";
        /// <summary>
        /// installation startup
        /// </summary>
        internal const string NODE_INSTALLATIONSTARTUP = "nodeInstallation";
        /// <summary>
        /// process node
        /// </summary>
        internal const string NODE_PROCESS = "nodeProcess";
        /// <summary>
        /// operating conditions
        /// </summary>
        internal const string NODE_OPERATINGCONDITIONS = "nodeOperatingConditions";

        /// <summary>
        /// Diagnosis
        /// </summary>
        internal const string RES_DIAGNOSIS = "DTM_DIAGNOSIS";
        /// <summary>
        /// Diagnosis overview
        /// </summary>
        internal const string RES_OVERVIEW = "DTM_DIAG_OVERVIEW";
        /// <summary>
        /// Others
        /// </summary>
        internal const string RES_OTHERS = "DTM_OTHERS";

        /// <summary>
        /// Configuration
        /// </summary>
        internal const string RES_CONFIGURATION = "DTM_CONFIGURATION";
        /// <summary>
        /// Diagnosis monitoring
        /// </summary>
        internal const string RES_DIAGNOSISMONITORING = "DTM_DIAGNOSISMONITORING";
        /// <summary>
        /// Diagnosis recording
        /// </summary>
        internal const string RES_DIAGNOSISRECORDING = "DTM_DIAGNOSISRECORDING";
        /// <summary>
        /// Severity
        /// </summary>
        internal const string RES_SEVERITY = "DTM_SEVERITY";
        /// <summary>
        /// Simulation
        /// </summary>
        internal const string RES_SIMULATION = "DTM_SIMULATION";
        /// <summary>
        /// Condition
        /// </summary>
        internal const string RES_CONDITION = "DTM_CONDITION";
        /// <summary>
        /// Possible cause
        /// </summary>
        internal const string RES_POSSIBLECAUSE = "DTM_POSSIBLECAUSE";
        /// <summary>
        /// Suggested action
        /// </summary>
        internal const string RES_SUGGESTEDACTION = "DTM_SUGGESTEDACTION";
        /// <summary>
        /// Timestamp
        /// </summary>
        internal const string RES_TIMESTAMP = "DTM_TIMESTAMP";
        /// <summary>
        /// Alarm count
        /// </summary>
        internal const string RES_ALARMCOUNT = "DTM_ALARM_COUNT";
        /// <summary>
        /// General Settings
        /// </summary>
        internal const string RES_GENERALSETTINGS = "DTM_GENERALSETTINGS";

        /// <summary>
        /// DiagnosisConfig for upgraded FDT File - TC
        /// </summary>
        internal const string DIAGCONFGXMLFILENAME_TC = "DRAVEVIO DTM ACA592 TC HART DiagnosisConfig.xml";

        /// <summary>
        /// DiagnosisConfig for upgraded FDT File - TE
        /// </summary>
        internal const string DIAGCONFGXMLFILENAME_TE = "DRAVEVIO DTM ACA592 TE HART DiagnosisConfig.xml";

        /// <summary>
        /// DiagnosisConfig for upgraded FDT File - EC
        /// </summary>
        internal const string DIAGCONFGXMLFILENAME_EC = "DRAVEVIO DTM ACA592 EC HART DiagnosisConfig.xml";

        /// <summary>
        /// Diagnosis Settings
        /// </summary>
        internal const string RES_DIAGNOSISSETTINGS = "DTM_DIAGNOSISSETTINGS";

        /// <summary>
        /// Diag settings health
        /// </summary>
        internal const string RES_HEALTH = "DTM_HEALTH";


        /// <summary>
        /// Dev name
        /// </summary>
        internal const string RES_DEV_NAME = "DTM_HEALTH";

        /// <summary>
        /// Diag settings electronics
        /// </summary>
        internal const string RES_ELECTRONICS = "DTM_ELECTRONICS";
        /// <summary>
        /// Diag settings sensorActuators
        /// </summary>
        internal const string RES_SENSORACTUATORS = "DTM_SENSORACTUATORS";
        /// <summary>
        /// Diag settings installation
        /// </summary>
        internal const string RES_INSTALLATIONSTARTUP = "DTM_INSTALLATIONSTARTUP";
        /// <summary>
        /// Diag settings process
        /// </summary>
        internal const string RES_PROCESS = "DTM_PROCESS";
        /// <summary>
        /// Diag settings operating conditions
        /// </summary>
        internal const string RES_OPERATINGCONDITIONS = "DTM_OPERATINGCONDITIONS";

        // XML node names
        /// <summary>
        /// Name
        /// </summary>
        internal const string NAME = "Name";
        /// <summary>
        /// Parent
        /// </summary>
        internal const string PARENT = "Parent";
        /// <summary>
        /// DisplayText
        /// </summary>
        internal const string DISPLAYTEXT = "DisplayText";
        /// <summary>
        /// SVD object vlaue
        /// </summary>
        internal const string SVDOBJECTVALUE = "SVDObjectValue";
        /// <summary>
        /// SVD object config enable
        /// </summary>
        internal const string SVDOBJECTCONFIGENABLE = "SVDObjectConfigEnable";
        /// <summary>
        /// SVD object simulation enable
        /// </summary>
        internal const string SVDOBJECTSIMLNENABLE = "SVDObjectSimlnEnable";
        /// <summary>
        /// Tooltip
        /// </summary>
        internal const string TOOLTIP = "ToolTip";
        /// <summary>
        /// Availability
        /// </summary>
        internal const string AVAILABLE = "Available";
        /// <summary>
        /// Message condition
        /// </summary>
        internal const string MESSAGECONDITION = "MessageCondition";
        /// <summary>
        /// Read value
        /// </summary>
        internal const string READVALUE = "ReadValue";
        /// <summary>
        /// Diagnosis value
        /// </summary>
        internal const string VALUE = "Value";
        /// <summary>
        /// Diagnosis cause
        /// </summary>
        internal const string DIAGCAUSE = "DiagCause";
        /// <summary>
        /// Diagnosis action
        /// </summary>
        internal const string DIAGACTION = "DiagAction";
        /// <summary>
        /// Severity
        /// </summary>
        internal const string SEVERITY = "Severity";
        /// <summary>
        /// Icon index
        /// </summary>
        internal const string ICONINDEX = "IconIndex";
    }


    /// <summary>
    /// Message node state
    /// </summary>
    internal enum DiagNodeState
    {
        /// <summary>
        /// The node has no state (ex: a folder node)
        /// </summary>
        None,
        /// <summary>
        /// The node state is "modified" (icon 1)
        /// </summary>
        Modified,
        /// <summary>
        /// The node state is "not modified" (icon 0)
        /// </summary>
        NotModified
    }

    /// <summary>
    /// The diagnosis type
    /// </summary>
    internal enum DiagNodeType
    {
        /// <summary>
        /// No type
        /// </summary>
        None,
        /// <summary>
        /// The node is a node message
        /// </summary>
        MessageNode,
        /// <summary>
        /// The node is an object node
        /// </summary>
        ObjectNode
    }

    /// <summary>
    /// Control type for a diagnosis node
    /// </summary>
    internal enum DiagnosisControlType
    {
        /// <summary>
        /// No control type
        /// </summary>
        None,
        /// <summary>
        /// Right panel is diagnosis overview
        /// </summary>
        Overview,
        /// <summary>
        /// Right panel is diagnosis overview with simulation
        /// </summary>
        OverviewSimulation,
        /// <summary>
        /// Right panel is diagnosis configure
        /// </summary>
        Configure
    }

    /// <summary>
    /// Availability type
    /// </summary>
    internal enum Availability
    {
        /// <summary>
        /// No type
        /// </summary>
        None,
        /// <summary>
        /// All views, configure, overview, simulation, recording
        /// </summary>
        All,
        /// <summary>
        /// Available only in configure and overview
        /// </summary>
        Overview_Configure,
        /// <summary>
        /// Available only in overview
        /// </summary>
        Overview,
        /// <summary>
        /// Available only in overview and simulation
        /// </summary>
        Overview_Simulation,
        /// <summary>
        /// Available only in configure
        /// </summary>
        Configure
    }

    /// <summary>
    /// States for diagnosis
    /// </summary>
    internal struct MessageConditionStruct
    {
        /// <summary>
        /// Value
        /// </summary>
        internal string value;
        /// <summary>
        /// Possible cause
        /// </summary>
        internal string diagCause;
        /// <summary>
        /// Suggested action
        /// </summary>
        internal string diagAction;
        /// <summary>
        /// Icon index
        /// </summary>
        internal string iconIndex;
        /// <summary>
        /// Severity
        /// </summary>
        internal string severity;
    }

    /// <summary>
    /// Image list icon index
    /// </summary>
    public enum ImageListIconIndex
    {
        /// <summary>
        /// NotModified
        /// </summary>
        NotModified = 0,
        /// <summary>
        /// Modified
        /// </summary>
        Modified = 1,
        /// <summary>
        /// Ok
        /// </summary>
        Ok = 2,
        /// <summary>
        /// Out of specs
        /// </summary>
        OutOfSpecs = 4,
        /// <summary>
        /// Under Test
        /// </summary>
        Test = 5,
        /// <summary>
        /// Maintenance
        /// </summary>
        Maintenance = 3,
        /// <summary>
        /// Fail
        /// </summary>
        Fail = 6
    }

    /// <summary>
    /// Passes a tree node together with a value
    /// </summary>
    public delegate void RadTreeNodeData(RadTreeNode node, int value);

    /// <summary>
    /// Removes a tree node
    /// </summary>
    public delegate void RemoveRadTreeNode(RadTreeNode node);
}
