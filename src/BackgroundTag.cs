/*
 * Holds the page's display width, height and document size for the BACKGROUND tag. The single-page
 * constructor copies all three from the page, while the parsing constructor only marks the tag as
 * rendered. Clone starts from the single-page constructor, so the copy reads the page first and
 * then takes this instance's width and height.
 */
using System;
using System.Drawing;

namespace JalmeMex
{
    /// <summary>
    /// This class abstracts the Background tag, which tells the ChyTV player what size to draw a page in.
    /// </summary>
    public class BackgroundTag : PageTag
    {
        #region Constants
        /// <summary>
        /// Exposed through BaseName for matching tag names.
        /// </summary>
        private const string PARAMKEY_TAGNAME = "BACKGROUND";
        #endregion

        #region Protected Variables
        private int miChyTVWidth;
        private int miChyTVHeight;
        /// <summary>
        /// Defaults to NTSC_4_3 until a constructor or caller sets it.
        /// </summary>
        private CTV_Page.DocumentSizes m_eSize = CTV_Page.DocumentSizes.NTSC_4_3;
        #endregion

        #region Properties
        /// <summary>
        /// The ChyTV's display width
        /// </summary>
        public int ChyTVWidth
        {
            get { return miChyTVWidth; }
            set { miChyTVWidth = value; }
        }

        /// <summary>
        /// The ChyTV's display height
        /// </summary>
        public int ChyTVHeight
        {
            get { return miChyTVHeight; }
            set { miChyTVHeight = value; }
        }

        public CTV_Page.DocumentSizes PageSize
        {
            get { return m_eSize; }
            set { m_eSize = value; }
        }

        /// <summary>
        /// Returns the tag-name prefix.
        /// </summary>
        public static string BaseName { get { return PARAMKEY_TAGNAME; } }
        #endregion

        #region Helpers
        private void SetCommonConstructorInformation()
        {
            // this block is always rendered.
            m_bRender = true;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Does not call SetCommonConstructorInformation, so m_bRender keeps whatever value the
        /// base constructor leaves.
        /// </summary>
        public BackgroundTag( CTV_Page pg )
            : base( pg )
        {
            // Reads pg directly, so a null page throws here; no handler in this constructor
            // catches it.
            this.ChyTVHeight = pg.Size.Height;
            this.ChyTVWidth = pg.Size.Width;
            // Copies the page's document size, so the tag follows the page it was built for.
            this.PageSize = pg.ESize;
        }

        /// <summary>
        /// Reads no width or height from the markup, so ChyTVWidth, ChyTVHeight and PageSize keep
        /// their defaults. The saved internal-change flag is restored once construction ends.
        /// </summary>
        public BackgroundTag( CTV_Page pg, string strFullTag )
            : base( pg, strFullTag )
        {
            bool bOldDataChange = false;
            try
            {
                bOldDataChange = m_bInternalChange;
                m_bInternalChange = true;

                SetCommonConstructorInformation();
            }
            catch ( Exception ex )
            {
                Utilities.CaptureException( ex, "BackroundTagTag::BackgroundTag(CTV_Page pg, string strFullTag)" );
            }
            finally
            {
                m_bInternalChange = bOldDataChange;
            }
        }
        #endregion

        /// <summary>
        /// PageSize is not in the copied list, so the copy keeps the page's ESize from the
        /// constructor, while width, height, font and base fields come from this instance, m_guid
        /// included; null is returned on failure.
        /// </summary>
        public override object Clone()
        {
            try
            {
                return new BackgroundTag( m_pg )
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
                    ChyTVHeight = this.ChyTVHeight,
                    ChyTVWidth = this.ChyTVWidth,
                    FontBold = this.FontBold,
                    FontItalic = this.FontItalic,
                    FontName = this.FontName,
                    FontSize = this.FontSize
                };
            }
            catch ( Exception ex )
            {
                Utilities.CaptureException( ex, "BackroundTagTag::Clone()" );
                return null;
            }
        }

    }
}
