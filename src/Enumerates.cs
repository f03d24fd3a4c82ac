using System;

namespace BioLayerAdapter
{
    /// <summary>
    /// Context Types.
    /// </summary>
    public enum ContextType
    {
        /// <summary> Type Void.</summary>
        CONTEXT_VOID        = 0x00,

        /// <summary> Type Bool.</summary>
        CONTEXT_BOOL        = 0x01,

        /// <summary> Type UINT8.</summary>
        CONTEXT_UINT8       = 0x02,

        /// <summary> Type SINT8.</summary> 
        CONTEXT_SINT8       = 0x03,

        /// <summary> Type UINT16.</summary>
        CONTEXT_UINT16      = 0x04,

        /// <summary> Type SINT16.</summary>
        CONTEXT_SINT16      = 0x05,

        /// <summary> Type UINT32.</summary>
        CONTEXT_UINT32      = 0x06,

        /// <summary> Type SINT32.</summary>
        CONTEXT_SINT32      = 0x07,

        /// <summary> Type UINT64.</summary>
        CONTEXT_UINT64      = 0x08,

        /// <summary> Type SINT64.</summary>
        CONTEXT_SINT64      = 0x09,

       /// <summary> Type PTR.</summary>
        CONTEXT_PTR         = 0x0a,

        /// <summary> Type STRING.</summary>
        CONTEXT_STRING      = 0x0b,

        /// <summary> Type BLOB.</summary>
        CONTEXT_BLOB        = 0x0c,
    };

    /// <summary>
    /// Database Event Types.
    /// </summary>
    public enum DatabaseEventType
    {
        /// <summary>
        /// Indicates that a new web profile was added or a profile already exists was updated.
        /// </summary>
        DATABASE_EVENT_TYPE_PROFILE_WEB                 = 0x0002,

        /// <summary>
        /// Indicates that a new application profile  was added or a profile already exists was updated.
        /// </summary>
        DATABASE_EVENT_TYPE_PROFILE_APP                 = 0x0001,

        /// <summary>
        /// Indicates that a new or already exists setting was added/updated or removed.
        /// </summary>
        DATABASE_EVENT_TYPE_SETTING                     = 0x0003,

        /// <summary>
        /// Indicates that a new or already exists shortcut was added/updated or removed.
        /// </summary>
        DATABASE_EVENT_TYPE_SHORTCUT                    = 0x0004,

        /// <summary>
        /// Indicates that a new or already exists hotkey was added/updated or removed.
        /// </summary>
        DATABASE_EVENT_TYPE_HOTKEY	                    = 0x0005,

        /// <summary>
        /// Indicates a synchronization server setting was updated.
        /// </summary>
        DATABASE_EVENT_TYPE_SYNC_SERVER                 = 0x0006,

        /// <summary>
        /// Indicates a synchronization server setting done.
        /// </summary>
        DATABASE_EVENT_TYPE_SYNC_SERVER_DONE            = 0x0007,

        /// <summary>
        /// Indicates a update server setting UI.
        /// </summary>
        DATABASE_EVENT_TYPE_SYNC_SERVER_UI              = 0x0008,

        /// <summary>
        /// Indicates a update server setting done UI.
        /// </summary>
        DATABASE_EVENT_TYPE_SYNC_SERVER_UI_DONE         = 0x0009,

        /// <summary>
        /// Indicates a sync setting done.
        /// </summary>
        DATABASE_EVENT_TYPE_SYNC_SETTING                = 0x000A,

        /// <summary>
        ///  Indicates a launch site setting changed.
        /// </summary>
        DATABASE_EVENT_TYPE_LAUNCHSITE_STARTUP          = 0x000B,

        /// <summary>
        /// Indicates a favicon downloaded setting.
        /// </summary>
        DATABASE_EVENT_TYPE_FAVICON_DOWNLOADED          = 0x000C,
    }

    /// <summary>
    /// Profile Types.
    /// </summary>
    public enum ProfileType
    {
        /// <summary> Web Profiles </summary>
        PROFILE_WEB                 = 0x2,

        /// <summary> App Profiles </summary>
        PROFILE_APP                 = 0x1,
    };

    /// <summary>
    /// Action Types.
    /// </summary>
    public enum ACTIONType
    {
        /// <summary> No Action Type </summary>
        ACTION_NONE                 = 0,

        /// <summary> Lock Type </summary>
        ACTION_LOCK                 = 0x1,

        /// <summary> Log off Type </summary>
        ACTION_LOGOFF               = 0x2,

        /// <summary> Shut down Type </summary>
        ACTION_SHUTDOWN             = 0x3,

        /// <summary> Restart Type </summary>
        ACTION_RESTART              = 0x4,

        /// <summary> Sleep Type </summary>
        ACTION_SLEEP                = 0x5,

        /// <summary> Hibernate Type </summary>
        ACTION_HIBERNATE            = 0x6,

        /// <summary> My Documents Type </summary>
        ACTION_MYDOCUMENTS          = 7,

        /// <summary> My Music Type </summary>
        ACTION_MYMUSIC              = 8,

        /// <summary> My Pictures Type </summary>
        ACTION_MYPICTURES           = 9,

        /// <summary> My Videos Type </summary>
        ACTION_MYVIDEOS             = 10,
    };

    /// <summary>
    /// Dontshow Types.
    /// </summary>
    public enum DontShowType
    {
		/// <summary>dontshow flag for logon always</summary>
        DONOTSHOW_NEVER                = -2,

