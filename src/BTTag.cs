/*
 * Reads BT markup into a data file name and a text label: a brace group starting with D supplies
 * the data file, other groups are skipped, and the trailing text becomes the label. The parsing
 * constructor has no exception handling of its own, so unlike the other tags, syntax and tag-name
 * errors reach the caller. Clone builds a default instance and copies base and BT fields across.
 */
using System;
using System.Data;
using System.Drawing;

namespace JalmeMex
{
    public class BTTag : PageTag, ICloneable
    {
        #region Constants
        private const string PARAMKEY_TAGNAME = "BT";
        /// <summary>
        /// Matched with StartsWith, so any group beginning with D, whatever follows, supplies the
        /// data file.
        /// </summary>
        private const string PARAMKEY_DATAFILE = "D";
        #endregion

        #region Protected Variables
        private string m_strDataFile = "";
        private string m_strTextLabel = "";
        #endregion
        #region Properties
        /// <summary>
        /// Returns the prefix that TagName must start with.
        /// </summary>
        public static string baseName { get { return PARAMKEY_TAGNAME; } }

        public string dataFile
        {
            get { return m_strDataFile; }
            set { m_strDataFile = value; }
        }

        public string textLabel
        {
            get { return m_strTextLabel; }
            set { m_strTextLabel = value; }
        }

        public override System.Drawing.Color SolidColor
        {
            get { return Color.FromArgb( 128, 255, 255 ); }
        }
        #endregion

        public BTTag( CTV_Page pg )
            : base( pg )
        {
            SetCommonConstructorInformation();
            this.dataFile = "";
            this.textLabel = "";
        }

        public BTTag( CTV_Page pg, string strFullTag )
            : base( pg, strFullTag )
        {
            // Sets m_bRender before the checks, although a failed check throws, so the instance is
            // not returned.
            SetCommonConstructorInformation();

            int start = -1;
            int end = -1;
            start = strFullTag.IndexOf( "<" );
            end = strFullTag.IndexOf( ">" );
            if ( ( start == -1 ) || ( end == -1 ) )
            {
                throw new SyntaxErrorException( "The tag \"" + strFullTag + "\" is not of valid syntax." );
            }

            if ( !this.TagName.StartsWith( PARAMKEY_TAGNAME ) )
            {
                throw new System.ArgumentException( "The provided tag is not a BT tag." );
            }

            string strParam = this.AdditionalParameters;
            string val = "";
            while ( strParam.Trim().Length > 0 )
            {
                start = strParam.IndexOf( "{" );
                end = strParam.IndexOf( "}" );
                // A lone brace marks the tag malformed, which sends the next test to the else
                // branch, so the remaining text, braces included, becomes the label.
                if ( ( start == -1 ) ^ ( end == -1 ) )
                {
                    m_bTagMalformed = true;
                }

                // start equals end only when neither brace is found.
                if ( ( start != end ) && ( !this.IsMalformed ) )
                {
                    val = strParam.Substring( start + 1, end - ( start + 1 ) ).ToUpper().Trim();

                    if ( val.StartsWith( PARAMKEY_DATAFILE ) )
                    {
                        // The group text was upper-cased, so the stored name is upper case;
                        // Substring(1) drops the D key, so "{D file}" gives "FILE".
                        this.dataFile = val.Substring( 1 ).Trim();
                    }

                    // Moves past the closing brace; an unmatched group is skipped without effect.
                    strParam = strParam.Substring( end + 1 );
                }
                else
                {
                    // Only text after the last brace group is kept, trimmed, and clearing the
                    // remainder ends the loop.
                    this.textLabel = strParam.Trim();
                    strParam = "";
                }
            }
        }

        public override object Clone()
        {
            try
            {
                // Copies m_guid as well, so the copy shares the identifier; null is returned on
                // failure.
                return new BTTag( m_pg )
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
                    m_strDataFile = this.m_strDataFile,
                    m_strTextLabel = this.m_strTextLabel
                };
            }
            catch ( Exception ex )
            {
                Utilities.CaptureException( ex, "BTTag::Clone()" );
                return null;
            }
        }


        private void SetCommonConstructorInformation()
        {
            // this block is always rendered.
            m_bRender = true;
        }
    }
}
