using System;
using System.Data;
using System.Drawing;

namespace JalmeMex
{
    /// <summary>
    /// A CRAWL tag displays data on screen as a crawling line of text.
    /// 
    /// Both of these formats are supported by ChyTV3.4: 
    /// {Rect}{F}[{C}][{S}][CrawlSpeed] Text
    /// {Rect}{F}[{C}][{S}][CrawlSpeed]{AD {datafield}} Text
    ///  
    /// It is capable of parsing the CrawlTag-specific values out of its base constructor class: PageTag().
    /// </summary>
    public class CrawlTag : PageTag, ICloneable
    {
        //These constant strings define the special tokens that differentiate a CRAWL from a scroll.
        private const string PARAMVALUE_SOFTMASK = "SM";
        /// <summary>
        /// The tag is recognised by a StartsWith check on TagName, so any name beginning with these
        /// letters is parsed as a crawl.
        /// </summary>
        private const string PARAMKEY_TAGNAME = "CRAWL";
        /// <summary>
        /// Also matched by StartsWith, so it is tested only after every exact match has failed; "R
        /// 3" gives a loop count of 3.
        /// </summary>
        private const string PARAMKEY_REPEAT = "R";
        /// <summary>
        /// Matched by StartsWith, so the field number follows directly or after spaces; "AD 100"
        /// and "AD100" both give 100.
        /// </summary>
        private const string PARAMKEY_DATAENTRY = "AD";
        private const string PARAMVALUE_TIMEPRIORITY = "T";
        private const string PARAMVALUE_PRIORITY = "P";
        private const string PARAMVALUE_PLAYAUDIO = "AUDIO";

        //Anything with an L and a space is likely going to be CrawlLogos.
        private const string PARAMVALUE_CRAWLLOGOS = "L ";

        //A property to tell the user what this crawl tag uses to get its duration.
        public enum DataSources : sbyte
        {
            /// <summary>
            /// Unknown is never set by the parsing code here; a tag with neither a data field nor
            /// text leaves the default value of the field, which is TextFile.
            /// </summary>
            Unknown = -1,
            TextFile = 0,
            ActiveDataField = 1,
        }

        public enum DataChangeTypes
        {
            /// <summary>
            /// Values are single bits so one DataChanged call can report several changes at once,
            /// for example DataSource | ActiveDataField = 6.
            /// </summary>
            None = 0, SourceFileAction = 1, DataSource = 2, ActiveDataField = 4, TextFile = 8, LoopStyle = 16, LoopCount = 32,
            SoftMaskStyle = 64, Speed = 128, TimePriority = 256, Message = 512,
        }

        /// <summary>
        /// Starts as TextFile (zero) until a setter or the parser chooses a source.
        /// </summary>
        private DataSources m_eDataSource;
        /// <summary>
        /// Kept within [1, 10000] by the ActiveDataField setter; the default of 1 is the lowest
        /// legal field.
        /// </summary>
        private int m_iActiveDataField = 1;
        private string m_strTextFile = "";
        private bool m_bTextFileExists = false;
        /// <summary>
        /// Medium is also what EffectSpeeds falls back to for an unrecognised code, so an unparsed
        /// speed and a default speed match.
        /// </summary>
        private EffectSpeeds.Values m_eCrawlSpeed = EffectSpeeds.Values.Medium;
        private SoftMaskStyles m_eSoftMaskStyle;
        private LoopStyles m_eLoopStyle;
        /// <summary>
        /// Only meaningful when m_eLoopStyle is Variable; the Indefinite and Disabled paths of the
        /// LoopCount setter both store 0.
        /// </summary>
        private int m_iLoopCount;

        /// <summary>
        /// Unlike the other setters this one neither marks the page changed nor fires DataChanged.
        /// </summary>
        public bool Priority
        {
            get { return m_bPriority; }
            set { m_bPriority = value; }
        }

        public static string BaseName
        {
            get { return PARAMKEY_TAGNAME; }
        }

