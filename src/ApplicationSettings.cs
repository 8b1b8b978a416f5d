/*
 * Settings backed by app.cfg in the application's startup folder, built on the base Settings class
 * and its string indexer. LoadSettings runs the base load first and then copies the non-empty
 * WEBSITE_URL, HELP_URL and MODE values over the defaults. SaveSettings writes only the two URLs,
 * and only when they are non-empty, before the base save. Mode, CurrentProjectPath and
 * NewPage_DefaultBackgroundActive are not written here.
 */
using System.Windows.Forms;

namespace JalmeMex
{
    // Settings provides access to the APP.CFG file
    internal class ApplicationSettings : Settings
    {
        internal const string CONFIGFILE_NAME = "app.cfg";
        // string constants for load/save--keeps file names straight
        
        internal ApplicationSettings() : base(Application.StartupPath + "\\" + CONFIGFILE_NAME) { }


        // Instance Data
        private string msCurrentProjectPath;
        /// <summary>
        /// Not read or written by LoadSettings or SaveSettings.
        /// </summary>
        public string CurrentProjectPath { get { return msCurrentProjectPath; } set { msCurrentProjectPath = value; } }

        private bool m_bNewPage_DefaultBackgroundActive;
        internal bool NewPage_DefaultBackgroundActive { get { return m_bNewPage_DefaultBackgroundActive;} set { m_bNewPage_DefaultBackgroundActive = value; } }

        // Data
        private string m_sHelpURL = "";
        public string HelpURL { get { return this.m_sHelpURL; } set { this.m_sHelpURL = value; } }
        private string m_sWebsiteURL = "www.vendor.example";
        public string WebsiteURL { get { return this.m_sWebsiteURL; } set { this.m_sWebsiteURL = value; } }
        private string m_sMode = "";
        public string Mode { get { return this.m_sMode; } set { this.m_sMode = value; } }

 
        // public methods ----------------------------------------------
        #region Public Methods
        public override Settings.LoadSettings_Results LoadSettings()
        {
            // The base load has to run first so that the indexer reads below see the file's
            // values.
            Settings.LoadSettings_Results result = base.LoadSettings();

            string s = null;
            s = this["WEBSITE_URL"];
            // A zero-length value keeps the field's default, so the website entry only changes
            // when the file sets it.
            if (s.Length > 0) { this.WebsiteURL = s; }
            s = this["HELP_URL"];
            if (s.Length > 0) { this.HelpURL = s; }
            s = this["MODE"];
            if (s.Length > 0) { this.Mode = s; }

            return result;

        }


        public override Settings.SaveSettings_Results SaveSettings()
        {
            // An empty property leaves its key as it is instead of writing an empty value.
            if (this.WebsiteURL.Length > 0) { this["WEBSITE_URL"] = this.WebsiteURL; }
            if (this.HelpURL.Length > 0) { this["HELP_URL"] = this.HelpURL; }

            return base.SaveSettings();
        }

        #endregion

    }
}
