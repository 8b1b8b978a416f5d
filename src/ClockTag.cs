/*
 * Turns one clock tag's markup into a ClockTag and turns a ClockTag back into markup. The parsing
 * constructor first checks that the text is a CLOCK tag. It then reads each brace-delimited
 * parameter in the additional parameters, one after another, filling in the style and up to three
 * time zone strings. ToChyTVString rebuilds markup from the inherited bounds, font, colour and
 * alignment plus those fields. Clone copies every field into a fresh instance built by the simple
 * constructor.
 */
using System;
using System.Data;
using System.Drawing;

namespace JalmeMex
{
    /// <summary>
    /// Clock display tag parsed from and written back to the markup. Bounds, font, colours,
    /// horizontal alignment and style are written out, then each of the three time zone settings
    /// that is set.
    /// </summary>
    public class ClockTag : PageTag, ICloneable
    {
        /// <summary>
        /// Parsing checks that TagName starts with this key, and BaseName exposes it, while
        /// ToChyTVString writes the literal "&lt;CLOCK&gt;" header itself.
        /// </summary>
        private const string PARAMKEY_TAGNAME = "CLOCK";
        /// <summary>
        /// The style key is matched by prefix before any time zone key, so every trimmed parameter
        /// that begins with S is read as a style number.
        /// </summary>
        private const string PARAMKEY_STYLE = "S";
        /// <summary>
        /// Parameters are trimmed before matching, so "{Z }" trims to "Z", matches no key and
        /// leaves the zone untouched, while "{Z UTC}" gives "UTC" once the key and its space are
        /// removed.
        /// </summary>
        private const string PARAMKEY_TIMEZONE = "Z ";                      /* The ending space is NEEDED!!! */
        private const string PARAMKEY_TIMEZONEPATH = "P ";                  /* The ending space is NEEDED!!! */
        private const string PARAMKEY_WINDOWSTIMEZONEPATH = "W ";           /* The ending space is NEEDED!!! */

        /*-----------------+-------------*/

        #region Properties

        private ClockFormats.Values m_eStyle = ClockFormats.Values._0;
        /// <summary>
        /// An empty or null value means ToChyTVString leaves the matching braces out of the markup;
        /// the same rule holds for both path fields below.
        /// </summary>
        private string m_strTimeZone = "";

        /// <summary>
        /// Gets or sets the time zone for the clock.
        /// </summary>
        public string TimeZone
        {
            get { return m_strTimeZone; }
            set { m_strTimeZone = value; }
        }

        /// <summary>
        /// Filled from a "{P ...}" parameter with the key and its space removed.
        /// </summary>
        private string m_strTimeZonePath = "";

        public string TimeZonePath
        {
            get { return m_strTimeZonePath; }
            set { m_strTimeZonePath = value; }
        }

        /// <summary>
        /// Filled from a "{W ...}" parameter with the key and its space removed.
        /// </summary>
        private string m_strWindowsTimeZonePath = "";

        public string WindowsTimeZonePath
        {
            get { return m_strWindowsTimeZonePath; }
            set { m_strWindowsTimeZonePath = value; }
        }

        /// <summary>
        /// Gets a string for the base name of the tag.
        /// </summary>
        public static string BaseName
        {
            get { return PARAMKEY_TAGNAME; }
        }

        /// <summary>
        /// Gets or sets the way this clock will be formatted.
        /// </summary>
        public ClockFormats.Values ClockFormat
        {
            get { return m_eStyle; }
            // The page is told of a change only while m_bInternalChange is set; the parsing
            // constructor writes m_eStyle directly and never goes through this setter.
            set
            {
                m_eStyle = value;
                if (m_bInternalChange)
                    m_pg.MarkDataChanged();
            }
        }

        public override Color SolidColor
        {
            // This is a fixed pale yellow that is the same for every clock and does not depend on
            // the tag's own colours.
            get { return Color.FromArgb(255, 255, 128); }
        }

        #endregion


        /*-----------------+-------------*/

        #region Constructor / Destructor

