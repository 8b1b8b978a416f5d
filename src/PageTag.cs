/*
 * Turns one line of tag text, such as "<RS232> {10,20,300,40}{PING}", into a PageTag object and
 * writes it back out. Parse asks GetTagType for the class whose base name prefixes the uppercased
 * tag name, then runs that class's constructor, which first runs the PageTag constructor. That
 * constructor reads the bounds block and the F, C, J and V option blocks, and gathers every other
 * block into AdditionalParameters for the subclass to read, as RS232Tag does for its command.
 * Property setters tell the owning page through MarkDataChanged, except while m_bInternalChange is
 * true, which each constructor sets for its own duration.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data;

using System.Drawing;

namespace JalmeMex
{
    /// <summary>
    /// Base for all page tags and also usable on its own. It holds the owning page, the parsed
    /// name, the bounds rectangle, the font number, the face and edge colours and the alignment,
    /// and implements ICloneable by copying those fields into a fresh instance.
    /// </summary>
    public class PageTag:ICloneable
    {
        /// <summary>
        /// Font name, style, size and code page are plain stored values: the tag parser never sets
        /// them, Clone does not copy them, and their setters do not mark the page changed.
        /// </summary>
        private string msFontName = "";
        private bool mbFontBold = false;
        private bool mbFontItalic = false;
        private int miFontSize;
        private int miCodePage;

        /// <summary>
        /// Block prefixes are tested with a case-sensitive StartsWith on the trimmed text inside
        /// each brace pair, so "{F2}" sets the font number while "{f2}" is kept as an unknown
        /// block.
        /// </summary>
        private const string PARAMKEY_FONTTYPE = "F";
        private const string PARAMKEY_FONTCOLOR = "C";
        private const string PARAMKEY_HORIZONTALALIGN = "J";
        private const string PARAMKEY_VERTICALALIGN = "V";

        /// <summary>
        /// Owning page. Every setter that reports a change calls MarkDataChanged on it, so those
        /// setters need a non-null page unless m_bInternalChange is true.
        /// </summary>
        protected CTV_Page m_pg = null;
        /// <summary>
        /// Raw text exactly as passed to the constructor, before any trimming or block removal;
        /// exposed through OriginalRawTag and empty for tags built without text.
        /// </summary>
        protected string m_strFullTag;
        protected string m_strTagName;
        /// <summary>
        /// Every brace block the PageTag constructor did not apply, re-wrapped in braces in the
        /// order met, followed by any loose text left once no complete block remains.
        /// </summary>
        protected string m_strAdditionalParameters = "";

        /// <summary>
        /// True while a constructor runs, set at its start and cleared in its finally, so property
        /// setters skip MarkDataChanged. A derived constructor must set it again, because the base
        /// constructor's finally has already cleared it.
        /// </summary>
        protected bool m_bInternalChange = false;
        /// <summary>
        /// Set when the braces in the remaining text do not pair up. Once set, the parser stops
        /// reading blocks and copies the rest of the text into AdditionalParameters as it stands.
        /// </summary>
        protected Boolean m_bTagMalformed = false;
        /// <summary>
        /// Exposed as CanRender; true for a plain PageTag, cleared by RS232Tag.
        /// </summary>
        protected Boolean m_bRender = true;

        protected HorizontalAlignments.Values mHorizontalAlignment = HorizontalAlignments.Values.Left;
        protected VerticalAlignments.Values mVerticalAlignment = VerticalAlignments.Values.Top;

        /// <summary>
        /// A new identifier for each construction. Clone copies it, so a clone reports the same ID
        /// as its source.
        /// </summary>
        protected Guid m_guid = Guid.NewGuid();

        /// <summary>
        /// Freezes only the Bounds setters, which then return silently; other setters, including
        /// Locked itself, still apply and mark the page changed.
        /// </summary>
        protected bool m_bLocked = false;

        protected bool m_bTreatAsUnknownTag = false;

        protected bool m_bUsesFontData;
        protected bool m_bUsesColorData;
        /// <summary>
        /// Defaults used when the tag text carries no matching block: font 1, white face, black
        /// edge and a 100 by 100 rectangle at the origin.
        /// </summary>
        protected int m_iFontNum = 1;
        protected Color m_clrFontFace = Color.White;
        protected Color m_clrFontEdge = Color.Black;
        protected RectangleF m_rctBounds = new RectangleF(0f, 0f, 100f, 100f);

        #region "TAG PARAMETERS & PAGE PROPERTIES"
        public string FontName
        {
            get { return msFontName;} 
            set { msFontName=value; }
        }
        public Boolean FontBold
        {
            get { return mbFontBold;} 
            set { mbFontBold = value; }
        }
        public Boolean FontItalic
        {
            get { return mbFontItalic; }
            set { mbFontItalic = value; }
        }
        public int FontSize
        {
            get { return miFontSize;} 
            set { miFontSize = value; }
        }
        public int CodePage
        {
            get { return miCodePage;} 
            set { miCodePage = value; }
        }
        #endregion

        /// <summary>
        /// Unlike the other bound getters, this one truncates through int, so a height of 12.7
        /// reads as 12.
        /// </summary>
        public float BoundsHeight { get { return (int)m_rctBounds.Height; } set { if (m_bLocked) { return; } m_rctBounds.Height = value; if (!m_bInternalChange) { m_pg.MarkDataChanged(); } } }
        /// <summary>
        /// Every bound setter does nothing while locked; otherwise it stores the value and reports
        /// the change unless a constructor is running.
        /// </summary>
        public RectangleF BoundsRectangle { get { return m_rctBounds; } set { if (m_bLocked) { return; } m_rctBounds = value; if (!m_bInternalChange) { m_pg.MarkDataChanged(); } } }
        public float BoundsWidth { get { return m_rctBounds.Width; } set { if (m_bLocked) { return; } m_rctBounds.Width = value; if (!m_bInternalChange) { m_pg.MarkDataChanged(); } } }
        public float BoundsX { get { return m_rctBounds.X; } set { if (m_bLocked) { return; } m_rctBounds.X = value; if (!m_bInternalChange) { m_pg.MarkDataChanged(); } } }
        public float BoundsY { get { return m_rctBounds.Y; } set { if (m_bLocked) { return; } m_rctBounds.Y = value; if (!m_bInternalChange) { m_pg.MarkDataChanged(); } } }
        #region "Protected interaction members"
        protected string AdditionalParameters { get { return m_strAdditionalParameters; } }
        #endregion

        public Guid ID { get { return m_guid; } }

        public CTV_Page SourcePage {
            get { return m_pg;}
        }
        /// <summary>
        /// Uppercased and trimmed name parsed from between the first "&lt;" and the first "&gt;";
        /// the setter stores nothing.
        /// </summary>
        public virtual String TagName {
            get {return m_strTagName;}
            set {}
        }
        /// <summary>
        /// Colour for the tag kind: white here, overridden by subclasses such as RS232Tag.
        /// </summary>
        public virtual System.Drawing.Color SolidColor {
            get { return Color.White; }
        }
        public bool CanRender {
            get { return m_bRender; }
        }
        public bool IsMalformed {
            get { return m_bTagMalformed; }
        }
      
        //######################################################################
        #region "Constructors"
        //######################################################################
        public PageTag(CTV_Page pg)
        {
            try
            {
                // Raised so that nothing done here reaches MarkDataChanged; the finally lowers it
                // even if setup fails.
                m_bInternalChange = true;

                m_pg = pg;
                m_strFullTag = "";
            }
            catch (Exception ex) {Utilities.CaptureException(ex,"PageTag::PageTag(CTV_Page pg)");
            }
            finally { m_bInternalChange = false;}
        }
        /// <summary>
        /// Parses "&lt;NAME&gt; {x,y,w,h}" followed by option blocks. Any exception, including the
        /// SyntaxErrorException for missing angle brackets, is logged by the outer catch rather
        /// than thrown, so the tag keeps whatever was parsed before the failure.
        /// </summary>
        public PageTag(CTV_Page pg, string strFullTag)
        {
            // Each flag records that a setting was already applied, so only the first valid block
            // of each kind takes effect and later ones are kept as unknown blocks.
            bool bHorizontalAlignmentFlagSet = false;
            bool bVerticalAlignmentFlagSet = false;
            bool bColorFlagSet = false;
            bool bFontFlagSet = false;
            bool bEntireLineConsumed = false;
            int iStartIndex = 0;
            int iEndIndex = 0;
            string[] aCommands = null;
            try
            {
                m_bInternalChange = true;

                m_pg = pg;
                m_strFullTag = strFullTag;

                iStartIndex = strFullTag.IndexOf("<", 0);
                iEndIndex = strFullTag.IndexOf(">", 0);
                if (iStartIndex == -1 || iEndIndex == -1)
                {
                    // Caught by this constructor's own outer catch, which logs it; TagName then
                    // stays null and all other settings keep their defaults.
                    throw new SyntaxErrorException("The tag \"" + strFullTag + "\" is not of valid syntax.");
                }
                // Example: "< video >{0,0,10,10}" gives the name "VIDEO".
                m_strTagName = strFullTag.Substring(iStartIndex + 1, iEndIndex - (iStartIndex + 1)).ToUpper().Trim();
                // From here strFullTag holds only the text after the first ">", so all later index
                // searches are relative to it.
                strFullTag = strFullTag.Substring(iEndIndex + 1);
                //handle bounds
                iStartIndex = strFullTag.IndexOf("{", 0);
                iEndIndex = strFullTag.IndexOf("}", 0);
                // Equal indices can only mean both are -1, that is, no bounds block. The default
                // rectangle then stays, and no option blocks are read at all.
                if (iStartIndex != iEndIndex)
                {
                    // The first brace block is always taken as bounds: "{10,20,300,40}" becomes x
                    // 10, y 20, width 300, height 40. Fewer than four numbers or a non-integer
                    // part throws, and the outer catch then ends parsing with the default
                    // rectangle still in place.
                    aCommands = strFullTag.Substring(iStartIndex + 1, iEndIndex - (iStartIndex + 1)).Split(',');
                    m_rctBounds = new Rectangle(int.Parse(aCommands[0]), int.Parse(aCommands[1]), int.Parse(aCommands[2]), int.Parse(aCommands[3]));
                }
                else
                {
                    bEntireLineConsumed = true; //we bail on parsing directions.
                }
                if (!bEntireLineConsumed)
                {
                    // Drops everything up to the closing brace of the bounds block, including any
                    // text between ">" and its "{".
                    strFullTag = strFullTag.Substring(iEndIndex + 1);
                    // Each pass removes one block or, when no complete block is left, moves the
                    // rest into AdditionalParameters and empties the string, which ends the loop.
                    // Example: " {F2} note {ZZ}" applies font 2, and AdditionalParameters ends as
                    // "{ZZ}" followed by the leftover "  note ", because blocks are taken before
                    // loose text.
                    while (strFullTag.Trim().Length > 0)
                    {
                        bool bUnknownCommand = false;
                        int iscFontColor = -1;
                        string strFontColor = null;
                        string strFontEdgeColor = null;
                        string strCommandText = null;
                        try
                        {
                            try
                            {
                                iStartIndex = strFullTag.IndexOf("{", 0);
                                iEndIndex = strFullTag.IndexOf("}", 0);
                                // Malformed means that exactly one kind of brace is present, or
                                // that a "}" comes before the first "{", as in "x} {y".
                                if ((iStartIndex == -1 ^ iEndIndex == -1) || iStartIndex > iEndIndex)
                                {
                                    m_bTagMalformed = true;
                                }
                                // When both indices are -1, or the tag is malformed, the else
                                // branch copies the remaining text verbatim and clears it.
                                if (iStartIndex != iEndIndex && !m_bTagMalformed)
                                {
                                    strCommandText = strFullTag.Substring(iStartIndex + 1, iEndIndex - (iStartIndex + 1)).Trim();
                                    // Font is tested before colour and alignment. Once
                                    // bFontFlagSet is true, a second "F" block falls through the
                                    // chain to the final else and is kept as unknown; the same
                                    // holds for a second "C" block.
                                    if (strCommandText.StartsWith(PARAMKEY_FONTTYPE) && !bFontFlagSet)
                                    {
                                        try
                                        {
                                            // A font block whose number does not parse leaves the
                                            // font flag unset. A later "F" block can then set it.
                                            // The failed text, such as "FS", is passed on as an
                                            // unknown command.
                                            if(int.TryParse(strCommandText.Substring(PARAMKEY_FONTTYPE.Length).Trim(), out this.m_iFontNum))
                                            {
                                                // Example: "{F 3}" gives font number 3, since the
                                                // prefix is cut off and the rest is trimmed before
                                                // parsing.
                                                m_bUsesFontData = true;
                                                bFontFlagSet = true;
                                            }
                                            else
                                            {
                                                // int.TryParse leaves m_iFontNum at 0 on failure, so
                                                // a bad font block changes the font number to 0
                                                // rather than keeping the earlier value.
                                                m_bUsesFontData = false;
                                                bFontFlagSet = false;
                                                bUnknownCommand = true;
                                            }

                                        }
                                        catch (Exception ex)
                                        {
                                            Utilities.CaptureException(ex, "PageTag::PageTag()");
                                            m_iFontNum = 1;
                                            bUnknownCommand = true;
                                        }
                                    }
                                    else if (strCommandText.StartsWith(PARAMKEY_FONTCOLOR) && !bColorFlagSet)
                                    {
                                        try
                                        {
                                            // Expects six hex digits, optionally followed by a
                                            // comma and six more for the edge: "CFF8000,000000"
                                            // gives a fully opaque face of (255,128,0) and an edge
                                            // of (0,0,0). Any characters between the first six
                                            // digits and the comma are ignored.
                                            strFontColor = strCommandText.Substring(PARAMKEY_FONTCOLOR.Length).Trim();
                                            m_clrFontFace = Color.FromArgb(int.Parse(strFontColor.Substring(0, 2), NumberStyles.HexNumber), int.Parse(strFontColor.Substring(2, 2), NumberStyles.HexNumber), int.Parse(strFontColor.Substring(4, 2), NumberStyles.HexNumber));
                                            m_bUsesColorData = true;
                                            //get edge color
                                            iscFontColor = strFontColor.IndexOf(",");
                                            if (iscFontColor > -1)
                                            {
                                                strFontEdgeColor = strFontColor.Substring(iscFontColor + 1).Trim();
                                                m_clrFontEdge = Color.FromArgb(int.Parse(strFontEdgeColor.Substring(0, 2), NumberStyles.HexNumber), int.Parse(strFontEdgeColor.Substring(2, 2), NumberStyles.HexNumber), int.Parse(strFontEdgeColor.Substring(4, 2), NumberStyles.HexNumber));
                                            }
                                            bColorFlagSet = true;

                                        }
                                        catch (Exception ex)
                                        {
                                            Utilities.CaptureException(ex, "PageTag::PageTag()-1");
                                            // On failure the face becomes black, even when the
                                            // face parsed and only the edge part failed. The flag
                                            // stays unset, so a later "C" block may still apply,
                                            // and m_bUsesColorData may already be true.
                                            m_clrFontFace = System.Drawing.Color.Black;
                                            bUnknownCommand = true;
                                        }
                                    }
                                    else if (strCommandText.StartsWith(PARAMKEY_HORIZONTALALIGN))
                                    {
                                        if (!bHorizontalAlignmentFlagSet)
                                        {
                                            // Alignment names are matched by
                                            // HorizontalAlignments.IsHorizontalAlignment against
                                            // the whole block text, trying Left, Center and Right
                                            // in that order. The first match wins, and an
                                            // unmatched "J" block is kept as unknown.
                                            if (HorizontalAlignments.IsHorizontalAlignment(HorizontalAlignments.Values.Left, strCommandText))
                                            {
                                                mHorizontalAlignment = HorizontalAlignments.Values.Left;
                                                bHorizontalAlignmentFlagSet = true;
                                            }
                                            else if (HorizontalAlignments.IsHorizontalAlignment(HorizontalAlignments.Values.Center, strCommandText))
                                            {
                                                mHorizontalAlignment = HorizontalAlignments.Values.Center;
                                                bHorizontalAlignmentFlagSet = true;
                                            }
                                            else if (HorizontalAlignments.IsHorizontalAlignment(HorizontalAlignments.Values.Right, strCommandText))
                                            {
                                                mHorizontalAlignment = HorizontalAlignments.Values.Right;
                                                bHorizontalAlignmentFlagSet = true;
                                            }
                                            else
                                            {
                                                bUnknownCommand = true;
                                            }
                                        }
                                        else
                                        {
                                            // A repeated "J" block is passed on unchanged rather
                                            // than overriding the first.
                                            bUnknownCommand = true;
                                        }
                                    }
                                    else if (strCommandText.StartsWith(PARAMKEY_VERTICALALIGN))
                                    {
                                        if (!bVerticalAlignmentFlagSet)
                                        {
                                            // Same scheme for vertical alignment, trying Top,
                                            // Middle, then Bottom; unmatched or repeated "V"
                                            // blocks are kept as unknown.
                                            if (VerticalAlignments.IsVerticalAlignment(VerticalAlignments.Values.Top, strCommandText))
                                            {
                                                mVerticalAlignment = VerticalAlignments.Values.Top;
                                                bVerticalAlignmentFlagSet = true;
                                            }
                                            else if (VerticalAlignments.IsVerticalAlignment(VerticalAlignments.Values.Middle, strCommandText))
                                            {
                                                mVerticalAlignment = VerticalAlignments.Values.Middle;
                                                bVerticalAlignmentFlagSet = true;
                                            }
                                            else if (VerticalAlignments.IsVerticalAlignment(VerticalAlignments.Values.Bottom, strCommandText))
                                            {
                                                mVerticalAlignment = VerticalAlignments.Values.Bottom;
                                                bVerticalAlignmentFlagSet = true;
                                            }
                                            else
                                            {
                                                bUnknownCommand = true;
                                            }
                                        }
                                        else
                                        {
                                            bUnknownCommand = true;
                                        }
                                    }
                                    else
                                    {
                                        bUnknownCommand = true;
                                    }
                                    if (bUnknownCommand)
                                    {
                                        // Unknown blocks are re-wrapped in braces so subclasses
                                        // can split AdditionalParameters with the same brace
                                        // search.
                                        m_strAdditionalParameters += "{" + strCommandText + "}";
                                    }
                                    // Removes only the block itself; any text before it stays in
                                    // strFullTag and is later copied out as loose text.
                                    strFullTag = strFullTag.Remove(iStartIndex, iEndIndex - iStartIndex + 1);
                                }
                                else
                                {
                                    // The remaining text is appended untrimmed, surrounding
                                    // whitespace included.
                                    m_strAdditionalParameters += strFullTag;
                                    strFullTag = "";
                                }
                            }
                            catch (Exception ex)
                            {
                                Utilities.CaptureException(ex, "PageTag::PageTag(CTV_Page pg, string strFullTag)");
                            }
                        }
                        finally { strFontColor = null; strFontEdgeColor = null; strCommandText = null; }
                    }
                }
            }
            catch (Exception ex) { Utilities.CaptureException(ex, "PageTag::PageTag(CTV_Page pg, string strFullTag)-2"); }
            finally { m_bInternalChange = false;
            aCommands = null;
            }
        }
        #endregion
        #region "Public Methods"
        /// <summary>
        /// Builds a fresh PageTag through the page-only constructor, then copies the parsed fields,
        /// including the ID. m_bUsesFontData, m_bUsesColorData, m_bTreatAsUnknownTag and the plain
        /// font properties are not copied and keep their defaults. Returns null if copying throws.
        /// </summary>
        virtual public object Clone()
        {
            try
            {
                PageTag ptReturn = new PageTag(m_pg);
                ptReturn.m_pg = this.m_pg;
                ptReturn.m_strFullTag = this.m_strFullTag;
                ptReturn.m_strTagName = this.m_strTagName;
                ptReturn.m_strAdditionalParameters = this.m_strAdditionalParameters;
                ptReturn.m_bInternalChange = this.m_bInternalChange;
                ptReturn.m_bTagMalformed = this.m_bTagMalformed;
                ptReturn.m_bRender = this.m_bRender;
                ptReturn.m_iFontNum = this.m_iFontNum;
                ptReturn.m_clrFontFace = this.m_clrFontFace;
                ptReturn.m_clrFontEdge = this.m_clrFontEdge;
                ptReturn.m_rctBounds = this.m_rctBounds;
                ptReturn.mHorizontalAlignment = this.mHorizontalAlignment;
                ptReturn.mVerticalAlignment = this.mVerticalAlignment;
                ptReturn.m_bLocked = this.m_bLocked;
                ptReturn.m_guid = this.m_guid;
                return ptReturn;
            }
            catch(Exception ex)
            {
                Utilities.CaptureException(ex, "PageTag::Clone()");
                return null;
            }
        }
        /// <summary>
        /// Maps tag text to a class by prefix. The name between the first "&lt;" and "&gt;" is
        /// uppercased but, unlike in the constructor, not trimmed, then tested against each base
        /// name with StartsWith. The first hit in this order wins, so a name matching two base
        /// names resolves to the earlier one. Missing brackets, null text or no match give
        /// UnknownTag.
        /// </summary>
        static public Type GetTagType(string strFullTag)
        {
            int iStartIndex = -1;
            int iEndIndex = -1;
            String strType = null;
            try
            {
                iStartIndex = strFullTag.IndexOf("<");
                iEndIndex = strFullTag.IndexOf(">");
                if (iStartIndex == -1 || iEndIndex == -1)
                {
                    throw new SyntaxErrorException("The tag \"" + strFullTag + "\" is not of valid syntax.");
                }
                strType = strFullTag.Substring(iStartIndex + 1, iEndIndex - (iStartIndex + 1)).ToUpper();
                if (strType.StartsWith(VideoTag.BaseName))
                {
                    return typeof(VideoTag);
                }
                else if (strType.StartsWith(VideoClipTag.BaseName))
                {
                    return typeof(VideoClipTag);
                }
                else if (strType.StartsWith(ActiveDataTag.BaseName))
                {
                    return typeof(ActiveDataTag);
                }
                else if (strType.StartsWith(CrawlTag.BaseName))
                {
                    return typeof(CrawlTag);
                }
                else if (strType.StartsWith(TextEffectTag.BaseName))
                {
                    return typeof(TextEffectTag);
                }
                else if (strType.StartsWith(ClockTag.BaseName))
                {
                    return typeof(ClockTag);
                }
                else if (strType.StartsWith(ClipTag.BaseName))
                {
                    return typeof(ClipTag);
                }
                else if (strType.StartsWith(AudioTag.BaseName))
                {
                    return typeof(AudioTag);
                }
                else if (strType.StartsWith(RS232Tag.BaseName))
                {
                    return typeof(RS232Tag);
                }
                else if (strType.StartsWith(GPIOTag.BaseName))
                {
                    return typeof(GPIOTag);
                }
                else if (strType.StartsWith(ButtonTag.BaseName))
                {
                    return typeof(ButtonTag);
                }
                else if (strType.StartsWith(BTTag.baseName))
                {
                    return typeof(BTTag);
                }
                else if (strType.StartsWith(LayersTag.BaseName))
                {
                    return typeof(LayersTag);
                }
                else if (strType.StartsWith(BackgroundTag.BaseName))
                {
                    return typeof(BackgroundTag);
                }
                else if (strType.StartsWith(JalmeMex.PageTags.MenuTag.BaseName))
                {
                    return typeof(JalmeMex.PageTags.MenuTag);
                }
                else
                {
                    return typeof(UnknownTag);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "PageTag::GetTagType()");
                return typeof(UnknownTag);
            }
            finally
            {
                strType = null;
            }
        }
        /// <summary>
        /// Creates the tag object for one line of text: GetTagType picks the class, and that
        /// class's (CTV_Page, string) constructor parses the text. The order of tests here does not
        /// matter, because each compares one exact type. If anything throws, an UnknownTag built
        /// from the same text is returned instead.
        /// </summary>
        static public PageTag Parse(CTV_Page pg, string strFullTag)
        {
            PageTag ptPageTag = null;
            Type tagType = null;
            try
            {
                tagType = GetTagType(strFullTag);
                if (tagType.Equals(typeof(VideoTag)))
                {
                    ptPageTag = new VideoTag(pg, strFullTag);
                }
                else if (tagType.Equals(typeof(VideoClipTag)))
                {
                    ptPageTag = new VideoClipTag(pg, strFullTag);
                }
                else if (tagType.Equals(typeof(CrawlTag)))
                {
                    ptPageTag = new CrawlTag(pg, strFullTag);
                }
                else if (tagType.Equals(typeof(ActiveDataTag)))
                {
                    ptPageTag = new ActiveDataTag(pg, strFullTag);
                }
                else if (tagType.Equals(typeof(TextEffectTag)))
                {
                    ptPageTag = new TextEffectTag(pg, strFullTag);
                }
                else if (tagType.Equals(typeof(ClockTag)))
                {
                    ptPageTag = new ClockTag(pg, strFullTag);
                }
                else if (tagType.Equals(typeof(AudioTag)))
                {
                    ptPageTag = new AudioTag(pg, strFullTag);
                }
                else if (tagType.Equals(typeof(ClipTag)))
                {
                    ptPageTag = new ClipTag(pg, strFullTag);
                }
                else if (tagType.Equals(typeof(RS232Tag)))
                {
                    ptPageTag = new RS232Tag(pg, strFullTag);
                }
                else if (tagType.Equals(typeof(GPIOTag)))
                {
                    ptPageTag = new GPIOTag(pg, strFullTag);
                }
                else if (tagType.Equals(typeof(ButtonTag)))
                {
                    ptPageTag = new ButtonTag(pg, strFullTag);
                }
                else if (tagType.Equals(typeof(BTTag)))
                {
                    ptPageTag = new BTTag(pg, strFullTag);
                }
                else if (tagType.Equals(typeof(LayersTag)))
                {
                    ptPageTag = new LayersTag(pg, strFullTag);
                }
                else if (tagType.Equals(typeof(BackgroundTag)))
                {
                    ptPageTag = new BackgroundTag(pg, strFullTag);
                }
                else if (tagType.Equals(typeof(JalmeMex.PageTags.MenuTag)))
                {
                    ptPageTag = new JalmeMex.PageTags.MenuTag(pg, strFullTag);
                }
                else
                {
                    ptPageTag = new UnknownTag(pg, strFullTag);
                }
                return ptPageTag;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "PageTag::Parse(CTV_Page pg, string strFullTag)");
                return new UnknownTag(pg, strFullTag);
            }
            finally
            {
                ptPageTag = null;
                tagType = null;
            }
        }
        /// <summary>
        /// Serialises the tag back to text. The base form is always empty, and subclasses such as
        /// RS232Tag override it.
        /// </summary>
        virtual public string ToChyTVString()
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "PageTag::ToChyTVString()");
                return "";
            }
        }
        #endregion

        #region "New Propertie members"
        public String OriginalRawTag { get { return m_strFullTag; } }
        public Font Font { set { m_bUsesFontData = true; if (!m_bInternalChange) { m_pg.MarkDataChanged(); } } }
        /// <summary>
        /// Setting either colour flags the tag as carrying colour data and reports the change to
        /// the page.
        /// </summary>
        public Color FontEdgeColor { get { return m_clrFontEdge; } set { m_clrFontEdge = value; m_bUsesColorData = true; if (!m_bInternalChange) { m_pg.MarkDataChanged(); } } }
        public Color FontFaceColor { get { return m_clrFontFace; } set { m_clrFontFace = value; m_bUsesColorData = true; if (!m_bInternalChange) { m_pg.MarkDataChanged(); } } }
        public int FontNumber { get { return m_iFontNum; } set { m_iFontNum = value; m_bUsesColorData = true; if (!m_bInternalChange) { m_pg.MarkDataChanged(); } } }
        /// <summary>
        /// Alignment setters are not blocked by Locked.
        /// </summary>
        public HorizontalAlignments.Values HorizontalAlignment { get { return mHorizontalAlignment;} set { mHorizontalAlignment=value; if(!m_bInternalChange){ m_pg.MarkDataChanged();} }}
        public VerticalAlignments.Values VerticalAlignment { get { return mVerticalAlignment;} set { mVerticalAlignment=value; if(!m_bInternalChange) {m_pg.MarkDataChanged();}}}
        public bool Locked { get { return m_bLocked; }
             set { m_bLocked = value; if (!m_bInternalChange) { m_pg.MarkDataChanged(); } }
        }
        /// <summary>
        /// Plain flag: setting it does not mark the page changed, and Clone does not copy it.
        /// </summary>
        public bool TreatAsUnknownTag { get { return m_bTreatAsUnknownTag; } set { m_bTreatAsUnknownTag = value; } }
        //method declarations
        public void BringForward() { }
        public void BringToFront() { }
        public void SendBackward() { }
        public void SendToBack() { }
        #endregion

        #region Enums
        /// <summary>
        /// Byte-backed with explicit values, so the stored numbers stay fixed even if members are
        /// reordered.
        /// </summary>
        public enum EffectTypes : byte
        {
            None = 0,
            EnterRight_ExitLeft = 1,
            EnterLeft_ExitRight = 2,
            EnterBottom_ExitTop = 3,
            EnterTop_ExitBottom = 4,
            EnterBottom_ExitLeft = 5,
            EnterTop_ExitLeft = 6,
            EnterBottom_ExitRight = 7,
            EnterTop_ExitRight = 8,
            EnterRight_ExitTop = 9,
            EnterLeft_ExitTop = 10,
            EnterRight_ExitBottom = 11,
            EnterLeft_ExitBottom = 12,
            EnterLeft_ExitLeft = 13,
            EnterRight_ExitRight = 14,
            TypeOn = 15,
            Dissolve = 16,
            Flash = 17
        }
        #endregion
    }
    //################################################################################
    #region "RS232Tag"
    //################################################################################
    public class RS232Tag : PageTag, ICloneable
    {
        /// <summary>
        /// Base name matched by GetTagType and written back by ToChyTVString.
        /// </summary>
        private const string PARAMKEY_TAGNAME = "RS232";
        public static string BaseName { get { return RS232Tag.PARAMKEY_TAGNAME; } }
        /// <summary>
        /// Command text, taken from the last brace block the base parser left unapplied.
        /// </summary>
        private string m_strCommand = "";
        public string Command { get{ return m_strCommand;} set { m_strCommand = value; } }

        /// <summary>
        /// Fixed mid grey (127,127,127) for this tag kind.
        /// </summary>
        public override System.Drawing.Color SolidColor { get { return Color.FromArgb(127, 127, 127); } }

        #region "Constructors"
        /// <summary>
        /// Page-only form, also used by Clone; yields an empty, non-rendered RS232 tag.
        /// </summary>
        public RS232Tag(CTV_Page pg)
            : base(pg)
        {
            try
            {
                m_bInternalChange = true;
                SetCommonConstructorInformation();
            }
            catch (Exception ex) { Utilities.CaptureException(ex, "RS232Tag::RS232Tag(CTV_Page pg)"); }
            finally { m_bInternalChange = false; }
        }
        /// <summary>
        /// The base constructor has already run over the same text, so bounds and any F, C, J or V
        /// blocks are applied before this body starts. This body reads only the leftover blocks in
        /// AdditionalParameters.
        /// </summary>
        public RS232Tag(CTV_Page pg, string strFullTag)
            : base(pg, strFullTag)
        {
            int iStartIndex = -1;
            int iEndIndex = -1;
            string strParameters = "";
            try
            {
                // Raised again because the base constructor's finally has already lowered it.
                m_bInternalChange = true;

                // Overwrites the parsed name with "RS232", so "<RS232 PORT2>" ends up named
                // "RS232", and clears the command before the blocks are read.
                SetCommonConstructorInformation();

                iStartIndex = strFullTag.IndexOf("<", 0);
                iEndIndex = strFullTag.IndexOf(">", 0);
                if (iStartIndex == -1 || iEndIndex == -1)
                {
                    throw new SyntaxErrorException("The tag \"" + strFullTag + "\" is not of valid syntax.");
                }
                if (!TagName.StartsWith(PARAMKEY_TAGNAME))
                {
                    throw new ArgumentException("The provided tag is not an RS232 tag.");
                }
                // Each block overwrites m_strCommand, so the last one wins: "{A}{B}" gives "B".
                // Loose text with no braces resets the command to "", so "{A} tail" gives an empty
                // command. A tag the base parser marked malformed also ends with an empty command.
                strParameters = AdditionalParameters;
                while (strParameters.Trim().Length > 0)
                {
                    try
                    {
                        iStartIndex = strParameters.IndexOf("{", 0);
                        iEndIndex = strParameters.IndexOf("}", 0);
                        if ((iStartIndex == -1 ^ iEndIndex == -1))
                        {
                            m_bTagMalformed = true;
                        }
                        if (iStartIndex != iEndIndex && !this.IsMalformed)
                        {
                            m_strCommand = strParameters.Substring(iStartIndex + 1, iEndIndex - (iStartIndex + 1)).Trim();
                            strParameters = strParameters.Substring(iEndIndex + 1);
                        }
                        else
                        {
                            m_strCommand = "";
                            strParameters = "";
                        }
                    }
                    catch (Exception ex)
                    {
                        Utilities.CaptureException(ex, "RS232Tag::RS232Tag(CTV_Page pg, string strFullTag)");
                        // Clearing the string ends the loop after a logged failure.
                        strParameters = "";
                    }
                }
            }
            catch (Exception ex) { Utilities.CaptureException(ex, "RS232Tag::RS232Tag(CTV_Page pg, string strFullTag)-2"); }
            finally { m_bInternalChange = false; strParameters = null; }
        }
        #endregion
        #region "Public Methods"
        /// <summary>
        /// Starts from the page-only constructor, then copies the base fields and the command. The
        /// source's m_bRender replaces the false set by that constructor.
        /// </summary>
        public override object Clone()
        {
            try
            {
                RS232Tag rs232tReturn = new RS232Tag(m_pg);
                rs232tReturn.m_pg = this.m_pg;
                rs232tReturn.m_strFullTag = this.m_strFullTag;
                rs232tReturn.m_strTagName = this.m_strTagName;
                rs232tReturn.m_strAdditionalParameters = this.m_strAdditionalParameters;
                rs232tReturn.m_bInternalChange = this.m_bInternalChange;
                rs232tReturn.m_bTagMalformed = this.m_bTagMalformed;
                rs232tReturn.m_bRender = this.m_bRender;
                rs232tReturn.m_iFontNum = this.m_iFontNum;
                rs232tReturn.m_clrFontFace = this.m_clrFontFace;
                rs232tReturn.m_clrFontEdge = this.m_clrFontEdge;
                rs232tReturn.m_rctBounds = this.m_rctBounds;
                rs232tReturn.mHorizontalAlignment = this.mHorizontalAlignment;
                rs232tReturn.mVerticalAlignment = this.mVerticalAlignment;
                rs232tReturn.m_bLocked = this.m_bLocked;
                rs232tReturn.m_guid = this.m_guid;
                rs232tReturn.m_strCommand = this.m_strCommand;
                return rs232tReturn;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "RS232Tag::Clone()");
                return null;
            }
        }
        #endregion
        #region "Protected Methods"
        /// <summary>
        /// Shared by both constructors: fixes the name, clears the command and marks the tag as not
        /// rendered.
        /// </summary>
        private void SetCommonConstructorInformation()
        {
            try
            {
                m_strTagName = PARAMKEY_TAGNAME;
                m_strCommand = "";
                m_bRender = false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "RS232Tag::SetCommonConstructorInformation()");
            }
        }
        #endregion
        #region "Output"
        /// <summary>
        /// Writes "&lt;RS232&gt; {x,y,w,h}{command}" with each bound truncated through int: bounds
        /// (10.6, 20, 300, 40) and command "PING" give "&lt;RS232&gt; {10,20,300,40}{PING}". Font,
        /// colour and alignment are not written. On re-parse, a command starting with F, C, J or V
        /// is first offered to the base parser and, if it parses as that setting, is applied
        /// instead of becoming the command.
        /// </summary>
        public override string ToChyTVString()
        {
            try
            {
                return string.Format("<RS232> {0}{1}",
            "{" + ((int)BoundsRectangle.Left).ToString() + "," + ((int)BoundsRectangle.Top).ToString() + "," + ((int)BoundsRectangle.Width).ToString() + "," + ((int)BoundsRectangle.Height).ToString() + "}",
            "{" + Command + "}");
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "RS232Tag::ToChyTVString()");
                return "";
            }
        }
        #endregion
    }
    #endregion
}
