/*
 * Represents one page: a size from a fixed table of video resolutions, a background bitmap, an
 * ordered list of PageTag items and a 1-based list of IGraphic clips. Load reads a binary page
 * file: a header whose first Int32 is either a version (zero or negative, body possibly
 * ZLib-compressed) or the width, then the background pixels, then flagged sections for controls,
 * fonts, clips and author metadata. Controls become tags, font records become a table that
 * FillInFontInfo copies onto tags, and clip records become FlipBook or Logos objects. Background
 * setters call MarkDataChanged unless m_bInternalChange is raised, as the constructors and Load
 * do.
 */
using System;
using System.Collections;
using System.IO;
using System.Security;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Collections.Generic;

using JalmeMex.PageTags;

namespace JalmeMex
{
	/// <summary>
	/// Holds a page of graphics for EvreBex
	/// </summary>  
	public class CTV_Page : IDisposable, IEnumerable {
		/// <summary>
		/// Helper used by Load for the YUV conversion, the BGRA buffer call and every end-of-stream
		/// test; it must be assigned through Util before Load reads a file, or the first use throws
		/// and Load returns Failure_UnknownError.
		/// </summary>
		private Utilities mUtil;
		public Utilities Util {
			get{return mUtil;}
			set{mUtil = value;}
		}
		// <GLOBAL>
		// Define various document sizes allowed
		private const int BOUNDS_HD720PL_WIDTH = 1280;
		private const int BOUNDS_HD720PL_HEIGHT = 720;
		/// <summary>
		/// Portrait constants are the landscape pair with width and height swapped, e.g. 720x1280
		/// against 1280x720, so PixelSizeToSignal tells orientation only from which number comes
		/// first.
		/// </summary>
		private const int BOUNDS_HD720PP_WIDTH = 720;
		private const int BOUNDS_HD720PP_HEIGHT = 1280;
		private const int BOUNDS_HD1080PL_WIDTH = 1920;
		private const int BOUNDS_HD1080PL_HEIGHT = 1080;
		private const int BOUNDS_HD1080PP_WIDTH = 1080;
		private const int BOUNDS_HD1080PP_HEIGHT = 1920;
		private const int BOUNDS_NTSC_4_3_WIDTH = 720;
		private const int BOUNDS_NTSC_4_3_HEIGHT = 480;
		private const int BOUNDS_NTSC_16_9_WIDTH = 853;
		private const int BOUNDS_NTSC_16_9_HEIGHT = 480;
		private const int BOUNDS_PAL_4_3_WIDTH = 720;
		private const int BOUNDS_PAL_4_3_HEIGHT = 576;
		private const int BOUNDS_PAL_16_9_WIDTH = 1024;
		private const int BOUNDS_PAL_16_9_HEIGHT = 576;
		private const int BOUNDS_UHD4KL_WIDTH = 3840;
		private const int BOUNDS_UHD4KL_HEIGHT = 2160;
		private const int BOUNDS_UHD4KP_WIDTH = 2160;
		private const int BOUNDS_UHD4KP_HEIGHT = 3840;

		// Define supported document sizes
		public enum DocumentSizes :byte {
			/// <summary>
			/// Unknown is what PixelSizeToSignal returns for any pair not in the table;
			/// SignalToPixelSize maps it to Size.Empty, the constructor then falls back to NTSC
			/// 4:3, and Load stops with Failure_DocumentSizeNotSupported.
			/// </summary>
			Unknown		= 0,
			NTSC_4_3		= 1,
			NTSC_16_9		= 2,
			PAL_4_3		= 3,
			PAL_16_9		= 4,
			HD720p_Landscape	= 5,
			HD720p_Portrait	= 6,
			HD1080p_Landscape	= 7,
			HD1080p_Portrait	= 8,
			UHD4K_Landscape	= 9,
			UHD4K_Portrait	= 10,
		}

		// Define internationalization parameters
		private struct InternationalizationInfo {
			public ushort CodePage;
			public ushort Unicode;
			/// <summary>
			/// Splits the packed Int32 from the versioned header: the low 16 bits become CodePage
			/// and bit 16 becomes Unicode, which is therefore only 0 or 1; higher bits are dropped.
			/// For example 66788 (0x104E4) gives CodePage 1252 and Unicode 1.
			/// </summary>
			public InternationalizationInfo(int iData) {
				this.CodePage = (ushort)(iData & 0xFFFF);
				this.Unicode = (ushort)((iData & 0x10000) >> 16);
			}
		}
		/// <summary>
		/// Filled only from a versioned header in Load; GenerateControlsFromLoad reads Unicode to
		/// choose the text decoder. For a new page or an unversioned file it stays at its default,
		/// so Unicode is 0 and control text is decoded as UTF-8.
		/// </summary>
		private InternationalizationInfo m_intl;
		
		// The current file version
		private int m_nFileVersion;
		/// <summary>
		/// Version values are zero or negative: Load treats any first Int32 that is 0 or below as a
		/// version, and any positive first Int32 as the page width of a header with no version
		/// field.
		/// </summary>
		private const int CURRENT_FILE_VERSION = -2;
		/// <summary>
		/// Load tests against this with &lt;=, so the branches guarded by it run for -1, -2 and
		/// anything lower, but not for version 0.
		/// </summary>
		private const int FILE_VERSION_WITH_INVALID_FONT_EFFECTS = -1;
		private const int FONT_DEFAULTAMOUNT = 8;
		/// <summary>
		/// Default box for the parameterless GenerateThumbnail, a 4:3 size of 120x90.
		/// </summary>
		private const int THUMBNAILSIZE_WIDTH = 120;
		private const int THUMBNAILSIZE_HEIGHT = 90;
		// </GLOBAL>

		// <DOCUMENT SIGNAL CONFIGURATION>
		#region Size
		private DocumentSizes m_eSize = DocumentSizes.NTSC_4_3;
		/// <summary>
		/// Size
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public System.Drawing.Size Size
		{
			get { return SignalToPixelSize(m_eSize); }
			// The getter is derived from m_eSize on every read, so an Unknown size reads as
			// Size.Empty; the setter keeps only the enum, so any width/height pair missing from
			// the table is stored as Unknown.
			set { m_eSize = PixelSizeToSignal(value.Width, value.Height); }
		}
		/// <summary>
		/// ESize
		/// </summary>
		public DocumentSizes ESize
		{
			get { return m_eSize; }
			// Changes only the enum; the background bitmap already built keeps its old dimensions.
			set { m_eSize = value; }
		}
		#endregion
		#region ArrTags
		/// <summary>
		/// PageTag objects in page order, addressed from 0 by the indexer. GenerateControlsFromLoad
		/// replaces the whole list, and GetEnumerator and FillInFontInfo walk it without a null
		/// check, so it must not be null when they run.
		/// </summary>
		private ArrayList m_arrTags = new ArrayList();
		/// <summary>
		/// ArrTags
		/// </summary>
		public ArrayList ArrTags
		{
			get { return m_arrTags; }
			set { m_arrTags = value; }
		}
		#endregion
		#region ArrClips
		/// <summary>
		/// Unlike tags, clips are addressed from 1 by AddClip, GetClip and RemoveClip.
		/// </summary>
		private ArrayList m_arrClips = new ArrayList();
		/// <summary>
		/// ArrClips
		/// </summary>
		public ArrayList ArrClips
		{
			get { return m_arrClips; }
			set { m_arrClips = value; }
		}
		#endregion
		/// <summary>
		/// AddClip
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public int AddClip(IGraphic gfx)
		{
			// Null is rejected with -1; otherwise the returned count is the 1-based index of the
			// new clip, the value GetClip and RemoveClip take. Adding to an empty list returns 1.
			if (gfx != null) {
				if (m_arrClips == null) m_arrClips = new ArrayList();
				m_arrClips.Add(gfx);
				return m_arrClips.Count;
			}
			return -1;
		}
		/// <summary>
		/// AddTag
		/// </summary>
		/// <param name="tag"></param>
		/// <remarks></remarks>
		public void AddTag(PageTag tag)
		{
			// Takes null without a check and does not mark the page changed; after the call the
			// new tag sits at index Length - 1.
			if (m_arrTags == null) m_arrTags = new ArrayList();
			m_arrTags.Add(tag);
		}

