/*
 * Holds a device's video adjustment values: hue, saturation, contrast, brightness, three gains, an
 * input value and a video standard value. It moves them between memory and the device over the
 * link that Utilities opens. Each value has a working copy that callers edit through the
 * properties, and an _Org baseline that holds the last value read from the device; Changed
 * compares the two sets. The Get methods connect, send a short request, read the reply, store it
 * in both copies and drop the link, while the Save method sends the working values back. Util must
 * be set before any network method runs, because each one dereferences it.
 */
using System;
using System.Windows.Forms;

namespace JalmeMex
{
    class BridarixTV_SD_Settings
    {
        /// <summary>
        /// Shared helper that makes the connection; its LclEthernetIO field holds the open link
        /// that every method here uses and then sets to null.
        /// </summary>
        private Utilities mUtil = null;

        internal Utilities Util
        {
            get { return mUtil; }
            set { mUtil = value; }
        }

        /// <summary>
        /// Working values that callers edit and SaveVideoSettingsToBridarixTV_SD sends. Their
        /// defaults match the _Org defaults below, so Changed returns false on a new instance.
        /// </summary>
        private int m_iSat = 128;
        private int m_iContrast = 128;
        private int m_iBrightness = 128;

        private int m_iGainY = 302;
        private int m_iGainCr = 363;
        private int m_iGainCb = 257;

        private int m_iVideoIn = -1;

        /// <summary>
        /// Hue has no explicit default, so both of its copies start at 0.
        /// </summary>
        private int m_iHue;
        private int m_iHue_Org;

        /// <summary>
        /// Baselines from the last successful read. Only the Get methods write them, so after a
        /// save Changed still returns true until the next read.
        /// </summary>
        private int m_iSat_Org = 128;
        private int m_iContrast_Org = 128;
        private int m_iBrightness_Org = 128;

        private int m_iGainY_Org = 302;
        private int m_iGainCr_Org = 363;
        private int m_iGainCb_Org = 257;

        private int m_iVideoIn_Org = -1;


        /// <summary>
        /// Video standard value, read by Get_PAL_NTSC_Setting_From_BridarixTV_SD. It is not part of
        /// the message the Save method builds.
        /// </summary>
        private int m_iVideo_NTSC_PAL = -1;
        private int m_iVideo_NTSC_PAL_Org = -1;


        public int Video_NTSC_PAL
        {
            get { return m_iVideo_NTSC_PAL; }
            set { m_iVideo_NTSC_PAL = value; }
        }

        public int Hue
        {
            get { return m_iHue; }
            set { m_iHue = value; }
        }

        public int Sat
        {
            get { return m_iSat; }
            set { m_iSat = value; }
        }

        public int Contrast
        {
            get { return m_iContrast; }
            set { m_iContrast = value; }
        }

        public int Brightness
        {
            get { return m_iBrightness; }
            set { m_iBrightness = value; }
        }

        public int GainY
        {
            get { return m_iGainY; }
            set { m_iGainY = value; }
        }

        public int GainCr
        {
            get { return m_iGainCr; }
            set { m_iGainCr = value; }
        }

        public int GainCb
        {
            get { return m_iGainCb; }
            set { m_iGainCb = value; }
        }

        public int VideoIn
        {
            get { return m_iVideoIn; }
            set { m_iVideoIn = value; }
        }

        /// <summary>
        /// True when any of the nine working values differs from its baseline. VideoIn and the
        /// video standard count too, although the save message carries only the seven picture
        /// values.
        /// </summary>
        public bool Changed()
        {
            return m_iHue != m_iHue_Org ||
                   m_iSat != m_iSat_Org ||
                   m_iContrast != m_iContrast_Org ||
                   m_iBrightness != m_iBrightness_Org ||
                   m_iGainY != m_iGainY_Org ||
                   m_iGainCr != m_iGainCr_Org ||
                   m_iGainCb != m_iGainCb_Org ||
                   m_iVideoIn != m_iVideoIn_Org ||
                   m_iVideo_NTSC_PAL != m_iVideo_NTSC_PAL_Org;
        }

