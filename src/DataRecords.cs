using System;

namespace BioLayerAdapter
{
    /// <summary>
    /// Web shortcut data.
    /// </summary>
    public class WEBShortcutIndex
    {
        /// <summary>
        /// Defaults to an empty string, never null. The parameterized constructor and the setter
        /// accept null as given.
        /// </summary>
        private String m_strGuid;                   // The shortcut index guid
        private SHORTCUTCATEGORYType m_eCategoryType;   // The web shortcut type.
        private UInt32 m_ulRatio;                   // The ratio of the web shortcut. 
        private UInt32 m_ulCounter;                 // The counter of the web shortcut.
        private Int32 m_lIndex;                     // The index for web shortcut.
        /// <summary>
        /// This is a count only. This class holds no profile array, so nothing here keeps the two
        /// in step.
        /// </summary>
        private UInt32 m_ulProfiles;                // The profile array count

        /// <summary>
        /// Constructor
        /// </summary>
        public WEBShortcutIndex() 
        {
            m_strGuid = "";                     
            m_eCategoryType = SHORTCUTCATEGORYType.SHORTCUTCATEGORY_NONE;        
            // The default ratio is 1 while every other number starts at 0. Keep this if callers
            // rely on a non-zero ratio for a fresh entry.
            m_ulRatio = 1;                  
            m_ulCounter = 0;                 
            m_lIndex = 0;                     
            m_ulProfiles = 0;                
        }
        /// <summary>
        /// Stores every argument unchanged. There is no null check on strGuid and no range check on
        /// the numbers, so validation belongs to the caller.
        /// </summary>
        public WEBShortcutIndex(String strGuid, SHORTCUTCATEGORYType eCategoryType, UInt32 ulRatio, UInt32 ulCounter, Int32 lIndex, UInt32 ulProfiles)
        {
            m_strGuid = strGuid;	
            m_eCategoryType = eCategoryType;	
            m_ulRatio = ulRatio;	
            m_ulCounter = ulCounter;
            m_lIndex = lIndex; 
            m_ulProfiles = ulProfiles;
        }

        /// <summary>
        /// Guid. get or set.
        /// </summary>
        public String Guid
        {
            set { m_strGuid = value; }
            get { return m_strGuid; }
        }

        /// <summary>
        /// CategoryType. get or set.
        /// </summary>
        public SHORTCUTCATEGORYType CategoryType
        {
            set { m_eCategoryType = value; }
            get { return m_eCategoryType; }
        }

        /// <summary>
        /// Ratio. get or set.
        /// </summary>
        public UInt32 Ratio
        {
            set { m_ulRatio = value; }
            get { return m_ulRatio; }
        }

        /// <summary>
        /// Counter. get or set.
        /// </summary>
        public UInt32 Counter
        {
            set { m_ulCounter = value; }
            get { return m_ulCounter; }
        }

        /// <summary>
        /// Index. get or set.
        /// </summary>
        public Int32 Index
        {
            set { m_lIndex = value; }
            get { return m_lIndex; }
        }

        /// <summary>
        /// Profiles. get or set.
        /// </summary>
        public UInt32 Profiles
        {
            set { m_ulProfiles = value; }
            get { return m_ulProfiles; }
        }

    }

    /// <summary>
    /// Touch control setting data.
    /// </summary>
    public class TouchControlSetting
    {
        /// <summary>
        /// These switches are Int32 values, not Boolean. The shown code defines no meaning for
        /// values other than 0, so callers must agree on the encoding.
        /// </summary>
        private Int32 m_intIsFusEnabled;            // Is the Fus settings enabled.
        private Int32 m_intIsQLEnabled;             // Is the QL settings enabled.
        private Int32 m_intIsNavEnabled;            // Is the nav settings enabled.
        private Int32 m_intIsTTLEnabled;            // Is the TTL settings enabled.
        private Int32 m_intIsLaunchSiteEnabled;     // Is the launch site settings enabled.

