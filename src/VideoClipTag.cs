#region VideoClipTag

using System;
using System.Drawing;

namespace JalmeMex
{
    /// <summary>
    /// Description of VideoClipTag.
    /// </summary>
    public class VideoClipTag : PageTag, ICloneable
    {
        #region Constants of VideoClipTag

        const string PARAMKEY_TAGNAME = "VCLIP";

        /// <summary>
        /// Every bracketed parameter is checked with StartsWith, so a group beginning with "16x9",
        /// "FS" and so on matches.
        /// </summary>
        private const string PARAMKEY_16x9             = "16x9";        // We will use PARAMKEY_16x9 to force 16x9 display mode, PARAMKEY_16x9.
        private const string PARAMKEY_FULLSCREEN       = "FS";          // We will use PARAMKEY_FULLSCREEN to force full screen mode, PARAMKEY_FULLSCREEN.  This will ignore the bounding box and size.
        /// <summary>
        /// Because single-letter keys are matched by prefix, any group starting with M, P, V or 0
        /// sets that option.
        /// </summary>
        private const string PARAMKEY_MUTE_AUDIO       = "M";           // We will use PARAMKEY_MUTE_AUDIO to mute audio playing,  {M}.
        private const string PARAMKEY_PRIORITY_PLAY_MODE = "P";
        //Volume of the playback.
        private const string PARAMKEY_VOLUME = "V";
        //This is for looping the file.
        private const string PARAMKEY_CONTINUOUS_LOOP = "0";
        //Address of a stream to play instead of a file.
        private const string PARAMKEY_IP_STREAM = "IP";

        #endregion
        #region Class Properties of VideoClipTag
        public static string BaseName
        {
            get
            {
                return VideoClipTag.PARAMKEY_TAGNAME;
            }
        }

        #endregion
		#region Instance Properties of VideoClipTag

        public string VideoClipFile {
             
            get {
                return this.m_strVideoClipFile;
            }
            set {
                this.m_strVideoClipFile = value;
            }
        }
        #endregion
        public override Color SolidColor
        {
            get
            {
                return System.Drawing.Color.FromArgb(255, 128, 234); // ARGB #ff80ea.
            }
        }

        #region Member of VideoClipTag

        private string m_strVideoClipFile = "";

        //Saves the original size to restore when leaving full screen mode
        private RectangleF m_recOriginalSize = new RectangleF(0, 0, 100, 100);

        //Internal flag of widescreen mode
        private bool m_b16x9 = false;

        //Flag of wheter we ignore the selected size and use the full screen mode.
        private bool m_bFullScreen = false;

        //Flag of the Mute Audio playback:
        private string m_sMuteAudio = "No";

        //Flag of the Volume:
        private string m_sVolume = "";

        //Flag of loop playback:
        private string m_sContinuousLoop = "No";

        //Flag of priority play mode:
        private string m_sPriorityPlayMode = "No";
	
        private string m_strStreamIPAddress = "";
        #endregion
	
        #region Constructors of VideoClipTag
	