		// Return a reference to tag by index number (type IGraphic)
		/// <summary>
		/// GetClip
		/// </summary>
		/// <param name="iClipIndex"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public IGraphic GetClip(int iClipIndex)
		{
			// 1-based: index 1 reads element 0, while 0, negatives or anything above Count yield
			// null rather than an exception. An element that isn't an IGraphic also yields null
			// through the as cast.
			if (m_arrClips == null || iClipIndex < 1 || iClipIndex > m_arrClips.Count) return null;
			return m_arrClips[iClipIndex - 1] as IGraphic;
		}
		/// <summary>
		/// GetClipCount
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public int GetClipCount()
		{
			if (m_arrClips == null) return 0;
			return m_arrClips.Count;
		}
		/// <summary>
		/// PixelSizeToSignal
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public static DocumentSizes PixelSizeToSignal(int iWidth, int iHeight)
		{
			// Check for known document sizes
			if (iWidth == BOUNDS_NTSC_4_3_WIDTH && iHeight == BOUNDS_NTSC_4_3_HEIGHT) return DocumentSizes.NTSC_4_3;
			// Both dimensions must match exactly. 720x480 and 720x576 share a width, so only the
			// height separates NTSC 4:3 from PAL 4:3, and 720x1280 (HD720 portrait) differs from
			// both by height alone.
			if (iWidth == BOUNDS_NTSC_16_9_WIDTH && iHeight == BOUNDS_NTSC_16_9_HEIGHT) return DocumentSizes.NTSC_16_9;
			if (iWidth == BOUNDS_PAL_4_3_WIDTH && iHeight == BOUNDS_PAL_4_3_HEIGHT) return DocumentSizes.PAL_4_3;
			if (iWidth == BOUNDS_PAL_16_9_WIDTH && iHeight == BOUNDS_PAL_16_9_HEIGHT) return DocumentSizes.PAL_16_9;
			if (iWidth == BOUNDS_HD720PL_WIDTH && iHeight == BOUNDS_HD720PL_HEIGHT) return DocumentSizes.HD720p_Landscape;
			if (iWidth == BOUNDS_HD720PP_WIDTH && iHeight == BOUNDS_HD720PP_HEIGHT) return DocumentSizes.HD720p_Portrait;
			if (iWidth == BOUNDS_HD1080PL_WIDTH && iHeight == BOUNDS_HD1080PL_HEIGHT) return DocumentSizes.HD1080p_Landscape;
			if (iWidth == BOUNDS_HD1080PP_WIDTH && iHeight == BOUNDS_HD1080PP_HEIGHT) return DocumentSizes.HD1080p_Portrait;
			if (iWidth == BOUNDS_UHD4KL_WIDTH && iHeight == BOUNDS_UHD4KL_HEIGHT) return DocumentSizes.UHD4K_Landscape;
			if (iWidth == BOUNDS_UHD4KP_WIDTH && iHeight == BOUNDS_UHD4KP_HEIGHT) return DocumentSizes.UHD4K_Portrait;
			// If we got here, no known size was found
			return DocumentSizes.Unknown;
		}
		/// <summary>
		/// SignalToPixelSize
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public static System.Drawing.Size SignalToPixelSize(DocumentSizes eSize)
		{
			// Return width/height based on known document sizes
			switch (eSize) {
				// Inverse of PixelSizeToSignal for every named size, so a round trip such as
				// PAL_16_9 to 1024x576 and back returns the same enum.
				case DocumentSizes.NTSC_4_3:
					return new System.Drawing.Size(BOUNDS_NTSC_4_3_WIDTH, BOUNDS_NTSC_4_3_HEIGHT);
				case DocumentSizes.NTSC_16_9:
					return new System.Drawing.Size(BOUNDS_NTSC_16_9_WIDTH, BOUNDS_NTSC_16_9_HEIGHT);
				case DocumentSizes.PAL_4_3:
					return new System.Drawing.Size(BOUNDS_PAL_4_3_WIDTH, BOUNDS_PAL_4_3_HEIGHT);
				case DocumentSizes.PAL_16_9:
					return new System.Drawing.Size(BOUNDS_PAL_16_9_WIDTH, BOUNDS_PAL_16_9_HEIGHT);
				case DocumentSizes.HD720p_Landscape:
					return new System.Drawing.Size(BOUNDS_HD720PL_WIDTH, BOUNDS_HD720PL_HEIGHT);
				case DocumentSizes.HD720p_Portrait:
					return new System.Drawing.Size(BOUNDS_HD720PP_WIDTH, BOUNDS_HD720PP_HEIGHT);
				case DocumentSizes.HD1080p_Landscape:
					return new System.Drawing.Size(BOUNDS_HD1080PL_WIDTH, BOUNDS_HD1080PL_HEIGHT);
				case DocumentSizes.HD1080p_Portrait:
					return new System.Drawing.Size(BOUNDS_HD1080PP_WIDTH, BOUNDS_HD1080PP_HEIGHT);
				case DocumentSizes.UHD4K_Landscape:
					return new System.Drawing.Size(BOUNDS_UHD4KL_WIDTH, BOUNDS_UHD4KL_HEIGHT);
				case DocumentSizes.UHD4K_Portrait:
					return new System.Drawing.Size(BOUNDS_UHD4KP_WIDTH, BOUNDS_UHD4KP_HEIGHT);
				// Unknown and any byte value cast to the enum outside the named ones land here;
				// callers detect the case by comparing against Size.Empty, which is 0x0.
				default:
					// Default to unknown - some kind of error occurred
					return System.Drawing.Size.Empty;
			}
		}
		// </DOCUMENT SIGNAL CONFIGURATION>
		/// <summary>
		/// CTV_Page
		/// </summary>
		/// <remarks></remarks>
		public CTV_Page()
		: this( DocumentSizes.NTSC_4_3 )
		{
			// Chains to the size constructor first, which already builds the NTSC 4:3 background;
			// this body only sets a fresh clip list, saving and restoring m_bInternalChange around
			// it.
			bool oldChange = m_bInternalChange;
			m_bInternalChange = true;

			m_arrClips = new ArrayList();
			m_bInternalChange = oldChange;
		}
		/// <summary>
		/// CTV_Page
		/// </summary>
		/// <param name="eSize"></param>
		/// <remarks></remarks>
		public CTV_Page(DocumentSizes eSize)
		{
			// m_bInternalChange is raised for the body so setters reached during construction
			// don't mark the page changed; the saved value is restored at the end instead of
			// forcing false.
			bool oldChange = m_bInternalChange;
			m_bInternalChange = true;

			m_eSize = eSize;

			// An enum value with no pixel size is replaced by NTSC 4:3 so the bitmap below never
			// gets zero dimensions; new CTV_Page(DocumentSizes.Unknown) ends up 720x480 with ESize
			// NTSC_4_3.
			System.Drawing.Size sz = SignalToPixelSize(eSize);
			if (sz.Equals(System.Drawing.Size.Empty))
			{
				// Default to NTSC 4:3 if we got a bad size
				sz = SignalToPixelSize(DocumentSizes.NTSC_4_3);
				m_eSize = DocumentSizes.NTSC_4_3;
			}

			System.Drawing.Graphics gfx = null;
			try {
				// The background starts as a page-sized bitmap filled with CornflowerBlue, the
				// same color as the default solid background. If creating the bitmap throws, the
				// error is reported and the field stays null, which later makes GenerateThumbnail
				// return null.
				m_bmpBackgroundImage = new System.Drawing.Bitmap(sz.Width, sz.Height);
				gfx = System.Drawing.Graphics.FromImage(m_bmpBackgroundImage);
				gfx.Clear(System.Drawing.Color.CornflowerBlue);
			} catch (System.Exception ex) {
				Utilities.CaptureException(ex, "CTVPageLoad -  CTV_Page() Error");
				System.Windows.Forms.MessageBox.Show(ex.Message, "CTVPageLoad -  CTV_Page() Error");
			} finally {
				// Only the Graphics is released; the bitmap it drew into is kept as the page's
				// background.
				if (gfx != null) {
					gfx.Dispose();
				}
			}
			m_bInternalChange = oldChange;
		}
		/// <summary>
		/// Dispose
		/// </summary>
		/// <remarks></remarks>
		public void Dispose()
		{
			// Releases the background bitmap, drops the YUV planes kept by Load and forces a
			// collection. Nulling the bitmap field after disposal makes a second call skip it.
			// Load calls this when a file stays locked.
			int i = 0;
			try {
				if (m_bmpBackgroundImage != null) {
					m_bmpBackgroundImage.Dispose();
					m_bmpBackgroundImage = null;
				}
				if (this.m_arrTags != null) {
					for (i = 0; i < m_arrTags.Count; i++) {
						try {
							PageTag tag = (PageTag)(m_arrTags[i]);
						}
						catch (System.Exception ex) {
							Utilities.CaptureException(ex, "CTVPageLoad -  Dispose() Error");
							System.Windows.Forms.MessageBox.Show(ex.Message, "CTVPageLoad -  Dispose() Error");
						}
						finally
						{
						}
					}
				}
				// These planes can be large (829440 bytes in all for a 720x576 page), so they are
				// released here together with the bitmap.
				m_bytOriginalY = null;
				m_bytOriginalU = null;
				m_bytOriginalV = null;

				// Runs a collection immediately after the large pixel arrays lose their last
				// reference here.
				GC.Collect();
			} catch (System.Exception ex) {
				Utilities.CaptureException(ex, "CTVPageLoad -  Dispose() Error-2");
				System.Windows.Forms.MessageBox.Show(ex.Message, "CTVPageLoad -  Dispose() Error-2");
				throw ex;
			}
		}
		// Simply return a reference to the tag by index number
		/// <summary>
		/// this
		/// </summary>
		/// <param name="iIndex"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public PageTag this[int iIndex]
		{
			get {
				// 0-based, unlike GetClip; an out-of-range read returns null instead of throwing.
				if (m_arrTags == null || iIndex < 0 || iIndex >= m_arrTags.Count)
				{
					return null;
				}
				else
				{
					return (PageTag)(m_arrTags[iIndex]);
				}
			}
			set {
				try {
					// Only replaces an existing slot; an index outside 0..Count-1 is ignored, so
					// the setter can't append. A successful write sets m_bChanged directly, even
					// while m_bInternalChange is raised.
					if (m_arrTags != null && iIndex >= 0 && iIndex < m_arrTags.Count)
					{
						m_arrTags[iIndex] = value;
						m_bChanged = true;
					}
				}
				catch (System.Exception ex) {
					Utilities.CaptureException(ex, "CTVPageLoad -  this() Error");
					System.Windows.Forms.MessageBox.Show(ex.Message, "CTVPageLoad -  this() Error");
				}
			}
		}
		
		/// <summary>
		/// if we derive from IEnumerable we can walk this as a native array
		/// </summary>
		/// <remarks></remarks>
		public int Length
		{
			// Same count as the indexer's valid range, so a loop from 0 to Length - 1 visits every
			// tag; 0 when the list is null.
			get {
				if (this.m_arrTags != null)
				{
					return this.m_arrTags.Count;
				}
				else
				{
					return 0;
				}
			}
		}