        /// <summary>
        /// Constructor
        /// </summary>
        public TouchControlSetting()
        {
            // Every switch starts at 0, the same value the unset field would have. The assignments
            // just state the starting state.
            m_intIsFusEnabled = 0;
            m_intIsQLEnabled = 0;
            m_intIsNavEnabled = 0;
            m_intIsTTLEnabled = 0;
            m_intIsLaunchSiteEnabled = 0;
        }
        public TouchControlSetting(Int32 intIsFusEnabled, Int32 intIsQLEnabled, Int32 intIsNavEnabled, Int32 intIsTTLEnabled, Int32 intIsLaunchSiteEnabled)
        {
            m_intIsFusEnabled = intIsFusEnabled;
            m_intIsQLEnabled = intIsQLEnabled;
            m_intIsNavEnabled = intIsNavEnabled;
            m_intIsTTLEnabled = intIsTTLEnabled;
            m_intIsLaunchSiteEnabled = intIsLaunchSiteEnabled;
        }

        /// <summary>
        /// IsFusEnabled. get or set.
        /// </summary>
        public Int32 IsFusEnabled
        {
            set { m_intIsFusEnabled = value; }
            get { return m_intIsFusEnabled; }
        }

        /// <summary>
        /// IsQLEnabled. get or set.
        /// </summary>
        public Int32 IsQLEnabled
        {
            set { m_intIsQLEnabled = value; }
            get { return m_intIsQLEnabled; }
        }

        /// <summary>
        /// IsNavEnabled. get or set.
        /// </summary>
        public Int32 IsNavEnabled
        {
            set { m_intIsNavEnabled = value; }
            get { return m_intIsNavEnabled; }
        }

        /// <summary>
        /// IsTTLEnabled. get or set.
        /// </summary>
        public Int32 IsTTLEnabled
        {
            set { m_intIsTTLEnabled = value; }
            get { return m_intIsTTLEnabled; }
        }

        /// <summary>
        /// IsLaunchSiteEnabled.get or set.
        /// </summary>
        public Int32 IsLaunchSiteEnabled
        {
            set { m_intIsLaunchSiteEnabled = value; }
            get { return m_intIsLaunchSiteEnabled; }
        }

    }

    /// <summary>
    /// APP Control Setting data.
    /// </summary>
    public class APPControlSetting
    {
        /// <summary>
        /// Same Int32 switch convention as TouchControlSetting. Nothing limits these values to 0 or
        /// 1.
        /// </summary>
        private Int32 m_intIsLEDEnabled;                // Is the LED enabled.
        private Int32 m_intIsWLOEnabled;                // Is the WLO enabled.
        private Int32 m_intIsAlwaysRememberPWDEnabled;  // Is Always remember PWD enabled.

        /// <summary>
        /// Constructor
        /// </summary>
        public APPControlSetting()
        {
            m_intIsLEDEnabled = 0;                  
            m_intIsWLOEnabled = 0;                  
            m_intIsAlwaysRememberPWDEnabled = 0;    
        }
        public APPControlSetting(Int32 intIsLEDEnabled, Int32 intIsWLOEnabled, Int32 intIsAlwaysRememberPWDEnabled)
        {
            m_intIsLEDEnabled = intIsLEDEnabled;
            m_intIsWLOEnabled = intIsWLOEnabled;
            m_intIsAlwaysRememberPWDEnabled = intIsAlwaysRememberPWDEnabled;
        }

        /// <summary>
        /// IsLEDEnabled. get or set.
        /// </summary>
        public Int32 IsLEDEnabled
        {
            set { m_intIsLEDEnabled = value; }
            get { return m_intIsLEDEnabled; }
        }

        /// <summary>
        /// IsWLOEnabled. get or set.
        /// </summary>
        public Int32 IsWLOEnabled
        {
            set { m_intIsWLOEnabled = value; }
            get { return m_intIsWLOEnabled; }
        }

        /// <summary>
        /// IsAlwaysRememberPWDEnabled.get or set.
        /// </summary>
        public Int32 IsAlwaysRememberPWDEnabled
        {
            set { m_intIsAlwaysRememberPWDEnabled = value; }
            get { return m_intIsAlwaysRememberPWDEnabled; }
        }

    }

    /// <summary>
    /// Data Manager version.
    /// </summary>
    public class DataManagerVersion
    {
        /// <summary>
        /// The two parts are stored separately with no ordering helper. To compare versions, check
        /// MajorVersion first and use MinorVersion only when the majors are equal.
        /// </summary>
        private UInt32 m_ulMajorVersion;    // Major version of data manager current file.
        private UInt32 m_ulMinorVersion;    // Minor version of data manager current file.

        /// <summary>
        /// Constructor
        /// </summary>
        public DataManagerVersion()
        {
            m_ulMajorVersion = 0;
            m_ulMinorVersion = 0;
        }
        public DataManagerVersion(UInt32 ulMajorVersion, UInt32 ulMinorVersion)
        {
            m_ulMajorVersion = ulMajorVersion;
            m_ulMinorVersion = ulMinorVersion;
        }