        public VideoClipTag(CTV_Page pg) : base(pg)
        {
            bool saveInternalChange = this.m_bInternalChange;
            this.m_bInternalChange = true;
            SetCommonConstructorInformation(pg);
            this.m_strTagName = PARAMKEY_TAGNAME;
            m_bInternalChange = saveInternalChange;
        }
	
	
        /// <summary>
        /// Parses a VCLIP tag: bracketed option groups come first, and the first text that is not a
        /// group is taken as the file name.
        /// </summary>
        public VideoClipTag(CTV_Page pg, string strFullTag): base(pg, strFullTag) {
            bool bInternalChange = false;
            int iStart = -1;
            int iEnd = -1;
            string strChyTVExtraInfo = "";
            try {
                bInternalChange = m_bInternalChange;
                m_bInternalChange = true;
                // Only the presence of the brackets and the start of the name are checked; errors
                // are logged and the tag is kept as far as it was parsed.
                SetCommonConstructorInformation(pg);
                // Verify the syntax.
                iStart = strFullTag.IndexOf("<");
                iEnd = strFullTag.IndexOf(">");
                if (iStart == -1 || iEnd == -1) {
                    throw new System.Data.SyntaxErrorException("The tag \"" + strFullTag + "\" is not of valid syntax.");
                }
                // Verify the tag name.
                if (! this.TagName.StartsWith(VideoClipTag.PARAMKEY_TAGNAME)) {
                    throw new System.ArgumentException("The provided tag is not a VCLIP tag.");
                }
                // Deal with additional data, this will hande the parameters of the tag, Mute, FullScreen and Wide 16x9.
                strChyTVExtraInfo = AdditionalParameters;
                while (strChyTVExtraInfo.Trim().Length > 0) {
                    string strParam = "";
                    try {
                        iStart = strChyTVExtraInfo.IndexOf("{");
                        iEnd = strChyTVExtraInfo.IndexOf("}");
                        //Verify if the Params are not malform.
                        if ((iStart == -1) ^ (iEnd == -1)) {
                            m_bTagMalformed = true;
                        }
                        //We have something else beside a 2 params
                        if (iStart != iEnd && !this.IsMalformed) {
                            // Process the parameter.
                            strParam = strChyTVExtraInfo.Substring(iStart + 1, iEnd - (iStart + 1)).ToUpper().Trim();
                            //Checking if the 16x9 Param is set.
                            if (strParam.StartsWith(VideoClipTag.PARAMKEY_16x9, System.StringComparison.InvariantCultureIgnoreCase)) {
                                this.m_b16x9 = true;
                            }
                            //Checking if the FullScreen Param is set.
                            if (strParam.StartsWith(VideoClipTag.PARAMKEY_FULLSCREEN, System.StringComparison.InvariantCultureIgnoreCase)) {
                                this.m_bFullScreen = true;
                            }

                            // We set the phase audio flag depending of what the tag takes as parameters

                            if (strParam.StartsWith(PARAMKEY_MUTE_AUDIO, System.StringComparison.InvariantCultureIgnoreCase))
                            {
                                this.m_sMuteAudio = "Yes";
                            }
                            if (strParam.StartsWith(PARAMKEY_PRIORITY_PLAY_MODE, System.StringComparison.InvariantCultureIgnoreCase))
                            {
                                this.sPriorityPlayMode = "Yes";
                            }
                                		
                            if (strParam.StartsWith(PARAMKEY_CONTINUOUS_LOOP, System.StringComparison.InvariantCultureIgnoreCase))
                            {
                                this.sContinuousLoop = "Yes";
                            }

                            if (strParam.StartsWith(PARAMKEY_IP_STREAM, System.StringComparison.InvariantCultureIgnoreCase))
                            {
                                // The stream address is read from after the '[' of this group
                                // and ends at the first ']'. If there is no ']',
                                // Substring throws and the error is caught per group, so the loop
                                // moves on without this value.
                                string strStream = strChyTVExtraInfo.Substring(strChyTVExtraInfo.IndexOf('[', iStart) + 1);
                                int i = strStream.IndexOf(']');
                                this.sStreamIPAddress = strStream.Substring(0, i).Trim();
                            }
                            
                            // Just capture the value of the volume.
                             if (strParam.StartsWith(PARAMKEY_VOLUME, System.StringComparison.InvariantCultureIgnoreCase))
                             {
                                // Skips the key letter and one following character, so "{V 80}"
                                // gives "80".
                                m_sVolume = strParam.Substring(2);
                             }

                            // Strip off this tag parameter.
                            strChyTVExtraInfo = strChyTVExtraInfo.Substring(iEnd + 1);
                        }
                        else
                        {
                            // Save the file
                            if (sStreamIPAddress.Length == 0) {
                                this.VideoClipFile = strChyTVExtraInfo.Trim();	
                            }
    			        	        		    
    			    	    //No more tags, exit the loop.
                            strChyTVExtraInfo = "";
                        }
                    } catch (Exception ex) {
                        Utilities.CaptureException(ex, "VideoClipTag::VideoClipTag(CTV_Page pg, string strFullTag)");
                        // Move past the group that could not be read so the loop keeps going.
                        strChyTVExtraInfo = iEnd >= 0 ? strChyTVExtraInfo.Substring(iEnd + 1) : "";
                    } finally {
                        strParam = null;
                    }
                }
            } catch (Exception ex) {
                Utilities.CaptureException(ex, "VideoClipTag::VideoClipTag(CTV_Page pg, string strFullTag)-2");
            } finally {
                m_bInternalChange = bInternalChange;
                strChyTVExtraInfo = null;
            }
        }
	
