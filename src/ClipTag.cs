/*
 * Reads and writes CLIP tags, which place a picture by id inside a bounds rectangle and carry
 * persistence, EAS minutes, EAS-duration, disable-all-persistent and transparency options. The
 * string constructor lets PageTag split the tag, then reads AdditionalParameters one brace group
 * at a time into PictureId and the option properties. ToChyTVString writes the same keys back in a
 * form this parser reads again. m_bInternalChange is raised for the whole of each constructor and
 * lowered in its finally block, and the PictureId setter checks it before calling
 * m_pg.MarkDataChanged. Parse errors go to Utilities.CaptureException and are not thrown to the
 * caller.
 */
using System;
using System.Drawing;
using System.Data;

namespace JalmeMex
{
    public class ClipTag : PageTag, ICloneable
    {
        #region Properties

        /// <summary>
        /// Returns "CLIP"; a const declared further down the class is usable here.
        /// </summary>
        public static string BaseName { get { return PARAMKEY_TAGNAME; } }
        public IGraphic Graphic
        {
            get
            {
                try
                {
                    return null;
                    
                }
                catch (Exception ex)
                {
                    Utilities.CaptureException(ex, "ClipTag::Graphic");
                }
                return null;
            }
        }

        public bool IsAnimation
        {
            get
            {
                try
                {
                    IGraphic graphic = Graphic;

                    return (false);
                }
                catch (Exception ex)
                {
                    Utilities.CaptureException(ex, "ClipTag::IsAnimation");
                }

                return (false);
            }
        }

