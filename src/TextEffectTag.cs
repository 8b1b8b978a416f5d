/*
 * Reads and writes the EF text-effect tag of a page. The parsing constructor takes effect type,
 * speed and stagger order from the comma list after the tag name. It then walks the brace groups
 * of the additional parameters, acting on {S} and the middle-alignment group, and keeps the
 * leftover text as Text. Every setter follows one pattern: compare, store, mark the owning page
 * changed unless m_bInternalChange is set, then raise DataChanged with one DataChangeTypes value.
 * ToChyTVString writes the fields back in tag form.
 */
#region TextEffectTag

using System;
using System.Drawing;

namespace JalmeMex
{
    /// <summary>
    /// Description of TextEffectTag.
    /// </summary>
    public class TextEffectTag : PageTag, ICloneable
    {
        #region Constants of TextEffectTag

        /// <summary>
        /// ToChyTVString writes this as the tag name, and the parsing constructor requires TagName
        /// to start with it; BaseName exposes it.
        /// </summary>
        private const string PARAMKEY_TAGNAME = "EF";

        private const string PARAMVALUE_STAGGERED = "S";

        private const string PARAMVALUE_SIZE_TO_FIT = "SF";

        #endregion

        #region Data Members of TextEffectTag

        /// <summary>
        /// Holds real newlines: the Text setter turns %nl% into \n and ToChyTVString turns them
        /// back.
        /// </summary>
        private string m_strText = "";

        PageTag.EffectTypes m_effType;

        /// <summary>
        /// Defaults to Medium, written as M, and is kept when the tag has fewer than two comma
        /// items.
        /// </summary>
        private EffectSpeeds.Values mEffectSpeed = EffectSpeeds.Values.Medium;

        /// <summary>
        /// Starts at 1, the lower bound the StaggerOrder setter hands to Utilities.Bind.
        /// </summary>
        private int m_iOrder = 1;

        private bool m_bStaggered;

        #endregion

        #region Events of TextEffectTag

        #region DataChangeTypes

        /// <summary>
        /// Says which property a DataChanged event is about. The values are distinct powers of two,
        /// and each setter raises the event with exactly one of them.
        /// </summary>
        public enum DataChangeTypes
        {
            None = 0,

            Text = 1,

            EffectType = 2,

            EffectSpeed = 4,

            StaggerOrder = 8,

            Stagger = 16

        }

        #endregion

        #region DataChanged_Delegate

        public delegate void DataChanged_Delegate(TextEffectTag tag, DataChangeTypes eType);

        /// <summary>
        /// Raised only when a setter stores a value different from the old one, and raised even
        /// while m_bInternalChange suppresses page marking.
        /// </summary>
        public event DataChanged_Delegate DataChanged;

        #endregion
        #endregion

        #region Constructors of TextEffectTag

        /// <summary>
        /// Builds an empty EF tag. m_bInternalChange is held true during setup and is cleared in
        /// finally even if setup throws.
        /// </summary>
        public TextEffectTag(CTV_Page pg) : base(pg)
        {
            try
            {
                m_bInternalChange = true;
                SetCommonConstructorInformation();
                m_strTagName = PARAMKEY_TAGNAME;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "TextEffectTag::TextEffectTag(CTV_Page pg)");
            }
            finally
            {
                m_bInternalChange = false;
            }
        }

