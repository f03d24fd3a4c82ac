/*
 * Defines integer-backed enumerations for sync operations, item classes, states, actions, progress
 * events and errors, for UI events, options, modes and biometric feedback, and for shortcut
 * categories. Every member has an explicit value, so declaration order never changes a number, as
 * UIModeType shows by listing VERIFY = 0 before NONE = -1. Each enum here has a member valued 0,
 * which is what default(T) and any unassigned field hold.
 */
namespace BioLayerAdapter
{
    /// <summary>
    /// Values run 0 to 8 without gaps, so an unset operation reads as NONE.
    /// </summary>
    public enum SyncOperationType
    {
        SYNC_OPERATION_TYPE_NONE = 0,
        SYNC_OPERATION_TYPE_INIT = 1,
        SYNC_OPERATION_TYPE_ANALYZE = 2,
        SYNC_OPERATION_TYPE_SYNCHRONIZE = 3,
        SYNC_OPERATION_TYPE_CREATEUSER = 4,
        SYNC_OPERATION_TYPE_GETUSERKEY = 5,
        SYNC_OPERATION_TYPE_GETDATAVERSION = 6,
        SYNC_OPERATION_TYPE_GETSUBSCRIPTIONINFO = 7,
        SYNC_OPERATION_TYPE_AUTHENTICATE = 8
    }

    /// <summary>
    /// ALL is -1, every bit set in the underlying int, and stays apart from INVALID, the zero
    /// default.
    /// </summary>
    public enum SyncClassType
    {
        SYNC_CLASS_TYPE_INVALID = 0,
        SYNC_CLASS_TYPE_ALL = -1,

        SYNC_CLASS_TYPE_WEBCARD = 1
    }

    /// <summary>
    /// States fill 0 through 12 without gaps; an unset state reads as UNKNOWN.
    /// </summary>
    public enum SyncStateType
    {
        SYNC_STATE_TYPE_UNKNOWN = 0,
        SYNC_STATE_TYPE_NEW = 1,
        SYNC_STATE_TYPE_MISSING = 2,
        SYNC_STATE_TYPE_SYNCHRONIZED = 3,
        SYNC_STATE_TYPE_NEWER = 4,
        SYNC_STATE_TYPE_OLDER = 5,
        SYNC_STATE_TYPE_DELETED = 6,
        SYNC_STATE_TYPE_OBSOLETE = 7,
        SYNC_STATE_TYPE_CONFLICT1 = 8,
        SYNC_STATE_TYPE_CONFLICT2 = 9,
        SYNC_STATE_TYPE_CONFLICT3 = 10,
        SYNC_STATE_TYPE_ERROR1 = 11,
        SYNC_STATE_TYPE_ERROR2 = 12
    }

    public enum SyncActionType
    {
        SYNC_ACTION_TYPE_NONE = 0,
        SYNC_ACTION_TYPE_UPLOAD = 1,
        SYNC_ACTION_TYPE_DOWNLOAD = 2,
        SYNC_ACTION_TYPE_DELETE = 3
    }

    /// <summary>
    /// END = 256 sits well above PROCESS_END = 3, so every other member compares below it.
    /// </summary>
    public enum SyncEventType
    {
        SYNC_EVENT_TYPE_IDLE = 0,
        SYNC_EVENT_TYPE_PROCESS_BEGIN = 1,
        SYNC_EVENT_TYPE_PROCESS_PROGRESS = 2,
        SYNC_EVENT_TYPE_PROCESS_END = 3,
        SYNC_EVENT_TYPE_END = 256
    }

    public enum UIEventType
    {
        UI_EVENT_TYPE_PREPARE = 0,
        UI_EVENT_TYPE_SET_OPTION = 1,
        UI_EVENT_TYPE_SHOW = 2,
        UI_EVENT_TYPE_END = 3
    }

    /// <summary>
    /// NONE is -1, so a zeroed option reads as RESULT rather than NONE; NONE must be assigned
    /// explicitly.
    /// </summary>
    public enum UIOptionType
    {
        UI_OPTION_NONE = -1,
        UI_OPTION_RESULT = 0,
        UI_OPTION_MODE = 1,
        UI_OPTION_PASSWORD = 2,
        UI_OPTION_BIOMETRY = 3,
        UI_OPTION_FEEDBACK = 4,
        UI_OPTION_CARD_ENTRY = 5,
        UI_OPTION_CARD_PASSWORD = 6,
        UI_OPTION_CARD_DONTSHOW = 7,
        UI_OPTION_CARD_BYPASS = 8,
        UI_OPTION_NOTAGAIN = 9,
        UI_OPTION_LATER = 10,
        UI_OPTION_PROPERTYREAD = 11,
        UI_OPTION_DIALOGHWND = 12,
        UI_OPTION_ACTIVE = 13,
        UI_OPTION_VIP_DISCOVERY = 14,
        UI_OPTION_PLUGIN_ENTRY = 15,
        UI_OPTION_PLUGIN_NAME = 16,
        UI_OPTION_PLUGIN_DESCRIPTION = 17,
        UI_OPTION_PLUGIN_ICON = 18
    }