        public override Color SolidColor
        {
            get { return Color.FromArgb(128, 170, 255); }
        }

        /// <summary>
        /// These events are fired when data specific to this CrawlTag object changes.  This way,
        /// parent windows can update related displays.
        /// </summary>
        public delegate void DataChanged_Delegate(CrawlTag tag, DataChangeTypes eType);
        /// <summary>
        /// Raised even while m_bInternalChange is set by some setters, so listeners may hear of
        /// changes made during parsing.
        /// </summary>
        public event DataChanged_Delegate DataChanged;

        /// <summary>
        /// This property indicates whether the filename saved in m_strTextFile actually exists.  If not,
        /// the tag should raise an error (when validation occurs) and inform the user.
        /// </summary>
        public bool TextFileExists
        {
            get { return m_bTextFileExists; }
            set { m_bTextFileExists = value; }
        }

        public int ActiveDataField
        {
            get
            {
                return m_iActiveDataField;
            }
            set
            {
                // Both flags are computed before any assignment so the event can report which
                // parts actually changed.
                bool bValueChanged = false;
                bool bSourceChanged = false;
                try
                {
                    bSourceChanged = (m_eDataSource != DataSources.ActiveDataField);
                    bValueChanged = (m_iActiveDataField != value);
                    // An out-of-range value throws before any field is written, and the catch
                    // swallows it, so the old source and field stay in effect.
                    if (value < 1)
                        throw new System.ArgumentOutOfRangeException("The active data field is less than " + (1).ToString() + ".");
                    if (value > 10000)
                        throw new System.ArgumentOutOfRangeException("The active data field is greater than " + (10000).ToString() + ".");
                    // Setting a field number always switches the source to ActiveDataField, even
                    // if the number is unchanged.
                    m_eDataSource = DataSources.ActiveDataField;
                    m_iActiveDataField = value;
                    // The page is only marked dirty for real changes made outside construction or
                    // parsing.
                    if (m_bInternalChange == false && (bValueChanged || bSourceChanged))
                        m_pg.MarkDataChanged();
                    // This event fires on every assignment, even when nothing changed; then the
                    // flags combine to None.
                    if (DataChanged != null)
                        DataChanged(this, (bSourceChanged ? DataChangeTypes.DataSource : DataChangeTypes.None) | (bValueChanged ? DataChangeTypes.ActiveDataField : 0));
                }
                catch (System.Exception exc)
                {
                    Utilities.CaptureException(exc, "CrawlTag::ActiveDataField");
                }
            }
        }

        public DataSources DataSource
        {
            get
            {
                return m_eDataSource;
            }
            set
            {
                bool bSourceChanged = false;
                try
                {
                    // Assigning the same source is a no-op: no dirty mark and no event.
                    bSourceChanged = (m_eDataSource != value);
                    m_eDataSource = value;
                    if (m_bInternalChange == false && bSourceChanged == true)
                        m_pg.MarkDataChanged();
                    if (DataChanged != null && bSourceChanged == true)
                        DataChanged(this, DataChangeTypes.DataSource);
                }
                catch (System.Exception exc)
                {
                    Utilities.CaptureException(exc, "CrawlTag::DataSource");
                }
            }
        }

        /// <summary>
        /// Read-only here; nothing in this class assigns m_strMessage, so it stays null unless the
        /// base class sets it.
        /// </summary>
        public string Message
        {
            get
            {
                return m_strMessage;
            }
        }

