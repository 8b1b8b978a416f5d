/*
 * Turns AUDIO markup into a file name, an enabled state and a loop setting, and writes those back
 * out as tag text. The parsing constructor lets the base class split off the additional
 * parameters, then walks them one brace group at a time: {R n} sets looping, {OFF} and {ON} set
 * the state, any other group resets the state to NoChange, and the first non-blank text with no
 * brace group left becomes the file name. ToChyTVString emits fixed font, color and justification
 * groups before the state, repeat and file parts, so text it writes parses back to the same state.
 * Clone builds a default instance and overwrites every field. Only the LoopCount setter notifies
 * the page, and only while m_bInternalChange is false.
 */
using System;
using System.Data;
using System.Drawing;

namespace JalmeMex
{
    /// <summary>
    /// The AUDIO tag identifies an audio resource that will be played.  M3 serves only to play the audio resource,
    /// and does not perform any format conversions for the player.
    /// </summary>
    public class AudioTag : PageTag, ICloneable
    {
        #region Constants
        /// <summary>
        /// TagName is tested with StartsWith against this prefix, so any tag name beginning with
        /// these letters is accepted.
        /// </summary>
        private const string PARAMKEY_TAGNAME = "AUDIO";

        /// <summary>
        /// Group keys are compared with StartsWith after the group text is upper-cased, so {off}
        /// also matches, and the R key is tested before OFF and ON.
        /// </summary>
        private const string PARAMKEY_AUDIOOFF = "OFF";
        private const string PARAMKEY_AUDIOON = "ON";
        private const string PARAMKEY_REPEAT = "R";
        #endregion

        #region Enumerations
        /// <summary>
        /// Disabled writes no repeat group, Variable writes {R n} with the count, and Indefinite
        /// writes {R 0}.
        /// </summary>
        public enum LoopStyles : byte
        {
            /// <summary>
            /// Disables looping
            /// </summary>
            Disabled = 0,

            /// <summary>
            /// Provides a specific number to loop.
            /// </summary>
            Variable = 1,

            /// <summary>
            /// Designed to play continually.
            /// </summary>
            Indefinite = 2,
        }

        /// <summary>
        /// Decides whether ToChyTVString writes {ON}, {OFF} or nothing, and whether it appends the
        /// file name, which is left out only for EnabledWithoutFile.
        /// </summary>
        public enum AudioEnabledStates
        {
            /// <summary>
            /// No change to the transmission status.
            /// </summary>
            NoChange = 0,

            /// <summary>
            /// Enabled, including a file.
            /// </summary>
            EnabledWithFile,

            /// <summary>
            /// Enabled, but continuing play from a previous page.
            /// </summary>
            EnabledWithoutFile,

            /// <summary>
            /// Disables audio transmisison.
            /// </summary>
            Disabled
        }
        #endregion

       
        #region Protected Variables

        /// <summary>
        /// Looping style
        /// </summary>
        private LoopStyles m_eLoopStyle = LoopStyles.Disabled;

        /// <summary>
        /// Maximum number of times to loop the data.
        /// </summary>
        private int m_iLoopCount = 0;

        /// <summary>
        /// Stored as given, with no trimming here; the parser trims the trailing text before
        /// storing it.
        /// </summary>
        private string m_strFileName = "";

        /// <summary>
        /// The desired transmission status of the audio output.
        /// </summary>
        private AudioEnabledStates m_eEnabledState;
        #endregion

        #region Properties
        /// <summary>
        /// Returns the tag-name prefix that the parsing constructor requires.
        /// </summary>
        public static string BaseName { get { return PARAMKEY_TAGNAME; } }

        /// <summary>
        /// Loop count for this piece of audio.
        /// </summary>
        public int LoopCount
        {
            get { return m_iLoopCount; }
            set
            {
                // Assigning a count also resets LoopStyle, so a caller that wants Indefinite has
                // to set LoopStyle after LoopCount, which is the order the parser uses for {R 0}.
                if ( value == 0 )
                {
                    m_eLoopStyle = LoopStyles.Disabled;
                    m_iLoopCount = 0;

                    // The page is told only about outside edits, and m_pg is dereferenced here.
                    if ( m_bInternalChange == false )
                    {
                        m_pg.MarkDataChanged();
                    }
                }
                else if ( value > 0 )
                {
                    m_eLoopStyle = LoopStyles.Variable;
                    m_iLoopCount = value;

                    if ( m_bInternalChange == false )
                    {
                        m_pg.MarkDataChanged();
                    }
                }
                else
                {
                    // A negative count is first reset to disabled and reported to the page, then
                    // the exception is thrown, so the object is left usable.
                    m_eLoopStyle = LoopStyles.Disabled;
                    m_iLoopCount = 0;
                    if ( m_bInternalChange == false )
                    {
                        m_pg.MarkDataChanged();
                    }

                    throw new ArgumentOutOfRangeException( "The loop count is negative.  Looping has been disabled." );
                }
            }
        }