        /// <summary>
        /// MajorVersion. get or set.
        /// </summary>
        public UInt32 MajorVersion
        {
            set { m_ulMajorVersion = value; }
            get { return m_ulMajorVersion; }
        }

        /// <summary>
        /// MinorVersion. get or set.
        /// </summary>
        public UInt32 MinorVersion
        {
            set { m_ulMinorVersion = value; }
            get { return m_ulMinorVersion; }
        }
    }

    /// <summary>
    /// Certification names.
    /// </summary>
    public class Cert
    {
        /// <summary>
        /// The names carry no kind tag, so the meaning of each slot is fixed only by position.
        /// </summary>
        private String m_strCert1;    // The first certification name.
        private String m_strCert2;    // The second certification name.
        private String m_strCert3;    // The third certification name.

        /// <summary>
        /// Constructor
        /// </summary>
        public Cert()
        {
            // All three names start as empty strings, so a fresh Cert never returns null.
            // The setters can still store null.
            m_strCert1 = "";
            m_strCert2 = "";
            m_strCert3 = "";
        }

        /// <summary>
        /// Cert1. get or set.
        /// </summary>
        public String Cert1
        {
            set { m_strCert1 = value; }
            get { return m_strCert1; }
        }

        /// <summary>
        /// Cert2. get or set.
        /// </summary>
        public String Cert2
        {
            set { m_strCert2 = value; }
            get { return m_strCert2; }
        }

        /// <summary>
        /// Cert3. get or set.
        /// </summary>
        public String Cert3
        {
            set { m_strCert3 = value; }
            get { return m_strCert3; }
        }
    }

    /// <summary>
    /// Synchronization.
    /// </summary>
    public class SyncID
    {
        private String m_strAccount;          // The Account ID.
        /// <summary>
        /// The password is held as a plain String for the life of this object and returned by the
        /// getter without change.
        /// </summary>
        private String m_strPassword;         // The password.
        private Int32 m_intIsSecured;         // Is the sync setting enabled to protect with password.
        private Int32 m_intIsLogoned;         // Indicate the sync is logoned status.
        private Int32 m_intIsActive;          // Indicate the sync is turned on or off.
        /// <summary>
        /// RefNum, History and Expiration are Int64 values with no unit or epoch fixed here.
        /// Conversions to time must match whatever produced them.
        /// </summary>
        private Int64 m_intRefNum;            // The number of synchronization.
        private Int64 m_intHistory;           // The history of last successful synchronization.
        private Int64 m_intExpiration;        // The authentication token expiration date.
        private String m_strSubscriptionInfo; // The authentication token's subscription information.

        /// <summary>
        /// Constructor
        /// </summary>
        public SyncID()
        {
            // The strings start empty rather than null, and every flag and counter starts at 0.
            // The parameterized constructor below does not apply these defaults to null arguments.
            m_strAccount = "";
            m_strPassword = "";
            m_intIsSecured = 0;
            m_intIsLogoned = 0;
            m_intIsActive = 0;
            m_intRefNum = 0;
            m_intHistory = 0;
            m_intExpiration = 0;
            m_strSubscriptionInfo = "";
        }
        /// <summary>
        /// A plain copy of all nine values in argument order. The three Int64 arguments share one
        /// type, so a swap would compile without error.
        /// </summary>
        public SyncID(String strAccount, String strPassword, Int32 intIsSecured, Int32 intIsLogoned, Int32 intIsActive,
                    Int64 intRefNum, Int64 intHistory, Int64 intExpiration, String strSubscriptionInfo)
        {
            m_strAccount = strAccount;
            m_strPassword = strPassword;
            m_intIsSecured = intIsSecured;
            m_intIsLogoned = intIsLogoned;
            m_intIsActive = intIsActive;
            m_intRefNum = intRefNum;
            m_intHistory = intHistory;
            m_intExpiration = intExpiration;
            m_strSubscriptionInfo = strSubscriptionInfo;
        }

        /// <summary>
        /// Account. get or set.
        /// </summary>
        public String Account
        {
            set { m_strAccount = value; }
            get { return m_strAccount; }
        }

        /// <summary>
        /// Password. get or set.
        /// </summary>
        public String Password
        {
            set { m_strPassword = value; }
            get { return m_strPassword; }
        }

