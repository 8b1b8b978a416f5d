/*
 * Parses a LAYERS tag into a LayersTag and writes it back out as AD markup that ends with a NUL
 * character. The tag name carries an entry range such as "3-7", which the StartEntry and EndEntry
 * setters keep ordered within DATASLOT_MINIMUM and DATASLOT_MAXIMUM. The brace parameters set the
 * effect, speed, stagger order, duration, loop count, vertical middle alignment and three
 * empty-handling flags. ToChyTVString emits these values in the form the parser reads back, so a
 * loop count of 2 is written as "{L 3}". Clone copies every field into a fresh instance built by
 * the simple constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace JalmeMex
{
    public class LayersTag : PageTag, ICloneable
    {
        #region Subclass Definitions

        public enum DataChangeTypes
        {
            None = 0,
            ActiveDataValue = 1            
        }

        public delegate void DataChanged_Delegate(LayersTag tag, DataChangeTypes eType);

        #endregion


        /*-----------------+-------------*/

        #region Private Members

        private bool mSizeToFit = false;
        /// <summary>
        /// Set by a "{SE}" parameter and written back as "{SE}" when true.
        /// </summary>
        private bool mSkipOnEmpty = false;
        /// <summary>
        /// Set by an "{EB}" parameter and written back as "{EB}" when true.
        /// </summary>
        private bool mExitPageWhenEmpty = false;

        #endregion


        /*-----------------+-------------*/

        #region Properties

        public bool SizeToFit
        {
            get
            {
                return mSizeToFit;
            }
            set
            {
                mSizeToFit = value;
            }
        }

        public bool SkipOnEmpty
        {
            get
            {
                return mSkipOnEmpty;
            }
            set
            {
                mSkipOnEmpty = value;
            }
        }

        public bool ExitPageWhenEmpty
        {
            get
            {
                return mExitPageWhenEmpty;
            }
            set
            {
                mExitPageWhenEmpty = value;
            }
        }


        public event DataChanged_Delegate DataChanged;
        
        /// <summary>
        /// Parsing requires a tag name starting with LAYERS, while ToChyTVString writes an "AD"
        /// header.
        /// </summary>
        private const string PARAMKEY_TAGNAME = "LAYERS";

        /// <summary>
        /// The parser upper-cases each parameter before comparing it. The three keys are matched by
        /// prefix and take a value, while the three values that follow are matched exactly and only
        /// switch something on.
        /// </summary>
        private const string PARAMKEY_EFFECT = "EF";
        private const string PARAMKEY_DURATION = "D";
        private const string PARAMKEY_LOOP = "L";
        private const string PARAMVALUE_STAGGERED = "S";
        private const string PARAMVALUE_FONT = "F";
        private const string PARAMVALUE_SIZE_TO_FIT = "SF";
        
        /// <summary>
        /// These limits feed the StartEntry and EndEntry setters as their bounds.
        /// </summary>
        internal const int DATASLOT_MINIMUM = 1;
        internal const int DATASLOT_MAXIMUM = 10000;

        public static string BaseName
        {
            get { return PARAMKEY_TAGNAME; }
        }

        /// <summary>
        /// The range defaults to 1-1, which IsRange treats as a single entry.
        /// </summary>
        private int m_iStartEntry = 1;
        private int m_iEndEntry = 1;

        private int m_iDuration = 0;
        private bool m_bVerticalCenter = false;
        private int m_iLoopCount = 0;

        private List<ActiveDataEntry> m_datRange = new List<ActiveDataEntry>();
        
        private EffectTypes m_effType = EffectTypes.Dissolve;

        // The speeds go from Low ... Medium ... High
        private EffectSpeeds.Values mEffectSpeed = EffectSpeeds.Values.Medium;

        private int m_iOrder = 1;
        private bool m_bStaggered = false;

        public int EndEntry
        {
            get { return m_iEndEntry; }
            // The lower bound passed to Bind is the current StartEntry rather than
            // DATASLOT_MINIMUM.
            set { m_iEndEntry = Utilities.Bind(value, m_iStartEntry, DATASLOT_MAXIMUM); }
        }

        public int LoopCount
        {
            get { return m_iLoopCount; }
            // This holds one less than the number written in the markup: "{L 3}" is stored as 2
            // and written back as 3.
            set { m_iLoopCount = Utilities.Bind(value, 0, int.MaxValue); }
        }

        public int RangeDuration
        {
            get { return m_iDuration; }
            // The lower bound passed to Bind is 1, and ToChyTVString writes the duration only when
            // it is above 0.
            set { m_iDuration = Utilities.Bind(value, 1, int.MaxValue); }
        }

        public int StartEntry
        {
            get { return m_iStartEntry; }
            set
            {
                m_iStartEntry = Utilities.Bind(value, DATASLOT_MINIMUM, DATASLOT_MAXIMUM);
                // This keeps the range ordered. With an end of 3, setting the start to 7 also
                // moves the end to 7.
                if (m_iEndEntry < m_iStartEntry) m_iEndEntry = m_iStartEntry;
            }
        }

        public bool VerticalCenter
        {
            get { return m_bVerticalCenter; }
            set { m_bVerticalCenter = value; }
        }

        public EffectTypes EffectType
        {
            get { return m_effType; }
            set { m_effType = value; }
        }

        public EffectSpeeds.Values EffectSpeed
        {
            get { return mEffectSpeed; }
            set { mEffectSpeed = value; }
        }

        public int StaggerOrder
        {
            get { return m_iOrder; }
            // The lower bound passed to Bind is 1; this order is written as the third part of the
            // EF parameter.
            set { m_iOrder = Utilities.Bind(value, 1, int.MaxValue); }
        }

        public bool Staggering
        {
            get { return m_bStaggered; }
            set { m_bStaggered = value; }
        }

        public override Color SolidColor
        {
            // This is a fixed light red that is the same for every layers tag.
            get { return Color.FromArgb(255, 128, 128); }
        }

        #endregion



        /*-----------------+-------------*/

        #region Constructor / Destructor

        public LayersTag(CTV_Page pg)
            : base(pg)
        {
            bool bOld = false;       // Gets the old value so it doesn't mark data changes unnecessarily.
            try
            {
                bOld = m_bInternalChange;
                m_bInternalChange = true;

                SetCommonConstructorInformation();

                // The tag name is set while m_bInternalChange is held true.
                m_strTagName = PARAMKEY_TAGNAME;
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "LayersTag::LayersTag(CTV_Page pg)");
            }
            finally
            {
                m_bInternalChange = bOld;
            }
        }

        public LayersTag(CTV_Page pg, string strFullTag)
            : base(pg, strFullTag)
        {
            int iStart = -1;            // Gets the start index of the tag.
            int iEnd = -1;              // Gets the last index of the tag.
            string[] strRange = null;   // Gets the ranges seperated by commas.
            string strTemp = "";        // Gets a temporary string to parse.
            bool bOld = false;          // Gets the old value so it doesn't mark data changes unnecessarily.

            try
            {
                // As in the other constructor, bOld is restored once parsing ends.
                bOld = m_bInternalChange;
                m_bInternalChange = true;

                SetCommonConstructorInformation();

                /* First get the start of the tag. */
                iStart = strFullTag.IndexOf("<");
                iEnd = strFullTag.IndexOf(">");
                if ((iStart == -1) || (iEnd == -1))
                    throw new SyntaxErrorException("The tag \"" + strFullTag + "\" is not of valid syntax.");

                if (!TagName.StartsWith(PARAMKEY_TAGNAME))
                    throw new ArgumentException("The provided tag is not an AD tag.");
                // For the tag name "LAYERS 3-7,9", the text after the key is trimmed and split on
                // commas. Only "3-7" is used, and the entries after the first comma are ignored.
                strRange = TagName.Substring(PARAMKEY_TAGNAME.Length).Trim().Split(new char[] {','});

                if (strRange.Length != 0)
                {
                    string strData = strRange[0];
                    string[] strStartEndEntries = null;
                    try
                    {
                        strStartEndEntries = strData.Split(new char[] { '-' });

                        if (strStartEndEntries.Length != 0)
                        {
                            int iData = 0;

                            // An empty start part, as in "LAYERS -5", leaves StartEntry at its
                            // default.
                            if (strStartEndEntries[0].Trim().Length > 0)
                            {
                                // When TryParse fails, iData stays 0, and 0 is then passed to the
                                // StartEntry setter.
                                int.TryParse(strStartEndEntries[0].Trim(), out iData);
                                StartEntry = iData;
                            }
                        }

                        if (strStartEndEntries.Length > 1)
                        {
                            int iData = 0;

                            if (strStartEndEntries[1].Trim().Length > 0)
                            {
                                int.TryParse(strStartEndEntries[1].Trim(), out iData);
                                // For "LAYERS 5-" the empty end part leaves EndEntry as the
                                // StartEntry setter left it, which is 5 here because the old end
                                // of 1 was raised.
                                EndEntry = iData;
                            }
                        }
                        else
                            EndEntry = StartEntry;
                    }
                    catch (Exception e)
                    {
                        Utilities.CaptureException(e, "LayersTag::LayersTag()-0");
                        // The start is assigned before the end so that the StartEntry setter's
                        // adjustment cannot undo the reset.
                        StartEntry = 1;
                        EndEntry = 1;
                    }
                    finally
                    {
                        strData = null;
                        strStartEndEntries = null;
                    }
                }


                strTemp = AdditionalParameters;
                // Each pass reads the first brace pair in strTemp and then cuts strTemp to the
                // text after that closing brace.
                while (strTemp.Trim().Length > 0)
                {
                    string strParam = "";		// Gets a parameter token.
                    try
                    {
                        /* Find the parameter section. */
                        iStart = strTemp.IndexOf("{");
                        iEnd = strTemp.IndexOf("}");
                        if ((iStart == -1) != (iEnd == -1))
                            m_bTagMalformed = true;

                        if ((iStart != iEnd) && (!IsMalformed))
                        {
                            // Upper-casing makes the keys case-insensitive, and it also
                            // upper-cases the values, such as the effect speed text.
                            strParam = strTemp.Substring(iStart + 1, iEnd - (iStart + 1)).ToUpper().Trim();
                            if (strParam.Equals(PARAMVALUE_STAGGERED))
                                Staggering = true;
                            else if (strParam.Equals(PARAMVALUE_FONT))
                                /* Ignore.  It's basically a VM3 specific tag. */;
                            else if (VerticalAlignments.IsVerticalAlignment(VerticalAlignments.Values.Middle, strParam))
                                VerticalAlignment = VerticalAlignments.Values.Middle;
                            else if (strParam.Equals("SE"))
                                SkipOnEmpty = true;
                            else if (strParam.Equals("EB"))
                                ExitPageWhenEmpty = true;
                            else if (strParam.StartsWith(PARAMKEY_DURATION))
                            {
                                // For "{D 30}" cutting off the key leaves " 30", so RangeDuration
                                // becomes 30. Unparsable text falls into the catch.
                                try { RangeDuration = int.Parse(strParam.Substring(PARAMKEY_DURATION.Length).Trim()); }
                                catch (Exception e)
                                {
                                    Utilities.CaptureException(e, "LayersTag::LayersTag()");
                                    RangeDuration = 0; // Gets the default.
                                }
                            }
                            else if (strParam.StartsWith(PARAMKEY_LOOP))
                            {
                                // For "{L 1}" the stored count is 0, so ToChyTVString writes no
                                // loop parameter at all.
                                try { LoopCount = int.Parse(strParam.Substring(PARAMKEY_LOOP.Length).Trim()) - 1; }   // Subtract one for tag onserver.
                                catch (Exception e)
                                {
                                    Utilities.CaptureException(e, "LayersTag::LayersTag()-2");
                                    LoopCount = 0; // Gets the default.
                                }
                            }
                            else if (strParam.StartsWith(PARAMKEY_EFFECT))
                            {
                                string[] strEffectParts = null;      // Gets the parts of the effect parameter.
                                try
                                {
                                    // For "{EF 5,M,2}" the text after EF is " 5,M,2", which splits
                                    // into the effect number, the speed text and the stagger
                                    // order.
                                    strEffectParts = strParam.Substring(PARAMKEY_EFFECT.Length).Split(new char[] { ',' });
                                    if (strEffectParts.Length != 0)
                                    {
                                        // Get the value and byte it up to make sure it's within bounds.
                                        // Cast it to an enum if it is.
                                        try
                                        {
                                            // Casting to byte keeps only the low 8 bits, so in the
                                            // language's default unchecked context "300" becomes
                                            // 44 before it is cast to the enum.
                                            this.EffectType = (EffectTypes)((byte)int.Parse(strEffectParts[0].Trim()));
                                        }
                                        catch (Exception e)
                                        {
                                            Utilities.CaptureException(e, "LayersTag::LayersTag()-3");
                                            EffectType = EffectTypes.None;
                                        }
                                    }

                                    if (strEffectParts.Length > 1)
                                    {
                                        string strEffectSpeed = strEffectParts[1];
                                        // The speed part is passed to EffectSpeeds.Parse untrimmed
                                        // and already upper-cased.
                                        EffectSpeed = EffectSpeeds.Parse(strEffectSpeed);
                                    }

                                    if (strEffectParts.Length > 2)
                                    {
                                        // Get the value and bind it to make sure it's within bounds.
                                        try
                                        {
                                            // A missing or unparsable third part sends 0 to the
                                            // StaggerOrder setter.
                                            StaggerOrder = int.Parse(strEffectParts[2].Trim());
                                        }
                                        catch (Exception e)
                                        {
                                            Utilities.CaptureException(e, "LayersTag::LayersTag()-4");
                                            StaggerOrder = 0;
                                        }
                                    }
                                }
                                catch (Exception e)
                                {
                                    Utilities.CaptureException(e, "LayersTag::LayersTag()-5");
                                    LoopCount = 0; // Gets the default.
                                }
                            }
                            else if (strParam.Equals(PARAMVALUE_SIZE_TO_FIT))
                            {
                                // "SF" is compared exactly, so it cannot be confused with the
                                // single-letter S or F values tested above.
                                SizeToFit = true;
                            }

                            // Parameters that match nothing are skipped, because strTemp is
                            // advanced past the closing brace in every case.
                            strTemp = strTemp.Substring(iEnd + 1); /* Continue on. */
                        }
                        else { strTemp = ""; }
                    }
                    catch (Exception e)
                    {
                        Utilities.CaptureException(e, "LayersTag::LayersTag(CTV_Page pg, string strFullTag)");
                        // Unlike the clock parser, a failure here skips past the closing brace and
                        // goes on with the next parameter; it ends the loop only when no brace was
                        // found.
                        strTemp = (iEnd >= 0) ? strTemp.Substring(iEnd + 1) : "";
                    }
                    finally
                    {
                        strParam = null;
                    }
                }
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "LayersTag::LayersTag(CTV_Page pg, string strFullTag)-2");
            }
            finally
            {
                strRange = null;
                strTemp = null;
                // The flag is restored to the value it had before parsing began rather than
                // cleared.
                m_bInternalChange = bOld;
            }
        }

        #endregion

        /// <summary>
        /// The simple constructor runs first, and the initializer then overwrites its fields,
        /// including m_guid. The font name, size and styles are copied through their properties
        /// instead of their fields. Any failure returns null.
        /// </summary>
        public override object Clone()
        {
            try
            {
                return new LayersTag(m_pg)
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
                    mSizeToFit = this.mSizeToFit,
                    mSkipOnEmpty = this.mSkipOnEmpty,
                    mExitPageWhenEmpty = this.mExitPageWhenEmpty,
                    FontBold = this.FontBold,
                    FontItalic = this.FontItalic,
                    FontName = this.FontName,
                    FontSize = this.FontSize
                };
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "LayersTag::Clone()");
                return null;
            }
        }

        /*-----------------+-------------*/

        #region Helpers

        /// <summary>
        /// Returns a boolean value indicating whether or not this tag is processed as a range tag.
        /// </summary>
        /// <returns></returns>
        public bool IsRange()
        {
            // A range like 3-7 counts as a range, while 3-3 does not; the setters keep the end
            // from ever falling below the start.
            return m_iStartEntry < m_iEndEntry;
        }

        private void SetCommonConstructorInformation()
        {
            m_bRender = true;
        }

        #endregion



        /*-----------------+-------------*/

        #region Conversion Methods

        public override string ToChyTVString()
        {
            string strColor = null;        // Gets the color string.
            string strEffectSpeed = null;

            try
            {
                strColor = "{C " +
                    FontFaceColor.R.ToString("X2") +
                    FontFaceColor.G.ToString("X2") +
                    FontFaceColor.B.ToString("X2") + "," +
                    FontEdgeColor.R.ToString("X2") +
                    FontEdgeColor.G.ToString("X2") +
                    FontEdgeColor.B.ToString("X2") + "}";

                // Any speed outside these five cases leaves strEffectSpeed null, which
                // concatenation treats as empty, giving text such as "{EF 5,,2}".
                switch (EffectSpeed)
                {
                    case EffectSpeeds.Values.Slow :
                        strEffectSpeed = "S";
                        break;
                        
                    case EffectSpeeds.Values.MediumSlow :
                        strEffectSpeed = "MS";
                        break;

                    case EffectSpeeds.Values.Medium :
                        strEffectSpeed = "M";
                        break;

                    case EffectSpeeds.Values.MediumFast :
                        strEffectSpeed = "MF";
                        break;

                    case EffectSpeeds.Values.Fast :
                        strEffectSpeed = "F";
                        break;

                    default :
                        break;
                }

                /* Bounds, Font, Color, Horizontal Alignment, Entry Span, Effect[DD], [S], [Duration] */
                return string.Format("<AD {4}{5}> {0}{1}{2}{3}{6}{7}{8}{9}{10}{11}{12}{13}\0",
                    "{" + ((int)BoundsRectangle.Left).ToString() + "," +
                        ((int)BoundsRectangle.Top).ToString() + "," +
                        ((int)BoundsRectangle.Width).ToString() + "," +
                        ((int)BoundsRectangle.Height).ToString() + "}",
                    "{F" + FontNumber.ToString() + "}",
                    strColor,
                    HorizontalAlignments.ToChyTVRawDataString(HorizontalAlignment),
                    this.StartEntry,
                    (EndEntry != StartEntry) ? "-" + EndEntry.ToString() : "",
                    "{" + PARAMKEY_EFFECT + " " +
                        ((int)this.EffectType).ToString() + "," +
                        strEffectSpeed + "," +
                        this.StaggerOrder.ToString() + "}",
                    (Staggering) ? "{" + PARAMVALUE_STAGGERED + "}" : "",
                    (this.RangeDuration > 0) ? "{" + PARAMKEY_DURATION + " " + this.RangeDuration.ToString() + "}" : "",
                    (this.LoopCount > 0) ? "{" + PARAMKEY_LOOP + " " + (this.LoopCount + 1).ToString() + "}" : "",
                    VerticalAlignments.ToChyTVRawDataString(VerticalAlignment),
                    (mExitPageWhenEmpty) ? "{" + "EB" + "}" : "",
                    (mSkipOnEmpty) ? "{" + "SE" + "}" : "",
                    (mSizeToFit) ? "{" + "SF" + "}" : ""
                    );
            }
            catch (Exception e)
            {
                // Any failure while building the text returns an empty string instead of throwing.
                Utilities.CaptureException(e, "LayersTag::ToBridarixTVString()");
                return "";
            }
            finally
            {
                strColor = null;
                strEffectSpeed = null;
            }
        }

        #endregion
    }
}