        /// <summary>
        /// Mode for looping
        /// </summary>
        public LoopStyles LoopStyle
        {
            get { return m_eLoopStyle; }
            // Changes only the style, not the count, and does not notify the page; Variable with a
            // count of zero is written as {R 0}, the same as Indefinite.
            set { m_eLoopStyle = value; }
        }

        public override System.Drawing.Color SolidColor
        {
            get { return Color.FromArgb( 190, 190, 190 ); }
        }

        public AudioEnabledStates AudioEnabledState
        {
            get { return m_eEnabledState; }
            // Plain assignment with no page notification.
            set { m_eEnabledState = value; }
        }

        /// <summary>
        /// The audio resource.
        /// </summary>
        public string AudioFile
        {
            get { return m_strFileName; }
            set
            {
                m_strFileName = value;
            }
        }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pg">parent page</param>
        public AudioTag( CTV_Page pg )
            : base( pg )
        {
            // These defaults run through the property setters, so the LoopCount assignment may
            // notify the page; an exception at any step is logged and the steps after it are
            // skipped.
            try
            {
                SetCommonConstructorInformation();
                this.AudioFile = "";
                this.LoopCount = 0;
                this.AudioEnabledState = AudioEnabledStates.NoChange;
            }
            catch ( Exception ex )
            {
                Utilities.CaptureException(ex, "AudioTag::AudioTag(CTV_Page pg)");
            }
        }

        public AudioTag( CTV_Page pg, string strFullTag )
            : base( pg, strFullTag )
        {
            // Unlike the ActiveDataTag parser, this constructor does not raise m_bInternalChange,
            // so LoopCount assignments made while parsing notify the page unless the flag is
            // already set.
            int start = -1;
            int end = -1;
            string strParam = "";

            try
            {
                // Runs first, so m_bRender is false even when the checks below reject the tag.
                SetCommonConstructorInformation();

                start = strFullTag.IndexOf( "<" );
                end = strFullTag.IndexOf( ">" );
                if ( ( start == -1 ) || ( end == -1 ) )
                {
                    Utilities.CaptureException(new Exception("The tag \"" + strFullTag + "\" is not of valid syntax."), "AudioTag::AudioTag()");
                    // The throw is caught by the outer handler, so the constructor does not fail;
                    // it returns an instance holding default values.
                    throw new SyntaxErrorException( "The tag \"" + strFullTag + "\" is not of valid syntax." );

                }

                if ( !this.TagName.StartsWith( PARAMKEY_TAGNAME ) )
                {
                    Utilities.CaptureException(new Exception( "The provided tag is not an AUDIO tag. " + strFullTag ), "AudioTag::AudioTag()-1");
                    // Also ends up in the outer handler; the object keeps its defaults.
                    throw new System.ArgumentException( "The provided tag is not an AUDIO tag." );
                }

                strParam = this.AdditionalParameters;
                while ( strParam.Trim().Length > 0 )
                {
                    string val = "";
                    string temp = "";

                    try
                    {
                        start = strParam.IndexOf( "{" );
                        end = strParam.IndexOf( "}" );
                        // A lone brace, or a closing brace before the opening one, marks the tag
                        // malformed; from then on every pass takes the else branch, which stores
                        // the whole remaining text, braces included, as the file name.
                        if ( ( ( start == -1 ) ^ ( end == -1 ) ) || ( end < start ) )
                        {
                            m_bTagMalformed = true;
                        }

                        // start equals end only when both are -1, meaning no brace group is left.
                        if ( ( start != end ) && ( !this.IsMalformed ) )
                        {
                            // Example: "{R 2}{ON} music.wav" yields "R 2", then "ON", then the
                            // file "music.wav" in EnabledWithFile state.
                            val = strParam.Substring( start + 1, end - ( start + 1 ) ).ToUpper().Trim();

                            // parse out the data for this tag.
                            if ( val.StartsWith( PARAMKEY_REPEAT ) )
                            {
                                temp = val.Substring( PARAMKEY_REPEAT.Length );
                                try
                                {
                                    // "{R 0}" sets the count to 0, which makes the style Disabled,
                                    // and the next line turns it into Indefinite; a negative count
                                    // makes the setter throw, and the catch below resets it to 0.
                                    this.LoopCount = int.Parse( temp.Trim() );
                                    if ( this.LoopCount == 0 )
                                    {
                                        this.LoopStyle = LoopStyles.Indefinite;
                                    }
                                }
                                catch ( Exception ex )
                                {
                                    Utilities.CaptureException(ex, "AudioTag::AudioTag()-2");
                                    this.LoopCount = 0;
                                }
                            }
                            else if ( val.StartsWith( PARAMKEY_AUDIOOFF ) )
                            {
                                this.AudioEnabledState = AudioEnabledStates.Disabled;
                            }
                            else if ( val.StartsWith( PARAMKEY_AUDIOON ) )
                            {
                                this.AudioEnabledState = AudioEnabledStates.EnabledWithoutFile;
                            }
                            else
                            {
                                // Unrecognized groups such as {F1}, {C ...} and {JL} reset the
                                // state; ToChyTVString writes them before the state group, so that
                                // group is read last and wins.
                                this.AudioEnabledState = AudioEnabledStates.NoChange;
                            }

                            // Moves past the closing brace, so the next pass reads the next group.
                            strParam = strParam.Substring( end + 1 );
                        }
                        else
                        {
                            this.AudioFile = strParam.Trim();

                            // Any non-empty file name turns the state into EnabledWithFile, even
                            // after {OFF}; a bare {ON} with no trailing text never reaches this
                            // branch because the loop ends first, so it stays EnabledWithoutFile.
                            if ( ( this.AudioFile.Length > 0 ) || ( this.AudioEnabledState == AudioEnabledStates.EnabledWithoutFile ) )
                            {
                                this.AudioEnabledState = AudioEnabledStates.EnabledWithFile;
                            }

                            // Clearing the remainder ends the loop after the file name is taken.
                            strParam = "";
                        }
                    }
                    catch ( Exception ex )
                    {
                        Utilities.CaptureException(ex, "AudioTag::AudioTag(CTV_Page pg,string strFullTag)");
                    }
                    finally
                    {
                        val = null;
                        temp = null;
                    }
                }
            }
            catch ( Exception ex )
            {
                Utilities.CaptureException(ex, "AudioTag::AudioTag(CTV_Page pg,string strFullTag)-2");
            }
            finally
            {
                strParam = null;
            }
        }

