/*
 * Holds plain data records for shortcut actions and contact cards, and a class that owns native
 * library handles and passes callbacks on to managed event subscribers. Each BioLayer instance
 * gets an integer ID from a static counter when it is built, and is stored under that ID in a
 * static map. Find turns an ID back into its instance. OnEventCallback and OnSyncCallback forward
 * to the EventCallback and SyncCallback events, with the instance as sender. The constructor
 * leaves both library handles and every function-pointer field at zero. Dispose frees any non-zero
 * library handle and removes the instance from the map.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace BioLayerAdapter
{
 /// <summary>
 /// Mutable record describing one shortcut: its action, icon reference, tip text, two integer
 /// flags, category and ratio. No property checks or converts the value it is given.
 /// </summary>
 public class ACTIONShortcut
 {
  private ACTIONType m_eActionType;
  private string m_strIconRef;
  private string m_strTip;
  private int m_intIsShowed;
  private int m_intIsPreloaded;
  private SHORTCUTCATEGORYType m_eCategoryType;
  /// <summary>
  /// Unsigned, so a ratio can never be negative. A caller that divides by it must still handle a 0
  /// that was set through the property or the full constructor.
  /// </summary>
  private uint m_ulRatio;

  /// <summary>
  /// Defaults are ACTION_NONE, empty strings, both flags 0, SHORTCUTCATEGORY_NONE, and Ratio 1.
  /// Because the strings start empty, a default instance returns "" rather than null from IconRef
  /// and Tip.
  /// </summary>
  public ACTIONShortcut()
  {
   this.m_eActionType = ACTIONType.ACTION_NONE;
   this.m_strIconRef = "";
   this.m_strTip = "";
   this.m_intIsShowed = 0;
   this.m_intIsPreloaded = 0;
   this.m_eCategoryType = SHORTCUTCATEGORYType.SHORTCUTCATEGORY_NONE;
   // Ratio is the only numeric field that starts at 1 rather than 0.
   this.m_ulRatio = 1;
  }

  /// <summary>
  /// Stores each argument as given, with no checks. A null string or a ratio of 0 is kept and
  /// returned unchanged by its property.
  /// </summary>
  public ACTIONShortcut(ACTIONType eActionType, string strIconRef, string strTip, int intIsShowed, int intIsPreloaded, SHORTCUTCATEGORYType eCategoryType, uint ulRatio)
  {
   this.m_eActionType = eActionType;
   this.m_strIconRef = strIconRef;
   this.m_strTip = strTip;
   this.m_intIsShowed = intIsShowed;
   this.m_intIsPreloaded = intIsPreloaded;
   this.m_eCategoryType = eCategoryType;
   this.m_ulRatio = ulRatio;
  }

  public ACTIONType ActionType
  {
   get
   {
    return this.m_eActionType;
   }
   set
   {
    this.m_eActionType = value;
   }
  }

  public string IconRef
  {
   get
   {
    return this.m_strIconRef;
   }
   set
   {
    this.m_strIconRef = value;
   }
  }

  public string Tip
  {
   get
   {
    return this.m_strTip;
   }
   set
   {
    this.m_strTip = value;
   }
  }

  public int IsShowed
  {
   get
   {
    return this.m_intIsShowed;
   }
   set
   {
    this.m_intIsShowed = value;
   }
  }

  public int IsPreloaded
  {
   get
   {
    return this.m_intIsPreloaded;
   }
   set
   {
    this.m_intIsPreloaded = value;
   }
  }

  public SHORTCUTCATEGORYType CategoryType
  {
   get
   {
    return this.m_eCategoryType;
   }
   set
   {
    this.m_eCategoryType = value;
   }
  }

  public uint Ratio
  {
   get
   {
    return this.m_ulRatio;
   }
   set
   {
    this.m_ulRatio = value;
   }
  }
 }

 /// <summary>
 /// Mutable record of nine contact strings. Every property is a direct read or write of its field,
 /// with no trimming or format checks.
 /// </summary>
 public class vCard
 {
  private string m_strNickname;
  private string m_strFullName;
  private string m_strLocation;
  private string m_strEmail;
  private string m_strWebsite;
  private string m_strPhoneMobile;
  private string m_strCountry;
  private string m_strZIP;
  private string m_strSkypeID;

  /// <summary>
  /// Every field starts as an empty string, so a default card never returns null from any property.
  /// </summary>
  public vCard()
  {
   this.m_strNickname = "";
   this.m_strFullName = "";
   this.m_strLocation = "";
   this.m_strEmail = "";
   this.m_strWebsite = "";
   this.m_strPhoneMobile = "";
   this.m_strCountry = "";
   this.m_strZIP = "";
   this.m_strSkypeID = "";
  }

  /// <summary>
  /// Arguments are stored as given, so null values passed here come back as null from the matching
  /// properties.
  /// </summary>
  public vCard(string strNickname, string strFullName, string strLocation, string strEmail, string strWebsite, string strPhoneMobile, string strCountry, string strZIP, string strSkypeID)
  {
   this.m_strNickname = strNickname;
   this.m_strFullName = strFullName;
   this.m_strLocation = strLocation;
   this.m_strEmail = strEmail;
   this.m_strWebsite = strWebsite;
   this.m_strPhoneMobile = strPhoneMobile;
   this.m_strCountry = strCountry;
   this.m_strZIP = strZIP;
   this.m_strSkypeID = strSkypeID;
  }

  public string Nickname
  {
   get
   {
    return this.m_strNickname;
   }
   set
   {
    this.m_strNickname = value;
   }
  }

  public string FullName
  {
   get
   {
    return this.m_strFullName;
   }
   set
   {
    this.m_strFullName = value;
   }
  }

  public string Location
  {
   get
   {
    return this.m_strLocation;
   }
   set
   {
    this.m_strLocation = value;
   }
  }

  public string Email
  {
   get
   {
    return this.m_strEmail;
   }
   set
   {
    this.m_strEmail = value;
   }
  }

  public string Website
  {
   get
   {
    return this.m_strWebsite;
   }
   set
   {
    this.m_strWebsite = value;
   }
  }

  public string PhoneMobile
  {
   get
   {
    return this.m_strPhoneMobile;
   }
   set
   {
    this.m_strPhoneMobile = value;
   }
  }

  public string Country
  {
   get
   {
    return this.m_strCountry;
   }
   set
   {
    this.m_strCountry = value;
   }
  }

  public string ZIP
  {
   get
   {
    return this.m_strZIP;
   }
   set
   {
    this.m_strZIP = value;
   }
  }

  public string SkypeID
  {
   get
   {
    return this.m_strSkypeID;
   }
   set
   {
    this.m_strSkypeID = value;
   }
  }
 }

 public partial class BioLayer : IDisposable
 {
  /// <summary>
  /// Module handle released with FreeLibrary in Dispose_. Zero means nothing is loaded, and
  /// Dispose_ skips it in that case.
  /// </summary>
  private IntPtr m_hBioLayer;
  /// <summary>
  /// Key under which this instance sits in m_ObjectMap. It is fixed at construction and cast to
  /// IntPtr for the lookup.
  /// </summary>
  private int m_iObjectID;
  /// <summary>
  /// Second library handle, kept and freed separately from m_hBioLayer. Zero again means there is
  /// nothing to free.
  /// </summary>
  private IntPtr m_hKeepSafe;

  // Events
  public event CallbackEventHandler EventCallback;

  /// <summary>
  /// Unlike OnEventCallback, the caller picks the sender passed to subscribers, so it need not be
  /// this instance.
  /// </summary>
  protected void raise_EventCallback(object sender, IntPtr ptrID, UIEventType EventType, CallbackEventArgs e)
  {
   // Copying the delegate to a local first means that a handler removed from another thread
   // between the null check and the call cannot make the call use null.
   CallbackEventHandler eventCallback = this.EventCallback;
   if (eventCallback != null)
   {
    eventCallback(sender, ptrID, EventType, e);
   }
  }
  public event SyncCallbackEventHandler SyncCallback;

  /// <summary>
  /// Same as raise_EventCallback, for the sync event: the caller supplies the sender, and the local
  /// copy guards the null check.
  /// </summary>
  protected void raise_SyncCallback(object sender, SyncEventArgs e)
  {
   SyncCallbackEventHandler syncCallback = this.SyncCallback;
   if (syncCallback != null)
   {
    syncCallback(sender, e);
   }
  }
  /// <summary>
  /// Every handle and function pointer starts at zero, so code that reads them must treat zero as
  /// not yet loaded. Dispose_ relies on this to skip handles that were never set.
  /// </summary>
  public BioLayer()
  {
   this.m_hBioLayer = default(IntPtr);
   this.m_pfuncFireDataBaseEvent = default(IntPtr);
   this.m_pfuncInitializeTrueAPI = default(IntPtr);
   this.m_pfuncStartAuthentication = default(IntPtr);
   this.m_pfuncRegisterEventCallback = default(IntPtr);
   this.m_pfuncUnRegisterEventCallback = default(IntPtr);
   this.m_pfuncCancelEventCallback = default(IntPtr);
   this.m_pfuncEventCallbackVerify = default(IntPtr);
   this.m_pfuncEventCallbackButtonClick = default(IntPtr);
   this.m_pfuncEventCallbackButtonDontShow = default(IntPtr);
   this.m_pfuncEventCallbackButtonLater = default(IntPtr);
   this.m_pfuncEventCallbackLabelSetAccount = default(IntPtr);
   this.m_pfuncEventCallbackSetBioModuleParent = default(IntPtr);
   this.m_pfuncEventCallbackAcquireFocus = default(IntPtr);
   this.m_pfuncEventCallbackReleaseFocus = default(IntPtr);
   this.m_pfuncIsBiometriclessVersion = default(IntPtr);
   this.m_pfuncGetDomain = default(IntPtr);
   this.m_pfuncGetProfile = default(IntPtr);
   this.m_pfuncSetProfile = default(IntPtr);
   this.m_pfuncSetProfiles = default(IntPtr);
   this.m_pfuncDeleteProfile = default(IntPtr);
   this.m_pfuncGetSOAccount = default(IntPtr);
   this.m_pfuncSetSOAccount = default(IntPtr);
   this.m_pfuncActivateSOProfile = default(IntPtr);
   this.m_pfuncActivateTrueSuiteSOProfile = default(IntPtr);
   this.m_pfuncGetSOProfile = default(IntPtr);
   this.m_pfuncSetSOProfile = default(IntPtr);
   this.m_pfuncIsAuthenticationBypassed = default(IntPtr);
   this.m_pfuncSetAuthenticationBypassed = default(IntPtr);
   this.m_pfuncIsAuthenticationSuppressed = default(IntPtr);
   this.m_pfuncSetAuthenticationSuppressed = default(IntPtr);
   this.m_pfuncIsDiscoverySuppressed = default(IntPtr);
   this.m_pfuncSetDiscoverySuppressed = default(IntPtr);
   this.m_pfuncIsVIPSuppressed = default(IntPtr);
   this.m_pfuncSetVIPSuppressed = default(IntPtr);
   this.m_pfuncSetAuthenticationDisplay = default(IntPtr);
   this.m_pfuncGetHostName = default(IntPtr);
   this.m_pfuncGetTLD = default(IntPtr);
   this.m_pfuncGetTLDFromHostName = default(IntPtr);
   this.m_pfuncGetSetting = default(IntPtr);
   this.m_pfuncSetSetting = default(IntPtr);
   this.m_pfuncGetDataManagerVersion = default(IntPtr);
   this.m_pfuncSetDataManagerVersion = default(IntPtr);
   this.m_pfuncSetQL = default(IntPtr);
   this.m_pfuncGetShortcut = default(IntPtr);
   this.m_pfuncGetShortcutIndex = default(IntPtr);
   this.m_pfuncSetShortcut = default(IntPtr);
   this.m_pfuncSetShortcuts = default(IntPtr);
   this.m_pfuncLoadShortcuts = default(IntPtr);
   this.m_pfuncUpdateShortcutIndexs = default(IntPtr);
   this.m_pfuncGetShortcutIconRef = default(IntPtr);
   this.m_pfuncCheckShortcutXML = default(IntPtr);
   this.m_pfuncGetvCard = default(IntPtr);
   this.m_pfuncSetvCard = default(IntPtr);
   this.m_pfuncGetCredential = default(IntPtr);
   this.m_pfuncGetFV = default(IntPtr);
   this.m_pfuncSetFV = default(IntPtr);
   this.m_pfuncGetSyncServerRegisterUrl = default(IntPtr);
   this.m_pfuncGetSyncServerCheckUrl = default(IntPtr);
   this.m_pfuncGetSyncServerUrl = default(IntPtr);
   this.m_pfuncGetSyncID = default(IntPtr);
   this.m_pfuncGetSyncIDByRef = default(IntPtr);
   this.m_pfuncQuerySyncID = default(IntPtr);
   this.m_pfuncQuerySyncIDByRef = default(IntPtr);
   this.m_pfuncSetSyncID = default(IntPtr);
   this.m_pfuncUpdateSyncIDByRef = default(IntPtr);
   this.m_pfuncDeleteSyncID = default(IntPtr);
   this.m_pfuncDeleteSyncIDByRef = default(IntPtr);
   this.m_pfuncSetSyncIDLogoned = default(IntPtr);
   this.m_pfuncRegisterSyncEventCallback = default(IntPtr);
   this.m_pfuncUnRegisterSyncEventCallback = default(IntPtr);
   this.m_pfuncOpenSyncServerWithCallback = default(IntPtr);
   this.m_pfuncAuthenticateSyncServerWithCallback = default(IntPtr);
   this.m_pfuncAnalyzeSyncServerWithCallback = default(IntPtr);
   this.m_pfuncSynchronizeSyncServerWithCallback = default(IntPtr);
   this.m_pfuncCloseSyncServerWithCallback = default(IntPtr);
   this.m_pfuncGetSyncServerSubscriptionInfoWithCallback = default(IntPtr);
   this.m_pfuncCancelSyncServerWithCallback = default(IntPtr);
   this.m_pfuncTriggerBGSync = default(IntPtr);
   this.m_pfuncTriggerBGSyncWithoutMergeShortcuts = default(IntPtr);
   this.m_pfuncAbortBGSync = default(IntPtr);
   this.m_pfuncQuerySyncServer = default(IntPtr);
   this.m_pfuncSynchronizeSyncServer = default(IntPtr);
   this.m_pfuncUnlinkSyncServer = default(IntPtr);
   this.m_pfuncGetVIPCID = default(IntPtr);
   this.m_pfuncGetVIPOTP = default(IntPtr);
   this.m_pfuncGetOTPType = default(IntPtr);
   this.m_pfuncSetProfileVersion2State = default(IntPtr);
   this.m_pfuncOTPReadJsonFile = default(IntPtr);
   this.m_pfuncOTPSearchURL = default(IntPtr);
   this.m_pfuncIsCurrentUserEnrolled = default(IntPtr);
   this.m_pfuncIsIdentityEnrolled = default(IntPtr);
   this.m_pfuncBeginEnrollment = default(IntPtr);
   this.m_pfuncTLDGetProfile = default(IntPtr);
   this.m_pfuncTLDQueryProfile = default(IntPtr);
   this.m_pfuncTLDIsProfileExist = default(IntPtr);
   this.m_pfuncTLDSetSingleProfile = default(IntPtr);
   this.m_pfuncTLDUpdateProfile = default(IntPtr);
   this.m_pfuncTLDSetProfile = default(IntPtr);
   this.m_pfuncTLDSetProfiles = default(IntPtr);
   this.m_pfuncTLDGetSOAccount = default(IntPtr);
   this.m_pfuncTLDSetSOAccount = default(IntPtr);
   this.m_pfuncTLDGetSOProfile = default(IntPtr);
   this.m_pfuncTLDSetSOProfile = default(IntPtr);
   this.m_pfuncTLDSetOTPProfile = default(IntPtr);
   this.m_pfuncTLDIsAuthenticationBypassed = default(IntPtr);
   this.m_pfuncTLDSetAuthenticationBypassed = default(IntPtr);
   this.m_pfuncTLDIsAuthenticationSuppressed = default(IntPtr);
   this.m_pfuncTLDSetAuthenticationSuppressed = default(IntPtr);
   this.m_pfuncTLDIsVIPSuppressed = default(IntPtr);
   this.m_pfuncTLDSetVIPSuppressed = default(IntPtr);
   this.m_pfuncTLDSetAuthenticationDisplay = default(IntPtr);
   this.m_pfuncTLDIsWLOEnabled = default(IntPtr);
   this.m_pfuncTLDLaunchVIPPromptUI = default(IntPtr);
   this.m_pfuncTLDReconcileQLs = default(IntPtr);
   this.m_pfuncGetDeviceInfo = default(IntPtr);
   // The second library handle is zeroed here along with the function pointers, so disposing an
   // instance that never loaded it frees nothing.
   this.m_hKeepSafe = default(IntPtr);
   this.m_pfuncStoreToKS = default(IntPtr);
   this.m_pfuncShowKSDesktopIcon = default(IntPtr);
   this.m_pfuncIsKSDesktopIconVisible = default(IntPtr);
   // Hands out the next ID, the one the native layer gets back as ptrID, and registers this
   // wrapper under it so Find can map it back.
   this.m_iObjectID = BioLayer.m_iLastObjectID++;
   BioLayer.m_ObjectMap[(IntPtr)this.m_iObjectID] = this;
  }

  /// <summary>
  /// Frees the two native libraries this object loaded. Each handle is set back to zero after it is
  /// freed, so a second call, or a call on an object that never loaded them, frees nothing. The
  /// lock keeps two threads disposing at once from both seeing a non-zero handle and freeing it
  /// twice. It also removes this object's ID from the map, so Find no longer returns it.
  /// </summary>
  private void Dispose_()
  {
   lock (this)
   {
    // Removal happens inside the lock, before the handles are freed. After Dispose_, Find with
    // this ID returns null even if another thread is still inside.
    BioLayer.m_ObjectMap.Remove((IntPtr)this.m_iObjectID);
    if (this.m_hBioLayer != IntPtr.Zero)
    {
     NativeMethods.FreeLibrary(this.m_hBioLayer);
     this.m_hBioLayer = default(IntPtr);
    }
    if (this.m_hKeepSafe != IntPtr.Zero)
    {
     NativeMethods.FreeLibrary(this.m_hKeepSafe);
     this.m_hKeepSafe = default(IntPtr);
    }
   }
  }

  /// <summary>
  /// Maps an ID back to its live instance. For example, passing (IntPtr)1 returns the first
  /// BioLayer constructed, as long as it has not been disposed. An unknown or removed key returns
  /// null instead of throwing.
  /// </summary>
  public static BioLayer Find(IntPtr key)
  {
   BioLayer result = null;
   // On a miss, TryGetValue sets result to null and returns false. The return value is ignored
   // because null already signals "not found".
   BioLayer.m_ObjectMap.TryGetValue(key, out result);
   return result;
  }

  /// <summary>
  /// Raises EventCallback with this instance as sender. It is virtual, so a subclass can intercept
  /// events before or instead of the subscribers. With no subscribers, it does nothing.
  /// </summary>
  public virtual void OnEventCallback(IntPtr ptrID, UIEventType EventType, CallbackEventArgs e)
  {
   CallbackEventHandler eventCallback = this.EventCallback;
   if (eventCallback != null)
   {
    eventCallback(this, ptrID, EventType, e);
   }
  }

  /// <summary>
  /// Raises SyncCallback with this instance as sender. Like OnEventCallback, it is a no-op when
  /// nobody is subscribed and can be overridden.
  /// </summary>
  public virtual void OnSyncCallback(SyncEventArgs e)
  {
   SyncCallbackEventHandler syncCallback = this.SyncCallback;
   if (syncCallback != null)
   {
    syncCallback(this, e);
   }
  }

  /// <summary>
  /// Only a call with true releases anything. A call with false returns without touching the
  /// handles or the map.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool blnDisposing)
  {
   if (blnDisposing)
   {
    Dispose_();
   }
  }

  /// <summary>
  /// Public entry point: it releases the handles and map entry through Dispose(true), then tells
  /// the runtime not to finalize this object.
  /// </summary>
  public void Dispose()
  {
   this.Dispose(true);
   // The native handles are already freed at this point, so the object needs no finalization.
   GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Post-increment in the constructor gives each new instance the current value and then advances
  /// the counter. The first object gets 1, the next 2, and so on, so the constructor never hands
  /// out 0.
  /// </summary>
  private static int m_iLastObjectID = 1;
  /// <summary>
  /// Static, so it is shared by every instance. Its entries hold strong references, which keep an
  /// instance reachable through the map until Dispose_ removes it.
  /// </summary>
  private static readonly Dictionary<IntPtr, BioLayer> m_ObjectMap = new Dictionary<IntPtr, BioLayer>();
 }
}