		/// <summary>dontshow flag for logon forever until next uninstall</summary>
		DONOTSHOW_CURRENT            = -1,

		/// <summary>Don't show it if the action is taken less-equal than one day</summary>
        DONOTSHOW_ONE_DAY              = (60 * 60 * 24),

		/// <summary>Don't show it if the action is taken less-equal than one week</summary>
        DONOTSHOW_ONE_WEEK             = (60 * 60 * 24 * 7),

		/// <summary>Don't show it if the action is taken less-equal than one month</summary>
        DONOTSHOW_ONE_MONTH         = (60 * 60 * 24 * 30),
    };

    /// <summary>
    /// Authentication Display Types.
    /// </summary>
    public enum AuthenticationDisplayType
    {
        /// <summary>Don't disable any authentication managers</summary>
        AUTHENTICATION_DISPLAY_DONTSHOW_NONE                = 0x00,	
 
        /// <summary>Disable QL read and update.</summary>
        AUTHENTICATION_DISPLAY_DONTSHOW_VERIFICATION_READ    = 0x01,	

        /// <summary>Disable QL update.</summary>
        AUTHENTICATION_DISPLAY_DONTSHOW_VERIFICATION_UPDATE  = 0x02,

        /// <summary>Disable all authentication managers</summary>
        AUTHENTICATION_DISPLAY_DONTSHOW_VERIFICATION_ALL     = 0x03,	

        /// <summary>Disable the "save password" option</summary>
        AUTHENTICATION_DISPLAY_DONTSHOW_SAVEPASSWORD        = 0x04,

        /// <summary>Disable all authentication manage by fus service</summary>
        AUTHENTICATION_DISPLAY_DONTSHOW_ALL                 = 0x07,
    };

    /// <summary>
    /// QL types.
    /// </summary>
	public enum QLType
	{
       
		/// <summary> Nothing </summary>
		QL_NONE							= 0,

        /// <summary> WEB </summary>
        QL_WEB                         = 0x1,

		/// <summary> LOCAL </summary>
		QL_LOCAL						= 0x2,

		/// <summary> ACTION </summary>
		QL_ACTION						= 0x3,
	};

	/// <summary>
	/// Values 0..7 run in sequence. Keep the numbers fixed if they are stored or exchanged, because
	/// reordering the members would not change them but renumbering would.
	/// </summary>
	public enum CERTType
	{
		CERT_NONE						= 0,

        CERT_EDS                        = 1,

		CERT_WDS						= 2,

		CERT_OAE						= 3,

		CERT_FPLDS						= 4,

		CERT_QLDS						= 5,

		CERT_QLICON						= 6,

		CERT_QLIMAGE					= 7,
	};

    /// <summary>
    /// Fingerprint verification common function
    /// </summary>
    public enum FVType
    {
        /// <summary>
        /// Zero is the "none" value, so an unset FVType field reads as FV_NONE.
        /// </summary>
        FV_NONE                         = 0,

        FV_GUID                         = 1,

        FV_LOCKEDFILE                   = 2,
    };

	/// <summary>
	/// Each finger has its own bit, so several fingers can be combined with OR. For example,
	/// LeftIndex | RightIndex = 0x42, and all ten fingers = 0x3FF. Without a Flags attribute,
	/// ToString prints a combined value as a number.
	/// </summary>
	public enum FingerType
	{
		/// <summary>
		/// Zero is the only value with no bit set, which is why it is used to mean an empty or
		/// invalid selection.
		/// </summary>
		Invalid     = 0x0,
        
        LeftThumb   = 0x1,
		
        LeftIndex   = 0x2,
		
        LeftMiddle  = 0x4,
		
        LeftRing    = 0x8,
		
        LeftPinky   = 0x10,
		
        RightThumb  = 0x20,
		
        RightIndex  = 0x40,
		
        RightMiddle = 0x80,
		
        RightRing   = 0x100,
		
        RightPinky  = 0x200,
	};

    /// <summary>
    /// A collection of predefined OTP status values.
    /// </summary>	
	public enum OTPSTATUSType
	{
        /// <summary>
        /// OTP is valid
        /// </summary>
        OTP_STATUS_ACTIVE       = 2,
        
        /// <summary>
        /// User does not have a current OTP
        /// </summary>
        OTP_STATUS_UNKNOWN      = 1,
        
        /// <summary>
        /// OTP is expired or invalid
        /// </summary>
        OTP_STATUS_NOTACTIVE    = 0,
        
        /// <summary>
        /// OTP cannot be used for validation
        /// </summary>
        OTP_STATUS_UNDEFINED    = -1
    };

    /// <summary>
    /// Types of certificates that can be saved.
    /// </summary>
    public enum CertType
    {
        /// <summary>
        /// Internet Explorer and Firefox.
        /// </summary>
        Cert_IE_FF = 2,
        
        /// <summary>
        /// Chrome.
        /// </summary>
        Cert_CHROME = 1,
        
        /// <summary>
        /// The declared order differs from numeric order: IE/FF 2, Chrome 1, TC 3, TS 4, others 5.
        /// Code should compare by value, not by position.
        /// </summary>
        Cert_TS = 4,

        /// <summary>
        /// Cert_TC is 3 and sits between Cert_IE_FF (2) and Cert_TS (4) numerically, not by
        /// declaration.
        /// </summary>
        Cert_TC = 3,
        
        /// <summary>
        /// Others.
        /// </summary>
        Cert_OTHERS = 5
    };
}