        /// <summary>
        /// The copy comes from the single-page constructor, which resets the defaults and may
        /// notify the page, and then every field is overwritten, m_guid included, so both objects
        /// carry the same identifier; null is returned on failure.
        /// </summary>
        public override object Clone()
        {
            try
            {
                return new AudioTag( this.m_pg )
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
                    m_eLoopStyle = this.m_eLoopStyle,
                    m_iLoopCount = this.m_iLoopCount,
                    m_eEnabledState = this.m_eEnabledState,
                    m_strFileName = this.m_strFileName
                };
            }
            catch ( Exception ex )
            {
                Utilities.CaptureException( ex, "AudioTag::Clone()" );
                return null;
            }
        }

        private void SetCommonConstructorInformation()
        {
            try
            {
                // The audio tag is never drawn, unlike the other tags, which set this flag to
                // true.
                m_bRender = false;
            }
            catch ( Exception ex )
            {
                Utilities.CaptureException(ex, "AudioTag::SetCommonConstructorInformation()");
            }
        }

        public override string ToChyTVString()
        {
            try
            {
                // Example: EnabledWithFile, Variable 2, file "a.wav" gives "<AUDIO> {bounds}{F1}{C
                // 000000,000000}{JL}{ON}{R 2} a.wav"; in NoChange state with no file, a single
                // trailing space is still appended.
                return string.Format( "<AUDIO> {0}{1}{2}{3}{4}{5}{6}",
                                            "{" + ( (int)BoundsRectangle.Left ).ToString() + "," + ( (int)BoundsRectangle.Top ).ToString() + "," + ( (int)BoundsRectangle.Width ).ToString() + "," + ( (int)BoundsRectangle.Height ).ToString() + "}",
                                            "{F1}",
                                            "{C 000000,000000}",
                                            "{JL}",
                                            (
                                                this.AudioEnabledState == AudioEnabledStates.EnabledWithFile
                                                || this.AudioEnabledState == AudioEnabledStates.EnabledWithoutFile
                                            )
                                                    ? "{ON}"
                                                    : ( this.AudioEnabledState == AudioEnabledStates.Disabled
                                                        ? "{OFF}"
                                                        : ""
                                                    ),
                                            (
                                                this.LoopStyle == LoopStyles.Variable
                                                    ? "{R " + this.LoopCount.ToString() + "}"
                                                    : this.LoopStyle == LoopStyles.Indefinite
                                                        ? "{R 0}"
                                                        : ""
                                            ),
                                            (
                                                this.AudioEnabledState != AudioEnabledStates.EnabledWithoutFile
                                                    ? " " + this.AudioFile
                                                    : ""
                                            )
                                            );
            }
            catch ( Exception ex )
            {
                Utilities.CaptureException( ex, "AudioTag::ToChyTVString()" );
                return "";
            }
        }
    }
}