		// Delegates & Implementations:
		public delegate void Save_Started_Delegate(CTV_Page pg);
		public event Save_Started_Delegate Save_Started;

		public delegate void Save_Processing_Delegate(CTV_Page pg, double dPercent);
		public event Save_Processing_Delegate Save_Processing;

		public delegate void Save_Finished_Delegate(CTV_Page pg);
		public event Save_Finished_Delegate Save_Finished;

		public delegate void FileLocked_Delegate(CTV_Page pg);
		/// <summary>
		/// Load raises this after parsing when m_bCurrentlyLocked is set, then tests the flag again
		/// once the handlers return; only if it has been cleared does the load go on to return
		/// Success, otherwise the page is disposed and Failure_FileLocked is returned.
		/// </summary>
		public event FileLocked_Delegate FileLocked;

		// <CONFIGURATION PARAMETERS>
		#region ActionSafeOverlay
		private bool m_bActionSafeOverlay = false;
		/// <summary>
		/// ActionSafeOverlay
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool ActionSafeOverlay
		{
			// The overlay and tag display flags are plain fields: setting them never calls
			// MarkDataChanged, unlike the background setters.
			get { return m_bActionSafeOverlay; }
			set { m_bActionSafeOverlay = value; }
		}
		#endregion
		#region GridOverlay
		private bool m_bGridOverlay = false;
		/// <summary>
		/// GridOverlay
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool GridOverlay
		{
			get { return m_bGridOverlay; }
			set { m_bGridOverlay = value; }
		}
		#endregion
		#region GridOverlaySize
		public enum GridSizes
		{
			Large = 0,
			Medium = 1,
			Small = 2
		}
		private GridSizes m_eGridSize = GridSizes.Medium;
		/// <summary>
		/// GridOverlaySize
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public GridSizes GridOverlaySize
		{
			get { return m_eGridSize; }
			set { m_eGridSize = value; }
		}
		#endregion
		#region GuideOverlay
		private bool m_bGuideOverlay = true;
		/// <summary>
		/// GuideOverlay
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool GuideOverlay
		{
			get { return m_bGuideOverlay; }
			set { m_bGuideOverlay = value; }
		}
		#endregion
		#region TitleSafeOverlay
		private bool m_bTitleSafeOverlay = false;
		/// <summary>
		/// TitleSafeOverlay
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool TitleSafeOverlay
		{
			get { return m_bTitleSafeOverlay; }
			set { m_bTitleSafeOverlay = value; }
		}
		#endregion

		// Guide class definitions
		public enum GuideOrientations
		{
			HorizontalGuide = 0,
			VerticalGuide = 1
		}
		/// <summary>
		/// A guide line given by orientation and a pixel offset; Equals compares both fields.
		/// </summary>
		public class Guide
		{
			public GuideOrientations Orientation;
			public int Offset;
			/// <summary>
			/// Guide
			/// </summary>
			/// <remarks></remarks>
			public Guide()
			{
			}
			/// <summary>
			/// Guide
			/// </summary>
			/// <param name="eOrientation"></param>
			/// <param name="iOffset"></param>
			/// <remarks></remarks>
			public Guide(GuideOrientations eOrientation, int iOffset)
			{
				Orientation = eOrientation;
				Offset = iOffset;
			}

			public override int GetHashCode()
			{
				return base.GetHashCode();
			}

			/// <summary>
			/// Overridden function for comparison of two Guide objects
			/// </summary>
			/// <returns></returns>
			/// <remarks></remarks>
			public override bool Equals(object obj)
			{
				Guide g = null;
				try {
					// Requires the exact runtime type Guide, so an instance of a subclass never
					// compares equal. Passing null reaches the catch, which reports the exception
					// and returns false.
					if (obj.GetType().Equals(typeof(Guide))) {
						g = (Guide)obj;
					} else {
						return false;
					}
					return (g.Orientation == Orientation && g.Offset == Offset);
				} catch (System.Exception ex) {
					Utilities.CaptureException(ex, "CTVPageLoad -  Equals() Error");
					System.Windows.Forms.MessageBox.Show(ex.Message, "CTVPageLoad -  Equals() Error");
					return false;
				} finally {
					g = null;
				}
			}
		}

		// Guide Iterator class definitions
		public class GuideIterator
		{
			// Outer reference
			private readonly CTV_Page outer;

			// Constructors
			internal GuideIterator(CTV_Page outer)
			{
				// Holds the outer page and reads its m_arrGuides on every access, so it always
				// reflects the current guides; the internal constructor keeps creation inside this
				// assembly.
				this.outer = outer;
			}
			/// <summary>
			/// Length
			/// </summary>
			/// <returns></returns>
			/// <remarks></remarks>
			public int Length
			{
				get { return outer.m_arrGuides.Count; }
			}
			/// <summary>
			/// this
			/// </summary>
			public Guide this[int index]
			{
				// No range check here: an out-of-range index throws from the ArrayList, unlike the
				// page's own tag indexer.
				get { return (Guide)outer.m_arrGuides[index]; }
			}

			// Iterators
			public System.Collections.Generic.IEnumerator<Guide> GetEnumerator()
			{
				// Length is re-read on each step, so the loop follows the list's current size
				// rather than a count taken at the start.
				for (int i = 0; i < this.Length; i++)
					yield return this[i];
			}
		}
		//END     Guide Iterator class
		private ArrayList m_arrGuides = new ArrayList();
		// </CONFIGURATION PARAMS>

		// <BACKGROUND>
		public enum BackgroundStyles
		{
			Image = 0,
			Gradient = 1,
			SolidColor = 2
		}
		private BackgroundStyles m_eBackgroundStyle = BackgroundStyles.SolidColor;
		/// <summary>
		/// Sized to the page by the constructor, the BackgroundImage setter and Load;
		/// GenerateThumbnail draws it scaled.
		/// </summary>
		private System.Drawing.Bitmap m_bmpBackgroundImage;
		private System.Drawing.Color m_clrBackgroundSolid = System.Drawing.Color.CornflowerBlue;
		private System.Drawing.Color m_clrBackgroundGradient1 = System.Drawing.Color.Black;
		private System.Drawing.Color m_clrBackgroundGradient2 = System.Drawing.Color.White;
		private System.Drawing.Color m_clrTransparencyKey = System.Drawing.Color.Transparent;
		// Original YUV planes of the background image
		private byte[] m_bytOriginalY;
		/// <summary>
		/// Load fills all three planes only for the four standard-definition sizes: Y holds
		/// width*height bytes, U and V half that each, e.g. 720x480 gives 345600 bytes of Y and
		/// 172800 each of U and V.
		/// </summary>
		private byte[] m_bytOriginalU;
		private byte[] m_bytOriginalV;

		#region BackgroundColor
		public System.Drawing.Color BackgroundColor
		{
			get { return m_clrBackgroundSolid; }
			set {
				m_clrBackgroundSolid = value;
				// The same pattern runs through the background setters: the value is always
				// stored, but the page is marked changed only outside a constructor or Load, where
				// m_bInternalChange is raised.
				if (!m_bInternalChange) MarkDataChanged();
			}
		}
		//END     BackgroundColor
		#endregion
		#region BackgroundGradient1
		public System.Drawing.Color BackgroundGradient1
		{
			get { return m_clrBackgroundGradient1; }
			set {
				m_clrBackgroundGradient1 = value;
				if (!m_bInternalChange) MarkDataChanged();
			}
		}
		//END     BackgroundGradient1
		#endregion
		#region BackgroundGradient2
		public System.Drawing.Color BackgroundGradient2
		{
			get { return m_clrBackgroundGradient2; }
			set {
				m_clrBackgroundGradient2 = value;
				if (!m_bInternalChange) MarkDataChanged();
			}
		}
		//END     BackgroundGradient2
		#endregion
		#region BackgroundGradientAngle
		private int m_iBackgroundGradientAngle = 0;
		/// <summary>
		/// Stored as given, with no range check or normalization of the angle.
		/// </summary>
		public int BackgroundGradientAngle
		{
			get { return m_iBackgroundGradientAngle; }
			set {
				m_iBackgroundGradientAngle = value;
				if (!m_bInternalChange) MarkDataChanged();
			}
		}
		//END     BackgroundGradientAngle
		#endregion
		#region BackgroundStyle
		public BackgroundStyles BackgroundStyle
		{
			get { return m_eBackgroundStyle; }
			set {
				m_eBackgroundStyle = value;
				if (!m_bInternalChange) MarkDataChanged();
			}
		}
		//END     BackgroundStyle
		#endregion
		#region BackgroundImage
		/// <summary>
		/// BackgroundImage
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public System.Drawing.Bitmap BackgroundImage
		{
			get { return this.m_bmpBackgroundImage; }
			set {
				System.Drawing.Bitmap tmpOldBackgroundImage = null;
				System.Drawing.Bitmap tmpNewBackgroundImage = null;
				System.Drawing.Graphics gfx = null;
				try {
					// The incoming image is not kept: it is drawn stretched into a new page-sized
					// bitmap, so any source size works and the caller keeps ownership of value. A
					// 320x240 image on an HD1080p landscape page is stretched to 1920x1080.
					tmpNewBackgroundImage = new System.Drawing.Bitmap(Size.Width, Size.Height);
					gfx = System.Drawing.Graphics.FromImage(tmpNewBackgroundImage);
					gfx.DrawImage(value, new System.Drawing.Rectangle(System.Drawing.Point.Empty, tmpNewBackgroundImage.Size));
					
					// The swap happens only after drawing has succeeded, so a failure before it
					// leaves the old background in place.
					tmpOldBackgroundImage = m_bmpBackgroundImage;
					m_bmpBackgroundImage = tmpNewBackgroundImage;

					// Set even during an internal change, so it records a replaced background
					// independently of the Changed flag.
					m_bBackgroundModified = true;
					if (!m_bInternalChange) MarkDataChanged();
				} catch (Exception ex) {
					Utilities.CaptureException(ex, "CTVPageLoad -  BackgroundImage() Error");
					System.Windows.Forms.MessageBox.Show(ex.Message, "CTVPageLoad -  BackgroundImage() Error");
				} finally {
					// The new bitmap is only nulled here, not disposed, because on success it has
					// become the page's background; the old one is disposed since nothing else
					// refers to it.
					if (gfx != null) gfx.Dispose();
					if (tmpOldBackgroundImage != null) tmpOldBackgroundImage.Dispose();
					tmpNewBackgroundImage = null;
					gfx = null;
				}
			}
		}
		#endregion
		#region TransparencyKey
		public System.Drawing.Color TransparencyKey
		{
			get { return m_clrTransparencyKey; }
			set {
				m_clrTransparencyKey = value;
				if (!m_bInternalChange) MarkDataChanged();
			}
		}
		//END     TransparencyKey
		#endregion
		// </BACKGROUND>