        public string TextFile
        {
            get
            {
                return m_strTextFile;
            }
            set
            {
                bool bSourceChanged = false;
                bool bTextChanged = false;
                try
                {
                    bSourceChanged = (m_eDataSource != DataSources.TextFile);
                    // Plain string comparison, so a change in case or surrounding spaces counts as
                    // a change.
                    bTextChanged = (m_strTextFile != value);
                    // Assigning a file name always switches the source to TextFile.
                    m_eDataSource = DataSources.TextFile;
                    m_strTextFile = value;
                    // Unlike ActiveDataField, the event here is nested inside the internal-change
                    // check, so it never fires during parsing.
                    if (m_bInternalChange == false && (bTextChanged || bSourceChanged))
                    {
                        m_pg.MarkDataChanged();
                        if (DataChanged != null)
                            DataChanged(this, (bSourceChanged ? DataChangeTypes.DataSource : DataChangeTypes.None) | (bTextChanged ? DataChangeTypes.TextFile : 0));
                    }
                }
                catch (System.Exception exc)
                {
                    Utilities.CaptureException(exc, "CrawlTag::TextFile");
                }
            }
        }

        public int LoopCount
        {
            get
            {
                return m_iLoopCount;
            }
            set
            {
                bool bValueChanged = false, bStyleChanged = false;
                try
                {
                    //Note: zero means 'indefinite', positive values are a loop count and negative values mean 'disabled'.
                    if (value == 0) //Indefinite
                    {
                        bValueChanged = (m_iLoopCount != 0);
                        bStyleChanged = (m_eLoopStyle != LoopStyles.Indefinite);
                        m_eLoopStyle = LoopStyles.Indefinite;
                        m_iLoopCount = 0; //No loop count
                        if (m_bInternalChange == false && (bValueChanged || bStyleChanged))
                            m_pg.MarkDataChanged();
                        if (DataChanged != null)
                            DataChanged(this, (bStyleChanged ? DataChangeTypes.LoopStyle : 0) | (bValueChanged ? DataChangeTypes.LoopCount : 0));
                        return;
                    }
                    if (value > 0) //Variable
                    {
                        bValueChanged = (m_iLoopCount != value);
                        bStyleChanged = (m_eLoopStyle != LoopStyles.Variable);
                        m_eLoopStyle = LoopStyles.Variable;
                        m_iLoopCount = value;
                        if (m_bInternalChange == false && (bValueChanged || bStyleChanged))
                            m_pg.MarkDataChanged();
                        if (DataChanged != null)
                            DataChanged(this, (bStyleChanged ? DataChangeTypes.LoopStyle : 0) | (bValueChanged ? DataChangeTypes.LoopCount : 0));
                        return;
                    }
                    // Negative values fall through to here; the count itself is never stored
                    // negative.
                    bValueChanged = (m_iLoopCount != 0);
                    bStyleChanged = (m_eLoopStyle != LoopStyles.Disabled);
                    m_eLoopStyle = LoopStyles.Disabled;
                    m_iLoopCount = 0; //No loop count
                    if (m_bInternalChange == false && (bValueChanged || bStyleChanged))
                        m_pg.MarkDataChanged();
                    if (DataChanged != null)
                        DataChanged(this, (bStyleChanged ? DataChangeTypes.LoopStyle : 0) | (bValueChanged ? DataChangeTypes.LoopCount : 0));
                }
                catch (System.Exception exc)
                {
                    Utilities.CaptureException(exc, "CrawlTag::LoopCount");
                }
            }
        }

        public LoopStyles LoopStyle
        {
            get
            {
                return m_eLoopStyle;
            }
            set
            {
                bool bChanged = false;
                try
                {
                    // Changing only the style leaves m_iLoopCount as it was, so Variable set this
                    // way keeps the previous count, possibly 0.
                    bChanged = (m_eLoopStyle != value);
                    m_eLoopStyle = value;
                    if (m_bInternalChange == false && bChanged)
                        m_pg.MarkDataChanged();
                    if (DataChanged != null && bChanged)
                        DataChanged(this, DataChangeTypes.LoopStyle);
                }
                catch (System.Exception exc)
                {
                    Utilities.CaptureException(exc, "CrawlTag::LoopStyle");
                }
            }
        }

