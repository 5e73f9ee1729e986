// Stand-in for the enums and value types of the DTM library (values as the code needs them, aliases share values).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public enum ComboParameterIcon
    {
        NoIcon = 4
    }

    public enum ConnectionState
    {
        NotConnected = 5
    }

    public enum ConnectState
    {
        ConnectNo = 0,
        ConnectOK = 1,
        DEVICECONNECTED = 1
    }

    public enum DataObjectStateflags
    {
        PART_OF_CODED_OBJECT = 0x10
    }

    public enum DatasetComparisonStatusFlag
    {
        NOPROBLEM,
        PROBLEMS
    }

    public struct DatasetItem
    {
        public string Parameter { get; set; }
        public string Value { get; set; }
    }

    public enum DataSource
    {
        Device = 0,
        DataSourceDatabase = 1
    }

    public enum DataState
    {
        Unchanged = 0,
        Invalid = 1,
        Modified = 2,
        invalid = Invalid,
        modified = Modified
    }

    public enum DataTypeId
    {
        index_T = 1,
        Int = index_T,
        dtInteger = index_T,
        ulong_T = 2,
        dtLong = ulong_T,
        UnsignedIntegerType = ulong_T,
        float_T = 3,
        Float = float_T,
        dtDouble = 4,
        bitenum_T = 5,
        ascii_T = 6,
        visiblestring_T = 7,
        VisibleString = visiblestring_T,
        octetstring_T = 8,
        hartdate_T = 9,
        boolean_T = 10,
        Boolean = boolean_T,
        dtBoolean = boolean_T,
        dtbool = boolean_T,
        wString = 11
    }

    public enum DeviceDiagnosisStatus
    {
        Normal = 0
    }

    public enum DeviceStatusFlag
    {
        OK,
        WARNING
    }

    public enum DTGNotifyChangedStateInfo
    {
        VALUE_CHANGED = 8
    }

    public enum DTGSVItemType
    {
        DeviceData = 0,
        DTGSVItemType_Common = DeviceData,
        idtgsvItem = DeviceData,
        Sequence = 1,
        Record = 2,
        Private = 3,
        DTGSVItemType_Internal = 4,
        SVT_RELATED = 5,
        SVTypeDummy = 6,
        idtgsvItemControlled = 7
    }

    public enum DtmComUpdateErrors
    {
        ERR_NO_SEQ_NEEDED = 2,
        ERR_ALREADY_RUNNING = 3
    }

    public enum GeneralCodes
    {
        ALL_OK = 0,
        OK = 0,
        Ok = 0,
        none = 0,
        Success_0 = 0,
        ERR_NO_ERROR = 0,
        Success = 0,
        RELIANCO_S_OK = 0,
        ERROR = 1,
        EXE_ERR = 1,
        Nok = 1,
        ERR_FALSE = 1,
        RELIANCO_E_FAIL = 1,
        ERR_NO_CHANGES = 2,
        ERR_SEQ_ALREADY_RUNNING = 3
    }

    public enum InstanceDataSet
    {
        Unknown = 3
    }

    public enum ItemListtype
    {
        dtgMBO,
        dtgPV
    }

    public enum MenuType
    {
        Button,
        LastState,
        block
    }

    public enum ParameterIcon
    {
        NoIcon = 4
    }

    public enum RecordState
    {
        ERROR_RESPONSE,
        FATAL_ERROR,
        PRE_RESEND,
        RESPONSE_ERROR,
        RE_RESET
    }

    public enum Sequence
    {
        READY = 0,
        Ready = READY,
        SEQ_READY = READY,
        Activated = 1,
        StateInit = Activated,
        Running = 2,
        READ_ACTIVE = 3,
        Reading = READ_ACTIVE,
        SEQ_AFTER_READ = READ_ACTIVE,
        StateReadSequence = READ_ACTIVE,
        WRITE_ACTIVE = 4,
        Writing = WRITE_ACTIVE,
        SEQ_AFTER_WRITE = WRITE_ACTIVE,
        StateWriteSequence = WRITE_ACTIVE,
        ADJUST_ACTIVE = 5,
        RUN = 10,
        ResumeFinish = 11,
        Invalidated = 12,
        ABORT = 13,
        SEQ_ACTION_ABORT = ABORT,
        ActNotifyEvent = 14
    }

    public enum SequenceIds
    {
        eNoSequence = 2,
        eSequenceActive = 3
    }

    public enum Severity
    {
        SEV_EXCEPTION
    }

    public enum SeverityLevel
    {
        debug = 0,
        Information = 1,
        information = Information,
        Warning = 2,
        Error = 3,
        error = Error,
        sevERROR = Error,
        Fatal = 4,
        critical = Fatal,
        sevFATAL = Fatal,
        evSevere_5 = 5
    }

    public enum SingleDataAccessType
    {
        OFFLINE_DOWNLOAD,
        OFFLINE_UPLOAD,
        ONLINE_DOWNLOAD,
        ONLINE_UPLOAD
    }

    public struct StatusInformation
    {
        public string description { get; set; }
        public int index { get; set; }
        public string name { get; set; }
    }

    public enum SV4USER
    {
        Monitor = 0,
        Operator = 1,
        Maintenance = 2,
        Engineer = 3,
        Edit = 4,
        Local = 5
    }

    public enum ViewResult
    {
        ALL_OK = 0,
        OK = 0,
        succeeded = 0,
        CONTINUE = 0,
        ERROR = 1,
        EXE_ERR = 1,
        Error = 1,
        failed = 1
    }
}