        /// <summary>
        /// IsSecured. get or set.
        /// </summary>
        public Int32 IsSecured
        {
            set { m_intIsSecured = value; }
            get { return m_intIsSecured; }
        }

        /// <summary>
        /// IsLogoned. get or set.
        /// </summary>
        public Int32 IsLogoned
        {
            set { m_intIsLogoned = value; }
            get { return m_intIsLogoned; }
        }

        /// <summary>
        /// IsActive. get or set.
        /// </summary>
        public Int32 IsActive
        {
            set { m_intIsActive = value; }
            get { return m_intIsActive; }
        }

        /// <summary>
        /// RefNum. get or set.
        /// </summary>
        public Int64 RefNum
        {
            set { m_intRefNum = value; }
            get { return m_intRefNum; }
        }

        /// <summary>
        /// History. get or set.
        /// </summary>
        public Int64 History
        {
            set { m_intHistory = value; }
            get { return m_intHistory; }
        }

        /// <summary>
        /// Expiration. get or set.
        /// </summary>
        public Int64 Expiration
        {
            set { m_intExpiration = value; }
            get { return m_intExpiration; }
        }

        /// <summary>
        /// SubscriptionInfo. get or set
        /// </summary>
        public String SubscriptionInfo
        {
            set { m_strSubscriptionInfo = value; }
            get { return m_strSubscriptionInfo; }
        }
    }

    /// <summary>
    /// Device Information.
    /// </summary>
    public class DeviceInfo
    {
        /// <summary>
        /// Defaults to 0, which a caller can read as "no device reported".
        /// </summary>
        private UInt32 m_uintDeviceCount;           // The number of total supported devices.
        private String m_strDriverVersion;          // Driver version string.
        private String m_strSerialNumber;           // Serial number of the device.
        private String m_strManufacturerName;       // Manufacturer of the device.
        private String m_strDeviceDescription;      // Description of device type.
        private Int32 m_intIsLedIndicatorPresent;   // Indicates whether device has a built-in LED indicator.      
        private Int32 m_intIsFlashMemoryUnitPresent;// Indicates whether device has a built-in flash memory unit.

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceInfo()
        {
            m_uintDeviceCount = 0;
            // The description strings start as "" so that readers can skip null checks on a
            // default instance.
            m_strDriverVersion = "";
            m_strSerialNumber = "";
            m_strManufacturerName = "";
            m_strDeviceDescription = "";
            m_intIsLedIndicatorPresent = 0;
            m_intIsFlashMemoryUnitPresent = 0;
        }
        /// <summary>
        /// Stores the values unchanged. Null strings and counts that disagree with the other fields
        /// are not rejected.
        /// </summary>
        public DeviceInfo(UInt32 uintDeviceCount, String strDriverVersion, String strSerialNumber, String strManufacturerName, String strDeviceDescription, 
                            Int32 intIsLedIndicatorPresent, Int32 intIsFlashMemoryUnitPresent)
        {
            m_uintDeviceCount = uintDeviceCount;
            m_strDriverVersion = strDriverVersion;
            m_strSerialNumber = strSerialNumber;
            m_strManufacturerName = strManufacturerName;
            m_strDeviceDescription = strDeviceDescription;
            m_intIsLedIndicatorPresent = intIsLedIndicatorPresent;
            m_intIsFlashMemoryUnitPresent = intIsFlashMemoryUnitPresent;
        }

        /// <summary>
        /// DeviceCount. get or set.
        /// </summary>
        public UInt32 DeviceCount
        {
            set { m_uintDeviceCount = value; }
            get { return m_uintDeviceCount; }
        }

        /// <summary>
        /// DriverVersion. get or set.
        /// </summary>
        public String DriverVersion
        {
            set { m_strDriverVersion = value; }
            get { return m_strDriverVersion; }
        }

        /// <summary>
        /// SerialNumber. get or set.
        /// </summary>
        public String SerialNumber
        {
            set { m_strSerialNumber = value; }
            get { return m_strSerialNumber; }
        }

        /// <summary>
        /// ManufacturerName. get or set.
        /// </summary>
        public String ManufacturerName
        {
            set { m_strManufacturerName = value; }
            get { return m_strManufacturerName; }
        }

        /// <summary>
        /// DeviceDescription. get or set.
        /// </summary>
        public String DeviceDescription
        {
            set { m_strDeviceDescription = value; }
            get { return m_strDeviceDescription; }
        }