        public SoftMaskStyles SoftMaskStyle
        {
            get
            {
                return m_eSoftMaskStyle;
            }
            set
            {
                bool bChanged = false;
                try
                {
                    bChanged = (m_eSoftMaskStyle != value);
                    m_eSoftMaskStyle = value;
                    if (m_bInternalChange == false && bChanged)
                        m_pg.MarkDataChanged();
                    if (DataChanged != null && bChanged)
                        DataChanged(this, DataChangeTypes.SoftMaskStyle);
                }
                catch (System.Exception exc)
                {
                    Utilities.CaptureException(exc, "CrawlTag::SoftMaskStyle");
                }
            }
        }

        /// <summary>
        /// Represents the speed of the crawl.  Range: [1,5].
        /// </summary>
        public EffectSpeeds.Values Speed
        {
            get
            {
                return m_eCrawlSpeed;
            }
            set
            {
                bool bChanged = false;
                try
                {
                    // The enum is not range-checked here; an out-of-range value is written out as
                    // Medium by ToChyTVRawDataString.
                    bChanged = (m_eCrawlSpeed != value);
                    m_eCrawlSpeed = value;
                    if (m_bInternalChange == false && bChanged)
                        m_pg.MarkDataChanged();
                    if (DataChanged != null && bChanged)
                        DataChanged(this, DataChangeTypes.Speed);
                }
                catch (System.Exception exc)
                {
                    Utilities.CaptureException(exc, "CrawlTag::Speed");
                }
            }
        }

        public bool TimePriority
        {
            get
            {
                return m_bTimePriority;
            }
            set
            {
                bool bChanged = false;
                try
                {
                    // Setting {T} during parsing goes through this setter, but the internal-change
                    // flag keeps the page from being marked dirty.
                    bChanged = (m_bTimePriority != value);
                    m_bTimePriority = value;
                    if (m_bInternalChange == false && bChanged)
                        m_pg.MarkDataChanged();
                    if (DataChanged != null && bChanged)
                        DataChanged(this, DataChangeTypes.TimePriority);
                }
                catch (System.Exception exc)
                {
                    Utilities.CaptureException(exc, "CrawlTag::TimePriority");
                }
            }
        }

        private bool m_bTimePriority;
        private bool m_bRepeatAudio;
        private bool m_bPriority; //Represents the {P} priority parameter from the tag.
        private string m_strMessage;

        /// <summary>
        /// Represents an enumeration to tell a user the style of the loop of the crawl.
        /// </summary>
        public enum LoopStyles : byte
        {
            Disabled = 0, Variable = 1, Indefinite = 2,
        }

        /// <summary>
        /// Represents an enumeration to tell a user if a crawl appears transparent.
        /// </summary>
        public enum SoftMaskStyles : byte
        {
            Disabled = 0, Enabled = 1,
        }

        /// <summary>
        /// This string contains name of the crawlLog file.  It is part of the {L ...} area in the tag.
        /// </summary>
        public string CrawlLogoFile
        {
            // Neither accessor marks the page dirty or raises DataChanged.
            get { return m_strCrawlLogoFile; }
            set { m_strCrawlLogoFile = value; }
        }

