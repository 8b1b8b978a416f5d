/*
 * Reads and writes a VIDEO page tag, which describes a video area with a squeeze-back or
 * full-screen style, a black or white transparency key and a transparency level from 0 to 9. The
 * parsing constructor takes TagName and AdditionalParameters from the base class. It sets the
 * style from the tag name's ending, then walks the brace groups to set the key and level. While it
 * does this, m_bInternalChange stops the property setters from marking the page changed.
 * ToChyTVString writes the state back in the same brace syntax. The static helpers turn the enums
 * into colors, opacity fractions and display text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace JalmeMex
{
    public class VideoTag : PageTag, ICloneable
    {
        #region Constants
        private const String PARAMKEY_TAGNAME = "VIDEO";
        #endregion

        #region Button Tag Styles
        public enum VideoStyles : byte { SqueezeBack = 0, FullScreen = 1 }
        public enum TransparencyKeys : byte { Black = 0, White = 1 }
        /// <summary>
        /// The numeric value of each level is what gets serialized after "ST" and parsed back, so
        /// the numbers 0 to 9 must stay in step with the parser's bounds and
        /// GetTransparencyLevel_Double.
        /// </summary>
        public enum TransparencyLevels : byte
        {
            Opaque = 0,
            Percent_10 = 1,
            Percent_20 = 2,
            Percent_30 = 3,
            Percent_40 = 4,
            Percent_50 = 5,
            Percent_60 = 6,
            Percent_70 = 7,
            Percent_80 = 8,
            Percent_90 = 9,
        }
        #endregion

        #region Paramater Strings
        /// <summary>
        /// Prefix of the level parameter inside braces, e.g. "{ST 5}"; matched with StartsWith
        /// after the parameter is uppercased and trimmed.
        /// </summary>
        private const String PARAMKEY_TRANSPARENCYLEVEL = "ST";

        /// <summary>
        /// Suffix of the tag name that selects full-screen style, e.g. "&lt;VIDEO FULL&gt;".
        /// </summary>
        private const String PARAMVALUE_VIDEOFULL = "FULL";

        /// <summary>
        /// Whole-parameter values compared after uppercasing and trimming, so "{ b }" also selects
        /// the black key.
        /// </summary>
        private const String PARAMVALUE_TRANSPARENCYKEY_BLACK = "B";
        private const String PARAMVALUE_TRANSPARENCYKEY_WHITE = "W";
        #endregion

        #region Member Variables
        TransparencyKeys m_traKey;
        TransparencyLevels m_traLevel;
        VideoStyles m_eVideoStyle;
        #endregion

        public static String BaseName { get { return PARAMKEY_TAGNAME; } }

        #region Accessor Methods
        /// <summary>
        /// Both setters mark the page changed unless a parse is in progress, so m_pg must be set
        /// whenever these are assigned from outside the constructor.
        /// </summary>
        public TransparencyKeys TransparencyKey { get { return m_traKey; } set { m_traKey = value; if (!m_bInternalChange) m_pg.MarkDataChanged(); } }
        public TransparencyLevels TransparencyLevel { get { return m_traLevel; } set { m_traLevel = value; if (!m_bInternalChange) m_pg.MarkDataChanged(); } }
        /// <summary>
        /// A video tag reports black as its solid color whatever its other settings are.
        /// </summary>
        public override Color SolidColor
        {
            get
            {
                return Color.Black;
            }
        }
        public VideoStyles VideoStyle
        {
            get
            {
                return m_eVideoStyle;
            }
            set
            {
                m_eVideoStyle = value;
                if (!m_bInternalChange)
                    m_pg.MarkDataChanged();
            }
        }
        #endregion

        public VideoTag(CTV_Page pg)
            : base(pg)
        {
            SetCommonConstructorInformation();
        }

        /// <summary>
        /// Parses a full tag string. Errors are logged by the catch blocks rather than thrown to
        /// the caller, so a tag that fails partway keeps whatever fields were already set.
        /// </summary>
        public VideoTag(CTV_Page pg, String strFullTag)
            : base(pg, strFullTag)
        {
            int iIndex1;
            int iIndex2;
            String strAdditionalParameters;

            try
            {
                // Set before any property assignment so that parsing does not mark the page as
                // changed; the finally block clears it again.
                m_bInternalChange = true;
                SetCommonConstructorInformation();
                // Only checks that both angle brackets are present, not their order.
                iIndex1 = strFullTag.IndexOf("<");
                iIndex2 = strFullTag.IndexOf(">");

                if (iIndex1 == -1 || iIndex2 == -1)
                    throw new SyntaxErrorException("The tag \"" + strFullTag + "\" is not of valid syntax.");

                // The SyntaxErrorException above and this ArgumentException both land in the outer
                // catch, which logs them.
                if (!base.TagName.StartsWith(PARAMKEY_TAGNAME))
                    throw new ArgumentException("The provided tag is not a VIDEO tag.");

                // Any tag name ending in FULL is full-screen; every other VIDEO name falls back to
                // squeeze-back.
                if (base.TagName.EndsWith(PARAMVALUE_VIDEOFULL))
                    this.VideoStyle = VideoStyles.FullScreen;
                else
                    this.VideoStyle = VideoStyles.SqueezeBack;

                //Get the additional parameters of the tag
                strAdditionalParameters = this.AdditionalParameters;

                //Search all additional parameters and set variables as needed
                while (strAdditionalParameters.Trim().Length > 0)
                {
                    try
                    {
                        #region Retrieve data within next brackets and set up for iteration through additional parameters of tag
                        // If there is no "{", iIndex1 is -1 and the "}" search starts at 0. So
                        // text with no braces gives -1 for both, and the else branch below ends
                        // the loop.
                        iIndex1 = strAdditionalParameters.IndexOf("{");
                        iIndex2 = strAdditionalParameters.IndexOf("}", iIndex1 + 1);

                        // For example "{B" gives 0 and -1, which flags the tag malformed. Once the
                        // tag is malformed, the rest of the text is discarded.
                        if ((iIndex1 == -1) ^ (iIndex2 == -1)) //One, but not the other, is -1... thus there is a malformity
                            m_bTagMalformed = true;

                        if (iIndex1 != iIndex2 && !this.IsMalformed)
                        {
                            // Text between the braces, uppercased and trimmed. Groups that match
                            // none of B, W or an ST prefix are skipped here without error.
                            String strParam = strAdditionalParameters.Substring(iIndex1 + 1, iIndex2 - (iIndex1 + 1)).ToUpper().Trim();

                            if (strParam.Equals(PARAMVALUE_TRANSPARENCYKEY_BLACK))
                                this.TransparencyKey = TransparencyKeys.Black;
                            else if (strParam.Equals(PARAMVALUE_TRANSPARENCYKEY_WHITE))
                                this.TransparencyKey = TransparencyKeys.White;
                            else if (strParam.StartsWith(PARAMKEY_TRANSPARENCYLEVEL))
                            {
                                int iVar = 0;
                                String strCheck = "";
                                try
                                {
                                    // For "ST 5" this leaves " 5". int.TryParse accepts
                                    // surrounding whitespace, so this matches the "{ST n}" form
                                    // that ToChyTVString writes.
                                    strCheck = strParam.Substring(PARAMKEY_TRANSPARENCYLEVEL.Length);
                                    if (int.TryParse(strCheck, out iVar)) //valid int - force to valid range
                                        this.TransparencyLevel = (TransparencyLevels)(byte)Utilities.Bind((short)(byte)iVar, (short)0, (short)9);
                                    else //invalid strCheck (not a valid int) - fall back to opaque
                                        this.TransparencyLevel = TransparencyLevels.Opaque;
                                }
                                catch (Exception ex)
                                {
                                    Utilities.CaptureException(ex, "VideoTag::VideoTag()");
                                    this.TransparencyLevel = TransparencyLevels.Opaque;
                                }
                            }

                            // Drops everything up to and including the closing brace, so the next
                            // pass looks at the following group. For "{B}{ST 3}", the first pass
                            // sets Black and leaves "{ST 3}".
                            strAdditionalParameters = strAdditionalParameters.Substring(iIndex2 + 1);
                        }
                        else
                            strAdditionalParameters = "";
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // Logs the failure of one pass; the loop condition is checked again with
                        // whatever text remains.
                        Utilities.CaptureException(ex, "VideoTag::VideoTag(CTV_Page pg, string strFullTag)");
                    }//Do Nothing - let variables reset themselves in loop
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "VideoTag::VideoTag(CTV_Page pg, string strFullTag)-2");
            }
            finally
            {
                // Cleared here so that later assignments through the accessors mark the page
                // changed again.
                m_bInternalChange = false;
            }
        }

        /// <summary>
        /// Builds the copy with the page-only constructor, then overwrites each base and video
        /// field. m_guid and m_bInternalChange are included, so the copy carries the same id and
        /// notification state. Returns null if the copy fails.
        /// </summary>
        public override object Clone()
        {
            try
            {
                return new VideoTag(m_pg)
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
                    m_traKey = this.m_traKey,
                    m_traLevel = this.m_traLevel,
                    m_eVideoStyle = this.m_eVideoStyle,
                };
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "VideoTag::Clone()");
                return null;
            }
        }

        /// <summary>
        /// Called by both constructors. The parsing constructor calls it after m_bInternalChange
        /// has been set.
        /// </summary>
        private void SetCommonConstructorInformation()
        {
            try
            {
                m_bRender = true; //Video Tags are rendered in the format of their video containers (SqueezeBack or Full Screen)
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "VideoTag::SetCommonConstructorInformation()");
            }
        }

        /// <summary>
        /// Maps the key to the color keyed out of the video. Values outside the two named members
        /// get Transparent.
        /// </summary>
        public static Color GetTransparencyKey_Color(TransparencyKeys eKey)
        {
            try
            {
                switch (eKey)
                {
                    case TransparencyKeys.Black:
                        return Color.Black;
                    case TransparencyKeys.White:
                        return Color.White;
                    default:
                        return Color.Transparent;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "VideoTag::GetTransparencyKey_Color()");
                return Color.Transparent;
            }
        }

        /// <summary>
        /// Display text for the key; "Unknown" covers values that are not named members.
        /// </summary>
        public static String GetTransparencyKey_String(TransparencyKeys eKey)
        {
            try
            {
                switch (eKey)
                {
                    case TransparencyKeys.Black:
                        return "Black";
                    case TransparencyKeys.White:
                        return "White";
                    default:
                        return "Unknown";
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "VideoTag::GetTransparencyKey_String()");
                return "Unknown";
            }
        }

        /// <summary>
        /// Returns opacity, not transparency: level n gives 1 − n/10, so Percent_30 (3) gives .7
        /// and Percent_90 gives .1. Unnamed values count as fully opaque.
        /// </summary>
        public static double GetTransparencyLevel_Double(TransparencyLevels eLevel)
        {
            try
            {
                switch (eLevel)
                {
                    case TransparencyLevels.Opaque:
                        return 1;
                    case TransparencyLevels.Percent_10:
                        return .9;
                    case TransparencyLevels.Percent_20:
                        return .8;
                    case TransparencyLevels.Percent_30:
                        return .7;
                    case TransparencyLevels.Percent_40:
                        return .6;
                    case TransparencyLevels.Percent_50:
                        return .5;
                    case TransparencyLevels.Percent_60:
                        return .4;
                    case TransparencyLevels.Percent_70:
                        return .3;
                    case TransparencyLevels.Percent_80:
                        return .2;
                    case TransparencyLevels.Percent_90:
                        return .1;
                    default:
                        return 1;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "VideoTag::GetTransparencyLevel_Double()");
                return 1;
            }
        }

        /// <summary>
        /// Display text for a level. Values that are not named members are shown as "Opaque", in
        /// step with the 1 returned by GetTransparencyLevel_Double.
        /// </summary>
        public static String GetTransparencyLevel_String(TransparencyLevels eLevel)
        {
            try
            {
                switch (eLevel)
                {
                    case TransparencyLevels.Opaque:
                        return "Opaque";
                    case TransparencyLevels.Percent_10:
                        return "10% Transparent";
                    case TransparencyLevels.Percent_20:
                        return "20% Transparent";
                    case TransparencyLevels.Percent_30:
                        return "30% Transparent";
                    case TransparencyLevels.Percent_40:
                        return "40% Transparent";
                    case TransparencyLevels.Percent_50:
                        return "50% Transparent";
                    case TransparencyLevels.Percent_60:
                        return "60% Transparent";
                    case TransparencyLevels.Percent_70:
                        return "70% Transparent";
                    case TransparencyLevels.Percent_80:
                        return "80% Transparent";
                    case TransparencyLevels.Percent_90:
                        return "90% Transparent";
                    default:
                        return "Opaque";
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "VideoTag::GetTransparencyLevel_String()");
                return "Opaque";
            }
        }

        #region Raw Data Methods
        /// <summary>
        /// Writes the tag in the syntax the parsing constructor reads; doubled braces in the format
        /// are literal braces. Full-screen, bounds 10,20,320,240, font 2, red face, White key and
        /// level 3 give "&lt;VIDEO FULL&gt; {10,20,320,240}{F2}{C FF0000}" plus the alignment text
        /// plus "{W}{ST 3}". Squeeze-back writes neither key nor level, so parsing it back gives
        /// the defaults for those fields. The key is written as B only when its byte is 0; any
        /// other value is written as W. Returns an empty string if formatting fails.
        /// </summary>
        public override String ToChyTVString()
        {
            try
            {
                return String.Format(
                    "<VIDEO{7}> {{{0},{1},{2},{3}}}{{F{4}}}{{C {5}}}{6}{8}{9}",
                    (int)this.BoundsRectangle.Left,
                    (int)this.BoundsRectangle.Top,
                    (int)this.BoundsRectangle.Width,
                    (int)this.BoundsRectangle.Height,
                    this.FontNumber,
                    this.FontFaceColor.R.ToString("X2") + this.FontFaceColor.G.ToString("X2") + this.FontFaceColor.B.ToString("X2"),
                    HorizontalAlignments.ToChyTVRawDataString(this.HorizontalAlignment),
                    this.VideoStyle == VideoStyles.FullScreen ? " FULL" : "",
                    this.VideoStyle == VideoStyles.FullScreen ? "{" + ((byte)this.TransparencyKey == 0 ? "B" : "W") + "}" : "",
                    this.VideoStyle == VideoStyles.FullScreen ? "{ST " + ((byte)this.TransparencyLevel).ToString() + "}" : "");
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "VideoTag::ToChyTVString()");
                return "";
            }
        }
        #endregion
    }
}