        /// <summary>
        /// Constructs a new ClockTag.
        /// </summary>
        public ClockTag(CTV_Page parent)
            : base(parent)
        {
            // The tag name is assigned after the common setup, which only turns rendering on.
            SetCommonConstructorInformation();
            m_strTagName = PARAMKEY_TAGNAME;
        }

        /// <summary>
        /// Constructs a new ClockTag.
        /// </summary>
        /// <param name="pg"></param>
        /// <param name="strFullTag"></param>
        public ClockTag(CTV_Page pg, string strFullTag)
            : base(pg, strFullTag)
        {
            int iStart = -1;            // Gets the start index of the tag.
            int iEnd = -1;              // Gets the last index of the tag.
            string strTemp = "";        // Gets a temporary string to parse.

            try
            {
                // The flag stays set for the whole parse and is forced back to false in the
                // finally block, whatever it held before.
                m_bInternalChange = true;
                SetCommonConstructorInformation();

                /* First get the start of the tag. */
                iStart = strFullTag.IndexOf("<");
                // Only the presence of both angle brackets is checked, not their order.
                iEnd = strFullTag.IndexOf(">");
                if ((iStart == -1) || (iEnd == -1))
                    throw new SyntaxErrorException("The tag \"" + strFullTag + "\" is not of valid syntax.");

                // This is a prefix test, so a tag name with more text after CLOCK is accepted.
                if (!TagName.StartsWith(ClockTag.PARAMKEY_TAGNAME))
                    throw new ArgumentException("The provided tag is not a " + ClockTag.PARAMKEY_TAGNAME + " tag.");
                strTemp = AdditionalParameters;
                // Each pass reads the first brace pair in strTemp and then cuts strTemp to the
                // text after that closing brace.
                while (strTemp.Trim().Length > 0)
                {
                    string strParam = null;		// Gets a parameter token.
                    string strValue = null;     // Gets the value piece of a parameter.
                    try
                    {
                        /* Find the parameter section. */
                        iStart = strTemp.IndexOf("{");
                        iEnd = strTemp.IndexOf("}");
                        // When exactly one of the two braces is missing, the tag is flagged
                        // malformed.
                        if ((iStart == -1) != (iEnd == -1))
                            m_bTagMalformed = true;

                        // When neither brace is present, both indexes are -1 and equal, so parsing
                        // stops. A malformed tag also stops here.
                        if ((iStart != iEnd) && (!IsMalformed))
                        {
                            // When a closing brace comes before the first opening one, the length
                            // is negative and Substring throws, which the catch below turns into
                            // the end of parsing.
                            strParam = strTemp.Substring(iStart + 1, iEnd - (iStart + 1)).Trim();
                            if (strParam.StartsWith(PARAMKEY_STYLE))
                            {
                                try
                                {
                                    strValue = strParam.Substring(PARAMKEY_STYLE.Length);
                                    // For "{S 3}" the parameter is "S 3". Cutting off the key
                                    // leaves " 3", which is trimmed and parsed to 3 and then cast
                                    // to the enum.
                                    m_eStyle = (ClockFormats.Values)int.Parse(strValue.Trim());
                                }
                                catch (Exception e)
                                {
                                    Utilities.CaptureException(e, "ClockTag::ClockTag()");
                                    // Non-numeric text after S, as in "{SX}", lands here and falls
                                    // back to the first format value.
                                    m_eStyle = ClockFormats.Values._0; // Gets the default.
                                }
                            }
                            else if (strParam.StartsWith(ClockTag.PARAMKEY_TIMEZONE))
                                TimeZone = strParam.Substring(ClockTag.PARAMKEY_TIMEZONE.Length);
                            else if (strParam.StartsWith(ClockTag.PARAMKEY_TIMEZONEPATH))
                                TimeZonePath = strParam.Substring(ClockTag.PARAMKEY_TIMEZONEPATH.Length);
                            else if (strParam.StartsWith(ClockTag.PARAMKEY_WINDOWSTIMEZONEPATH))
                                WindowsTimeZonePath = strParam.Substring(ClockTag.PARAMKEY_WINDOWSTIMEZONEPATH.Length);

                            // A parameter that matches no key is passed over silently, because
                            // strTemp is advanced in every case.
                            strTemp = strTemp.Substring(iEnd + 1); /* Continue on. */
                        }
                        else break;
                    }
                    catch (Exception e)
                    {
                        // Any failure inside one parameter ends the whole loop, and values already
                        // read are kept.
                        Utilities.CaptureException(e, "ClockTag::ClockTag(CTV_Page pg, string strFullTag)");
                        break;
                    }
                    finally
                    {
                        strParam = null;
                        strValue = null;
                    }
                }

            }
            catch (Exception e)
            {
                // Syntax and tag-name failures are only logged, not rethrown, so the constructor
                // still returns an object carrying whatever was set before the failure.
                Utilities.CaptureException(e, "ClockTag::ClockTag(CTV_Page pg, string strFullTag)-2");
            }
            finally
            {
                m_bInternalChange = false;
                strTemp = null;
            }
        }