        private string m_strCrawlLogoFile = "";
        /// <summary>
        /// Initializes a new instance of the <see cref="CrawlTag"/> class.
        /// </summary>
        /// <param name="pg">The CTV_Page that the tag will reside on.</param>
        public CrawlTag(CTV_Page pg)
            : base(pg)
        {
            try
            {
                // The flag suppresses page dirty marking while defaults are set up; finally always
                // clears it, even if setup throws.
                m_bInternalChange = true; //Don't fire any changed events to PageTag.
                m_strTagName = PARAMKEY_TAGNAME;
                return;
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "CrawlTag::CrawlTag(CTV_Page pg)");
                return;
            }
            finally
            {
                m_bInternalChange = false; //Re-enable the events that the data fire.
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrawlTag"/> class.
        /// </summary>
        /// <param name="pg">The CTV_Page that the tag will reside on.</param>
        /// <param name="strFullTag">The full-text of the CTV_Tag from the CTV file to scan for data during parsing.</param>
        public CrawlTag(CTV_Page pg, string strFullTag)
            : base(pg, strFullTag)
        {
            // Only the first "<" and ">" are located; their positions are not used beyond checking
            // that both exist.
            int iPriorBracketLoc = -1, iLaterBracketLoc = -1;
            string strOutstandingParameters = "";
            try
            {
                m_bInternalChange = true; //Don't fire any changed events to PageTag.
                iPriorBracketLoc = strFullTag.IndexOf("<");
                iLaterBracketLoc = strFullTag.IndexOf(">");
                if (iPriorBracketLoc == -1 || iLaterBracketLoc == -1)
                    throw new SyntaxErrorException("The tag \"" + strFullTag + "\" is not of valid syntax.");
                // TagName comes from the base constructor, which has already split the full tag
                // text.
                if (TagName.StartsWith(PARAMKEY_TAGNAME) == false)
                    throw new ArgumentException("The provided tag is not a CRAWL tag.");
                strOutstandingParameters = this.AdditionalParameters;
                // Each pass consumes one {…} group from the front; the loop ends when only
                // whitespace is left or the remaining text is taken as the file name.
                while (strOutstandingParameters.Trim().Length > 0)
                {
                    string strDataEntryID = "";
                    string strRepeatData = "";
                    string strCurParam = "";

                    try
                    {
                        iPriorBracketLoc = strOutstandingParameters.IndexOf("{");
                        iLaterBracketLoc = strOutstandingParameters.IndexOf("}");
                        // One brace without the other marks the tag malformed; once set, every
                        // later pass takes the else branch and treats the rest as a text file.
                        if ((iPriorBracketLoc == -1) ^ (iLaterBracketLoc == -1))
                            m_bTagMalformed = true;
                        // Both indexes equal only when both are -1, so no braces means the
                        // remaining text is the file name.
                        if ((iPriorBracketLoc != iLaterBracketLoc) && (this.IsMalformed == false))
                        {
                            // Text before the first "{" is skipped; only the content between the
                            // braces is examined, trimmed.
                            strCurParam = strOutstandingParameters.Substring(iPriorBracketLoc + 1, iLaterBracketLoc - (iPriorBracketLoc + 1)).Trim();
                            //Now, test the current parameter with my currently-known matches.
                            //If you match any of the Priority/TimePriority/or softmask, apply those settings.
                            if (strCurParam.Equals(PARAMVALUE_TIMEPRIORITY))
                                this.TimePriority = true;
                            else if (strCurParam.Equals(PARAMVALUE_PRIORITY))
                                this.Priority = true;
                            else if (strCurParam.StartsWith(PARAMVALUE_CRAWLLOGOS)) //Only check for the {L ...} codes.
                            {
                                // Drops "L " plus one more character, then the last character, so
                                // "L 'logo'" yields logo; a shorter value yields an empty name.
                                this.CrawlLogoFile = strCurParam.Substring(3);
                                this.CrawlLogoFile = this.CrawlLogoFile.Substring(0, Math.Max(0, this.CrawlLogoFile.Length - 1));
                            }
                            else if (strCurParam.Equals(PARAMVALUE_SOFTMASK))
                                this.SoftMaskStyle = CrawlTag.SoftMaskStyles.Enabled;
                            //Run through my list of the enumerated scroll speed strings.
                            else if (strCurParam.Equals(EffectSpeeds.ToChyTVRawDataString(EffectSpeeds.Values.Slow, false)) ||
                                strCurParam.Equals(EffectSpeeds.ToChyTVRawDataString(EffectSpeeds.Values.Slow, true)))
                                this.Speed = EffectSpeeds.Values.Slow;
                            else if (strCurParam.Equals(EffectSpeeds.ToChyTVRawDataString(EffectSpeeds.Values.MediumSlow, false)) ||
                                strCurParam.Equals(EffectSpeeds.ToChyTVRawDataString(EffectSpeeds.Values.MediumSlow, true)))
                                this.Speed = EffectSpeeds.Values.MediumSlow;
                            else if (strCurParam.Equals(EffectSpeeds.ToChyTVRawDataString(EffectSpeeds.Values.Medium, false)) ||
                                strCurParam.Equals(EffectSpeeds.ToChyTVRawDataString(EffectSpeeds.Values.Medium, true)))
                                this.Speed = EffectSpeeds.Values.Medium;
                            else if (strCurParam.Equals(EffectSpeeds.ToChyTVRawDataString(EffectSpeeds.Values.MediumFast, false)) ||
                                strCurParam.Equals(EffectSpeeds.ToChyTVRawDataString(EffectSpeeds.Values.MediumFast, true)))
                                this.Speed = EffectSpeeds.Values.MediumFast;
                            else if (strCurParam.Equals(EffectSpeeds.ToChyTVRawDataString(EffectSpeeds.Values.Fast, false)) ||
                                strCurParam.Equals(EffectSpeeds.ToChyTVRawDataString(EffectSpeeds.Values.Fast, true)))
                                this.Speed = EffectSpeeds.Values.Fast;
                            else //Might be something that does not have a tag with a current known certainty, loop, and datafield...
                            {
                                // Reached only after every exact code above failed, so "AD" codes
                                // can never be taken for a speed.
                                if (strCurParam.StartsWith(PARAMKEY_DATAENTRY))
                                {
                                    strDataEntryID = strCurParam.Substring(PARAMKEY_DATAENTRY.Length);
                                    try
                                    {
                                        int iDataField = 1;
                                        // Text that is not a number keeps the current field; a
                                        // number outside [1, 10000] is rejected by the setter.
                                        if (int.TryParse(strDataEntryID.Trim(), out iDataField))
                                            this.ActiveDataField = iDataField;
                                    }
                                    catch (System.Exception exc)
                                    {
                                        Utilities.CaptureException(exc, "CrawlTag::CrawlTag()");
                                        this.ActiveDataField = 1;
                                    }
                                }
                                else if (strCurParam.StartsWith(PARAMKEY_REPEAT))
                                {
                                    strRepeatData = strCurParam.Substring(PARAMKEY_REPEAT.Length);
                                    try
                                    {
                                        // Parse throws on bad text, sending it to the catch, which
                                        // disables looping.
                                        this.LoopCount = int.Parse(strRepeatData.Trim());
                                    }
                                    catch (System.Exception exc)
                                    {
                                        Utilities.CaptureException(exc, "CrawlTag::CrawlTag()-2");
                                        this.LoopStyle = LoopStyles.Disabled;
                                        this.LoopCount = -1;
                                    }
                                }
                            }
                            // Anything between the previous group and this one's "{" is dropped
                            // along with the group.
                            strOutstandingParameters = strOutstandingParameters.Substring(iLaterBracketLoc + 1); //Get the remainder of the string.
                        }
                        else
                        {
                            // Whatever is left after the last brace group is the text file name;
                            // setting it also switches the source to TextFile.
                            this.TextFile = strOutstandingParameters.Trim();
                            strOutstandingParameters = ""; //This is a way to indicate that you are done...
                        }
                    }
                    catch (System.Exception exc)
                    {
                        // A failed pass does not shorten the remaining text, so if the error
                        // repeats the loop does not end.
                        Utilities.CaptureException(exc, "CrawlTag::CrawlTag(CTV_Page pg, string strFullTag)");
                    }
                    finally
                    {
                        strDataEntryID = null;
                        strRepeatData = null;
                        strCurParam = null;
                    }
                }
                return;
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "CrawlTag::CrawlTag(CTV_Page pg, string strFullTag)-2");
                return;
            }
            finally
            {
                // Always cleared here rather than restored, so a tag parsed while the flag was
                // already set leaves it false.
                m_bInternalChange = false; //Re-enable the events that the data fire.
                strOutstandingParameters = null;
            }
        }

