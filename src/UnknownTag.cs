/*
 * Keeps a tag of an unrecognized kind so it can be written back. The parsing constructor takes the
 * name up to the first space inside the angle brackets. It stores the rest of the bracketed text
 * as internal parameters and the base class's additional parameters as external parameters. Such
 * tags are flagged unknown and not rendered. ToChyTVString rebuilds the tag from these parts plus
 * bounds and alignments, and UsesFont and UsesColor decide whether the font and colour groups
 * appear.
 */
#region UnknownTag

using System;
using System.Drawing;

namespace JalmeMex
{
    /// <summary>
    /// Description of UnknownTag.
    /// </summary>
    public class UnknownTag : PageTag, ICloneable
    {
        #region Data Members of UnknownTag

        /// <summary>
        /// Text between the tag name and '&gt;', trimmed. ToChyTVString writes it after a single
        /// space when it is not empty.
        /// </summary>
        private string m_strInternalParams = "";

        /// <summary>
        /// Copied from AdditionalParameters and written unchanged at the end of the output.
        /// </summary>
        private string m_strExternalParams = "";
	
        #endregion
	
        #region Constructors of UnknownTag
    	
        /// <summary>
        /// Builds an empty tag named UNKNOWN; m_bInternalChange is left as it is.
        /// </summary>
        public UnknownTag(CTV_Page pg) : base(pg)
        {
            try
            {
               SetCommonConstructorInformation();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "UnknownTag::UnknownTag(CTV_Page pg)");
            }
        }
    	
    	
        /// <summary>
        /// Saves m_bInternalChange and restores it in finally. "&lt;XY a b&gt;" gives the name XY
        /// and internal parameters "a b". With no space inside the brackets, the name is everything
        /// between them and the internal parameters stay empty. If '&gt;' comes before '&lt;', the
        /// length is negative, Substring throws, and the name stays UNKNOWN.
        /// </summary>
        public UnknownTag(CTV_Page pg, string strFullTag) : base(pg, strFullTag)
        {
            bool bInternalChange = false;
            int iStart = -1;
            int iEnd = -1;
            string strTmp = "";

            try
            {
                bInternalChange = m_bInternalChange;
                m_bInternalChange = true;
                SetCommonConstructorInformation();

                // Verify the syntax.
                iStart = strFullTag.IndexOf("<");
                iEnd = strFullTag.IndexOf(">");
                if (iStart == -1 || iEnd == -1) 
                {
                    throw new System.Data.SyntaxErrorException("The tag \"" + strFullTag + "\" is not of valid syntax.");
                }
    			
                // Extract the tag name.
                strTmp = this.m_strFullTag.Substring(iStart + 1, iEnd - (iStart + 1));
                // Positions found in strFullTag are applied to m_strFullTag, so both must hold the
                // same text.
                if (strTmp.Contains(" "))
                {
                    strTmp = strTmp.Substring(0, strTmp.IndexOf(' '));
                }
                this.m_strTagName = strTmp;
    	    	
                // Save internal parameters.
                iStart = this.m_strFullTag.IndexOf(" ");
                // If the full tag has no space, iStart is -1 and this branch is skipped. A space
                // that appears only after '>' skips this branch.
                if (iStart != -1 && iStart < iEnd)
                {
                    // The substring starts at the space and stops before '>', so Trim removes the
                    // leading space: " a b" becomes "a b".
                    strTmp = this.m_strFullTag.Substring(iStart, iEnd - iStart).Trim();
                    this.InternalParams = strTmp;
                }
    	    	
                // Save external parameters.
                this.ExternalParams = this.AdditionalParameters;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "UnknownTag::UnknownTag(CTV_Page pg, string strFullTag)");
            }
            finally
            {
                m_bInternalChange = bInternalChange;
				strTmp = null;
            }
        }
    	
        #endregion
    	
    	#region Properties of UnknownTag

        public string ExternalParams
        {
            get 
            {
                return m_strExternalParams;
            }
            set 
            {
                m_strExternalParams = value;
            }
        }
        
        public string InternalParams
        {
            get 
            {
                return m_strInternalParams;
            }
            set 
            {
                m_strInternalParams = value;
            }
        }

        public override Color SolidColor
        {
            get 
            {
                return System.Drawing.Color.White;
            }
        }

        public override string TagName
        {
            get
            {
                return m_strTagName;
            }
            set
            {
                m_strTagName = value;
            }
        }
        
        /// <summary>
        /// Decides whether ToChyTVString writes the {C face,edge} group.
        /// </summary>
        public bool UsesColor
        {
            get
            {
                return m_bUsesColorData;
            }
            set
            {
                m_bUsesColorData = value;
            }
        }

        /// <summary>
        /// Decides whether ToChyTVString writes the {Fn} group.
        /// </summary>
        public bool UsesFont
        {
            get
            {
                return m_bUsesFontData;
            }
            set
            {
                m_bUsesFontData = value;
            }
        }

        #endregion

        /// <summary>
        /// The one-argument constructor runs first, and the initializer then overwrites its name,
        /// render flag and unknown flag. The copy therefore keeps the source's values, including
        /// m_guid. Returns null if copying throws.
        /// </summary>
        public override Object Clone()
        {
            try
            {
                return new UnknownTag(this.m_pg) {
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

					m_bTreatAsUnknownTag = this.m_bTreatAsUnknownTag,
					m_bUsesColorData = this.m_bUsesColorData,
					m_bUsesFontData = this.m_bUsesFontData,
					m_strInternalParams = this.m_strInternalParams,
					m_strExternalParams = this.m_strExternalParams
                };
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "UnknownTag::Clone()");
                return null;
            }
        }
        
        /// <summary>
        /// Marks the tag as unknown and unrendered and names it UNKNOWN; the parsing constructor
        /// replaces the name afterwards.
        /// </summary>
        private void SetCommonConstructorInformation() {
            try {
                this.m_bRender = false;
                this.m_strTagName = "UNKNOWN";
                this.m_bTreatAsUnknownTag = true;
            }
            catch (Exception ex) {
                Utilities.CaptureException(ex, "UnknownTag::SetCommonConstructorInformation()");
            }
        }

        /// <summary>
        /// Unlike the EF output, a space follows '&gt;' and the font group comes before the colour
        /// group. For example, name xy, internal "a b", bounds 1,2,3,4, no font or colour, Top
        /// alignment and external "Z" give &lt;XY a b&gt; {1,2,3,4}, the horizontal string, then Z.
        /// Returns "" if building throws.
        /// </summary>
        public override string ToChyTVString() {
            string strChyTVFontColor, strChyTVFontNum = null;
            string strChyTVVertAlign = "";
            string strChyTVHorizAlign = "";
            string strRetValue = "";
            
            try
            {
                if (m_bUsesColorData) {
                    strChyTVFontColor = "{C " + FontFaceColor.R.ToString("X2") + FontFaceColor.G.ToString("X2") + FontFaceColor.B.ToString("X2") + "," + FontEdgeColor.R.ToString("X2") + FontEdgeColor.G.ToString("X2") + FontEdgeColor.B.ToString("X2") + "}";
                } else {
                    strChyTVFontColor = "";
                }
                if (m_bUsesFontData) {
                    strChyTVFontNum = "{F" + FontNumber.ToString() + "}";
                } else {
                    strChyTVFontNum = "";
                }
                
                strChyTVVertAlign = VerticalAlignments.ToChyTVRawDataString(VerticalAlignment);
                strChyTVHorizAlign = HorizontalAlignments.ToChyTVRawDataString(HorizontalAlignment);

                strRetValue = string.Format("<{0}{1}> {2}{3}{4}{5}{6}{7}", this.TagName.ToUpper(), m_strInternalParams.Length > 0 ? " " + m_strInternalParams : "",  "{" + ((int) this.BoundsRectangle.Left).ToString() + "," + ((int) this.BoundsRectangle.Top).ToString() + "," + ((int) this.BoundsRectangle.Width).ToString() + "," + ((int) this.BoundsRectangle.Height).ToString() + "}", strChyTVFontNum, strChyTVFontColor, strChyTVHorizAlign, strChyTVVertAlign, m_strExternalParams);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "UnknownTag::ToChyTVString()");
            }
            
            return strRetValue;
        }

    }
}

#endregion
