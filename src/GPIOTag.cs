using System;
using System.Data;
using System.Drawing;

namespace JalmeMex
{
    /// <summary>
    /// A GPIOTag controls the GPIO pins of the appliance by the configuration of the tag.
    /// This tag has no onscreen appearance.
    /// </summary>
    public class GPIOTag : PageTag, ICloneable
    {
        /// <summary>
        /// Matched by StartsWith on TagName, so any name beginning with these letters is parsed as
        /// a GPIO tag.
        /// </summary>
        private const string PARAMKEY_TAGNAME = "GPIO";
        /// <summary>
        /// An {R} group sets AllPins, and AllPins is written back as R in place of the pin number.
        /// </summary>
        private const string PARAMKEY_RESET = "R";

        public const int PIN_MIN = 1;
        public const int PIN_MAX = 8;

        public static string BaseName
        {
            get { return GPIOTag.PARAMKEY_TAGNAME; }
        }

        /// <summary>
        /// This member variable indicates whether the tag represents all of the pins.
        /// </summary>
        public bool AllPins
        {
            get
            {
                return m_bAllPins;
            }
            set
            {
                m_bAllPins = value;
            }
        }

        /// <summary>
        /// This member indicates if the pin(s) in the tag should be enabled or disabled.
        /// </summary>
        public bool PinEnabled
        {
            get
            {
                return m_bPinEnabled;
            }
            set
            {
                m_bPinEnabled = value;
            }
        }

        /// <summary>
        /// This member indicates which pin this tag sets on or off.
        /// The value is kept within [PIN_MIN, PIN_MAX].
        /// </summary>
        public int PinNumber
        {
            get
            {
                return m_iPinNumber;
            }
            set
            {
                // Out-of-range pins are clamped by Utilities.Bind into [1, 8] rather than
                // rejected.
                m_iPinNumber = Utilities.Bind(value, PIN_MIN, PIN_MAX);
            }
        }

        /// <summary>
        /// This member indicates the duration (in number of seconds) that the pin(s) will be set
        /// and should revert.  If the value is 0, then the state holds until the next GPIO tag
        /// changes the pins.
        /// </summary>
        public int StateDuration
        {
            get
            {
                return m_iDuration;
            }
            set
            {
                // Negative durations are clamped to 0, which means the pin state holds until the
                // next GPIO tag.
                m_iDuration = Utilities.Bind(value, 0, int.MaxValue);
            }
        }

        public override Color SolidColor
        {
            get
            {
                return Color.FromArgb(170, 128, 255);
            }
        }