        public override object Clone()
        {
            try
            {
                // Fields are copied directly so no setter runs and no change events fire;
                // m_strMessage is not copied.
                return new CrawlTag(m_pg) { m_pg = m_pg, m_strFullTag = m_strFullTag,
                    m_strTagName = m_strTagName, m_strAdditionalParameters = m_strAdditionalParameters,
                    m_bInternalChange = m_bInternalChange, m_bTagMalformed = m_bTagMalformed,
                    m_bRender = m_bRender, m_iFontNum = m_iFontNum, m_clrFontFace = m_clrFontFace,
                    m_clrFontEdge = m_clrFontEdge, m_rctBounds = m_rctBounds,
                    mHorizontalAlignment = mHorizontalAlignment, mVerticalAlignment = mVerticalAlignment,
                    m_bLocked = m_bLocked, m_guid = m_guid, m_eDataSource = m_eDataSource, m_iActiveDataField = m_iActiveDataField,
                    m_strTextFile = m_strTextFile, m_bTextFileExists = m_bTextFileExists, m_eCrawlSpeed = m_eCrawlSpeed,
                    m_eSoftMaskStyle = m_eSoftMaskStyle, m_eLoopStyle = m_eLoopStyle, m_iLoopCount = m_iLoopCount,
                    m_bTimePriority = m_bTimePriority, m_bRepeatAudio = m_bRepeatAudio, m_bPriority = m_bPriority,
                    m_strCrawlLogoFile = m_strCrawlLogoFile
                };
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "CrawlTag::Clone()");
                return null;
            }
        }

