/*
 * Holds two kinds of shortcut record as plain data: one addressed by URL and full address with a
 * GUID and localize value, and one addressed by a local path. Both carry an icon reference, tip
 * text, int show and preload values, a category and a ratio. Neither type validates or links to
 * the other; every property just reads or replaces its field.
 */
using System;


namespace BioLayerAdapter
{
	/// <summary>
	/// Shortcut addressed by URL, with a separate full address and a GUID kept as text.
	/// </summary>
	public class WEBShortcut
	{
		private string m_strUrl;
		private string m_strFullAddr;
		private string m_strIconRef;
		private string m_strTip;
		private string m_strGuid;

		private int m_intIsShowed;
		private int m_intIsPreloaded;
		private int m_intIsLocalize;

		private SHORTCUTCATEGORYType m_eCategoryType;
		/// <summary>
		/// Unsigned, so it cannot go negative; the parameterless constructor starts it at 1, while
		/// the full constructor passes through whatever it gets, including 0.
		/// </summary>
		private uint m_ulRatio;

		/// <summary>
		/// Starts strings empty rather than null, so readers can use them without null checks, and
		/// the category at SHORTCUTCATEGORY_NONE.
		/// </summary>
		public WEBShortcut()
		{
			this.m_strUrl = "";
			this.m_strFullAddr = "";
			this.m_strIconRef = "";
			this.m_strTip = "";
			this.m_strGuid = "";

			this.m_intIsShowed = 0;
			this.m_intIsPreloaded = 0;
			this.m_intIsLocalize = 0;

			this.m_eCategoryType = SHORTCUTCATEGORYType.SHORTCUTCATEGORY_NONE;
			this.m_ulRatio = 1;
		}

		/// <summary>
		/// Copies each argument as given, with no checks, so a null string or an out-of-range int
		/// ends up stored unchanged.
		/// </summary>
		public WEBShortcut(string strUrl, 
		                   string strFullAddr, 
		                   string strIconRef, 
		                   string strTip, 
		                   string strGuid, 
		                   int intIsShowed, 
		                   int intIsPreloaded, 
		                   int intIsLocalize, 
		                   SHORTCUTCATEGORYType eCategoryType, 
		                   uint ulRatio)
		{
			this.m_strUrl = strUrl;
			this.m_strFullAddr = strFullAddr;
			this.m_strIconRef = strIconRef;
			this.m_strTip = strTip;
			this.m_strGuid = strGuid;

			this.m_intIsShowed = intIsShowed;
			this.m_intIsPreloaded = intIsPreloaded;
			this.m_intIsLocalize = intIsLocalize;

			this.m_eCategoryType = eCategoryType;
			this.m_ulRatio = ulRatio;
		}

		public string Url
		{
			get
			{
				return m_strUrl;
			}
			set
			{
				m_strUrl = value;
			}
		}

		public string FullAddr
		{
			get
			{
				return m_strFullAddr;
			}
			set
			{
				m_strFullAddr = value;
			}
		}

		public string IconRef
		{
			get
			{
				return m_strIconRef;
			}
			set
			{
				m_strIconRef = value;
			}
		}

		public string Tip
		{
			get
			{
				return m_strTip;
			}
			set
			{
				m_strTip = value;
			}
		}

		public string Guid
		{
			get
			{
				return m_strGuid;
			}
			set
			{
				m_strGuid = value;
			}
		}

		/// <summary>
		/// Stored as an int, not a bool; the setter takes any value, so callers must agree on what
		/// counts as shown.
		/// </summary>
		public int IsShowed
		{
			get
			{
				return m_intIsShowed;
			}
			set
			{
				m_intIsShowed = value;
			}
		}

		public int IsPreloaded
		{
			get
			{
				return m_intIsPreloaded;
			}
			set
			{
				m_intIsPreloaded = value;
			}
		}

		public int IsLocalize
		{
			get
			{
				return m_intIsLocalize;
			}
			set
			{
				m_intIsLocalize = value;
			}
		}

		public SHORTCUTCATEGORYType CategoryType
		{
			get
			{
				return m_eCategoryType;
			}
			set
			{
				m_eCategoryType = value;
			}
		}
		
		public uint Ratio
		{
			get
			{
				return m_ulRatio;
			}
			set
			{
				m_ulRatio = value;
			}
		}
	};
	
	/// <summary>
	/// Local counterpart of WEBShortcut: one path in place of URL, full address and GUID, and no
	/// localize value.
	/// </summary>
	public class LOCALShortcut
	{	
		private string m_strPath;

		private string m_strIconRef;
		private string m_strTip;

		private int m_intIsShowed;
		private int m_intIsPreloaded;

		private SHORTCUTCATEGORYType m_eCategoryType;
		private uint m_ulRatio;

		/// <summary>
		/// Same defaults as WEBShortcut's parameterless constructor: empty strings, zero ints,
		/// category NONE, ratio 1.
		/// </summary>
		public LOCALShortcut()
		{
			this.m_strPath = "";
			this.m_strIconRef = "";
			this.m_strTip = "";

			this.m_intIsShowed = 0;
			this.m_intIsPreloaded = 0;

			this.m_eCategoryType = SHORTCUTCATEGORYType.SHORTCUTCATEGORY_NONE;
			this.m_ulRatio = 1;
		}

		/// <summary>
		/// Takes the same values as the WEBShortcut constructor minus the web-only ones, assigned
		/// without validation.
		/// </summary>
		public LOCALShortcut(string strPath, 
		                     string strIconRef, 
		                     string strTip, 
		                     int intIsShowed, 
		                     int intIsPreloaded, 
		                     SHORTCUTCATEGORYType eCategoryType, 
		                     uint ulRatio)
		{
			this.m_strPath = strPath;
			this.m_strIconRef = strIconRef;
			this.m_strTip = strTip;

			this.m_intIsShowed = intIsShowed;
			this.m_intIsPreloaded = intIsPreloaded;

			this.m_eCategoryType = eCategoryType;
			this.m_ulRatio = ulRatio;
		}

		public string Path
		{
			get
			{
				return m_strPath;
			}
			set
			{
				m_strPath = value;
			}
		}

		public string IconRef
		{
			get
			{
				return m_strIconRef;
			}
			set
			{
				m_strIconRef = value;
			}
		}

		public string Tip
		{
			get
			{
				return m_strTip;
			}
			set
			{
				m_strTip = value;
			}
		}

		public int IsShowed
		{
			get
			{
				return m_intIsShowed;
			}
			set
			{
				m_intIsShowed = value;
			}
		}

		public int IsPreloaded
		{
			get
			{
				return m_intIsPreloaded;
			}
			set
			{
				m_intIsPreloaded = value;
			}
		}

		public SHORTCUTCATEGORYType CategoryType
		{
			get
			{
				return m_eCategoryType;
			}
			set
			{
				m_eCategoryType = value;
			}
		}
		
		/// <summary>
		/// Same unchecked unsigned ratio as in WEBShortcut, defaulting to 1.
		/// </summary>
		public uint Ratio
		{
			get
			{
				return m_ulRatio;
			}
			set
			{
				m_ulRatio = value;
			}
		}
	};

}
