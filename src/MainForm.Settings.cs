using System;

namespace JalmeMex
{
    public partial class MainForm
    {
        /// <summary>
        /// Control > Settings... opens the settings dialog on its General tab, with the program's
        /// settings, the project list and the units of this window.
        /// </summary>
        private void Click_settingsToolStripMenuItem(object sender, EventArgs e)
        {
            FormSettings formSettings = new FormSettings(0, mUtil, ref mSettings, ref comboBox_CurrentDeviceProject, ref mDevices);
            formSettings.ShowDialog();
        }
    }
}