        #endregion


        /// <summary>
        /// The simple constructor runs first, and the initializer then overwrites its fields,
        /// including m_guid, so the copy carries the same guid as this tag. Any failure returns
        /// null instead of throwing.
        /// </summary>
        public override object Clone()
        {
            try
            {
                // m_bInternalChange is copied as well, so a clone taken mid-parse also marks data
                // changes. The time zone fields are copied too.
                return new ClockTag(m_pg)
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
                    m_eStyle = this.m_eStyle,
                    m_strTimeZone = this.m_strTimeZone,
                    m_strTimeZonePath = this.m_strTimeZonePath,
                    m_strWindowsTimeZonePath = this.m_strWindowsTimeZonePath
                };
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "ClockTag::Clone()");
                return null;
            }
        }


        /*-----------------+-------------*/

        #region Helpers

        private void SetCommonConstructorInformation()
        {
            // Both constructors call this helper; the only shared setup is turning rendering on.
            m_bRender = true;
        }

        #endregion


        /*-----------------+-------------*/

        #region Conversion Methods

        public override string ToChyTVString()
        {
            string strColor = null;        // Gets the color string.

            try
            {
                // A face colour of (255,0,0) with a black edge yields "{C FF0000,000000}", using
                // two uppercase hex digits per channel.
                strColor = "{C " +
                    FontFaceColor.R.ToString("X2") +
                    FontFaceColor.G.ToString("X2") +
                    FontFaceColor.B.ToString("X2") + "," +
                    FontEdgeColor.R.ToString("X2") +
                    FontEdgeColor.G.ToString("X2") +
                    FontEdgeColor.B.ToString("X2") + "}";

                /* Bounds, Font, Color, Horizontal Alignment, Style, Time Zone, Time Zone Paths */
                return string.Format("<CLOCK> {0}{1}{2}{3}{4}{5}{6}{7}",
                    "{" + ((int)BoundsRectangle.Left).ToString() + "," +
                        ((int)BoundsRectangle.Top).ToString() + "," +
                        ((int)BoundsRectangle.Width).ToString() + "," +
                        ((int)BoundsRectangle.Height).ToString() + "}",
                    "{F" + FontNumber.ToString() + "}",
                    strColor,
                    HorizontalAlignments.ToChyTVRawDataString(HorizontalAlignment),
                    "{" + PARAMKEY_STYLE + " " + ((int)ClockFormat).ToString() + "}",
                    string.IsNullOrEmpty(TimeZone) ? "" : "{" + PARAMKEY_TIMEZONE + TimeZone + "}",
                    string.IsNullOrEmpty(TimeZonePath) ? "" : "{" + PARAMKEY_TIMEZONEPATH + TimeZonePath + "}",
                    string.IsNullOrEmpty(WindowsTimeZonePath) ? "" : "{" + PARAMKEY_WINDOWSTIMEZONEPATH + WindowsTimeZonePath + "}");
            }
            catch (Exception e)
            {
                // Any failure while building the text returns an empty string instead of throwing.
                Utilities.CaptureException(e, "ClockTag::ToBridarixTVString()");
                return "";
            }
            finally
            {
                strColor = null;
            }
        }

        #endregion
    }
}