		// <MEMBER VARIABLES>
		private bool m_bBackgroundModified = false;
		/// <summary>
		/// Suppresses MarkDataChanged in the background setters while constructors and Load assign
		/// fields. Load clears it in its finally block, so it is false after every Load, whatever
		/// its result.
		/// </summary>
		private bool m_bInternalChange = false;
		//Used privately to check for changed data
		private bool m_bChanged = false;
		#region Changed
		/// <summary>
		/// Changed
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool Changed
		{
			// Set by MarkDataChanged and by the tag indexer setter, and cleared only by
			// ResetChanged.
			get { return m_bChanged; }
		}
		#endregion
		//END     Changed

		// Has a password been set?
		bool m_bPasswordSet = false;
		// Is the file currently locked?
		bool m_bCurrentlyLocked = false;

		#region FileName
		/// <summary>
		/// Stays empty until Load, given a non-empty name, gets past parsing all sections; an early
		/// failure leaves the previous name.
		/// </summary>
		private string m_strFileName = "";
		/// <summary>
		/// FileName
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public string FileName
		{
			get { return m_strFileName; }
		}
		#endregion
		// </MEMBER VARIABLES>

		// <RENDERING OPTIONS>
		#region TagBorders
		private bool m_bTagBorders = true;
		/// <summary>
		/// TagBorders
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool TagBorders
		{
			get { return m_bTagBorders; }
			set { m_bTagBorders = value; }
		}
		#endregion
		#region TagBoundaries
		private bool m_bTagBoundaries = true;
		/// <summary>
		/// TagBoundaries
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool TagBoundaries
		{
			get { return m_bTagBoundaries; }
			set { m_bTagBoundaries = value; }
		}
		#endregion
		#region TagNames
		private bool m_bTagNames = true;
		/// <summary>
		/// TagNames
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool TagNames
		{
			get { return m_bTagNames; }
			set { m_bTagNames = value; }
		}
		#endregion
		#region TagRenderMode
		public enum TagRenderModes
		{
			Wireframe = 0,
			SolidColor = 1,
			Iconic = 2,
			RealTimePreview = 3
		}
		private TagRenderModes m_eTagRenderMode = TagRenderModes.RealTimePreview;
		/// <summary>
		/// TagRenderMode
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public TagRenderModes TagRenderMode
		{
			get { return m_eTagRenderMode; }
			set { m_eTagRenderMode = value; }
		}
		#endregion
		#region Viewport
		private System.Drawing.Rectangle m_rctViewport = System.Drawing.Rectangle.Empty;
		/// <summary>
		/// Viewport
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public System.Drawing.Rectangle Viewport
		{
			get { return m_rctViewport; }
			set { m_rctViewport = value; }
		}
		#endregion
		#region ZoomLevel
		public const double ZOOM_MINVALUE = 0.25;
		public const double ZOOM_MAXVALUE = 4.0;
		public const double ZOOM_INFACTOR = 1.25;
		public const double ZOOM_OUTFACTOR = 0.75;
		private const double ZOOM_DEFAULT = 1.0;
		private double m_dZoomLevel = ZOOM_DEFAULT;
		/// <summary>
		/// ZoomLevel
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public double ZoomLevel
		{
			get { return m_dZoomLevel; }
			set { m_dZoomLevel = Utilities.Bind(value, ZOOM_MINVALUE, ZOOM_MAXVALUE); }
		}
		#endregion
		// </RENDERING OPTIONS>