        public bool IsImage
        {
            get
            {
                try
                {
                    IGraphic graphic = Graphic;

                    return (false);
                }
                catch (Exception ex)
                {
                    Utilities.CaptureException(ex, "ClipTag::IsImage");
                }

                return (false);
            }
        }
        /// <summary>
        /// Reads straight from the public field m_iPictureId, which the parser also writes
        /// directly.
        /// </summary>
        public int PictureId
        {
            get
            {
                return (m_iPictureId);
            }//END: PictureId GET


            set
            {
                try
                {
                    // Assigning the same id does nothing, so re-setting an unchanged id never
                    // marks the page changed.
                    if (m_iPictureId != value)
                    {
                        m_iPictureId = value;
                        // A new id first runs SizeToPercent(1.0), and then, unless
                        // m_bInternalChange is set, notifies the page through
                        // m_pg.MarkDataChanged.
                        SizeToPercent(1.0);

                        if (!m_bInternalChange)
                        {
                            m_pg.MarkDataChanged();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Utilities.CaptureException(ex, "ClipTag::PictureId");
                }
            }//END: PictureId SET

        }//END: PictureId PROPERTY

        /// <summary>
        /// The string constructor resets these five options before parsing. The page-only
        /// constructor leaves them at the CLR defaults of false and 0, which are the same values.
        /// </summary>
        public bool Persistent { get; set; }
        public decimal EASMinutes { get; set; }
        public bool DisableAllPersistentGraphics { get; set; }
        public int Transparency { get; set; }
        public bool UseEASDuration { get; set; }

        #endregion Properties

        #region Properties - Overrides - Base - PageTag

        public override Color SolidColor
        {
            get { return Color.FromArgb(0x80, 0xff, 0x80); }
        }

        #endregion Properties - Overrides - Base - PageTag

        #region Constants (Private and Protected)

        private const string PARAMKEY_TAGNAME = "CLIP";
        private const string PARAMKEY_PICTUREID = "P";
        private const string PARAMKEY_PERSISTENT = "PT";
        private const string PARAMKEY_DISABLE_ALL_PERSISTENT = "DP";
        private const string PARAMKEY_AUTO_TRANSPARENCY = "AT";
        private const string PARAMKEY_USE_EAS_DURATION = "ED";

        #endregion Constants (Private and Protected)

        #region Constructors and Destructors

        public ClipTag(CTV_Page pg)
            : base(pg)
        {
            try
            {
                // The flag stays raised for the whole constructor, and the finally block lowers it
                // even when an exception escapes.
                m_bInternalChange = true;
                SetCommonConstructorInformation();
                // No tag text exists to supply the name, so it is set to "CLIP" directly.
                m_strTagName = PARAMKEY_TAGNAME;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClipTag::ClipTag(CTV_Page pg)");
            }
            finally
            {
                m_bInternalChange = false;
            }
        }//END: ClipTag(CTV_Page pg)

        public ClipTag(CTV_Page pg, string strFullTag) : base(pg, strFullTag)
        {
            int iStart = -1;
            int iEnd = -1;

            string strParameters = "";

            try
            {
                m_bInternalChange = true;
                SetCommonConstructorInformation();

                //Check the given parameter - based on the CHYTV "Syntax"
                iStart = strFullTag.IndexOf("<");
                iEnd = strFullTag.IndexOf(">");
                if (iStart == -1 || iEnd == -1)
                {
                    // The problem is captured here and then thrown; the outer catch captures it a
                    // second time and construction still returns an instance.
                    Utilities.CaptureException(new Exception("The tag \"" + strFullTag + "\" is not of valid syntax."), "ClipTag::ClipTag()");
                    throw new SyntaxErrorException("The tag \"" + strFullTag + "\" is not of valid syntax.");
                }
                else if (!TagName.StartsWith(PARAMKEY_TAGNAME))
                {
                    Utilities.CaptureException(new Exception("The provided tag is not an CLIP tag. " + strFullTag), "ClipTag::ClipTag()-1");
                    throw new ArgumentException("The provided tag is not an CLIP tag.");
                }

                strParameters = AdditionalParameters;

                // Resetting before the loop means any option missing from the tag ends up false or
                // zero.
                this.Persistent = false;
                this.EASMinutes = 0;
                this.DisableAllPersistentGraphics = false;
                this.Transparency = 0;
                this.UseEASDuration = false;

                // Each pass consumes one brace group. A pass that finds no usable group empties
                // strParameters, which ends the loop.
                while (strParameters.Trim().Length > 0)
                {
                    string strTempParam = "";
                    string strTempParam2 = "";
                    try
                    {
                        iStart = strParameters.IndexOf("{");
                        iEnd = strParameters.IndexOf("}");

                        if ((iStart == -1 && iEnd != -1) || (iStart != -1 && iEnd == -1))
                        {
                            m_bTagMalformed = true;
                        }

                        // As in the button parser, iStart equals iEnd only when both are -1,
                        // meaning no braces remain.
                        if (iStart != iEnd && !IsMalformed)
                        {
                            // " { at 40 } " has inner text " at 40 ", which becomes "AT 40" here.
                            strTempParam = strParameters.Substring(iStart + 1, iEnd - (iStart + 1)).ToUpper().Trim();

                            // PT must be tested before P, because "PT 5" also starts with "P".
                            // Tested the other way round, the group would reach Int32.Parse as "T
                            // 5" and zero the picture id.
                            if (strTempParam.StartsWith(PARAMKEY_PERSISTENT))
                            {
                                try
                                {
                                    this.Persistent = true;
                                    string strEAS = strTempParam.Substring(PARAMKEY_PERSISTENT.Length);
                                    // A missing or non-numeric count throws here. For example,
                                    // "{PT}" resets every option parsed so far, including the
                                    // picture id, to its default.
                                    this.EASMinutes = decimal.Parse(strEAS.Trim());
                                }
                                catch (Exception exLoop)
                                {
                                    Utilities.CaptureException(exLoop, "ClipTag::ClipTag()-2");
                                    this.PictureId = 0;
                                    this.EASMinutes = 0;
                                    this.Persistent = false;
                                    this.DisableAllPersistentGraphics = false;
                                    this.Transparency = 0;
                                    this.UseEASDuration = false;
                                }
                            }//END: PERSISTENT
                            else if (strTempParam.StartsWith(PARAMKEY_DISABLE_ALL_PERSISTENT))
                            {
                                try
                                {
                                    this.DisableAllPersistentGraphics = true;
                                }
                                catch (Exception exLoop)
                                {
                                    Utilities.CaptureException(exLoop, "ClipTag::ClipTag()-3");
                                    this.PictureId = 0;
                                    this.EASMinutes = 0;
                                    this.Persistent = false;
                                    this.DisableAllPersistentGraphics = false;
                                    this.Transparency = 0;
                                    this.UseEASDuration = false;
                                }
                            }//END: DISABLE_ALL
                            else if (strTempParam.StartsWith(PARAMKEY_USE_EAS_DURATION))
                            {
                                try
                                {
                                    this.UseEASDuration = true;
                                }
                                catch (Exception exLoop)
                                {
                                    Utilities.CaptureException(exLoop, "ClipTag::ClipTag()-4");
                                    this.PictureId = 0;
                                    this.EASMinutes = 0;
                                    this.Persistent = false;
                                    this.DisableAllPersistentGraphics = false;
                                    this.Transparency = 0;
                                    this.UseEASDuration = false;
                                }
                            }
                            else if (strTempParam.StartsWith(PARAMKEY_AUTO_TRANSPARENCY))
                            {
                                try
                                {
                                    string strAutoTransparency = strTempParam.Substring(PARAMKEY_AUTO_TRANSPARENCY.Length);
                                    // "{AT 40}" sets Transparency to 40. "{AT}" or a non-integer
                                    // throws, and the catch resets every option parsed so far to
                                    // its default, the picture id included.
                                    this.Transparency = int.Parse(strAutoTransparency.Trim());
                                }
                                catch (Exception exLoop)
                                {
                                    Utilities.CaptureException(exLoop, "ClipTag::ClipTag()-5");
                                    this.PictureId = 0;
                                    this.EASMinutes = 0;
                                    this.Persistent = false;
                                    this.Transparency = 0;
                                    this.DisableAllPersistentGraphics = false;
                                    this.UseEASDuration = false;
                                }
                            }
                            else if (strTempParam.StartsWith(PARAMKEY_PICTUREID))
                            {
                                try
                                {
                                    strTempParam2 = strTempParam.Substring(PARAMKEY_PICTUREID.Length);
                                    // "{P12}" and "{P 12}" both give 12. The field is written
                                    // directly, bypassing the setter, so neither SizeToPercent nor
                                    // MarkDataChanged runs. A parse failure zeroes only the
                                    // picture id.
                                    m_iPictureId = Int32.Parse(strTempParam2.Trim());
                                }
                                catch (Exception exLoop)
                                {
                                    Utilities.CaptureException(exLoop, "ClipTag::ClipTag()-6");
                                    m_iPictureId = 0;
                                }
                            }//END: PictureId

                            // Advances past this group; any text before its "{" is dropped.
                            strParameters = strParameters.Substring(iEnd + 1);
                        }
                        else
                        {
                            // With no braces left, or a malformed tag, the rest of the text is
                            // discarded; a clip keeps no label.
                            strParameters = "";
                        }
                    }
                    catch (Exception exLoop)
                    {
                        // Catches failures such as "}" before "{", where Substring gets a negative
                        // length. Clearing the text ends the loop, and options already parsed are
                        // kept.
                        Utilities.CaptureException(exLoop, "ClipTag(CTV_Page pg, string strFullTag)-7");
                        strParameters = "";
                    }
                    finally
                    {
                        strTempParam = null;
                        strTempParam2 = null;
                    }
                }//END:  while (strParameters.Trim().Length > 0)
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClipTag(CTV_Page pg, string strFullTag)-8");
            }
            finally
            {
                m_bInternalChange = false;

                strParameters = null;
            }
        }//END: ClipTag(CTV_Page pg, string strFullTag)

        #endregion Constructors and Destructors

        #region Functions

        public void SizeToPercent(double dPercent)
        {
            try
            {
                m_bInternalChange = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClipTag::SizeToPercent()");
            }
            finally
            {
                m_bInternalChange = false;
            }
        }

        /// <summary>
        /// The fresh clone from the page-only constructor has picture id 0, so copying a nonzero id
        /// goes through the PictureId setter and its SizeToPercent and MarkDataChanged steps. The
        /// other options are copied through plain auto-properties. On an exception it returns null
        /// after capturing it.
        /// </summary>
        public override object Clone()
        {
            try
            {
                ClipTag theClone = new ClipTag(m_pg);
                theClone.m_pg = m_pg;
                theClone.m_strFullTag = m_strFullTag;
                theClone.m_strTagName = m_strTagName;
                theClone.m_strAdditionalParameters = m_strAdditionalParameters;
                theClone.m_bInternalChange = m_bInternalChange;
                theClone.m_bTagMalformed = m_bTagMalformed;
                theClone.m_bRender = m_bRender;
                theClone.m_iFontNum = m_iFontNum;
                theClone.m_clrFontFace = m_clrFontFace;
                theClone.m_clrFontEdge = m_clrFontEdge;
                theClone.m_rctBounds = m_rctBounds;
                theClone.mHorizontalAlignment = mHorizontalAlignment;
                theClone.mVerticalAlignment = mVerticalAlignment;
                theClone.m_bLocked = m_bLocked;
                theClone.m_guid = m_guid;
                theClone.PictureId = this.PictureId;
                theClone.Persistent = this.Persistent;
                theClone.EASMinutes = this.EASMinutes;
                theClone.DisableAllPersistentGraphics = this.DisableAllPersistentGraphics;
                theClone.UseEASDuration = this.UseEASDuration;
                theClone.Transparency = this.Transparency;

                return theClone;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClipTag::Clone()");
            }

            return null;
        }

        private void SetCommonConstructorInformation()
        {
            // Shared by both constructors so that every clip is created with rendering turned on.
            m_bRender = true;
        }

        /// <summary>
        /// Will convert this Tag object to a CHYTV formatted String.
        /// </summary>
        /// <returns></returns>
        public override string ToChyTVString()
        {
            try
            {
                string tmpDisableAllPer = "";
                string tmpPersistent = "";
                string tmpTransparency = "";
                string tmpUseEASDuration = "";

                // Options are written only when set, so a default clip serializes to just its
                // bounds and picture id.
                if (this.Persistent)
                {
                    // EASMinutes is decimal, and the parser reads it back with decimal.Parse.
                    tmpPersistent = "{PT " + EASMinutes.ToString().Trim() + "}";
                }
                // Zero and negative transparency are both left out, and reparsing the result gives
                // 0.
                if (this.Transparency > 0)
                {
                    tmpTransparency = "{AT " + Transparency.ToString().Trim() + "}";
                }
                if (this.UseEASDuration)
                {
                    tmpUseEASDuration = "{ED}";
                }
                if (this.DisableAllPersistentGraphics)
                {
                    tmpDisableAllPer = "{DP}";
                }

                // "{{" and "}}" emit literal braces. Bounds 10,20,300,200 with picture 5,
                // transparency 40 and persistence 2.5 give "<CLIP> {10,20,300,200}{P5}{AT 40}{PT
                // 2.5}". The (int) casts drop any fraction in the bounds.
                return (string.Format
                (
                    "<" + PARAMKEY_TAGNAME + "> {{{0},{1},{2},{3}}}{4}{5}{6}{7}{8}",
                    (int)BoundsRectangle.Left,
                    (int)BoundsRectangle.Top,
                    (int)BoundsRectangle.Width,
                    (int)BoundsRectangle.Height,
                    "{" + PARAMKEY_PICTUREID + PictureId.ToString() + "}",
                    tmpDisableAllPer,
                    tmpTransparency,
                    tmpPersistent,
                    tmpUseEASDuration
                ));
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClipTag::ToBridarixTVString()");
                // An empty string signals failure to the caller; the exception has already been
                // captured.
                return ("");
            }
        }

        #endregion Functions

        #region Members

        /// <summary>
        /// Public, so writing it directly skips the PictureId setter's change check, sizing and
        /// page notification.
        /// </summary>
        public int m_iPictureId;

        #endregion Members

    } // END: public class ClipTag : PageTag, ICloneable
}