        /// <summary>
        /// Takes this tag object and uses ToChyTVString() to create a .CTV-compatible
        /// string to represent the tag.
        /// The result of this function should be a string similar to the following:
        /// &lt;CRAWL&gt; {0,0,1024,57}{F0}{C 00FF00,008000}{JL}{3}{AD 100}
        /// </summary>
        /// <returns>A string ready for inclusion into a CTV file.</returns>
        public override string ToChyTVString()
        {
            string strTV = null, strCrawlRate = null;
            try
            {
                // Colors are written as two hex digits per channel, for example red 0, green 255,
                // blue 0 gives 00FF00.
                strTV = "{C " + FontFaceColor.R.ToString("X2") + FontFaceColor.G.ToString("X2") + FontFaceColor.B.ToString("X2") + "," +
                    FontEdgeColor.R.ToString("X2") + FontEdgeColor.G.ToString("X2") + FontEdgeColor.B.ToString("X2") + "}";
                // Speed is always written in numeric form; the parser accepts both letters and
                // digits.
                strCrawlRate = EffectSpeeds.ToChyTVRawDataString(this.Speed, true);
                //Parameter order: size, font#, colors, JL, time priority, soft mask, rate, repeat, data.
                return "<CRAWL> " + "{" + ((int)this.BoundsRectangle.Left).ToString() + "," + ((int)this.BoundsRectangle.Top).ToString() +
                    "," + ((int)BoundsRectangle.Width).ToString() + "," + ((int)BoundsRectangle.Height).ToString() + "}" + "{F" + this.FontNumber.ToString() +
                    "}" + strTV + "{JL}" + (this.TimePriority == true ? "{T}" : "") + (this.SoftMaskStyle == SoftMaskStyles.Enabled ? "{" + PARAMVALUE_SOFTMASK + "}" : "") +
                    "{" + strCrawlRate + "}" + (this.LoopStyle != LoopStyles.Disabled ? "{" + PARAMKEY_REPEAT +
                    " " + this.LoopCount.ToString() + "}" : "") + (this.DataSource == DataSources.TextFile ? TextFile : "{" +
                    PARAMKEY_DATAENTRY + " " + this.ActiveDataField.ToString() + "}");
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "CrawlTag::ToChyTVString()");
                return "";
            }
            finally
            {
                strTV = null;
                strCrawlRate = null;
            }
        }
    }
}