        #endregion
	
        #region Properties of VideoClipTag
        /// <summary>
        /// Returns und sets the 16x9 flag.
        /// </summary>
        public bool _16x9 {
             
            get {
                return m_b16x9;
            }
            set {
                m_b16x9 = value;
            }
        }
        /// <summary>
        /// Returns/sets the Full screen mode flag.
        /// </summary>
        public bool FullScreen {
             
            get {
                return m_bFullScreen;
            }
            // Sets the bounds only when the flag really changes, so setting the same value twice
            // does not overwrite the saved size.
            set {
                
                    if (value && m_bFullScreen!=value)
                    {
                        //Save the original size before going full screen.
                        m_recOriginalSize = BoundsRectangle;
                        //And force to full screen
                        RectangleF rec=new RectangleF(0, 0, m_pg.Size.Width, m_pg.Size.Height);
                        this.BoundsRectangle = rec;
                    }
                    else if(!value && m_bFullScreen != value)
                    {
                        //Leaving full screen, we restore the last size saved.
                        this.BoundsRectangle = m_recOriginalSize;
                    }
                    m_bFullScreen = value;
                
            }
        }

        public string _MuteAudio
        {
            get
            {
                return m_sMuteAudio;
            }
            set
            {
                m_sMuteAudio = value;
            }
        }

        public string sPriorityPlayMode
        {
            get
            {
                return m_sPriorityPlayMode;
            }
            set
            {
                m_sPriorityPlayMode = value;
            }
        }

        public string sContinuousLoop
        {
            get
            {
                return m_sContinuousLoop;
            }
            set
            {
                m_sContinuousLoop = value;
            }
        }

        public string _Volume
        {
            get
            {
                return m_sVolume;
            }
            set
            {
                m_sVolume = value;
            }
        }
        
        public string sStreamIPAddress
        {
            get
            {
                return m_strStreamIPAddress;
            }
            set
            {
                m_strStreamIPAddress = value;
            }
        }

        #endregion
        /// <summary>
        /// The volume and the saved original size are not in the copy; the copy gets the
        /// constructor defaults for them.
        /// </summary>
        public override Object Clone()
        {
            try
            {
                return new VideoClipTag(this.m_pg) {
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

					// Instance Properties of VideoClipTag
					m_strVideoClipFile = this.m_strVideoClipFile,
					m_b16x9 = this.m_b16x9,
					m_bFullScreen = this.m_bFullScreen,
					m_strStreamIPAddress = this.m_strStreamIPAddress,
					_MuteAudio = this._MuteAudio,
					sPriorityPlayMode = this.sPriorityPlayMode,
					sContinuousLoop = this.sContinuousLoop,
					m_sVolume = this.m_sVolume
                };
            }
            catch (Exception ex) {
                Utilities.CaptureException(ex, "VideoClipTag::Clone()");
                return null;
            }
        }
		
        private void SetCommonConstructorInformation(CTV_Page pg)
        {
            this.m_bRender = true;
        }
	
        /// <summary>
        /// Bounds, 16x9, full screen, mute, priority, loop, volume, stream and the file are written.
        /// The mute, priority and loop groups are written only when the value is exactly "Yes".
        /// </summary>
        public override string ToChyTVString() 
        {
            string str =  string.Format("<{0}> {1}{2}{3}{4}{6}{7}{8}{9}{5}", PARAMKEY_TAGNAME, "{" + ((int) this.BoundsRectangle.Left).ToString() + "," + ((int) this.BoundsRectangle.Top).ToString() + "," + ((int) this.BoundsRectangle.Width).ToString() + "," + ((int) this.BoundsRectangle.Height).ToString() + "}",_16x9 ? "{16x9}" : "", FullScreen ? "{FS}":"",  _MuteAudio == "Yes" ? "{M}" : "", VideoClipFile, sPriorityPlayMode == "Yes" ? "{P}" : "", sContinuousLoop == "Yes" ? "{0}" : "", _Volume.Length > 0 ? "{V " + _Volume + "}" : "", sStreamIPAddress.Length > 0 ? "{IP [" + sStreamIPAddress + "]}" : "");
			return str;
        }
    }    
}

#endregion