        /// <summary>
        /// IsLedIndicatorPresent.get or set.
        /// </summary>
        public Int32 IsLedIndicatorPresent
        {
            set { m_intIsLedIndicatorPresent = value; }
            get { return m_intIsLedIndicatorPresent; }
        }

        /// <summary>
        ///  IsFlashMemoryUnitPresent.get or set.
        /// </summary>
        public Int32 IsFlashMemoryUnitPresent
        {
            set { m_intIsFlashMemoryUnitPresent = value; }
            get { return m_intIsFlashMemoryUnitPresent; }
        }
    }

    /// <summary>
    /// Sync Event Args.
    /// </summary>
    public class SyncEventArgs : EventArgs
    {
        private SyncEventType     m_eEventType;          // Sync event type.
        private SyncOperationType m_eOperationType;      // Operation code.
        /// <summary>
        /// Documented as a percent, but nothing here clamps it to 0..100.
        /// </summary>
        private UInt32            m_ulProgress;          // Progress in percent.
        private SyncErrorType     m_eErrorType;          // Error type.

        /// <summary>
        /// Constructor
        /// </summary>
        public SyncEventArgs(SyncEventType eEventType, SyncOperationType eOperationType, UInt32 ulProgress, SyncErrorType eErrorType)
        {
            // No argument checks. Any enum value, including one not defined in its enum, is kept
            // as passed.
            m_eEventType = eEventType;
            m_eOperationType = eOperationType;
            m_ulProgress = ulProgress;
            m_eErrorType = eErrorType;
        }

        /// <summary>
        /// EventType. Get only
        /// </summary>
        public SyncEventType EventType
        {
            get { return m_eEventType; }
        }

        /// <summary>
        /// OperationType. Get only
        /// </summary>
        public SyncOperationType OperationType
        {
            get { return m_eOperationType; }
        }

        /// <summary>
        /// Progress. Get only
        /// </summary>
        public UInt32 Progress
        {
            get { return m_ulProgress; }
        }

        /// <summary>
        /// ErrorType. Get only
        /// </summary>
        public SyncErrorType ErrorType
        {
            get { return m_eErrorType; }
        }
    }

    /// <summary>
    /// Callback Event Args.
    /// </summary>
    public class CallbackEventArgs : EventArgs
    {
        private UIOptionType m_eOptionType;         // control type.
        /// <summary>
        /// Consumers should switch on this before reading a Data_* property. Reading the wrong slot
        /// gives a default or stale value, not an error.
        /// </summary>
        private ContextType m_eDataType;            // Tells which kind of data is carried.
        private Boolean m_Data_bool;
        private String m_Data_string;
        private Int32 m_Data_sint32;
        /// <summary>
        /// A raw pointer that this class only carries and never frees or dereferences. Its lifetime
        /// and ownership rest with the code that raised the event.
        /// </summary>
        private IntPtr m_Data_ptr;

        /// <summary>
        /// Constructor
        /// </summary>
        public CallbackEventArgs(UIOptionType eUIOptionType, ContextType eDataType, Boolean Data_bool, String Data_string, Int32 Data_sint32, IntPtr Data_ptr)
        {
            // Immutable after construction, like SyncEventArgs. Read-only properties keep handlers
            // from altering what later handlers see.
            m_eOptionType = eUIOptionType;
            m_eDataType = eDataType;
            m_Data_bool = Data_bool;
            m_Data_string = Data_string;
            m_Data_sint32 = Data_sint32;
            m_Data_ptr = Data_ptr;
        }

        /// <summary>
        /// OptionType. Get only
        /// </summary>
        public UIOptionType OptionType
        {
            get { return m_eOptionType; }
        }

        /// <summary>
        /// DataType. Get only
        /// </summary>
        public ContextType DataType
        {
            get { return m_eDataType; }
        }

        /// <summary>
        /// Data_bool. Get only
        /// </summary>
        public Boolean Data_bool
        {
            get { return m_Data_bool; }
        }

        /// <summary>
        /// Data_string. Get only
        /// </summary>
        public String Data_string
        {
            get { return m_Data_string; }
        }

        /// <summary>
        /// Data_sint32. Get only
        /// </summary>
        public Int32 Data_sint32
        {
            get { return m_Data_sint32; }
        }

        /// <summary>
        /// Data_ptr. Get only
        /// </summary>
        public IntPtr Data_ptr
        {
            get { return m_Data_ptr; }
        }
    }
}