		/// <summary>
		/// RemoveAllClips
		/// </summary>
		/// <remarks></remarks>
		public void RemoveAllClips()
		{
			try {
				// A null list is replaced with an empty one first, so the method never leaves
				// m_arrClips null.
				if (this.m_arrClips == null) m_arrClips = new ArrayList();
				if (this.m_arrClips.Count > 0)
				{
					for (int i = 0; i < this.m_arrClips.Count; i++)
					{
						// Only clips whose exact runtime type is Logos or FlipBook are disposed
						// (subclasses don't match the type test); every clip is then removed by
						// Clear.
						if (m_arrClips[i].GetType().Equals(typeof(Logos))) {
							((Logos)m_arrClips[i]).Dispose();
						} else if (m_arrClips[i].GetType().Equals(typeof(FlipBook))) {
							((FlipBook)m_arrClips[i]).Dispose();
						}
					}
				}
				this.m_arrClips.Clear();
			} catch (System.Exception ex) {
				Utilities.CaptureException(ex, "CTVPageLoad -  RemoveAllClips() Error");
				System.Windows.Forms.MessageBox.Show(ex.Message, "CTVPageLoad -  RemoveAllClips() Error");
			}
		}
		/// <remarks></remarks>
		public void RemoveClip(int pictureId)
		{
			// 1-based like GetClip; ids outside 1..Count return without effect. Removing shifts
			// later clips down by one: after removing id 2 of 3, the former id 3 becomes id 2.
			if (pictureId < 1 || m_arrClips == null || pictureId > m_arrClips.Count) return;

			IGraphic gfx = m_arrClips[pictureId - 1] as IGraphic;
			if (gfx != null) {
				m_arrClips.Remove(gfx);
				gfx.Dispose();
			}
		}
		// Resets the Changed flag
		/// <remarks></remarks>
		public void ResetChanged()
		{
			try {
				// Clears only the Changed flag; m_bBackgroundModified keeps its value.
				m_bChanged = false;
			} catch (System.Exception ex) {
				Utilities.CaptureException(ex, "CTVPageLoad -  ResetChanged() Error");
				System.Windows.Forms.MessageBox.Show(ex.Message, "CTVPageLoad -  ResetChanged() Error");
			}
		}
		/// <summary>
		/// GenerateControlsFromLoad
		/// </summary>
		/// <param name="bytData"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		private void GenerateControlsFromLoad(byte[] bytData)
		{
			// Turns the decompressed control blob into tags: the text is split on newlines, each
			// non-blank trimmed line goes to PageTag.Parse, and the results replace m_arrTags
			// entirely. A line that fails to parse is reported and skipped while later lines still
			// load.
			char[] SEPARATORS = {
				'\n'
			};
			DocumentSizes eSize;
			double dRatio = 1.0;
			string strData = null;
			try {
				// Size comes from m_eSize, which Load has already set from the header, so this
				// must run after the header is read. 4:3 and HD pages keep a ratio of 1.0 and
				// their tags are left unchanged.
				eSize = PixelSizeToSignal(Size.Width, Size.Height);
				if (eSize == DocumentSizes.NTSC_16_9) {
					dRatio = 0.8440797186400938;
				} else if (eSize == DocumentSizes.PAL_16_9) {
					// For PAL 16:9 the ratio is 720/1024 = 0.703125, so a tag with BoundsX 360 and
					// width 720 becomes 512 and 1024 after division and rounding.
					dRatio = (720.0/1024.0);
				}
				// A missing blob becomes an empty array: the empty string splits into one blank
				// line, no tag is parsed, and m_arrTags ends up an empty list rather than keeping
				// old tags.
				if (bytData == null) {
					bytData = new byte[] {
					
					};
				}
				// A set Unicode bit selects Encoding.Default, whose code page depends on the
				// runtime and system; otherwise the bytes are read as UTF-8.
				if (m_intl.Unicode > 0)
				{
					strData = System.Text.Encoding.Default.GetString(bytData);
				}
				else
				{
					strData = System.Text.Encoding.UTF8.GetString(bytData);
				}

				m_arrTags = new ArrayList();
				// Splitting on '\n' alone leaves a trailing '\r' on lines with CRLF endings; Trim
				// removes it before parsing.
				foreach (string strLine in strData.Split(SEPARATORS))
				{
					string strTrimmedLine = null;
					try {
						strTrimmedLine = strLine.Trim();
						if (strTrimmedLine.Length > 0)
						{
							PageTag objPageTag = PageTag.Parse(this, strTrimmedLine);
							if( dRatio != 1.0 ) { // Page is 16:9, need to adjust x dimensions of all elements
								objPageTag.BoundsX = (float) Math.Round(objPageTag.BoundsX / dRatio);
								objPageTag.BoundsWidth = (float) Math.Round(objPageTag.BoundsWidth/ dRatio);
							}

							m_arrTags.Add(objPageTag);
						}
					} catch (System.Exception ex) {
						Utilities.CaptureException(ex, "CTVPageLoad -  GenerateControlsFromLoad() Error");
						System.Windows.Forms.MessageBox.Show(ex.Message, "CTVPageLoad -  GenerateControlsFromLoad() Error");
					} finally {
						strTrimmedLine = null;
					}
				}

			} catch (System.Exception ex) {
				Utilities.CaptureException(ex, "CTVPageLoad -  GenerateControlsFromLoad()-2 Error");
				System.Windows.Forms.MessageBox.Show(ex.Message, "CTVPageLoad -  GenerateControlsFromLoad()-2 Error");
			} finally {
				strData = null;
			}
		}
		/// <summary>
		/// One record from the font section: face name, style flags, point size and code page,
		/// stored in m_tblOldFonts under the font id from its header.
		/// </summary>
		private class OldFont {
			public string FontName;
			public bool Bold;
			public bool Italic;
			public int Size;
			public int CodePage;
			public OldFont() {
			}
		}
		// Generate the fonts from the binary data that was loaded
		private Hashtable m_tblOldFonts = new Hashtable();
		/// <summary>
		/// Scans the font blob for records, each a text header in braces followed by binary font
		/// data, and returns a table from font id to OldFont, also kept in m_tblOldFonts. Records
		/// must follow each other directly and the blob must start with '{': any byte outside a
		/// header where one is expected makes the whole table null, so FillInFontInfo then changes
		/// nothing.
		/// </summary>
		private Hashtable GenerateFontsFromLoad(byte[] bytData)
		{
			BinaryReader objBinaryReader = null;
			Hashtable tblReturnValue = null;
			MemoryStream objMemoryStream = null;
			bool bInString = false;
			int iChar = -1;
			string strInString = "";
			try {
				// A missing font section clears any table from an earlier load, so tags from this
				// load never pick up stale fonts.
				if (bytData == null)
				{
					m_tblOldFonts = null;
					return null;
				}

				objMemoryStream = new MemoryStream(bytData);
				objBinaryReader = new BinaryReader(objMemoryStream);

				char chChar;

				tblReturnValue = new Hashtable();

				// PeekChar decodes through the reader's default UTF-8 encoding. The closing '}' is
				// only peeked and appended, never read, so after the header the stream still sits
				// on that brace.
				while ((iChar = objBinaryReader.PeekChar()) != -1)
				{
					// The fonts string appears to be at the end of the file
					if (iChar == '{') bInString = true;
					else if (iChar == '}') {
						bInString = false;
						strInString += "}";
					}

					if (bInString)
					{
						chChar = objBinaryReader.ReadChar();
						strInString += chChar.ToString();
					} else {
						// Reached on the first byte after a header. An empty or unbalanced string
						// here, including a blob that doesn't begin with '{', aborts the whole
						// parse with null.
						if (!strInString.StartsWith("{") || !strInString.EndsWith("}"))
						{
							// Oops - we got some invalid data
							m_tblOldFonts = null;
							return null;
						}

						int iXmlBlobLength = -1;
						int iFontId = -1;

						BinaryReader objFontReader = null;
						OldFont oldFont = null;
						string strFontName;
						string strFontNameData = null;
						bool blnFontBold = false;
						bool blnFontItalic = false;
						int iNameChars;
						int iFontSize;
						MemoryStream objXmlStream = null;

						try {
							// Cuts the first two characters and the closing brace, then splits on
							// commas: a header text "{ 5,120}" gives "5,120", so font id 5 and a
							// 120-byte record. A value that doesn't parse leaves -1 in place.
							strInString = strInString.Substring(2, strInString.Length - 3);
							string[] arrData = strInString.Split(',');
							strInString = "";

							int iValue;
							if (Int32.TryParse((arrData[0]).Trim(), out iValue)) iFontId = iValue;
							if (Int32.TryParse((arrData[1]).Trim(), out iValue)) iXmlBlobLength = iValue;

							// Skip the next two bytes
							objBinaryReader.ReadBytes(2);

							// The two skipped bytes above consume the still-unread '}' and the
							// byte after it, so this read starts at the record's first byte.
							objXmlStream = new MemoryStream(objBinaryReader.ReadBytes(iXmlBlobLength));
							objFontReader = new BinaryReader(objXmlStream);

							// The record layout is fixed: 70 bytes of name text, 8 skipped, an
							// Int16 size at offset 78, 36 skipped, and an Int16 code page field at
							// offset 116.
							byte[] bytFontNameData = objFontReader.ReadBytes(70);

							strFontNameData = System.Text.Encoding.UTF8.GetString(bytFontNameData);
							// The "MSWIN: " prefix and padding NULs are removed, and the face name
							// is the text before the first comma; bold and italic come from the
							// words "Bold" and "Italic" anywhere in that text.
							strFontNameData = strFontNameData.Replace("MSWIN: ", "").Replace("\0", "").Trim();
							int iCommaIndex = strFontNameData.IndexOf(',');

							if (iCommaIndex != -1)
							{
								strFontName = strFontNameData.Substring(0, iCommaIndex);
							}
							else
							{
								strFontName = strFontNameData;
							}

							if (strFontNameData.Contains("Bold")) blnFontBold = true;
							if (strFontNameData.Contains("Italic")) blnFontItalic = true;

							// Skip 8 bytes
							objFontReader.ReadBytes(8);
							iFontSize = objFontReader.ReadInt16();
							// Skip 36 bytes
							objFontReader.ReadBytes(36);
							iNameChars = objFontReader.ReadInt16();

							oldFont = new OldFont();
							oldFont.FontName = strFontName;
							oldFont.Bold = blnFontBold;
							oldFont.Italic = blnFontItalic;
							oldFont.Size = iFontSize;

							// A zero code page field maps to 1252; any other value is stored as
							// the code page unchanged.
							if (iNameChars == 0x00)
							{
								// Font name uses 8 bits per character
								oldFont.CodePage = 1252;
							} else {
								oldFont.CodePage = iNameChars;
							}

							// Hashtable.Add throws on a repeated font id; the rethrow reaches the
							// outer catch, which reports it and makes the whole result null.
							tblReturnValue.Add(iFontId, oldFont);
						} catch (Exception ex) {
							Utilities.CaptureException(ex, "CTVPageLoad::GenerateFontsFromLoad()");
							System.Windows.Forms.MessageBox.Show(ex.Message, "CTVPageLoad -  GenerateFontsFromLoad() Error");
							throw ex;
						} finally {
							if (objFontReader != null) objFontReader.Close();
							if (objXmlStream != null) {
								objXmlStream.Close();
								objXmlStream.Dispose();
							}
							objXmlStream = null;
							objFontReader = null;
							oldFont = null;
							strFontName = null;
							strFontNameData = null;
						}
					}
				}

				// Reached when the data runs out; if it ends inside an unclosed header, the
				// records parsed so far are still returned.
				m_tblOldFonts = tblReturnValue;
				return m_tblOldFonts;
			} catch (System.Exception ex) {
				Utilities.CaptureException(ex, "CTVPageLoad -  GenerateFontsFromLoad()-2 Error");
				System.Windows.Forms.MessageBox.Show(ex.Message, "CTVPageLoad -  GenerateFontsFromLoad()-2 Error");
				m_tblOldFonts = null;
				return null;
			} finally {
				if (objBinaryReader != null) {
					objBinaryReader.Close();
				}
				if (objMemoryStream != null) {
					objMemoryStream.Close();
					objMemoryStream.Dispose();
				}
				objBinaryReader = null;
				tblReturnValue = null;
				objMemoryStream = null;
				strInString = null;
			}
		}
		// Helper private function - generates a Friend (internal) parameter changed event
		/// <summary>
		/// MarkDataChanged
		/// </summary>
		/// <remarks></remarks>
		internal void MarkDataChanged()
		{
			// Only sets the flag; each caller tests m_bInternalChange itself before calling.
			try {
				m_bChanged = true;
			} catch (System.Exception ex) {
				Utilities.CaptureException(ex, "CTVPageLoad -  MarkDataChanged() Error");
				System.Windows.Forms.MessageBox.Show(ex.Message, "CTVPageLoad -  MarkDataChanged() Error");
			}
		}
#region Middleware
#region Load
// Defines possible return values from the Load() method
public enum Load_Results : byte
{
Success = 0,
Failure_UnknownError,
Failure_FileNotFound,
Failure_FileAccessDenied,
Failure_FileFormat,
Failure_DocumentSizeNotSupported,
Failure_FileLocked
}
/// <summary>
/// Load
/// </summary>
/// <param name="strFileName"></param>
/// <returns></returns>
/// <remarks></remarks>
public Load_Results Load(string strFileName, string sDefaultProjectDirectory)
{

// Reads the file in three stages: header and optional decompression, background pixels into a
// fresh bitmap, then up to four flagged sections (controls 1, fonts 2, clips 3, author metadata 4)
// handed to the Generate methods in a fixed order. A null or empty file name skips everything and
// still returns Success, leaving the page as it was.
BinaryReader objBinaryReader = null;
Bitmap objBitmap = null;
System.Drawing.Imaging.BitmapData objBitmapData = null;
FileInfo objFileInfo = null;

// Default-constructed handles report IsAllocated as false, so the finally block frees only handles
// that were actually pinned, whichever path was taken.
GCHandle hCompressedData;
    hCompressedData = new GCHandle();
    GCHandle hUncompressedData;
    hUncompressedData = new GCHandle();
    GCHandle hLength;
    hLength = new GCHandle();
    GCHandle hUnCompressedYUVData;
    hUnCompressedYUVData = new GCHandle();

    MemoryStream objDecompressedStream = null;
MemoryStream objCompressedStream = null;
StreamReader objStreamReader = null;

byte[] bytFontData = null;
byte[] bytButtons = null;
byte[] bytClipData = null;
byte[] bytCompressedData = null;
byte[] bytUncompressedData = null;
byte[] bytUnCompressedYUVData = null;
byte[] bytReallyUnCompressedYUVData = null;

int iWidth = 0;
int iHeight = 0;
int iFileVersion;
int iDataLength = 0;
int iDataLengthCompressed = 0;

try {
// Raised for the whole load so background setters don't mark the page changed; the finally block
// always resets it to false.
m_bInternalChange = true;
if (!string.IsNullOrEmpty(strFileName)) {
	objFileInfo = new FileInfo(strFileName);
	if (!objFileInfo.Exists) return Load_Results.Failure_FileNotFound;
	// An empty file can't hold even the version field, so it is rejected before any read.
	if (objFileInfo.Length <= 0) return Load_Results.Failure_FileFormat;

	try {
	// A file outside a directory whose path ends in \cf\pages is only logged through
	// CaptureException; the thrown exception serves to reach that call and loading continues.
	if (!objFileInfo.Directory.ToString().ToLower().EndsWith("\\cf\\pages"))
	{
	throw new Exception();
	}
	} catch (System.Exception ex) {
	Utilities.CaptureException(ex, "CTVPageLoad::Load()");
	}

	// Gets the BinaryReader from the stream reader, which gets the stream from the filestream (for setting file co-existance)
	objStreamReader = new StreamReader(objFileInfo.FullName);
	objBinaryReader = new BinaryReader(objStreamReader.BaseStream);

	// Read file version
	iFileVersion = objBinaryReader.ReadInt32();
	// Kept on the page as read, whether it turns out to be a version or, when positive, the width.
	this.m_nFileVersion = iFileVersion;

	// VER 1
	if (iFileVersion <= 0)
	{
	// VER 1 Header Section (16 bytes)
	// Resulting 16 bytes:
	// 00) Resolution Width
	// 04) Resolution Height
	// 08) Data Blob Length
	// 12) Internationalization Info

	// Width and height
	iWidth = objBinaryReader.ReadInt32();
	iHeight = objBinaryReader.ReadInt32();
	// A pair outside the size table stops the load before any pixel data is read; the early return
	// still runs the finally block, which closes the readers.
	m_eSize = PixelSizeToSignal(iWidth, iHeight);
	if (m_eSize == DocumentSizes.Unknown) return Load_Results.Failure_DocumentSizeNotSupported;

	// Length of the uncompressed data
	iDataLength = objBinaryReader.ReadInt32();

	m_intl = new InternationalizationInfo(objBinaryReader.ReadInt32());

	// Skipping 24 reserved bytes ends the fixed header at byte 44: version, width, height, data
	// length and internationalization take 4 bytes each (20), plus these 24.
	objBinaryReader.ReadBytes(24);

	// Uncompress controls data
	if (iDataLength > 0 && iFileVersion < 0) {
	// Version 0 files, or a zero data length, skip decompression and keep reading raw from the
	// file. Otherwise everything after the 44-byte header is the compressed body, e.g. 99956 bytes
	// in a 100000-byte file; the header's data length sizes the output buffer.
	bytCompressedData = objBinaryReader.ReadBytes((int)objFileInfo.Length - 44);
	bytUncompressedData = new byte[iDataLength];

	// Pinning keeps the arrays and the length at fixed addresses while ZLib.uncompress works
	// through raw pointers; they are freed right after, and if the call throws the finally block
	// frees whichever are still allocated.
	hCompressedData = GCHandle.Alloc(bytCompressedData, GCHandleType.Pinned);
	hUncompressedData = GCHandle.Alloc(bytUncompressedData, GCHandleType.Pinned);
	hLength= GCHandle.Alloc(iDataLength, GCHandleType.Pinned);

	ZLib.uncompress(hUncompressedData.AddrOfPinnedObject(),
	hLength.AddrOfPinnedObject(),
	hCompressedData.AddrOfPinnedObject(),
	(uint)bytCompressedData.Length);
	 
	hCompressedData.Free();
	hUncompressedData.Free();
	hLength.Free();
	// The file is closed here and the reader is replaced by one over the decompressed buffer, so
	// every later read in Load uses that buffer.
	try {
	if (objBinaryReader != null) {
	objBinaryReader.Close();
	objBinaryReader = null;
	}
	if (objStreamReader != null) {
	objStreamReader.Close();
	objStreamReader.Dispose();
	objStreamReader = null;
	}
	} catch (System.Exception ex) {
	Utilities.CaptureException(ex, "CTVPageLoad -  Load()-2 Error");
	System.Windows.Forms.MessageBox.Show(ex.Message, "CTVPageLoad -  Load()-2 Error");
	}

	// Open a new memory stream for these goodies
	objDecompressedStream = new MemoryStream(bytUncompressedData);
	objBinaryReader = new BinaryReader(objDecompressedStream, System.Text.Encoding.UTF8);
	}

	// Read Window Location
	if (iFileVersion <= FILE_VERSION_WITH_INVALID_FONT_EFFECTS) {
	objBinaryReader.ReadInt32();
	iDataLengthCompressed = objBinaryReader.ReadInt32();
	}
	}
	else
	{
	// File Version >= 1
	iWidth = iFileVersion;
	iHeight = objBinaryReader.ReadInt32();
	m_eSize = PixelSizeToSignal(iWidth, iHeight);
	if (m_eSize == DocumentSizes.Unknown) return Load_Results.Failure_DocumentSizeNotSupported;

	// intl and reserved bytes
	objBinaryReader.ReadBytes(4);
	}


	//ver1 first section (format is different pre and post ver 1) (2 bytes data info area + 8 bytes color table info (2 bytes for type + 6 bytes for data)
	if (m_eSize == DocumentSizes.NTSC_4_3 
	|| m_eSize == DocumentSizes.NTSC_16_9 
	|| m_eSize == DocumentSizes.PAL_4_3 
	|| m_eSize == DocumentSizes.PAL_16_9)
	{
	//Last Three Separatly compressed
	m_bytOriginalY = objBinaryReader.ReadBytes(iWidth * iHeight);
	// One byte per pixel for Y and half that for U and V, so a 720x576 page reads 414720 + 207360
	// + 207360 = 829440 bytes; the planes stay on the page and ConvertYUV_BGRA builds the
	// 4-bytes-per-pixel buffer for the bitmap.
	m_bytOriginalU = objBinaryReader.ReadBytes(iWidth * iHeight / 2);
	m_bytOriginalV = objBinaryReader.ReadBytes(iWidth * iHeight / 2);
	// Convert source YUV into BGRA for background image display
	bytUnCompressedYUVData = mUtil.ConvertYUV_BGRA(m_bytOriginalY, m_bytOriginalU, m_bytOriginalV, iWidth, iHeight, 4);
	}
	else
	{
	// BGRA
	bytUnCompressedYUVData = objBinaryReader.ReadBytes(iWidth * iHeight * 4);
	// Other sizes store 4 bytes per pixel directly, e.g. 1920x1080 reads 8294400 bytes; the buffer
	// is passed by ref to SwapBGRA_RB before the bitmap copy.
	mUtil.SwapBGRA_RB(ref bytUnCompressedYUVData);
	}

	// The previous background is disposed before the new one is built, so the page holds no
	// background if a later step fails.
	if (this.m_bmpBackgroundImage != null) {
	m_bmpBackgroundImage.Dispose();
	m_bmpBackgroundImage = null;
	}

	hUnCompressedYUVData = GCHandle.Alloc(bytUnCompressedYUVData, GCHandleType.Pinned);
	bytReallyUnCompressedYUVData = new byte[(iWidth * iHeight * 4)];
	// ReadBytes returns fewer bytes at the end of the stream instead of throwing, so a short pixel
	// section shows up here as a length mismatch and the load stops with Failure_UnknownError.
	if( bytReallyUnCompressedYUVData.Length > bytUnCompressedYUVData.Length ) {
    System.Windows.Forms.MessageBox.Show( "File: " + objFileInfo.FullName + "\n\n" + 
                   "Error in ctv File Data - File Data Ends too soon.", 
                   "CTVPageLoad -  Load()-4 Error" );
    return Load_Results.Failure_UnknownError;

	}
	// Exactly width*height*4 bytes are copied into a right-sized buffer and then into the locked
	// bitmap in one block; a 32-bit-per-pixel bitmap has a stride of width*4 with no row padding,
	// so one contiguous copy fills every row.
	Marshal.Copy(hUnCompressedYUVData.AddrOfPinnedObject(), bytReallyUnCompressedYUVData, 0, (iWidth * iHeight * 4));
	objBitmap = new Bitmap(iWidth, iHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
	objBitmapData = objBitmap.LockBits(new System.Drawing.Rectangle(0, 0, iWidth, iHeight), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
	Marshal.Copy(bytReallyUnCompressedYUVData, 0, objBitmapData.Scan0, bytReallyUnCompressedYUVData.Length);
	objBitmap.UnlockBits(objBitmapData);
	// The page keeps a clone, and the local bitmap is disposed in the finally block.
	m_bmpBackgroundImage = (Bitmap)objBitmap.Clone();
	hUnCompressedYUVData.Free();

	bytUnCompressedYUVData = null;
	bytReallyUnCompressedYUVData = null;
	GC.Collect();

	// The controls section exists only in versions -1 and below. Each section is read only while
	// data remains: an Int32 flag, an Int32 length, then that many bytes; a flag that doesn't
	// match is consumed and the section is skipped.
	if (iFileVersion <= FILE_VERSION_WITH_INVALID_FONT_EFFECTS && !mUtil.EOF(objBinaryReader)) {
	// Read CONTROLS Flag
	int iHasControlsFlag = objBinaryReader.ReadInt32();
	if (iHasControlsFlag == 1 && !mUtil.EOF(objBinaryReader)) {
	// Read Controls Data
	iDataLengthCompressed = objBinaryReader.ReadInt32();
	if (iDataLengthCompressed > 0 && !mUtil.EOF(objBinaryReader)) {
	bytButtons = objBinaryReader.ReadBytes(iDataLengthCompressed);
	}
	}
	}

	// Sections must come in this order. If fonts are absent, the clips flag 3 is read where 2 is
	// expected and fails the test, and the clip length is then read as the clips flag, so the
	// clips are not loaded either.
	if (!mUtil.EOF(objBinaryReader)) {
	// Read FONT Flag
	if (objBinaryReader.ReadInt32() == 2 && !mUtil.EOF(objBinaryReader))
	{
	// Read Font Data
	iDataLengthCompressed = objBinaryReader.ReadInt32();

	if (iDataLengthCompressed > 0 && !mUtil.EOF(objBinaryReader))
	{
	bytFontData = objBinaryReader.ReadBytes(iDataLengthCompressed);
	}
	}
	}

	if (!mUtil.EOF(objBinaryReader)) {
	// Read CLIPS Flag
	if (objBinaryReader.ReadInt32() == 3 && !mUtil.EOF(objBinaryReader))
	{
	// Read Clip Data
	iDataLengthCompressed = objBinaryReader.ReadInt32();
	if (iDataLengthCompressed > 0 && !mUtil.EOF(objBinaryReader))
	{
	bytClipData = objBinaryReader.ReadBytes(iDataLengthCompressed);
	}
	}
	}

	if (!mUtil.EOF(objBinaryReader)) {
	// Read AUTHOR METADATA Flag
	if (objBinaryReader.ReadInt32() == 4 && !mUtil.EOF(objBinaryReader))
	{
	// Skip Author Metadata
	iDataLengthCompressed = objBinaryReader.ReadInt32();
	if (iDataLengthCompressed > 0 && !mUtil.EOF(objBinaryReader))
	{
	objBinaryReader.ReadBytes(iDataLengthCompressed);
	}
	}
	}

	// Order matters: fonts are parsed after controls and FillInFontInfo runs after both, since it
	// copies font records onto the tags just created. Null control or font blobs still reset their
	// targets, while a null clip blob leaves the existing clips untouched.
	GenerateControlsFromLoad(bytButtons);
	GenerateFontsFromLoad(bytFontData);
	FillInFontInfo();
	GenerateClipsFromLoad(bytClipData);
	m_strFileName = strFileName;
	// The lock test runs only after parsing, so a locked file is fully read before it is refused
	// and the page disposed.
	if (m_bCurrentlyLocked) {
	if (FileLocked != null) FileLocked(this);
	if (m_bCurrentlyLocked) {
	Dispose();
	return Load_Results.Failure_FileLocked;
	}
	}
} //strFileName <> ""
return Load_Results.Success;
} catch (System.Exception ex) {
// Any other exception, including a header cut short by the end of the file, ends here and becomes
// Failure_UnknownError after it is reported.
Utilities.CaptureException(ex, "CTVPageLoad -  Load()-3 Error");
System.Windows.Forms.MessageBox.Show( "File: " + objFileInfo.FullName + "\n\n" + 
		   ex.Message, 
		   "CTVPageLoad -  Load()-3 Error" );
return Load_Results.Failure_UnknownError;
} finally {
m_bInternalChange = false;
objBitmapData = null;

bytClipData = null;
bytReallyUnCompressedYUVData = null;
bytButtons = null;
bytCompressedData = null;
bytUncompressedData = null;
bytFontData = null;
bytUnCompressedYUVData = null;
    objFileInfo = null;

if (objCompressedStream != null) {
objCompressedStream.Close();
objCompressedStream.Dispose();
objCompressedStream = null;
}
if (objDecompressedStream != null) {
objDecompressedStream.Close();
objDecompressedStream.Dispose();
objDecompressedStream = null;
}
if (objBinaryReader != null) {
objBinaryReader.Close();
objBinaryReader = null;
}
if (objStreamReader != null) {
objStreamReader.Close();
objStreamReader.Dispose();
objStreamReader = null;
}
if (objBitmap != null) {
objBitmap.Dispose();
objBitmap = null;
}
// Covers exits between pinning and freeing, such as an exception in the decompression call or the
// early return after a short pixel section.
if (hLength.IsAllocated) { hLength.Free(); }
if (hUncompressedData.IsAllocated) { hUncompressedData.Free(); }
if (hCompressedData.IsAllocated) { hCompressedData.Free(); }
if (hUnCompressedYUVData.IsAllocated) { hUnCompressedYUVData.Free(); }
}

}
#endregion
#region GenerateThumbnail

public System.Drawing.Image GenerateThumbnail()
{
// Same as calling the sized overload with 120 and 90.
return GenerateThumbnail(THUMBNAILSIZE_WIDTH, THUMBNAILSIZE_HEIGHT);

}
public System.Drawing.Image GenerateThumbnail(int iWidth, int iHeight)
{
return GenerateThumbnail(iWidth, iHeight, TagTypes.None, System.Drawing.Color.Empty, "");

}
/// <summary>
/// Returns null when there is no background; otherwise a new bitmap the caller owns, with the
/// background stretched to iWidth x iHeight. The aspect ratio isn't kept: a 1920x1080 page drawn
/// into 120x90 is scaled by 0.0625 horizontally and about 0.083 vertically.
/// </summary>
public System.Drawing.Image GenerateThumbnail(int iWidth, int iHeight, TagTypes eTagType, System.Drawing.Color clrTag, string strMessage)
{
System.Drawing.Bitmap objBitmap = null;
System.Drawing.Graphics gfx = null;

try {
if (this.m_bmpBackgroundImage == null)
{
// No background image to draw
return null;
}

objBitmap = new System.Drawing.Bitmap(iWidth, iHeight);
gfx = Graphics.FromImage(objBitmap);

gfx.DrawImage(this.m_bmpBackgroundImage, new System.Drawing.Rectangle(0, 0, iWidth, iHeight));

// Clearing objBitmap before returning keeps the finally block from disposing the image handed to
// the caller.
System.Drawing.Image objThumbnail = objBitmap;
objBitmap = null;
return objThumbnail;
} catch (System.Exception ex) {
Utilities.CaptureException(ex, "CTVPageLoad::GenerateThumbnail()");
System.Windows.Forms.MessageBox.Show(ex.Message, "CTVPageLoad -  GenerateThumbnail() Error");
return null;
} finally {
if (objBitmap != null) {
objBitmap.Dispose();
objBitmap = null;
}
if (gfx != null) {
gfx.Dispose();
gfx = null;
}
}

}
#endregion
#endregion

/// <summary>
/// Enumerates tags, not clips, and requires m_arrTags to be non-null.
/// </summary>
public IEnumerator GetEnumerator()
{
return this.m_arrTags.GetEnumerator();
}
//Legacy FontName Handling Method.  Can Handle Old Page Charaterstics
public void FillInFontInfo()
{
	// For each tag of a listed exact type, copies name, size, style and code page from the
	// old-font entry keyed by the tag's FontNumber. Because && binds tighter than ||, the UsesFont
	// test applies only to UnknownTag; the other five types qualify by type alone. Tags without a
	// matching entry, or all tags when the table is null, keep their font fields.
	foreach(PageTag objPageTag in m_arrTags)
	{
		if( objPageTag.GetType().Equals(typeof(ActiveDataTag) ) || 
			objPageTag.GetType().Equals(typeof(ClockTag) ) || 
			objPageTag.GetType().Equals(typeof(CrawlTag) ) || 
			objPageTag.GetType().Equals(typeof(TextEffectTag) ) || 
			objPageTag.GetType().Equals(typeof(MenuTag) ) || 
			objPageTag.GetType().Equals(typeof(UnknownTag) ) && ((UnknownTag)objPageTag).UsesFont == true)
		{
			if( m_tblOldFonts != null && m_tblOldFonts.Contains(objPageTag.FontNumber) )
			{
				OldFont f = null;
				f = (OldFont)(m_tblOldFonts[objPageTag.FontNumber]);

				objPageTag.FontName = f.FontName;
				objPageTag.FontSize = f.Size;
				objPageTag.FontItalic = f.Italic;
				objPageTag.FontBold = f.Bold;
				objPageTag.CodePage = f.CodePage;
			}
		}
	}
}
// Generate the clips from the binary data that was loaded
private void GenerateClipsFromLoad(byte[] bytData)
{
	// Parses the clip blob into Logos or FlipBook objects using the same brace-header framing as
	// the font section. Each record holds a skipped Int32, frame width, height and count, then per
	// frame an Int32 delay and width*height*4 pixel bytes. Clips are replaced only when the whole
	// blob parses: a malformed header or any exception leaves m_arrClips as it was, and errors are
	// only logged.
	ArrayList arrClips = null;
	BinaryReader objBinaryReader = null;
	MemoryStream objMemoryStream = null;
	bool bInString = false;
	int iDataLengthCompressed = -1;
	int iChar = -1;
	string strInString = "";

	try {

	////
	// Read Clips
	if (bytData == null)
	{
	return;
	}

	objMemoryStream = new MemoryStream(bytData);
	objBinaryReader = new BinaryReader(objMemoryStream);

	arrClips = new ArrayList();
	while ((iChar = objBinaryReader.PeekChar()) != -1)
	{
	// The clips string appeard to be at the end of the file
	if (iChar == '{')
	bInString = true;
	else if (iChar == '}') {
	bInString = false;
	strInString += '}';
	}

	if (bInString) {
	strInString += objBinaryReader.ReadChar().ToString();
	} else {
	// As with fonts, the blob must begin with '{' and records must follow each other directly;
	// otherwise the method returns before touching m_arrClips.
	if (!strInString.StartsWith("{") || !strInString.EndsWith("}"))
	{
	return;
	}

	FlipBook objFlipBook = null;
	Logos objLogos = null;

	BinaryReader objClipReader = null;
	System.Drawing.Bitmap objBitmap = null;

	int iClipID = -1;
	int iFrameWidth = 0;
	int iFrameHeight = 0;
	int iFrameCount = 0;
	int iFrameSize = 0;
	int iFrameDelay = 0;
	MemoryStream objClipStream = null;

	try {
	strInString = strInString.Substring(2, strInString.Length - 3);
	string[] arrData = strInString.Split(',');

	strInString = "";

// Type Id
iClipID = int.Parse(arrData[0]);

// Data size
iDataLengthCompressed = int.Parse(arrData[1]);

// Skip two more bytes
objBinaryReader.ReadBytes(2);

// The two skipped bytes consume the still-unread '}' and the byte after it, so the record starts
// here; a header such as "{ 3,9000}" gives type id 3 and 9000 bytes.
objClipStream = new MemoryStream(objBinaryReader.ReadBytes(iDataLengthCompressed));
objClipReader = new BinaryReader(objClipStream);

// Bmp Size
objClipReader.ReadInt32();

// Width
iFrameWidth = objClipReader.ReadInt32();

// Height
iFrameHeight = objClipReader.ReadInt32();

// Number of frames
iFrameCount = objClipReader.ReadInt32();

// A single frame size
iFrameSize = iFrameWidth * iFrameHeight * 4;

// Every frame is the same size, e.g. 64x48 frames take 12288 bytes each.
objFlipBook = new FlipBook(iFrameWidth, iFrameHeight);
objFlipBook.Loop = true;

    for (int iIndex = 0; iIndex < iFrameCount; iIndex++)
    {
        byte[] bytData_frame = null;

        try {
            iFrameDelay = objClipReader.ReadInt32();
            bytData_frame = objClipReader.ReadBytes(iFrameSize);

            // A stored delay of 0 becomes 16 and any other value is multiplied by 10, so 5 becomes
            // 50.
            if (iFrameDelay == 0) iFrameDelay = 16;
            else iFrameDelay *= 10;

            objFlipBook.AddFrame(bytData_frame, iFrameDelay);
        } catch (System.Exception ex) {
            Utilities.CaptureException(ex, "CTVPageLoad::GenerateClipsFromLoad(byte[] bytData)");
            throw ex;
        } finally {
            bytData_frame = null;
        }
    }

    // A single frame becomes a Logos built from that frame's image and the flip book is disposed;
    // two or more frames stay a looping FlipBook whose Image is its first frame.
    if (iFrameCount == 1)
    {
        // Singular frame - create a logo
                
        objBitmap = objFlipBook[0].Data.Image;

        objLogos = new Logos(objBitmap);
        arrClips.Add(objLogos);

        objFlipBook.Dispose();
    }
    else
    {
        // Generate a FlipBook
        objFlipBook.Image = objFlipBook[0].Data.Image;
        arrClips.Add(objFlipBook);
    }
} catch (Exception ex) {
	Utilities.CaptureException(ex, "CTVPageLoad::GenerateClipsFromLoad(byte[] bytData)-2");
	throw ex;
} finally {
	if (objBitmap != null) {
		objBitmap.Dispose();
		objBitmap = null;
	}
	if( objClipReader != null) { objClipReader.Dispose(); objClipReader.Close(); objClipReader = null; }
if (objClipStream != null) {
	objClipStream.Dispose();
	objClipStream.Close();
	objClipStream = null;
}
}
							  }

							  }

							  // A non-empty result disposes the old Logos and FlipBook clips
							  // through RemoveAllClips before taking their place; an empty result
							  // installs an empty list.
							  if (arrClips != null && arrClips.Count > 0)
							  {
							  RemoveAllClips();

							  m_arrClips = arrClips;
							  }
							  else
							  {
							  m_arrClips = new ArrayList();
							  }
} catch (System.Exception ex) {
Utilities.CaptureException(ex, "CTVPageLoad::GenerateClipsFromLoad()");

} finally {
if (objBinaryReader != null) { objBinaryReader.Close(); }
if (objMemoryStream != null) {
objMemoryStream.Close();
objMemoryStream.Dispose();
objMemoryStream = null;
}
arrClips = null;
objBinaryReader = null;
objMemoryStream = null;

strInString = "";
}

}

		// Author metadata field identifiers
		private enum AuthorMetaDataFields
		{
			BackgroundColorKey_v1 = 0,
			/// <summary>
			/// Each field kind takes its own hundred, and a later version of the same kind takes
			/// the next number, as PageTag_v2 = 601 follows PageTag_v1 = 600.
			/// </summary>
			Guide_v1 = 100,
			Font_v1 = 200,
			Dimensions_v1 = 300,
			Security_v1 = 400,
			BackgroundImage_v1 = 500,
			PageTag_v1 = 600,
			PageTag_v2 = 601,
			AlignmentOverlays_v1 = 700,
			TagOverlays_v1 = 800,
			RenderMode_v1 = 900,
			Viewport_v1 = 1000
		}

		// Sections of the page file
		private enum ContentSections
		{
			/// <summary>
			/// Numbers 1 to 4 match the section flags Load compares against, though Load uses
			/// literal values rather than this enum; the background image (0) has no flag and
			/// always comes first.
			/// </summary>
			BackgroundImage = 0,
			Controls = 1,
			Fonts = 2,
			Clips = 3,
			AuthorMetaData = 4
		}

		public enum IsChyTVHD100Compatible_Results
		{
			/// <summary>
			/// Failure values other than -1 are distinct powers of two, so several reasons can be
			/// combined into one result with bitwise OR, e.g. InvalidPageResolution | TooManyCrawls
			/// = 3.
			/// </summary>
			Failure_UnknownError = -1,
			Success = 0,
			Failure_InvalidPageResolution = 1,
			Failure_TooManyCrawls = 2,
			Failure_ButtonTagsNotSupported = 4,
			Failure_VideoWindowNotSupported = 8
		}

		public enum IsChyTVHD150Compatible_Results
		{
			Success = 0,
			Failure_InvalidPageResolution = 1,
			Failure_TooManyCrawls = 2,
			Failure_ButtonTagsNotSupported = 4
		}

		public enum IsChyTVIPCompatible_Results
		{
			/// <summary>
			/// Same flag scheme with two more bits, 16 and 32, so all six failures together give
			/// 63.
			/// </summary>
			Failure_UnknownError = -1,
			Success = 0,
			Failure_InvalidPageResolution = 1,
			Failure_TooManyCrawls = 2,
			Failure_VideoClipTagsNotSupported = 4,
			Failure_ButtonTagsNotSupported = 8,
			Failure_RS232TagsNotSupported = 16,
			Failure_GPIOTagsNotSupported = 32
		}

		public enum IsChyTVPlusCompatible_Results
		{
			Failure_UnknownError = -1,
			Success = 0,
			Failure_InvalidPageResolution = 1,
			Failure_TooManyCrawls = 2,
			Failure_VideoClipTagsNotSupported = 4,
			Failure_ButtonTagsNotSupported = 8
		}

		public enum IsChyTVSDICompatible_Results
		{
			Failure_UnknownError = -1,
			Success = 0,
			Failure_InvalidPageResolution = 1,
			Failure_TooManyCrawls = 2,
			Failure_VideoClipTagsNotSupported = 4,
			Failure_ButtonTagsNotSupported = 8
		}

		public enum IsChyTVUSBCompatible_Results
		{
			Failure_UnknownError = -1,
			Success = 0,
			Failure_InvalidPageResolution = 1,
			Failure_TooManyCrawls = 2,
			Failure_VideoClipTagsNotSupported = 4,
			Failure_ButtonTagsNotSupported = 8,
			Failure_RS232TagsNotSupported = 16,
			Failure_GPIOTagsNotSupported = 32
		}

		public enum PublishActions
		{
			Display = 0,
			ResumePlaylist = 1,
			RestartPlaylist = 2
		}

		public enum PublishToDevice_Results
		{
			/// <summary>
			/// Unlike the compatibility results, these values are sequential rather than powers of
			/// two, so a result names a single reason.
			/// </summary>
			Failure_UnknownError = -1,
			Success = 0,
			Failure_NullDeviceReference = 1,
			Failure_DeviceConnectionUnavailable = 2,
			Failure_Save = 3,
			Failure_PageNotCompatible = 4,
			Failure_Device_StartProcessing = 5,
			Failure_Device_EndProcessing = 6,
			Failure_Device_System_GetModel = 7,
			Failure_Device_File_Download = 8,
			Failure_Device_File_GetFolderContents_Text = 9,
			Failure_Device_File_GetFolderContents_Audio = 10,
			Failure_Device_File_GetFolderContents_Logos = 11,
			Failure_Device_File_GetFolderContents_FlipBooks = 12,
			Failure_Device_File_GetFolderContents_VClips = 13,
			Failure_Device_Data_BeginBulkUpdate = 14,
			Failure_Device_Data_EndBulkUpdate = 15,
			Failure_Device_Data_Set = 16,
			Failure_Device_Playlist_DisplayPage = 17,
			Failure_Device_Playlist_Resume = 18,
			Failure_Device_Playlist_Restart = 19
		}

		public enum Save_Results
		{
			Failure_Unknown = -1,
			Success = 0,
			Failure_FileLocked = 1
		}

		public enum TagTypes
		{
			/// <summary>
			/// None is what the shorter GenerateThumbnail overloads pass.
			/// </summary>
			None = 0,
			Video = 1,
			ActiveData = 2,
			TextEffect = 3,
			Clip = 4,
			Crawl = 5,
			Audio = 6,
			Graphic = 7,
			Text = 8
		}
}
}