        /// <summary>
        ///  GET VIDEO SETTINGS FROM BridarixTV SD
        /// </summary>
        public bool GetVideoSettingsFromBridarixTV_SD(String sBridarixTVIP, FormSettings Settings)
        {
            bool bRetVal = false;
            if (Settings != null)
            {
                // Settings is optional; every use of it is null-checked, so this method can run
                // without a form. UpdateStatus_Restore at the end undoes this wait status whatever
                // the outcome.
                Settings.UpdateStatus_PleaseWait(true);
            }

            try
            {
                // An empty address skips the connection, and the method returns false after the
                // finally block and the status restore. A null address throws
                // NullReferenceException, which the catch reports.
                if (sBridarixTVIP.Length > 0)
                {
                    // ConnectToBridarixTV is expected to leave an open link in
                    // mUtil.LclEthernetIO. Every path below clears that field so the next call
                    // starts from a fresh connection.
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP))
                    {
                        // String.Format with no arguments returns the verbatim text unchanged.
                        // Like the other requests in this class, it ends in two backslashes.
                        String sMessage = String.Format(@"\VG\\");

                        if (Settings != null)
                        {
                            Settings.UpdateStatus_PleaseWait(false);
                        }

                        mUtil.LclEthernetIO.SendText(sMessage);

                        if (Settings != null)
                        {
                            Settings.UpdateStatus_PleaseWait(false);
                        }

                        // Reads the whole reply as one string. Values are parsed from it only
                        // after the link is closed.
                        String sValues = mUtil.LclEthernetIO.GetStringFromChyTV();

                        // The link is closed and set to null before parsing, so on this path the
                        // finally block finds nothing left to close.
                        mUtil.LclEthernetIO.DisConnect();

                        mUtil.LclEthernetIO = null;

                        if (sValues.Length > 0)
                        {
                            char[] cSplit = { '\\' };
                            // Example: a reply of \302\363\257\0\128\128\128\ splits into nine
                            // parts. Index 0 is empty, the seven numbers sit at indexes 1 to 7 and
                            // the last part is empty; index 0 and anything past 7 are ignored.
                            String[] sValuesSplit = sValues.Split(cSplit);

                            // Seven parts are enough to pass, but index 7 (Brightness) is read
                            // only when there are eight or more. With exactly seven, Brightness
                            // and its baseline keep their earlier values.
                            if (sValuesSplit.Length >= 7)
                            {
                                for (int i = 0; i < sValuesSplit.Length; i++)
                                {
                                    if (i == 1)
                                    {
                                        // Convert.ToInt32 with base 10 throws on a part that is
                                        // not a base-10 number. Values assigned before that part
                                        // stay set, bRetVal stays false and the catch shows the
                                        // message.
                                        GainY = Convert.ToInt32(sValuesSplit[i], 10);
                                        // Each value is copied into its baseline as soon as it is
                                        // read, so Changed no longer counts that field.
                                        m_iGainY_Org = GainY;
                                    }
                                    else if (i == 2)
                                    {
                                        GainCr = Convert.ToInt32(sValuesSplit[i], 10);
                                        m_iGainCr_Org = GainCr;
                                    }
                                    else if (i == 3)
                                    {
                                        GainCb = Convert.ToInt32(sValuesSplit[i], 10);
                                        m_iGainCb_Org = GainCb;
                                    }
                                    else if (i == 4)
                                    {
                                        Hue = Convert.ToInt32(sValuesSplit[i], 10);
                                        m_iHue_Org = Hue;
                                    }
                                    else if (i == 5)
                                    {
                                        Sat = Convert.ToInt32(sValuesSplit[i], 10);
                                        m_iSat_Org = Sat;
                                    }
                                    else if (i == 6)
                                    {
                                        Contrast = Convert.ToInt32(sValuesSplit[i], 10);
                                        m_iContrast_Org = Contrast;
                                    }
                                    else if (i == 7)
                                    {
                                        Brightness = Convert.ToInt32(sValuesSplit[i], 10);
                                        m_iBrightness_Org = Brightness;
                                    }
                                }

                                bRetVal = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown in a message box but not rethrown, so the caller
                // sees only a false result.
                Utilities.CaptureException(ex, "BridarixTV_SD_Settings::GetVideoSettingsFromDevice_SD()");
                MessageBox.Show(ex.Message, "GetVideoSettingsFromDevice_SD()");
            }
            finally
            {
                // Closes and clears a link that an exception left open, for example during the
                // send or the read.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }

            if (Settings != null)
            {
                Settings.UpdateStatus_Restore();
            }

            return bRetVal;
        }

        /// <summary>
        /// SAVE VIDEO SETTINGS TO BridarixTV SD
        /// </summary>
        public bool SaveVideoSettingsToBridarixTV_SD(String sBridarixTVIP, int iPermanentSave)
        {
            bool bRetVal = false;
            try
            {
                if (sBridarixTVIP.Length > 0 && mUtil.ConnectToQuaveZa(sBridarixTVIP))
                {
                    // Example: iPermanentSave 1 with the default values gives
                    // \VS\1\302\363\257\0\128\128\128\\. The field order matches the indexes 1 to
                    // 7 that GetVideoSettingsFromBridarixTV_SD parses.
                    String sMessage = String.Format(@"\VS\{0}\{1}\{2}\{3}\{4}\{5}\{6}\{7}\\", iPermanentSave, GainY, GainCr, GainCb, Hue, Sat, Contrast, Brightness);
                    mUtil.LclEthernetIO.SendText(sMessage);
                    // No reply is read here, so true means only that the connect and the send did
                    // not throw.
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                    bRetVal = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "BridarixTV_SD_Settings::SaveVideoSettingsToDevice_SD()");
                MessageBox.Show(ex.Message, "SaveVideoSettingsToDevice_SD()");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            return bRetVal;
        }

        public bool GetVideoStandardFromBridarixTV_SD(String sBridarixTVIP)
        {
            bool bRetVal = false;
            try
            {
                if (sBridarixTVIP.Length > 0)
                {
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP))
                    {
                        String sMessage = String.Format(@"\VI\G\\");
                        mUtil.LclEthernetIO.SendText(sMessage);

                        // The chained assignment stores the single integer reply in both VideoIn
                        // and its baseline.
                        m_iVideoIn_Org = VideoIn = mUtil.LclEthernetIO.GetInt32FromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        bRetVal = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "BridarixTV_SD_Settings::GetVideoStandardFromDevice_SD()");
                MessageBox.Show(ex.Message, "GetVideoStandardFromDevice_SD()");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            return bRetVal;
        }


        public bool Get_PAL_NTSC_Setting_From_BridarixTV_SD(String sBridarixTVIP)
        {
            bool bRetVal = false;
            try
            {
                if (sBridarixTVIP.Length > 0)
                {
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP))
                    {
                        String sMessage = String.Format(@"\UV\\");
                        mUtil.LclEthernetIO.SendText(sMessage);

                        // Same pattern as GetVideoStandardFromBridarixTV_SD with a different
                        // request. It writes both fields directly rather than through the
                        // Video_NTSC_PAL property.
                        m_iVideo_NTSC_PAL_Org = m_iVideo_NTSC_PAL = mUtil.LclEthernetIO.GetInt32FromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        bRetVal = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "BridarixTV_SD_Settings::Get_PAL_NTSC_Setting_From_Device_SD()");
                MessageBox.Show(ex.Message, "Get_PAL_NTSC_Setting_From_Device_SD()");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            return bRetVal;
        }
    }
}
