/*
 * Parses a BUTTON tag's parameter text into an operation, three graphic names and a text label.
 * Clone copies those values along with the PageTag fields. The string constructor passes the full
 * tag to PageTag, then walks AdditionalParameters one brace group at a time. A group starting with
 * B fills the out, down and over graphics, a group starting with O sets the operation, and text
 * left after the last group becomes the label. Every failure inside a constructor goes to
 * Utilities.CaptureException and is swallowed, so the caller gets an instance holding whatever was
 * parsed before the failure.
 */
using System;
using System.Drawing;
using System.Data;

namespace JalmeMex
{
    public class ButtonTag : PageTag, ICloneable
    {
        #region Constants (Private and Protected)

        /// <summary>
        /// The tag name is tested with StartsWith, so any tag name that begins with these letters
        /// is accepted as a button.
        /// </summary>
        private const string PARAMKEY_TAGNAME = "BUTTON";
        /// <summary>
        /// Keys are matched with StartsWith against an uppercased group, so "{b ...}" matches as
        /// well, and the graphic names that follow are uppercased along with it.
        /// </summary>
        private const string PARAMKEY_BUTTONGRAPHICS = "B";
        private const string PARAMKEY_OPERATION = "O";

        #endregion Constants (Private and Protected)

        #region Properties

        /// <summary>
        /// Gives callers the tag keyword without needing an instance.
        /// </summary>
        public static string BaseName { get { return PARAMKEY_TAGNAME; } }

        public string Operation { get { return m_strOperation; } set { m_strOperation = value; } }
        public string TextLabel { get { return m_strTextLabel; } set { m_strTextLabel = value; } }
        public string GraphicOver { get { return m_strGraphicOver; } set { m_strGraphicOver = value; } }
        public string GraphicOut { get { return m_strGraphicOut; } set { m_strGraphicOut = value; } }
        public string GraphicDown { get { return m_strGraphicDown; } set { m_strGraphicDown = value; } }

        #endregion Properties

        #region Members

        /// <summary>
        /// Each string starts as empty rather than null, so the properties can be read without null
        /// checks even when the tag has no such group.
        /// </summary>
        private string m_strOperation = "";
        private string m_strTextLabel = "";
        private string m_strGraphicOver = "";
        private string m_strGraphicOut = "";
        private string m_strGraphicDown = "";

        #endregion Members

        #region Constructors and Destructors

        /// <summary>
        /// Used by Clone as its starting point; it sets the render flag and leaves every button
        /// string empty.
        /// </summary>
        public ButtonTag(CTV_Page pg)
            : base(pg)
        {
            try
            {
                SetCommonConstructorInformation();
                m_strOperation = "";
                m_strTextLabel = "";
                m_strGraphicOver = "";
                m_strGraphicOut = "";
                m_strGraphicDown = "";
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ButtonTag::ButtonTag(CTV_Page pg)");
            }
        }