    /// <summary>
    /// Likewise a zeroed mode reads as VERIFY, not NONE.
    /// </summary>
    public enum UIModeType
    {
        UI_MODE_VERIFY = 0,
        UI_MODE_NONE = -1,
        UI_MODE_SAVE_PASSWORD = 1,
        UI_MODE_DISCOVERY = 2,
        UI_MODE_SELECTPLUGIN = 3,

        UI_MODE_ENROLL = 4
    }

    /// <summary>
    /// Feedback codes fill 0 through 15; a zeroed value reads as PUTFINGER, not NONE.
    /// </summary>
    public enum UIFeedbackType
    {
        UI_FEEDBACK_NONE = -1,
        UI_FEEDBACK_PUTFINGER = 0,
        UI_FEEDBACK_LIFTFINGER = 1,
        UI_FEEDBACK_TOOHIGH = 2,
        UI_FEEDBACK_TOOLOW = 3,
        UI_FEEDBACK_TOOLEFT = 4,
        UI_FEEDBACK_TOORIGHT = 5,
        UI_FEEDBACK_TOOFAST = 6,
        UI_FEEDBACK_TOOSLOW = 7,
        UI_FEEDBACK_POORQUALITY = 8,
        UI_FEEDBACK_TOOSKEWED = 9,
        UI_FEEDBACK_TOOSHORT = 10,
        UI_FEEDBACK_NOMATCH = 11,
        UI_FEEDBACK_MERGEFAILURE = 12,
        UI_FEEDBACK_BADPASSWORD = 13,
        UI_FEEDBACK_FINISHED = 14,
        UI_FEEDBACK_ALREADYENROLLED = 15
    }

    /// <summary>
    /// Codes fall in four groups: -1, 0 to 17, 257 to 260 and 4096 to 4099. A test for equality
    /// with SUCCESS alone does not match the four SUCCESS_* values from 4096 up.
    /// </summary>
    public enum SyncErrorType
    {
        SYNC_ERROR_TYPE_GENERAL = -1,
        SYNC_ERROR_TYPE_SUCCESS = 0,
        SYNC_ERROR_TYPE_INPROGRESS = 1,
        SYNC_ERROR_TYPE_SVRNOTREACHABLE = 2,
        SYNC_ERROR_TYPE_RESPONSEFORMAT = 3,
        SYNC_ERROR_TYPE_SERVERERROR = 4,
        SYNC_ERROR_TYPE_PARTIALFAILURE = 5,
        SYNC_ERROR_TYPE_ANOTHERCLIENT = 6,
        SYNC_ERROR_TYPE_MAINTENANCE = 7,
        SYNC_ERROR_TYPE_QUOTADEVICES = 8,
        SYNC_ERROR_TYPE_QUOTAUSERS = 9,
        SYNC_ERROR_TYPE_DEVICEDISABLED = 10,
        SYNC_ERROR_TYPE_DEVICEPURGED = 11,
        SYNC_ERROR_TYPE_NOSUBSCRIBTION = 12,
        SYNC_ERROR_TYPE_NOUSER = 13,
        SYNC_ERROR_TYPE_NODEVICE = 14,
        SYNC_ERROR_TYPE_ACCOUNTSTATE = 15,
        SYNC_ERROR_TYPE_WRONGACCOUNT = 16,
        SYNC_ERROR_TYPE_INVALIDPROTOCOL = 17,
        SYNC_ERROR_TYPE_TOOMANYREQUESTS = 257,
        SYNC_ERROR_TYPE_ALREADYEXISTS = 258,
        SYNC_ERROR_TYPE_AUTHFAILED = 259,
        SYNC_ERROR_TYPE_CANCELEDBYCALLBACK = 260,
        /// <summary>
        /// Each later success value adds to 4096: PROFILESHORTCUTCHANGE = 4099 = 4096 + 1 + 2, the
        /// offsets of PROFILECHANGE and SHORTCUTCHANGE.
        /// </summary>
        SYNC_ERROR_TYPE_SUCCESS_NOCHANGE = 4096,
        SYNC_ERROR_TYPE_SUCCESS_PROFILECHANGE = 4097,
        SYNC_ERROR_TYPE_SUCCESS_SHORTCUTCHANGE = 4098,
        SYNC_ERROR_TYPE_SUCCESS_PROFILESHORTCUTCHANGE = 4099
    }

    /// <summary>
    /// Categories fill 0 through 8; an unset category reads as NONE.
    /// </summary>
    public enum SHORTCUTCATEGORYType
    {
        SHORTCUTCATEGORY_NONE = 0,
        SHORTCUTCATEGORY_PERSONAL = 1,
        SHORTCUTCATEGORY_GAMES = 2,
        SHORTCUTCATEGORY_NEWSMEDIA = 3,
        SHORTCUTCATEGORY_FINANCE = 4,
        SHORTCUTCATEGORY_SERVICEPROVIDER = 5,
        SHORTCUTCATEGORY_SHOPPING = 6,
        SHORTCUTCATEGORY_SOCIAL = 7,
        SHORTCUTCATEGORY_VERISIGNVIP = 8
    }
}