        /// <summary>
        /// Parses a full EF tag. Failures go to Utilities.CaptureException rather than being
        /// thrown, so a bad tag still yields an object holding whatever was parsed before the
        /// failure.
        /// </summary>
        public TextEffectTag(CTV_Page pg, string strFullTag) : base(pg, strFullTag)
        {
            int iStart = -1;

            int iEnd = -1;

            string strChyTVMultFX = "";

            string[] strTagItems = null;

            try
            {
                m_bInternalChange = true;
                SetCommonConstructorInformation();

                // Verify the syntax.
                iStart = strFullTag.IndexOf("<");
                iEnd = strFullTag.IndexOf(">");
                // Only the presence of '<' and '>' is checked, not their order.
                if (iStart == -1 || iEnd == -1) 
                {
                    throw new System.Data.SyntaxErrorException("The tag \"" + strFullTag + "\" is not of valid syntax.");
                }

                // Verify the tag name.
                if (! this.TagName.StartsWith(PARAMKEY_TAGNAME))
                {
                    // Thrown when TagName does not start with EF; the outer catch reports it and
                    // the tag keeps its defaults.
                    throw new System.ArgumentException("The provided tag is not an EF tag.");
                }

                // Splice and construct this tag (the main EF tag).
                strTagItems = this.TagName.Substring(PARAMKEY_TAGNAME.Length).Trim().Split(',');
                // Split returns at least one item, so this branch always runs. A bare EF gives the
                // single item "", int.Parse throws, and EffectType falls back to None. If TagName
                // were "EF 3,MF,2", the items would be 3, MF and 2.
                if (strTagItems.Length > 0) {
					string strEffectType = strTagItems[0];
					try {
                        try {
                            // The parsed int is narrowed to byte before becoming an EffectTypes,
                            // matching the byte that ToChyTVString writes.
                            this.EffectType = (EffectTypes)(byte)int.Parse(strEffectType.Trim());

                        } catch (Exception ex) {
                            Utilities.CaptureException(ex, "TextEffectTag::TextEffectTag()");
                            this.EffectType = EffectTypes.None;
                        }
                    } finally {
                        strEffectType = null;
                    }
                }
                if (strTagItems.Length > 1)
                {
                    this.EffectSpeed = EffectSpeeds.Parse(strTagItems[1]);
                }
                if (strTagItems.Length > 2) {
                    string strStaggerOrder = strTagItems[2];
					try {
                        try {
                            this.StaggerOrder = int.Parse(strStaggerOrder.Trim());

                        } catch (Exception ex) {
                            Utilities.CaptureException(ex, "TextEffectTag::TextEffectTag()-1");
                            // A non-numeric order becomes 0, which the StaggerOrder setter then
                            // passes through Utilities.Bind with a lower bound of 1.
                            this.StaggerOrder = 0;
                        }
                    } finally {
                        strStaggerOrder = null;
                    }
                }

                // Deal with additional data.
                strChyTVMultFX = this.AdditionalParameters;
                // Each pass consumes one {...} group. For "{S}{VC}Hello", pass one sets Staggering
                // and pass two sets the middle alignment, since the raw form of Middle is {VC}.
                // Pass three finds no braces, stores "Hello" as Text and ends the loop.
                while (strChyTVMultFX.Trim().Length > 0)
                {
					string strParam = "";
	                try {
						iStart = strChyTVMultFX.IndexOf("{");
	                    iEnd = strChyTVMultFX.IndexOf("}");
	                    // Exactly one of the two braces missing sets the malformed flag.
	                    if ((iStart == -1) ^ (iEnd == -1))
	                    {
	                        m_bTagMalformed = true;
	                    }
	                    // Requires '{' before '}'. A '}' that comes first, or no braces at all,
	                    // drops to the else branch. Any text before '{' is discarded when the
	                    // group is stripped.
	                    if (iStart < iEnd && ! this.IsMalformed)
	                    {
	                        // Process the parameter.
	                        strParam = strChyTVMultFX.Substring(iStart + 1, iEnd - (iStart + 1)).ToUpper().Trim();
	                        // Only the staggered flag and the middle vertical alignment are acted
	                        // on; any other group is stripped and ignored.
	                        if (strParam.Equals(PARAMVALUE_STAGGERED))
	                        {
	                            this.Staggering = true;
							} else if (VerticalAlignments.IsVerticalAlignment(VerticalAlignments.Values.Middle, strParam)) {
                                this.VerticalAlignment = VerticalAlignments.Values.Middle;
	                        }
	                        
	                        // Strip off this tag parameter.
	                        strChyTVMultFX = strChyTVMultFX.Substring(iEnd + 1);
	                    }
	                    else
	                    {
	                        // No place to process this data.  Save it.
	                        this.Text = strChyTVMultFX.Trim();
	                        // Clearing the string ends the loop, so text after the first unusable
	                        // group is never scanned for further groups.
	                        strChyTVMultFX = "";
	                    }
					} catch (Exception ex) {
	                    Utilities.CaptureException(ex, "TextEffectTag::TextEffectTag(CTV_Page pg, string strFullTag)");
					} finally {
						strParam = null;
					}
                }

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "TextEffectTag::TextEffectTag(CTV_Page pg, string strFullTag)-2");
            }
            finally
            {
                // Cleared rather than restored to an earlier value, so setters called after
                // construction mark the page changed.
                m_bInternalChange = false;
            }
        }

        #endregion

        #region Properties of TextEffectTag



        public string Text
        {
            get
            {
                return m_strText;
            }
            set
            {
                bool bDataChanged = false;

                // A null value makes Replace throw; the catch reports it and the stored text stays
                // unchanged.
                try
                {
                    // Convert Tool tip newline marker to a newline.
                    value = value.Replace("%nl%", "\n");

                    bDataChanged = (m_strText != value);
                    m_strText = value;
                    
                    // Page marking and the event are gated separately: m_bInternalChange
                    // suppresses only the marking.
                    if (!m_bInternalChange & bDataChanged)
                    {
                        m_pg.MarkDataChanged();
                    }
                    if (DataChanged != null & bDataChanged)
                    {
                        DataChanged(this, DataChangeTypes.Text);
                    }
                }
                catch (Exception ex)
                {
                    Utilities.CaptureException(ex, "TextEffectTag::Text");
                }
            }
        }

        public EffectTypes EffectType
        {
            get
            {
                return m_effType;
            }
            set
            {
                bool bDataChanged = false;

                try
                {
                    bDataChanged = (m_effType != value);
                    m_effType = value;
                    
                    if (!m_bInternalChange & bDataChanged)
                    {
                        m_pg.MarkDataChanged();
                    }
                    if (DataChanged != null & bDataChanged)
                    {
                        DataChanged(this, DataChangeTypes.EffectType);
                    }
                }
                catch (Exception ex)
                {
                    Utilities.CaptureException(ex, "TextEffectTag::EffectType");
                }
            }
        }

        public EffectSpeeds.Values EffectSpeed
        {
            get
            {
                return mEffectSpeed;
            }
            set
            {
                bool bDataChanged = false;

                try
                {
                    bDataChanged = (mEffectSpeed != value);
                    mEffectSpeed = value;
                    
                    if (!m_bInternalChange & bDataChanged)
                    {
                        m_pg.MarkDataChanged();
                    }
                    if (DataChanged != null & bDataChanged)
                    {
                        DataChanged(this, DataChangeTypes.EffectSpeed);
                    }
                }
                catch (Exception ex)
                {
                    Utilities.CaptureException(ex, "TextEffectTag::EffectSpeed");
                }
            }
        }
        
        public int StaggerOrder
        {
            get
            {
                return m_iOrder;
            }
            set
            {
                bool bDataChanged = false;

                try
                {
                    // The comparison, the stored value and the event all use the value returned by
                    // Utilities.Bind, not the caller's value.
                    value = Utilities.Bind(value, 1, int.MaxValue);
                    bDataChanged = (m_iOrder != value);
                    m_iOrder = value;

                    if (!m_bInternalChange & bDataChanged)
                    {
                        m_pg.MarkDataChanged();
                    }
                    if (DataChanged != null & bDataChanged)
                    {
                        DataChanged(this, DataChangeTypes.StaggerOrder);
                    }
                }
                catch (Exception ex)
                {
                    Utilities.CaptureException(ex, "TextEffectTag::StaggerOrder");
                }
            }
        }

        public bool Staggering
        {
            get
            {
                return m_bStaggered;
            }
            set
            {
                bool bDataChanged = false;

                try
                {
                    bDataChanged = (m_bStaggered != value);
                    m_bStaggered = value;

                    if (!m_bInternalChange & bDataChanged)
                    {
                        m_pg.MarkDataChanged();
                    }
                    if (DataChanged != null & bDataChanged)
                    {
                        DataChanged(this, DataChangeTypes.Stagger);
                    }
                }
                catch (Exception ex)
                {
                    Utilities.CaptureException(ex, "TextEffectTag::Staggering");
                }
            }
        }

        #endregion

        #region Class Properties of TextEffectTag

        public static string BaseName
        {
            get
            {
                return TextEffectTag.PARAMKEY_TAGNAME;
            }
        }

        public override Color SolidColor
        {
            get
            {
                return System.Drawing.Color.FromArgb(255, 191, 128); // ARGB #ffbf80.  
            }
        }

        #endregion

        /// <summary>
        /// Runs the one-argument constructor, and the object initializer then overwrites its
        /// fields, so the render flag and tag name come from the source. The copy keeps the same
        /// m_guid and m_bInternalChange but gets none of the DataChanged subscribers. Returns null
        /// if copying throws.
        /// </summary>
        public override Object Clone()
        {
            try
            {
                return new TextEffectTag(this.m_pg) {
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

					m_strText = this.m_strText,
					m_effType = this.m_effType,
					mEffectSpeed = this.mEffectSpeed,
					m_iOrder = this.m_iOrder,
					m_bStaggered = this.m_bStaggered

                };
            }
            catch (Exception ex) {
                Utilities.CaptureException(ex, "TextEffectTag::Clone()");
                return null;
            }
        }

        /// <summary>
        /// Turns rendering on; both constructors call this before anything else.
        /// </summary>
        private void SetCommonConstructorInformation()
        {
            try
            {
                this.m_bRender = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "TextEffectTag::SetCommonConstructorInformation()");
            }
        }


        /// <summary>
        /// Layout: &lt;EF type,speed,order&gt;{L,T,W,H}{Fn}{C face,edge}, then the horizontal
        /// alignment, {S} when staggering, the vertical alignment and the text. For example, type
        /// 3, MediumFast, order 2, bounds 10.7,20,300,50, font 1, a white face, a black edge, Top
        /// alignment and text "A\nB" give &lt;EF 3,MF,2&gt;{10,20,300,50}{F1}{C FFFFFF,000000}, the
        /// horizontal string, then A%nl%B. Returns "" if building throws.
        /// </summary>
        public override string ToChyTVString()
        {
            string strChyTVFontColor, strEffectTypeRaw = null;
			string strRetValue = "";

            try
            {
                // Each channel is written as two uppercase hex digits, face colour first, so white
                // on black gives {C FFFFFF,000000}.
                strChyTVFontColor = "{C " + FontFaceColor.R.ToString("X2") + FontFaceColor.G.ToString("X2") + FontFaceColor.B.ToString("X2") + "," + FontEdgeColor.R.ToString("X2") + FontEdgeColor.G.ToString("X2") + FontEdgeColor.B.ToString("X2") + "}";
                // A speed outside these five cases leaves strEffectTypeRaw null, which
                // string.Format writes as an empty item.
                switch (this.EffectSpeed)
                {
                    case EffectSpeeds.Values.Slow:
                        strEffectTypeRaw = "S";
                        break;
                    case EffectSpeeds.Values.MediumSlow:
                        strEffectTypeRaw = "MS";
                        break;
                    case EffectSpeeds.Values.Medium:
                        strEffectTypeRaw = "M";
                        break;
                    case EffectSpeeds.Values.MediumFast:
                        strEffectTypeRaw = "MF";
                        break;
                    case EffectSpeeds.Values.Fast:
                        strEffectTypeRaw = "F";
                        break;
                }

                // Bounds are cast to int, dropping fractions, and newlines in Text become %nl% so
                // the tag stays on one line.
                strRetValue = string.Format("<{0} {1},{2},{3}>{4}{5}{6}{7}{8}{9}{10}", PARAMKEY_TAGNAME, (byte) this.EffectType, strEffectTypeRaw, this.StaggerOrder, "{" + ((int) this.BoundsRectangle.Left).ToString() + "," + ((int) this.BoundsRectangle.Top).ToString() + "," + ((int) this.BoundsRectangle.Width).ToString() + "," + ((int) this.BoundsRectangle.Height).ToString() + "}", "{F" + this.FontNumber.ToString() + "}", strChyTVFontColor, HorizontalAlignments.ToChyTVRawDataString(this.HorizontalAlignment), this.Staggering ? "{S}" : "", VerticalAlignments.ToChyTVRawDataString(this.VerticalAlignment), this.Text.Replace("\n", "%nl%"));
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "TextEffectTag::ToChyTVString()");
            }
			finally {
				strChyTVFontColor = null;
				strEffectTypeRaw = null;
			}
            
            return strRetValue;
        }

    }
}
#endregion