        /// <summary>
        /// For parameter text "{B UP, DN, OV}{O NEXT} Play", this yields GraphicOut "UP",
        /// GraphicDown "DN", GraphicOver "OV", Operation "NEXT" and TextLabel "Play".
        /// </summary>
        public ButtonTag(CTV_Page pg, string strFullTag)
            : base(pg, strFullTag)
        {
            int iStart = 0;
            int iEnd = 0;
            string strTempParam = "";
            string strParameters = "";

            try
            {
                SetCommonConstructorInformation();

                //Check the given parameter - based on the CHYTV "Syntax"
                iStart = strFullTag.IndexOf("<");
                iEnd = strFullTag.IndexOf(">");
                // The SyntaxErrorException and ArgumentException thrown here land in the catch at
                // the end of this constructor, so a bad tag gives an instance with empty fields
                // rather than a failed construction.
                if (iStart == -1 || iEnd == -1)
                {
                    throw new SyntaxErrorException("The tag \"" + strFullTag + "\" is not of valid syntax.");
                }
                else if (!TagName.StartsWith(PARAMKEY_TAGNAME))
                {
                    throw new ArgumentException("The provided tag is not a Button tag.");
                }

                strParameters = this.AdditionalParameters;
                while (strParameters.Trim().Length > 0)
                {
                    iStart = strParameters.IndexOf("{");
                    iEnd = strParameters.IndexOf("}");

                    // Exactly one brace present marks the tag malformed, which sends all remaining
                    // text to the label branch below.
                    if ((iStart == -1 && iEnd != -1) || (iStart != -1 && iEnd == -1))
                    {
                        m_bTagMalformed = true;
                    }

                    // iStart equals iEnd only when both are -1, meaning no braces remain; that
                    // case, or the malformed flag, ends the loop through the label branch. When
                    // "}" comes before "{", Substring gets a negative length and throws, and the
                    // outer catch ends parsing.
                    if (iStart != iEnd && !IsMalformed)
                    {
                        // " { b up,dn } " has inner text " b up,dn ", which becomes "B UP,DN"
                        // here.
                        strTempParam = strParameters.Substring(iStart + 1, iEnd - (iStart + 1)).ToUpper().Trim();
                        if (strTempParam.StartsWith(PARAMKEY_BUTTONGRAPHICS))
                        {
                            #region Extract the graphics for the Button

                            string[] astrGraphics = null;
                            try
                            {
                                // The list order is out, down, over. "B UP,DN" sets out to "UP"
                                // and down to "DN", leaves over empty, and ignores any entries
                                // past the third.
                                astrGraphics = strTempParam.Substring(PARAMKEY_BUTTONGRAPHICS.Length).Trim().Split(new char[] { ',' });
                                
                                if (astrGraphics.Length > 0)
                                    m_strGraphicOut = astrGraphics[0].Trim();
                                if (astrGraphics.Length > 1)
                                    m_strGraphicDown = astrGraphics[1].Trim();
                                if (astrGraphics.Length > 2)
                                    m_strGraphicOver = astrGraphics[2].Trim();
                            }
                            catch (Exception ex)
                            {
                                Utilities.CaptureException(ex, "ButtonTag::ButtonTag(CTV_Page pg, string strFullTag)");
                            }
                            // astrGraphics gets Garbage Collected

                            #endregion Extract the graphics for the Button
                        }
                        else if (strTempParam.StartsWith(PARAMKEY_OPERATION))
                        {
                            #region Extract the operation for the tag

                            try
                            {
                                m_strOperation = strTempParam.Substring(PARAMKEY_OPERATION.Length).Trim();
                            }
                            catch (Exception ex)
                            {
                                Utilities.CaptureException(ex, "ButtonTag::ButtonTag(CTV_Page pg, string strFullTag)-2");
                            }

                            #endregion Extract the operation for the tag
                        }

                        // Drops everything up to and including this group's "}". Text before its
                        // "{" is lost too, so in "Go {O NEXT}" the word "Go" never becomes the
                        // label.
                        strParameters = strParameters.Substring(iEnd + 1);
                    }
                    else
                    {
                        // Only text after the final group, or the whole text when there are no
                        // braces, becomes the label, and it keeps its original case.
                        m_strTextLabel = strParameters.Trim();
                        strParameters = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ButtonTag::ButtonTag(CTV_Page pg, string strFullTag)-3");
            }
        }

        #endregion Constructors and Destructors

        #region Functions

        /// <summary>
        /// Starts from the page-only constructor, then copies every shared PageTag field and the
        /// five button strings. m_guid is copied as well, so the clone carries the same guid value
        /// as the original. On an exception it returns null after capturing it.
        /// </summary>
        public override object Clone()
        {
            try
            {
                ButtonTag theClone = new ButtonTag(m_pg);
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

                theClone.m_strOperation = m_strOperation;
                theClone.m_strTextLabel = m_strTextLabel;
                theClone.m_strGraphicDown = m_strGraphicDown;
                theClone.m_strGraphicOut = m_strGraphicOut;
                theClone.m_strGraphicOver = m_strGraphicOver;

                return theClone;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ButtonTag::Clone()");
            }

            return null;
        }

        public override System.Drawing.Color SolidColor
        {
            // Color.FromArgb with three arguments builds an opaque color: red 128, green 255, blue
            // 255.
            get { return Color.FromArgb(128, 0xFF, 0xFF); }
        }

        /// <summary>
        /// Shared by both constructors so that every button is created with rendering turned on.
        /// </summary>
        private void SetCommonConstructorInformation()
        {
            try
            {
                this.m_bRender = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ButtonTag::SetCommonConstructorInformation()");
            }
        }

        #endregion Functions

    } // END: public class ButtonTag : PageTag, ICloneable
}
