using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace JalmeMex
{
    /// <summary>
    /// This class handles the parsing and management of data box placeholders.
    /// </summary>
    public class ActiveDataTag : PageTag, ICloneable
    {
        /// <summary>
        /// Number that follows the {SU} code when the tag is parsed; zero when the code carries no
        /// number or it fails to parse.
        /// </summary>
        private int miScrollUpCount;
        private bool mPriorityEndPage;
        private bool mScrollUp;
        private bool mSizeToFit;
        private bool mSkipOnEmpty;
        private bool mExitPageWhenEmpty;

        #region Constants
        /// <summary>
        /// Data slots run from 1 to 10000 inclusive; StartEntry and EndEntry are bound to this
        /// range by their setters.
        /// </summary>
        internal const int DATASLOT_MINIMUM = 1;
        internal const int DATASLOT_MAXIMUM = 10000;

        /// <summary>
        /// Tag name prefix; the parsing constructor rejects any tag whose name does not start with
        /// it, and ToChyTVString writes it back.
        /// </summary>
        private const string PARAMKEY_TAGNAME = "AD";
        private const string PARAMKEY_EFFECT = "EF";
        private const string PARAMKEY_DURATION = "D";
        private const string PARAMKEY_LOOP = "L";

        /// <summary>
        /// Option codes are compared after the braced text is upper-cased and trimmed, so "{sf}"
        /// and "{ SF }" both match "SF".
        /// </summary>
        private const string PARAMVALUE_STAGGERED = "S";
        private const string PARAMVALUE_FONT = "F";
        private const string PARAMVALUE_SIZE_TO_FIT = "SF";
        private const string PARAMVALUE_SKIP_ON_EMPTY = "SE";
        private const string PARAMVALUE_EXIT_ON_BLANK = "EB";
        /// <summary>
        /// Matched with StartsWith, so any digits after "SU" become ScrollUpCount, as in "{SU3}"
        /// giving a count of 3.
        /// </summary>
        private const string PARAMVALUE_SCROLL_UP = "SU";
        private const string PARAMVALUE_END_PAGE_PRIORITY = "P";
        #endregion

        #region Delegates
        /// <summary>
        /// Raised with the tag and the kind of change; no code in this class raises it.
        /// </summary>
        public delegate void DataChanged_Delegate( ActiveDataTag tag, DataChangeTypes eType );
        public event DataChanged_Delegate DataChanged;
        #endregion

        #region Public Enumerations
        /// <summary>
        /// Data change types include a data value change, but can be expanded to include
        /// "begin/end line" type changes.
        /// </summary>
        public enum DataChangeTypes
        {
            None,
            ActiveDataValue,
        };
        #endregion

        #region Public Properties
        /// <summary>
        /// Base name for this tag type
        /// </summary>
        public static string BaseName { get { return PARAMKEY_TAGNAME; } }

        /// <summary>
        /// Last active data slot in the range [m_iStartEntry, m_iEndEntry].  This variable is equal to 
        /// or greater than <see cref="m_iStartEntry">StartEntry</see>.  Values that are less than
        /// StartEntry or greater than 10000 are bound to that range.
        /// </summary>
        public int EndEntry
        {
            get
            {
                return m_iEndEntry;
            }
            set
            {
                // EndEntry can never fall below StartEntry; with StartEntry 5, setting 3 stores 5
                // and setting 20000 stores 10000.
                m_iEndEntry = Utilities.Bind( value, StartEntry, DATASLOT_MAXIMUM );
            }
        }

        public bool PriorityEndPage
        {
            get { return mPriorityEndPage; }
            set { mPriorityEndPage = value; }
        }

        /// <summary>
        /// Indicates how many times the page will repeat.  If this number is zero,
        /// the page will play once.  If the loop count is other than zero, the page
        /// will loop the designated number of times.  While the page loops, the data
        /// in the active data box will change with the playing of the data items.
        /// Negative values are bound to zero.
        /// </summary>
        public int LoopCount
        {
            get
            {
                return m_iLoopCount;
            }
            set
            {
                // Only the lower end is really bound here; a stored value of 0 means the page
                // plays once.
                m_iLoopCount = Utilities.Bind( value, 0, int.MaxValue );
            }
        }

        /// <summary>
        /// This variable identifies the on-screen duration when the data is being played.
        /// If there is only one active data entry designates, this parm can be safely
        /// ignored (and will be).
        /// <br></br>
        /// This variable is specified in milliseconds; values less than one are bound to one.
        /// </summary>
        public int RangeDuration
        {
            get
            {
                return m_iDuration;
            }
            set
            {
                // Values below one become one, so RangeDuration is always at least 1 after a set,
                // and "{D n}" is then always written out.
                m_iDuration = Utilities.Bind( value, 1, int.MaxValue );
            }
        }

        /// <summary>
        /// First entry stored in the data range [m_iStartEntry, m_iEndEntry].
        /// Values outside of the range [1,10000] are bound to that range.
        /// <br></br><br></br>
        /// If the start entry is greater than the end entry, EndEntry will
        /// also be set to the provided value.
        /// </summary>
        public int StartEntry
        {
            get
            {
                return m_iStartEntry;
            }
            set
            {
                // Setting StartEntry can raise EndEntry but never lowers it, so the range can only
                // widen or move up from here.
                m_iStartEntry = Utilities.Bind( value, DATASLOT_MINIMUM, DATASLOT_MAXIMUM );

                if ( m_iEndEntry < m_iStartEntry )
                {
                    m_iEndEntry = m_iStartEntry;
                }
            }
        }

        public bool SizeToFit
        {
            get { return mSizeToFit; }
            set { mSizeToFit = value; }
        }

        public bool SkipOnEmpty
        {
            get { return mSkipOnEmpty; }
            set { mSkipOnEmpty = value; }
        }
            
        /// <summary>
        /// Vertical centering of the text indicates whether or not the text is centered relative to the height of the window.
        /// </summary>
        public bool VerticalCenter
        {
            get { return m_bVerticalCenter; }
            set { m_bVerticalCenter = value; }
        }

        /// <summary>
        /// Effect Type indicates the animation/effect used when rendering the text onto the sceen.
        /// </summary>
        public PageTag.EffectTypes EffectType
        {
            get { return m_effType; }
            set { m_effType = value; }
        }

        /// <summary>
        /// Effect speed.
        /// </summary>
        public EffectSpeeds.Values EffectSpeed
        {
            get { return mEffectSpeed; }
            set { mEffectSpeed = value; }
        }

        /// <summary>
        /// The stagger order indicates the order for staggering purposes.  When staggering data values, the effect is first
        /// applied to the Stagger Order = 1 data.  After the duration of the effect, the next set of data are be animated and
        /// appear and so on. This variable indicates what order in the sequence.
        /// </summary>
        public int StaggerOrder
        {
            get { return m_iOrder; }
            set { m_iOrder = Utilities.Bind( value, 1, int.MaxValue ); }
        }

        public bool ScrollUp
        {
            get { return mScrollUp; }
            set { mScrollUp = value; }
        }

        public bool Staggering
        {
            get { return m_bStaggered; }
            set { m_bStaggered = value; }
        }

        public override System.Drawing.Color SolidColor
        {
            // Fixed fill colour that tells AD boxes apart from the other tag types on the page.
            get { return Color.FromArgb( 255, 128, 128 ); }
        }
        #endregion

        #region Protected Variables
        private int m_iStartEntry = 1;
        private int m_iEndEntry = 1;
        private List<ActiveDataEntry> m_datRange = new List<ActiveDataEntry>();

        private PageTag.EffectTypes m_effType = PageTag.EffectTypes.Dissolve;
        private EffectSpeeds.Values mEffectSpeed = EffectSpeeds.Values.Medium;
        private int m_iOrder = 1;
        private int m_iDuration;
        private bool m_bVerticalCenter;
        private int m_iLoopCount;
        private bool m_bStaggered;
        #endregion
        /// <summary>
        /// The default constructor.
        /// </summary>
        /// <param name="pg">the parent page.</param>
        public ActiveDataTag( CTV_Page pg )
            : base( pg )
        {
            bool bOldDataChange = false;
            try
            {
                // The previous flag is saved and restored in finally, so the constructor's own
                // property sets do not count as user edits, even if an exception is thrown.
                bOldDataChange = m_bInternalChange;
                m_bInternalChange = true;
                SetCommonConstructorInformation();
                m_strTagName = PARAMKEY_TAGNAME;
            }
            catch ( Exception ex )
            {
                Utilities.CaptureException( ex, "ActiveDataTag(CTV_Page pg)" );
            }
            finally
            {
                m_bInternalChange = bOldDataChange;
            }
        }

        /// <summary>
        /// Parses markup of the form "&lt;AD start[-end]&gt; {..}{..}...". Parse errors are logged
        /// instead of thrown, so a bad tag still yields an object, possibly with only partly set
        /// values.
        /// </summary>
        public ActiveDataTag( CTV_Page pg, string strFullTag )
            : base( pg, strFullTag )
        {
            int start = -1;
            int end = -1;
            string[] strParamset = null;
            string strParam = "";
            bool bOldDataChange = false;

            try
            {
                bOldDataChange = m_bInternalChange;
                m_bInternalChange = true;
                SetCommonConstructorInformation();

                // Only checks that '<' and '>' are both present; the name and parameter split come
                // from the base constructor.
                start = strFullTag.IndexOf( "<" );
                end = strFullTag.IndexOf( ">" );
                if ( ( start == -1 ) || ( end == -1 ) )
                {
                    throw new SyntaxErrorException( "The tag \"" + strFullTag + "\" is not of valid syntax." );
                }

                if ( !TagName.StartsWith( PARAMKEY_TAGNAME ) )
                {
                    throw new System.ArgumentException( "The provided tag is not an AD tag." );
                }

                // The first set of parameters are the values for the AD tag.  There are at most
                // two of these including the info for the start/end data slot.
                strParamset = TagName.Substring( PARAMKEY_TAGNAME.Length ).Trim().Split( new char[] { ',' } );
                // String.Split always returns at least one element, so this branch always runs; an
                // empty range string leaves both entries at 1.
                if ( strParamset.Length > 0 )
                {
                    // format the data range into the start/end args.
                    string range = strParamset[ 0 ];
                    string[] args = null;

                    try
                    {
                        args = range.Split( new char[] { '-' } );
                        int val = 0;
                        // StartEntry is set before EndEntry so that EndEntry is bound against the
                        // new start; "12-8" ends up as 12-12.
                        if ( ( args.Length > 0 ) && ( int.TryParse( args[ 0 ].Trim(), out val ) ) )
                        {
                            // store new value.
                            this.StartEntry = val;
                        }

                        // the [1] param specifies the ending data slot.
                        if ( args.Length > 1 )
                        {
                            if ( int.TryParse( args[ 1 ].Trim(), out val ) )
                            {
                                // store new value.
                                this.EndEntry = val;
                            }
                        }
                        else
                        {
                            // A single slot such as "7" becomes the range 7-7.
                            this.EndEntry = this.StartEntry;
                        }
                    }
                    catch ( Exception ex )
                    {
                        Utilities.CaptureException( ex, "ActiveDataTag::ActiveDataTag()-0" );
                        this.StartEntry = 1;
                        this.EndEntry = 1;
                    }
                    finally
                    {
                        range = null;
                        args = null;
                    }
                }

                strParam = this.AdditionalParameters;
                // Reads one {code} per pass and drops it; stops when the remainder is empty or no
                // longer holds a brace pair.
                while ( strParam.Trim().Length > 0 )
                {
                    string val = "";

                    try
                    {
                        start = strParam.IndexOf( "{" );
                        end = strParam.IndexOf( "}" );
                        // A '{' without a matching '}', or the reverse, marks the whole tag
                        // malformed; parsing then stops at the check below.
                        if ( ( start == -1 ) ^ ( end == -1 ) )
                        {
                            m_bTagMalformed = true;
                        }

                        // start equals end only when both are -1, meaning no braces are left;
                        // trailing text without braces is then thrown away.
                        if ( ( start != end ) && ( !this.IsMalformed ) )
                        {
                            val = strParam.Substring( start + 1, end - ( start + 1 ) ).ToUpper().Trim();

                            if ( val.Equals( PARAMVALUE_STAGGERED ) )
                            {
                                this.Staggering = true;
                            }
                                // codes for the font to be used.
                            else if ( val.Equals( PARAMVALUE_FONT ) )
                            {
                                // we should over-ride the generation and edge for special colors; however,
                                // we do not need this yet for functional purposes, just form completeness.
                            }
                                // Vertical alignment.
                            else if ( VerticalAlignments.IsVerticalAlignment( VerticalAlignments.Values.Middle, val ) )
                            {
                                // Only Middle is recognised here; other vertical alignment codes
                                // in the braces are skipped.
                                this.VerticalAlignment = VerticalAlignments.Values.Middle;
                            }
                                // size to fit.
                            else if ( val.Equals( PARAMVALUE_SIZE_TO_FIT ) )
                            {
                                this.SizeToFit = true;
                            }
                                // skip on Empty.
                            else if ( val.Equals( PARAMVALUE_SKIP_ON_EMPTY ) )
                            {
                                this.SkipOnEmpty = true;
                            }
                                // exit slot when encounter blank line
                            else if ( val.Equals( PARAMVALUE_EXIT_ON_BLANK ) )
                            {
                                this.ExitPageWhenEmpty = true;
                            }
                                // whether to enable scroll up
                            else if ( val.StartsWith( PARAMVALUE_SCROLL_UP ) )
                            {
                                this.ScrollUp = true;
                                int iCount = 0;
                                // A missing or non-numeric count leaves iCount at 0, so "{SU}"
                                // turns scroll-up on with a count of 0.
                                int.TryParse( val.Substring( PARAMVALUE_SCROLL_UP.Length ), out iCount );
                                this.ScrollUpCount = iCount;
                            }
                                // The {P} gives end time priority.
                                else if ( val.Equals( PARAMVALUE_END_PAGE_PRIORITY ) )
                            {
                                this.PriorityEndPage = true;
                            }
                                // parse out the data for this tag.
                            else if ( val.StartsWith( PARAMKEY_DURATION ) )
                            {
                                try
                                {
                                    // An unparseable duration falls back to 0, which the setter
                                    // raises to 1.
                                    this.RangeDuration = int.Parse( val.Substring( PARAMKEY_DURATION.Length ).Trim() );
                                }
                                catch ( Exception ex )
                                {
                                    Utilities.CaptureException( ex, "ActiveDataTag::ActiveDataTag()" );
                                    this.RangeDuration = 0;
                                }
                            }
                            else if ( val.StartsWith( PARAMKEY_LOOP ) )
                            {
                                try
                                {
                                    // loop counting in chyTV automatically increments by one.
                                    this.LoopCount = int.Parse( val.Substring( PARAMKEY_LOOP.Length ).Trim() ) - 1;
                                }
                                catch ( Exception ex )
                                {
                                    Utilities.CaptureException( ex, "ActiveDataTag::ActiveDataTag()-2" );
                                    this.LoopCount = 0;
                                }
                            }
                            else if ( val.StartsWith( PARAMKEY_EFFECT ) )
                            {
                                string[] entryComponents = null;
                                try
                                {
                                    entryComponents = val.Substring( PARAMKEY_EFFECT.Length ).Split( new char[] { ',' } );
                                    if ( entryComponents.Length > 0 )
                                    {
                                        try
                                        {
                                            // The cast to byte wraps large numbers; 300 becomes 44
                                            // before it is turned into an EffectTypes value.
                                            this.EffectType = (PageTag.EffectTypes)(byte)int.Parse( entryComponents[ 0 ].Trim() );
                                        }
                                        catch ( Exception ex )
                                        {
                                            Utilities.CaptureException( ex, "ActiveDataTag::ActiveDataTag()-3" );
                                            this.EffectType = EffectTypes.None;
                                        }
                                    }

                                    if ( entryComponents.Length > 1 )
                                    {
                                        this.EffectSpeed = EffectSpeeds.Parse( entryComponents[ 1 ] );
                                    }

                                    if ( entryComponents.Length > 2 )
                                    {
                                        try
                                        {
                                            // A failed parse stores 0, which the setter raises to
                                            // 1.
                                            this.StaggerOrder = int.Parse( entryComponents[ 2 ].Trim() );
                                        }
                                        catch ( Exception ex )
                                        {
                                            Utilities.CaptureException( ex, "ActiveDataTag::ActiveDataTag()-4" );
                                            this.StaggerOrder = 0;
                                        }
                                    }
                                }
                                catch ( Exception ex )
                                {
                                    Utilities.CaptureException( ex, "ActiveDataTag::ActiveDataTag()-4" );
                                    this.LoopCount = 0;
                                }
                            }

                            // Drops everything up to and including this '}' so the next pass reads
                            // the next code.
                            strParam = strParam.Substring( end + 1 );
                        }
                        else
                        {
                            strParam = "";
                        }
                    }
                    catch ( Exception ex )
                    {
                        Utilities.CaptureException( ex, "ActiveDataTag(CTV_Page pg, string strFullTag) " );
                        strParam = strParam.Substring( end + 1 );
                    }
                    finally
                    {
                        val = null;
                    }
                }
            }
            catch ( Exception ex )
            {
                Utilities.CaptureException( ex, "ActiveDataTag(CTV_Page pg, string strFullTag)-2" );
            }
            finally
            {
                strParamset = null;
                strParam = null;
                m_bInternalChange = bOldDataChange;
            }
        }

        /// <summary>
        /// Builds the copy through the single-page constructor and then overwrites its fields.
        /// Scroll-up, exit-on-blank, skip-on-empty and end-page priority are copied as well.
        /// </summary>
        public override object Clone()
        {
            try
            {
                return new ActiveDataTag( m_pg )
                {
                    m_pg = this.m_pg,
                    m_strFullTag = this.m_strFullTag,
                    m_strTagName = this.m_strTagName,
                    m_strAdditionalParameters = this.m_strAdditionalParameters,
                    m_bInternalChange = this.m_bInternalChange,
                    m_bTagMalformed = this.m_bTagMalformed,
                    m_bRender = this.m_bRender,
                    m_iFontNum = this.m_iFontNum,
                    m_clrFontFace = this.m_clrFontFace,
                    m_clrFontEdge = this.m_clrFontEdge,
                    m_rctBounds = this.m_rctBounds,
                    mHorizontalAlignment = this.mHorizontalAlignment,
                    mVerticalAlignment = this.mVerticalAlignment,
                    m_bLocked = this.m_bLocked,
                    m_guid = this.m_guid,
                    m_iStartEntry = this.m_iStartEntry,
                    m_iEndEntry = this.m_iEndEntry,
                    m_iDuration = this.m_iDuration,
                    m_bVerticalCenter = this.m_bVerticalCenter,
                    m_iLoopCount = this.m_iLoopCount,
                    m_effType = this.m_effType,
                    mEffectSpeed = this.mEffectSpeed,
                    m_iOrder = this.m_iOrder,
                    m_bStaggered = this.m_bStaggered,
                    FontBold = this.FontBold,
                    FontItalic = this.FontItalic,
                    FontName = this.FontName,
                    FontSize = this.FontSize,
                    mSizeToFit = this.mSizeToFit,
                    mScrollUp = this.mScrollUp,
                    miScrollUpCount = this.miScrollUpCount,
                    mSkipOnEmpty = this.mSkipOnEmpty,
                    mExitPageWhenEmpty = this.mExitPageWhenEmpty,
                    mPriorityEndPage = this.mPriorityEndPage
                };
            }
            catch ( Exception ex )
            {
                Utilities.CaptureException( ex, "ActiveDataTag::Clone()" );
                return null;
            }
        }

        /// <summary>
        /// Indicates whether the tag refers to a range of entries.
        /// </summary>
        /// <returns>true if StartEntry is lower than EndEntry; false otherwise.</returns>
        public bool IsRange()
        {
            // A single slot, where start and end are equal, is not a range.
            return ( m_iStartEntry < m_iEndEntry );
        }

        private void SetCommonConstructorInformation()
        {
            // this block is always rendered.
            m_bRender = true;
        }

        public override string ToChyTVString()
        {
            string rawColors = null;
            string rawEffect = null;
            try
            {
                // Each colour is written as RRGGBB in upper-case hex; red face on black edge gives
                // "{C FF0000,000000}".
                rawColors = "{C " + this.FontFaceColor.R.ToString( "X2" )
                                  + this.FontFaceColor.G.ToString( "X2" )
                                  + this.FontFaceColor.B.ToString( "X2" )
                                  + ","
                                  + this.FontEdgeColor.R.ToString( "X2" )
                                  + this.FontEdgeColor.G.ToString( "X2" )
                                  + this.FontEdgeColor.B.ToString( "X2" )
                                  + "}";

                // An EffectSpeed outside these five leaves rawEffect null, which string
                // concatenation writes as an empty speed field.
                switch ( this.EffectSpeed )
                {
                    case EffectSpeeds.Values.Slow:
                        {
                            rawEffect = "S";
                            break;
                        }
                    case EffectSpeeds.Values.MediumSlow:
                        {
                            rawEffect = "MS";
                            break;
                        }
                    case EffectSpeeds.Values.Medium:
                        {
                            rawEffect = "M";
                            break;
                        }
                    case EffectSpeeds.Values.MediumFast:
                        {
                            rawEffect = "MF";
                            break;
                        }
                    case EffectSpeeds.Values.Fast:
                        {
                            rawEffect = "F";
                            break;
                        }
                }


                // Slots 4 and 5 form the range in the tag name, such as "<AD 3-7>"; the "-end"
                // part is left out when start and end are equal. The output ends with a NUL
                // character.
                return string.Format( "<AD {4}{5}> {0}{1}{2}{3}{6}{7}{8}{9}{10}{11}{12}{13}{14}{15}\0",
                                "{" + ( (int)BoundsRectangle.Left ).ToString() + "," + ( (int)BoundsRectangle.Top ).ToString() + "," + ( (int)BoundsRectangle.Width ).ToString() + "," + ( (int)BoundsRectangle.Height ).ToString() + "}",    // 0
                                "{F" + this.FontNumber.ToString() + "}",                                     // 1
                                rawColors,                                                  // 2
                                HorizontalAlignments.ToChyTVRawDataString( this.HorizontalAlignment ), // 3
                                this.StartEntry,
                                this.EndEntry != this.StartEntry ? "-" + this.EndEntry.ToString() : "",
                                "{EF " + (byte)this.EffectType + "," + rawEffect + "," + this.StaggerOrder.ToString() + "}",     // 6
                                this.Staggering ? "{S}" : "",           // 7
                                this.RangeDuration > 0 ? "{D " + this.RangeDuration.ToString() + "}" : "",   // 8
                                this.LoopCount > 0 ? "{L " + ( this.LoopCount + 1 ).ToString() + "}" : "",   // 9
                                VerticalAlignments.ToChyTVRawDataString( this.VerticalAlignment ),    // 10
                                this.mExitPageWhenEmpty ? "{EB}" : "",  // 11
                                this.mSkipOnEmpty ? "{SE}" : "",        // 12
                                this.mSizeToFit ? "{SF}" : "",          // 13
                                this.mScrollUp ? "{SU" + ( this.ScrollUpCount != 0 ? this.ScrollUpCount.ToString() : "" ) + "}" : "",   // 14
                                this.mPriorityEndPage ? "{P}" : ""    // 15
                                
                                );
            }
            catch ( Exception ex )
            {
                Utilities.CaptureException( ex, "ActiveDataTag::ToChyTVString()" );
                return "";
            }
            finally
            {
                rawColors = null;
                rawEffect = null;
            }
        }

        /// <summary>
        /// The count given with the scroll up parameter.
        /// </summary>
        public int ScrollUpCount
        {
            get { return miScrollUpCount; }
            set { miScrollUpCount = value; }
        }

        /// <summary>
        /// Whether to exit the page if the corresponding AD slot produces a blank string.
        /// </summary>
        public bool ExitPageWhenEmpty
        {
            get { return mExitPageWhenEmpty; }
            set { mExitPageWhenEmpty = value; }
        }
    }
}