        private int m_iPinNumber = GPIOTag.PIN_MIN;
        private bool m_bAllPins;
        private bool m_bPinEnabled;
        private int m_iDuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="GPIOTag"/> class.
        /// </summary>
        /// <param name="pg">The CTV_Page that the tag will reside on.</param>
        public GPIOTag(CTV_Page pg) : base(pg)
        {
            // The previous flag value is saved and restored so a caller that already suppressed
            // events keeps that state.
            bool bPreviouslyChanging = false;
            try
            {
                bPreviouslyChanging = m_bInternalChange;
                m_bInternalChange = true; //Don't fire any changed events to PageTag.
                SetCommonConstructorInformation();
                return;
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "GPIOTag::GPIOTag(CTV_Page pg)");
                return;
            }
            finally
            {
                m_bInternalChange = bPreviouslyChanging; //Restore the previous event state.
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GPIOTag"/> class.
        /// </summary>
        /// <param name="pg">The CTV_Page that the tag will reside on.</param>
        /// <param name="strFullTag">The full-text of the CTV_Tag from the CTV file to scan for data during parsing.</param>
        public GPIOTag(CTV_Page pg, string strFullTag) : base(pg, strFullTag)
        {
            bool bPreviouslyChanging = false;
            int iPriorBracketLoc = -1, iLaterBracketLoc = -1;
            string strOutstandingParameters = "";
            try
            {
                bPreviouslyChanging = m_bInternalChange;
                m_bInternalChange = true; //Don't fire any changed events to PageTag.
                // Defaults are set before parsing so any value missing from the tag text keeps its
                // default.
                SetCommonConstructorInformation();

                iPriorBracketLoc = strFullTag.IndexOf("<");
                iLaterBracketLoc = strFullTag.IndexOf(">");
                if (iPriorBracketLoc == -1 || iLaterBracketLoc == -1)
                {
                    throw new SyntaxErrorException("The tag \"" + strFullTag + "\" is not of valid syntax.");
                }
                if (this.TagName.StartsWith(GPIOTag.PARAMKEY_TAGNAME) == false)
                {
                    throw new ArgumentException("The provided tag is not a GPIO tag.");
                }
                strOutstandingParameters = this.AdditionalParameters;
                while (strOutstandingParameters.Trim().Length > 0)
                {
                    string strCurParam = "";
                    
                    try
                    {
                        iPriorBracketLoc = strOutstandingParameters.IndexOf("{");
                        iLaterBracketLoc = strOutstandingParameters.IndexOf("}");
                        // One brace without the other marks the tag malformed, which ends parsing
                        // on the next check.
                        if (((iPriorBracketLoc == -1) ^ (iLaterBracketLoc == -1)) || (iLaterBracketLoc < iPriorBracketLoc))
                            m_bTagMalformed = true;
                        if ((iPriorBracketLoc != iLaterBracketLoc) && (this.IsMalformed == false))
                        {
                            // Upper-cased first, so "r" is also treated as the reset code.
                            strCurParam = strOutstandingParameters.Substring(iPriorBracketLoc + 1, iLaterBracketLoc - (iPriorBracketLoc + 1)).ToUpper().Trim();
                            if (strCurParam.Equals(GPIOTag.PARAMKEY_RESET))
                            {
                                this.AllPins = true;
                            }
                            else
                            {
                                string[] arrResult = null;
                                try
                                {
                                    // Fields are pin, on/off and duration in order; missing
                                    // trailing fields keep their defaults.
                                    arrResult = strCurParam.Split(',');
                                    if (arrResult.Length > 0)
                                    {
                                        try
                                        {
                                            int iResult;
                                            // Non-numeric text leaves the current value; numbers
                                            // are clamped by the PinNumber setter.
                                            if (arrResult[0].Trim().Equals(GPIOTag.PARAMKEY_RESET))
                                                AllPins = true;
                                            else if (int.TryParse(arrResult[0].Trim(), out iResult))
                                                PinNumber = iResult;
                                        }
                                        catch (System.Exception exc)
                                        {
                                            Utilities.CaptureException(exc, "GPIOTag::GPIOTag(CTV_Page pg, string strFullTag)");
                                            PinNumber = GPIOTag.PIN_MIN;
                                        }
                                    }
                                    if (arrResult.Length > 1)
                                    {
                                        try
                                        {
                                            int iResult;
                                            // Only exactly 1 switches the pin on; 2 or any other
                                            // number counts as off.
                                            if (int.TryParse(arrResult[1].Trim(), out iResult))
                                                PinEnabled = (iResult == 1);
                                        }
                                        catch (Exception exc)
                                        {
                                            Utilities.CaptureException(exc, "GPIOTag::GPIOTag(CTV_Page pg, string strFullTag)-2");
                                            PinEnabled = false;
                                        }
                                    }
                                    if (arrResult.Length > 2)
                                    {
                                        try
                                        {
                                            int iResult;
                                            if (int.TryParse(arrResult[2].Trim(), out iResult))
                                                StateDuration = iResult;
                                        }
                                        catch (System.Exception exc)
                                        {
                                            Utilities.CaptureException(exc, "GPIOTag::GPIOTag()-2");
                                            StateDuration = 0;
                                        }
                                    }
                                }
                                catch (System.Exception exc)
                                {
                                    Utilities.CaptureException(exc, "GPIOTag::GPIOTag(CTV_Page pg, string strFullTag)-3");
                                }
                                finally
                                {
                                    arrResult = null;
                                }
                            }
                            // Later groups overwrite earlier ones, so the last pin group in the
                            // tag wins.
                            strOutstandingParameters = strOutstandingParameters.Substring(iLaterBracketLoc + 1); //Get the remainder of the string.
                        }
                        else
                        {
                            // Trailing text without braces is ignored, unlike a crawl tag where it
                            // becomes the text file.
                            strOutstandingParameters = ""; //Nothing more can be parsed.
                        }
                    }
                    catch (System.Exception exc)
                    {
                        Utilities.CaptureException(exc, "GPIOTag::GPIOTag(CTV_Page pg, string strFullTag)-4");
                    }
                    finally
                    {
                        strCurParam = null;
                    }
                }
                return;
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "GPIOTag::GPIOTag()-3");
                return;
            }
            finally
            {
                m_bInternalChange = bPreviouslyChanging; //Re-enable the events that the data fire.
                strOutstandingParameters = null;
            }
        }

        public override object Clone()
        {
            try
            {
                // Fields are copied directly so the clamping setters are bypassed and the values
                // stay exactly as stored.
                return new GPIOTag(this.m_pg)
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
                    m_iPinNumber = this.m_iPinNumber,
                    m_bAllPins = this.m_bAllPins,
                    m_bPinEnabled = this.m_bPinEnabled,
                    m_iDuration = this.m_iDuration
                };
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "GPIOTag::Clone()");
                return null;
            }
        }

        private void SetCommonConstructorInformation()
        {
            try
            {
                this.m_strTagName = GPIOTag.PARAMKEY_TAGNAME;
                m_iPinNumber = GPIOTag.PIN_MIN;
                m_bAllPins = false;
                m_bPinEnabled = false;
                m_iDuration = 0;
                // A GPIO tag has no onscreen appearance, so rendering is switched off.
                m_bRender = false;
                return;
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "GPIOTag::SetCommonConstructorInformation()");
                return;
            }
        }

        /// <summary>
        /// Takes this GPIOTag object and uses ToChyTVString() to create a .CTV-compatible
        /// string to represent the tag.
        /// The result of this function should be a string similar to the following:
        /// &lt;GPIO&gt; {0,0,0,0}{Pin#,OnOff,Duration}
        /// </summary>
        /// <returns>A string ready for inclusion into a CTV file.</returns>
        public override string ToChyTVString()
        {
            try
            {
                return "<GPIO> " + "{" + ((int)this.BoundsRectangle.Left).ToString() + "," + ((int)this.BoundsRectangle.Top).ToString() +
                    "," + ((int)BoundsRectangle.Width).ToString() + "," + ((int)BoundsRectangle.Height).ToString() + "}" +
                    "{" + (this.AllPins == true ? "R" : this.PinNumber.ToString()) + "," + (this.PinEnabled == true ? "1" : "0") +
                    (StateDuration > 0 ? "," + StateDuration.ToString() : "") + "}";
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "GPIOTag::ToChyTVString()");
                return "";
            }
        }

    }
}
