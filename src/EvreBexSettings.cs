/*
 * Holds the application's settings as properties, loads them from an XML file with a registry
 * fallback, and writes them back to both. LoadEvreBexSettings first tries
 * GetEvreBexSettings_FromXML. Only when that returns false does it call
 * GetEvreBexSettings_FromRegistry, which fills the few font, program and video values kept under
 * HKEY_LOCAL_MACHINE. Each persisted setting has an _Org twin that is set when a value is read or
 * saved. IsDifferent compares working values against those twins, and RestoreOrgValues copies the
 * twins back. A second XML file, chosen by Get_ChyTVTools_FilePath(1), stores and restores the
 * main window's size, position, splitters and list views.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml;
using System.IO;
using System.Security;

namespace JalmeMex
{
    /// <summary>
    /// Class Description:
    /// Settings in EvreBex application.
    /// </summary>
    public class EvreBexSettings
    {
        /// <summary>
        /// Each of the three program paths is filled from the XML tags PageProgram, LogoProgram and
        /// FlipBookProgram, or from the registry Recent subkey when the XML file is not used.
        /// </summary>
        public string PageProgram { get; internal set; } = "";
        public string LogoProgram { get; internal set; } = "";
        public string FlipbookProgram { get; internal set; } = "";
        /// <summary>
        /// Stored in XML under the tag Edge and in the registry as Font\Edge. The registry read
        /// falls back to "None", and every XML save also writes this value to the registry.
        /// </summary>
        public string FontEdge { get; internal set; } = "";
        /// <summary>
        /// Stored in XML under Conversion and in the registry as Video\Conversion. The registry
        /// read falls back to "HD_720p".
        /// </summary>
        public string Conversion { get; internal set; } = "";
        /// <summary>
        /// Stored in XML under the tag Scaling and in the registry as Font\Scaling. The registry
        /// read falls back to "1.30".
        /// </summary>
        public string FontScaling { get; internal set; } = "";
        /// <summary>
        /// Kept as text, not numbers. An ADPageHigh element that is present but empty is replaced
        /// with "312" on load, while an empty ADPageLow is kept as empty.
        /// </summary>
        public string ADPageLow { get; internal set; } = "0";
        public string ADPageHigh { get; internal set; } = "312";
        /// <summary>
        /// Read with int.TryParse, so a missing or non-numeric XML value leaves this default of 35
        /// in place.
        /// </summary>
        public int EthernetTimeoutSeconds { get; internal set; } = 35;
        public int Port { get; internal set; } = 2002;
        /// <summary>
        /// Default of 25000000 bytes. It is written to XML as a plain integer and replaced on load
        /// only when the stored text parses as an int.
        /// </summary>
        public int FileTransferSize { get; internal set; } = 25000000;// bytes
        public int AutoPageCreateScreenOrientation { get; internal set; } // landscape = 0, portrait = 1
        /// <summary>
        /// Unlike the other integers, a stored value that does not parse turns this into 0, not the
        /// default 1, because the load ignores the TryParse result.
        /// </summary>
        public int AutoPageCreateFitToPage { get; internal set; } = 1; // 0 = F, 1 = T
        /// <summary>
        /// Set to true on load only when the XML text is exactly "true". Any other text, or a
        /// missing element, leaves the current value in place.
        /// </summary>
        public bool Unicode { get; internal set; }
        public bool FTPFileTransfer { get; internal set; }
        public bool AutoRestartPlaylistAfterUpdateAll { get; internal set; } = true;
        /// <summary>
        /// These three strings are stored in XML as chytvNetLogin, chytvNetPW and chytvNetURL. They
        /// are escaped on save and trimmed on load like the other text settings.
        /// </summary>
        public string ChyTVNet_Login { get; internal set; } = "";
        public string ChyTVNet_Password { get; internal set; } = "";
        public string ChyTVNet_URL { get; internal set; } = "";
        public bool ChyTVNet_bDeleteUnusedFiles { get; internal set; }
        public string FileFilter { get; internal set; } = "";
        public bool FileFilterExclude { get; internal set; }
        /// <summary>
        /// The XML element is written only when this is false. On load it is reset to true first,
        /// so a missing element means true.
        /// </summary>
        public bool ShowFirstTimeIPDialog { get; internal set; } = true;
        public int Port_EAS { get; internal set; } = 2004;
        /// <summary>
        /// BW and BH are neither read nor written by the file methods here. IsDifferent and
        /// RestoreOrgValues still include BH.
        /// </summary>
        public string BW { get; internal set; } = "";
        public string BH { get; internal set; } = "";
        /// <summary>
        /// Kept as text. On load a missing element resets only the working value to "00:00:15", and
        /// an empty element resets both it and its _Org copy.
        /// </summary>
        public string DefaultDisplayTime { get; internal set; } = "00:00:15";
        /// <summary>
        /// Saved as text in the form "Color [A=a, R=r, G=g, B=b]" and parsed back by splitting on
        /// '=', ',', '[' and ']'.
        /// </summary>
        public Color FillColor { get; internal set; } = Color.Black;
        /// <summary>
        /// Landscape accepts "L", "M" or "R" and portrait accepts "T", "M" or "B". On load, any
        /// other stored text becomes "M".
        /// </summary>
        public string LandscapeAspectPosition { get; internal set; } = "M";
        public string PortraitAspectPosition { get; internal set; } = "M";
        /// <summary>
        /// These name constants hold their own names as values. The registry defaults "None" for
        /// FontEdge and "HD_720p" for Conversion use the same text as the None and HD_720p values.
        /// </summary>
        public string DropShadow { get; internal set; } = "DropShadow";
        public string Offset { get; internal set; } = "Offset";
        public string None { get; internal set; } = "None";
        public string PAL { get; internal set; } = "PAL";
        public string NTSC { get; internal set; } = "NTSC";
        public string HD_720p { get; internal set; } = "HD_720p";
        public string HD_720p_Portrait { get; internal set; } = "HD_720p_Portrait";
        public string HD_1080p { get; internal set; } = "HD_1080p";
        public string HD_1080p_Portrait { get; internal set; } = "HD_1080p_Portrait";
        /// <summary>
        /// These Agenda flags have no _Org copies. Load only ever sets them to true, so stored
        /// "false" text leaves whatever value they already had, and IsDifferent and
        /// RestoreOrgValues ignore them.
        /// </summary>
        public bool Agenda_AutoClearPageNumberAfterRead { get; internal set; }
        public bool Agenda_AutoIncrementPageNumberAfterRead { get; internal set; }
        public bool Agenda_AutoStepToNextLine { get; internal set; }
        public bool Agenda_StaggerADFieldUpdates { get; internal set; }
        /// <summary>
        /// Unlike the flags above, load sets this explicitly to true or false whenever its element
        /// exists.
        /// </summary>
        public bool Agenda_EnableToolTips { get; internal set; } = true;
        /// <summary>
        /// An empty value is replaced with a single space just before saving. Load trims that space
        /// back to an empty string, but the in-memory value stays " " after a save.
        /// </summary>
        public string Agenda_LastCSVFileLoaded { get; internal set; } = "";
        /// <summary>
        /// Only the Agenda and MENU color strings are read and written by the XML methods here. The
        /// AD, DEVICES and TEXT strings are not persisted by this class.
        /// </summary>
        public string Agenda_CustomColorsString { get; internal set; } = "";
        public string MENU_CustomColorsString { get; internal set; } = "";
        public string AD_CustomColorsString { get; internal set; } = "";
        public string DEVICES_CustomColorsString { get; internal set; } = "";
        public string TEXT_CustomColorsString { get; internal set; } = "";
        /// <summary>
        /// When the element is missing, load sets these Agenda dialog values to 0. When the element
        /// is present but does not parse, load leaves the current value unchanged.
        /// </summary>
        public int AgendaDialogHeight { get; internal set; }
        public int AgendaDialogWidth { get; internal set; }
        public int AgendaDialogLocationX { get; internal set; }
        public int AgendaDialogLocationY { get; internal set; }
        /// <summary>
        /// Handled the same way as the Agenda dialog size: a missing element gives 0, and
        /// unparsable text keeps the current value.
        /// </summary>
        public int Form_Settings_Dialog_Height {get;internal set;}
        public int Form_Settings_Dialog_Width { get; internal set; }
        public bool MENUEdit_EnableToolTips { get; internal set; } = true;
        /// <summary>
        /// Reset to "L" before each XML load. Then any trimmed text found in the file is accepted
        /// without checking it against a set of letters.
        /// </summary>
        public string AutoPageCreateLandscapeVerticalPosition { get; internal set; } = "L";
        /// <summary>
        /// Only this class can set these two _Org values. They are assigned during the XML load but
        /// are not refreshed by SaveChyTVTools_Settings.
        /// </summary>
        public string AutoPageCreateLandscapeVerticalPosition_Org { get; private set; }
        /// <summary>
        /// Reset to 70 before each XML load and replaced only when the stored text parses as a
        /// decimal.
        /// </summary>
        public decimal AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage { get; internal set; } = 70;
        public decimal AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage_Org { get; private set; }

        // The member fields that end in "_Org" remember the file settings when the initial file was read so that the settings can be checked against them and then only written out if they changed.

        public int AutoPageCreateScreenOrientation_Org { get; internal set; } // landscape = 0, portrait = 1
        public int AutoPageCreateFitToPage_Org { get; internal set; } = 1; // 0 = F, 1 = T
        /// <summary>
        /// Shared by the settings load and both window-layout methods, so it holds whichever of the
        /// two file paths was resolved most recently.
        /// </summary>
        public string FilePath { get; internal set; } = "";
        public string FilePath_Org { get; internal set; } = "";
        public string PageProgram_Org { get; internal set; } = "";
        public string LogoProgram_Org { get; internal set; } = "";
        public string FlipbookProgram_Org { get; internal set; } = "";
        public string FontEdge_Org{ get; internal set; } = "";
        public string Conversion_Org { get; internal set; } = "";
        public string FontScaling_Org { get; internal set; } = "";
        public string ADPageLow_Org { get; internal set; } = "0";
        public string ADPageHigh_Org { get; internal set; } = "312";
        public bool Unicode_Org { get; internal set; }
        /// <summary>
        /// Written to the XML file as CurrentProject but never read back from it. The registry
        /// methods Save_ChyTVTools_CurrentProject and Get_ChyTVTools_CurrentProject keep the value
        /// separately.
        /// </summary>
        public string CurrentProjectPath { get; internal set; } = "";
        public string CurrentProjectPath_Org { get; internal set; } = "";
        public int EthernetTimeoutSeconds_Org { get; internal set; } = 35;
        public int Port_Org { get; internal set; } = 2002;
        public int FileTransferSize_Org { get; internal set; } = 25000000;// bytes
        public int Port_EAS_Org { get; internal set; } = 2004;
        public bool FTPFileTransfer_Org { get; internal set; }
        public bool AutoRestartPlaylistAfterUpdateAll_Org { get; internal set; } = true;
        public string ChyTVNet_Login_Org { get; internal set; } = "";
        public string ChyTVNet_Password_Org { get; internal set; } = "";
        public string ChyTVNet_URL_Org { get; internal set; } = "";
        public bool ChyTVNet_bDeleteUnusedFiles_Org { get; internal set; }
        public string FileFilter_Org { get; internal set; } = "";
        public bool FileFilterExclude_Org { get; internal set; }
        public bool ShowFirstTimeIPDialog_Org { get; internal set; } = true;
        public string BW_Org { get; internal set; } = "";
        public string BH_Org { get; internal set; } = "";
        public string DefaultDisplayTime_Org { get; internal set; } = "00:00:15";
        /// <summary>
        /// Neither GPIODeviceUsed nor its _Org copy is read, written, compared or restored by the
        /// methods in this class.
        /// </summary>
        public string GPIODeviceUsed { get; internal set; } = "";
        public string GPIODeviceUsed_Org { get; internal set; } = "";
        /// <summary>
        /// IsDifferent compares this with FillColor through ToArgb rather than ==, so a named color
        /// and an ARGB-built color with the same channels count as equal.
        /// </summary>
        public Color FillColor_Org { get; internal set; } = Color.Black;
        public string LandscapeAspectPosition_Org { get; internal set; } = "M";
        public string PortraitAspectPosition_Org { get; internal set; } = "M";

        // Special registry entries
        public string swRegKey { get; internal set; } = "";
        /// <summary>
        /// The registry methods overwrite swRegKey and swKey. swKey holds a subkey path relative to
        /// HKEY_LOCAL_MACHINE, and swRegKey holds the full path form used by Registry.SetValue and
        /// Registry.GetValue.
        /// </summary>
        public string swRegKey_Org { get; internal set; } = "";
        public string swKey { get; internal set; } = "";
        public string swKey_Org { get; internal set; } = "";

        /// <summary>
        /// Returns true unless an exception escapes both inner loaders, which each catch and report
        /// their own errors. A false result from the XML loader, whether because the file is
        /// missing or because it failed to parse, causes the registry fallback.
        /// </summary>
        public bool LoadEvreBexSettings()
        {
            bool success=false;
            try
            {
                // if this works, don't bother with registry
                if (!GetEvreBexSettings_FromXML()) 
                {
                   // The registry supplies only the Font, Recent and Video values. Every other
                   // setting keeps its property initializer, or whatever a partial XML read set
                   // before it failed.
                   GetEvreBexSettings_FromRegistry();
                }
                // Reached even when the registry read hit an error, because
                // GetEvreBexSettings_FromRegistry handles its own exceptions and returns nothing.
                success = true;
            }
            catch (Exception e1)
            {
                // Let the user know what went wrong.
                Console.WriteLine("The file could not be read:");
                Console.WriteLine(e1.Message);
                Utilities.CaptureException(e1, "EvreBexSettings::LoadEvreBexSettings()");
                MessageBox.Show(e1.Message, "EvreBexSettings -  LoadEvreBexSettings() Error");
            }
            return success;
        }

        /// <summary>
        /// Returns true only when the settings file exists and every element was processed without
        /// an exception. Each element is optional and handled on its own, so a partly written file
        /// still loads what it has. Values set before an exception stay set, even though the method
        /// then returns false.
        /// </summary>
        public bool GetEvreBexSettings_FromXML()
        {
            bool success = false;
            try
            {
                // Resolves the same settings file that SaveChyTVTools_Settings writes, index 0.
                // Index 1 is the window-layout file.
                FilePath = Utilities.Get_ChyTVTools_FilePath(0);

                if (System.IO.File.Exists(FilePath))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, XmlDocument does not fetch external DTDs or entities
                    // referenced by the file.
                    xmlDoc.XmlResolver = null;
                    XmlNode Node1;

                    // A malformed file throws here. That reaches the catch below, shows a message
                    // box and returns false, so LoadEvreBexSettings then falls back to the
                    // registry.
                    xmlDoc.Load(FilePath);

                    // Each "//settings/Name" query finds the first element with that name under
                    // any settings element. The names must match the tags written by
                    // SaveChyTVTools_Settings exactly, including case, for example FlipBookProgram
                    // and Edge.
                    Node1 = xmlDoc.SelectSingleNode("//settings/PageProgram");
                    // Chained assignment sets the working value and its _Org copy together, so a
                    // freshly loaded setting does not count as changed.
                    if (Node1 != null) PageProgram_Org = PageProgram = Node1.InnerText.Trim();

                    Node1 = xmlDoc.SelectSingleNode("//settings/LogoProgram");
                    if (Node1 != null) LogoProgram_Org = LogoProgram = Node1.InnerText.Trim();

                    Node1 = xmlDoc.SelectSingleNode("//settings/FlipBookProgram");
                    if (Node1 != null) FlipbookProgram_Org = FlipbookProgram = Node1.InnerText.Trim();

                    Node1 = xmlDoc.SelectSingleNode("//settings/Edge");
                    if (Node1 != null) FontEdge_Org = FontEdge = Node1.InnerText.Trim();

                    Node1 = xmlDoc.SelectSingleNode("//settings/Conversion");
                    if (Node1 != null) Conversion_Org = Conversion = Node1.InnerText.Trim();

                    Node1 = xmlDoc.SelectSingleNode("//settings/Scaling");
                    if (Node1 != null) FontScaling_Org = FontScaling = Node1.InnerText.Trim();
                                        
                    Node1 = xmlDoc.SelectSingleNode("//settings/ADPageLow");
                    if (Node1 != null) ADPageLow_Org = ADPageLow = Node1.InnerText.Trim();

                    Node1 = xmlDoc.SelectSingleNode("//settings/ADPageHigh");
                    if (Node1 != null )
                    {
                        ADPageHigh_Org = ADPageHigh = Node1.InnerText.Trim();
                        // Only ADPageHigh gets this empty-text fallback. For example, the element
                        // <ADPageHigh></ADPageHigh> loads as "312".
                        if (ADPageHigh.Length == 0)
                        {
                            ADPageHigh_Org = ADPageHigh = "312";
                        }
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/Unicode");
                    if (Node1 != null)
                    {
                        // The comparison is case-sensitive: "True" or "1" do not count. The saver
                        // always writes lowercase "true" or "false".
                        if (Node1.InnerText.Trim() == "true")
                        {
                            Unicode_Org = Unicode = true;
                        }
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/FileTransferSize");
                    {
                        int n;
                        // The scoped block keeps each n local. A failed parse, or a value too
                        // large for an int, leaves both the property and its _Org copy at their
                        // previous values.
                        if (Node1 != null && int.TryParse(Node1.InnerText.Trim(), out n))
                            FileTransferSize_Org = FileTransferSize = n;
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/Port");
                    {
                        int n;
                        if (Node1 != null && int.TryParse(Node1.InnerText.Trim(), out n))
                            Port_Org = Port = n;
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/PortEAS");
                    {
                        int n;
                        if (Node1 != null && int.TryParse(Node1.InnerText.Trim(), out n))
                            Port_EAS_Org = Port_EAS = n;
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/EthernetTimeoutSeconds");
                    {
                        int n;
                        if (Node1 != null && int.TryParse(Node1.InnerText.Trim(), out n))
                            EthernetTimeoutSeconds_Org = EthernetTimeoutSeconds = n;
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/FTPFileTransfer");
                    if (Node1 != null)
                    {
                        string ftpOption = Node1.InnerText.Trim();
                        // Cleared first, so any text other than exactly "true" loads as false
                        // rather than keeping the previous value.
                        FTPFileTransfer_Org = FTPFileTransfer = false;
                        if (ftpOption == "true")
                        {
                            FTPFileTransfer_Org = FTPFileTransfer = true;
                        }
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/AutoRestartPlaylistAfterUpdateAll");
                    if (Node1 != null)
                    {
                        string option = Node1.InnerText.Trim();
                        AutoRestartPlaylistAfterUpdateAll_Org = AutoRestartPlaylistAfterUpdateAll = false;
                        if (option == "true")
                        {
                            AutoRestartPlaylistAfterUpdateAll_Org = AutoRestartPlaylistAfterUpdateAll = true;
                        }
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/AutoPageCreateScreenOrientation");
                    if (Node1 != null)
                    {
                        string option = Node1.InnerText.Trim();
                        int val = 0;
                        // The result of TryParse is not checked, and a failed parse stores 0. For
                        // example, the text "portrait" loads as 0, the landscape code.
                        int.TryParse(option, out val);
                        AutoPageCreateScreenOrientation_Org = AutoPageCreateScreenOrientation = val;
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/AutoPageCreateFitToPage");
                    if (Node1 != null)
                    {
                        string option = Node1.InnerText.Trim();
                        int val = 0;
                        // Same pattern as orientation: unparsable text yields 0, the "F" code, not
                        // the default 1.
                        int.TryParse(option, out val);
                        AutoPageCreateFitToPage_Org = AutoPageCreateFitToPage = val;
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/chytvNetLogin");
                    if (Node1 != null) ChyTVNet_Login_Org = ChyTVNet_Login = Node1.InnerText.Trim();

                    Node1 = xmlDoc.SelectSingleNode("//settings/chytvNetPW");
                    if (Node1 != null) ChyTVNet_Password_Org = ChyTVNet_Password = Node1.InnerText.Trim();

                    Node1 = xmlDoc.SelectSingleNode("//settings/chytvNetURL");
                    if (Node1 != null) ChyTVNet_URL_Org = ChyTVNet_URL = Node1.InnerText.Trim();

                    Node1 = xmlDoc.SelectSingleNode("//settings/chytvNetDeleteUnusedFiles");
                    if (Node1 != null)
                    {
                        // Both branches assign, so an element that is present always decides this
                        // value, and only exact "true" gives true.
                        if (Node1.InnerText.Trim() == "true")
                        {
                            ChyTVNet_bDeleteUnusedFiles_Org = ChyTVNet_bDeleteUnusedFiles = true;
                        }
                        else
                        {
                            ChyTVNet_bDeleteUnusedFiles_Org = ChyTVNet_bDeleteUnusedFiles = false;
                        }
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/fileFilter");
                    if (Node1 != null) FileFilter_Org = FileFilter = Node1.InnerText.Trim();

                    Node1 = xmlDoc.SelectSingleNode("//settings/fileFilterExclude");
                    if (Node1 != null)
                    {
                        if (Node1.InnerText.Trim() == "true")
                        {
                            FileFilterExclude_Org = FileFilterExclude = true;
                        }
                        else
                        {
                            FileFilterExclude_Org = FileFilterExclude = false;
                        }
                    }

                    // Reset before the lookup, so the working value and its _Org copy start each
                    // load as true. Only the exact text "false" turns it off.
                    ShowFirstTimeIPDialog_Org = ShowFirstTimeIPDialog = true;
                    Node1 = xmlDoc.SelectSingleNode("//settings/ShowFirstTimeIPDialog");
                    if (Node1 != null && Node1.InnerText.Trim() == "false")
                    {
                        ShowFirstTimeIPDialog_Org = ShowFirstTimeIPDialog = false;
                    }

                    // Only the working value is reset here. DefaultDisplayTime_Org changes only
                    // when the element exists.
                    DefaultDisplayTime = "00:00:15";
                    Node1 = xmlDoc.SelectSingleNode("//settings/DefaultDisplayTime");
                    if (Node1 != null)
                    {
                        DefaultDisplayTime_Org = DefaultDisplayTime = Node1.InnerText.Trim();
                        if (DefaultDisplayTime.Trim().Length == 0)
                        {
                            DefaultDisplayTime_Org = DefaultDisplayTime = "00:00:15";
                        }
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/fillColor");
                    if (Node1 != null)
                    {
                        string newKeyCommand = Node1.InnerText.Trim();
                        char[] delimiters = new char[] { '=', ',', '[', ']' };
                        // Worked example: "Color [A=255, R=10, G=20, B=30]" splits into "Color ",
                        // "A", "255", " R", "10", " G", "20", " B", "30" and "", which is ten
                        // parts. The channel values sit at indexes 2, 4, 6 and 8.
                        string[] splitString = newKeyCommand.Split(delimiters);
                        // Text with fewer than ten parts, such as "Color [Black]", leaves
                        // FillColor and its _Org copy unchanged.
                        if (splitString.Length >= 10)
                        {
                            int red = 0;
                            int green = 0;
                            int blue = 0;
                            int alpha = 255;
                            // TryParse writes 0 to its out argument on failure, so an unreadable
                            // channel becomes 0. This includes alpha, despite its starting value
                            // of 255.
                            int.TryParse(splitString[2], out alpha);
                            int.TryParse(splitString[4], out red);
                            int.TryParse(splitString[6], out green);
                            int.TryParse(splitString[8], out blue);
                            FillColor = new Color();
                            // Color.FromArgb throws for any channel outside 0 to 255. The outer
                            // catch then reports the error and the method returns false.
                            FillColor = Color.FromArgb(alpha, red, green, blue);
                            FillColor_Org = FillColor;
                        }
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/portraitAspectPosition");
                    if (Node1 != null)
                    {
                        string newKeyCommand = Node1.InnerText.Trim();
                        // Defaults to "M" and accepts only "T" or "B" as alternatives. The result
                        // is copied to the _Org value whether or not the stored text was valid.
                        PortraitAspectPosition = "M";
                        if (newKeyCommand == "T")
                        {
                            PortraitAspectPosition = "T";
                        }
                        else if (newKeyCommand == "B")
                        {
                            PortraitAspectPosition = "B";
                        }
                        PortraitAspectPosition_Org = PortraitAspectPosition;
                    }


                    Node1 = xmlDoc.SelectSingleNode("//settings/landScapeAspectPosition");
                    if (Node1 != null)
                    {
                        string newKeyCommand = Node1.InnerText.Trim();
                        // Defaults to "M" and accepts only "L" or "R" as alternatives. The result
                        // is copied to the _Org value.
                        LandscapeAspectPosition = "M";
                        if (newKeyCommand == "L")
                        {
                            LandscapeAspectPosition = "L";
                        }
                        else if (newKeyCommand == "R")
                        {
                            LandscapeAspectPosition = "R";
                        }
                        LandscapeAspectPosition_Org = LandscapeAspectPosition;
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/Agenda_AutoClearPageNumberAfterRead");
                    if (Node1 != null)
                    {
                        // This and the next three Agenda flags are assigned only on "true". There
                        // is no else branch, so a stored "false" does not clear a flag that is
                        // already set.
                        if (Node1.InnerText.Trim() == "true")
                        {
                            Agenda_AutoClearPageNumberAfterRead = true;
                        }
                    }

                   Node1 = xmlDoc.SelectSingleNode("//settings/Agenda_AutoIncrementPageNumberAfterRead");
                    if (Node1 != null)
                    {
                        if (Node1.InnerText.Trim() == "true")
                        {
                            Agenda_AutoIncrementPageNumberAfterRead = true;
                        }
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/Agenda_AutoStepToNextLine");
                    if (Node1 != null)
                    {
                        if (Node1.InnerText.Trim() == "true")
                        {
                            Agenda_AutoStepToNextLine = true;
                        }
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/Agenda_StaggerADFieldUpdates");
                    if (Node1 != null)
                    {
                        if (Node1.InnerText.Trim() == "true")
                        {
                            Agenda_StaggerADFieldUpdates = true;
                        }
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/Agenda_EnableToolTips");
                    if (Node1 != null)
                    {
                        if (Node1.InnerText.Trim() == "true")
                        {
                            Agenda_EnableToolTips = true;
                        }
                        else
                        {
                            Agenda_EnableToolTips = false;
                        }
                    }

                    // The saved value may be a single space written for an empty name. Trimming
                    // here turns it back into an empty string.
                    Node1 = xmlDoc.SelectSingleNode("//settings/Agenda_LastCSVFileLoaded");
                    if (Node1 != null)
                    {
                        Agenda_LastCSVFileLoaded = Node1.InnerText.Trim();
                    }
                    else
                    {
                        Agenda_LastCSVFileLoaded = "";
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/AgendaDialogHeight");
                    if (Node1 != null)
                    {
                        int nHeight = 0;
                        // The initial 0 is a placeholder: the property is assigned only when
                        // parsing succeeds.
                        if (int.TryParse(Node1.InnerText.Trim(), out nHeight))
                        {
                            AgendaDialogHeight = nHeight;
                        }
                    }
                    else
                    {
                        AgendaDialogHeight = 0;
                    }
                    Node1 = xmlDoc.SelectSingleNode("//settings/AgendaDialogWidth");
                    if (Node1 != null)
                    {
                        int nWidth = 0;
                        if (int.TryParse(Node1.InnerText.Trim(), out nWidth))
                        {
                            AgendaDialogWidth = nWidth;
                        }
                    }
                    else
                    {
                        AgendaDialogWidth = 0;
                    }
                    Node1 = xmlDoc.SelectSingleNode("//settings/AgendaDialogLocationX");
                    if (Node1 != null)
                    {
                        int nLocX = 0;
                        if (int.TryParse(Node1.InnerText.Trim(), out nLocX))
                        {
                            AgendaDialogLocationX = nLocX;
                        }
                    }
                    else
                    {
                        AgendaDialogLocationX = 0;
                    }
                    Node1 = xmlDoc.SelectSingleNode("//settings/AgendaDialogLocationY");
                    if (Node1 != null)
                    {
                        int nLocY = 0;
                        if (int.TryParse(Node1.InnerText.Trim(), out nLocY))
                        {
                            AgendaDialogLocationY = nLocY;
                        }
                    }
                    else
                    {
                        AgendaDialogLocationY = 0;
                    }
                    // The custom color strings are taken as raw trimmed text. No parsing happens
                    // here, and a missing element clears the value to empty.
                    Node1 = xmlDoc.SelectSingleNode("//settings/Agenda_CustomColors");
                    if (Node1 != null)
                    {
                        Agenda_CustomColorsString = Node1.InnerText.Trim();
                    }
                    else
                    {
                        Agenda_CustomColorsString = "";
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/MENU_CustomColors");
                    if (Node1 != null)
                    {
                        MENU_CustomColorsString = Node1.InnerText.Trim();
                    }
                    else
                    {
                        MENU_CustomColorsString = "";
                    }

                    // Loaded with an explicit true or false whenever the element exists, like
                    // Agenda_EnableToolTips.
                    Node1 = xmlDoc.SelectSingleNode("//settings/MENUEdit_EnableToolTips");
                    if (Node1 != null)
                    {
                        if (Node1.InnerText.Trim() == "true")
                        {
                            MENUEdit_EnableToolTips = true;
                        }
                        else
                        {
                            MENUEdit_EnableToolTips = false;
                        }
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/Form_Settings_Dialog_Height");
                    if (Node1 != null)
                    {
                        int nHeight = 0;
                        if (int.TryParse(Node1.InnerText.Trim(), out nHeight))
                        {
                            Form_Settings_Dialog_Height = nHeight;
                        }
                    }
                    else
                    {
                        Form_Settings_Dialog_Height = 0;
                    }


                    Node1 = xmlDoc.SelectSingleNode("//settings/Form_Settings_Dialog_Width");
                    if (Node1 != null)
                    {
                        int nWidth = 0;
                        if (int.TryParse(Node1.InnerText.Trim(), out nWidth))
                        {
                            Form_Settings_Dialog_Width = nWidth;
                        }
                    }
                    else
                    {
                        Form_Settings_Dialog_Width = 0;
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/AutoPageCreateLandscapeVerticalPosition");
                    // The default is applied before the element check, so an older file without
                    // this element still resets both values to "L".
                    AutoPageCreateLandscapeVerticalPosition_Org = AutoPageCreateLandscapeVerticalPosition = "L";
                    if (Node1 != null)
                    {
                        string newValue = Node1.InnerText.Trim();
                        AutoPageCreateLandscapeVerticalPosition_Org = AutoPageCreateLandscapeVerticalPosition = newValue;
                    }

                    Node1 = xmlDoc.SelectSingleNode("//settings/AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage");
                    // Set to 70 for both values before parsing, so a missing or unparsable element
                    // always yields 70 rather than an earlier value.
                    AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage_Org = AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage = 70.0M;
                    if (Node1 != null)
                    {
                        string newValue = Node1.InnerText.Trim();
                        decimal decValue = 0.0M;
                        // decimal.TryParse uses the current culture, matching the
                        // culture-dependent ToString used when saving. For example, 70.5 may be
                        // stored as "70,5" under a culture that uses a decimal comma.
                        if (decimal.TryParse(Node1.InnerText.Trim(), out decValue))
                        {
                            AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage_Org = AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage = decValue;
                        }
                    }
                    // Set only after every element is processed and only when the file existed. A
                    // missing file returns false without any message.
                    success = true;
                }

            }
            catch (Exception e1)
            {
                // Let the user know what went wrong.
                Console.WriteLine("The file could not be read:");
                Console.WriteLine(e1.Message);
                Utilities.CaptureException(e1, "EvreBexSettings::GetEvreBexSettings_FromXML()");
                // The user sees the message, but the caller still gets false and goes on to the
                // registry read.
                MessageBox.Show(e1.Message, "EvreBexSettings -  GetEvreBexSettings_FromXML() Error");
            }

            return success;
        }

        /// <summary>
        /// Reads only three subkeys under SOFTWARE\Renlerix\ChyTV Tools in HKEY_LOCAL_MACHINE and
        /// ignores every other subkey name. Defaults are written first, so a missing value name
        /// still leaves a defined result in both the working value and its _Org copy.
        /// </summary>
        public void GetEvreBexSettings_FromRegistry()
        {
            try
            {
                swKey = @"SOFTWARE\Renlerix\ChyTV Tools";
                // Returns null when the key does not exist. That case is tested below, and the
                // settings are then left untouched.
                RegistryKey RKswKey = Registry.LocalMachine.OpenSubKey(swKey);
                swRegKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Renlerix\ChyTV Tools";
                // SubKeyCount is checked before anything is read. A key with values but no subkeys
                // is treated the same as a missing key.
                if (RKswKey != null && RKswKey.SubKeyCount > 0)
                {
                    foreach (string k in RKswKey.GetSubKeyNames())
                    {
                        if (k == "Font")
                        {
                            string subToStrEdge = swKey + "\\" + k + "\\";
                            // Each subkey is opened again by its full relative path. The trailing
                            // backslash built into subToStrEdge is part of that path.
                            RegistryKey sk = Registry.LocalMachine.OpenSubKey(subToStrEdge);
                            FontEdge_Org = FontEdge = "None";
                            // GetValue returns the supplied default when the value name is absent.
                            // ToString then converts a stored value of any type into the string
                            // properties.
                            FontEdge_Org=FontEdge = sk.GetValue("Edge", FontEdge).ToString();
                            FontScaling_Org = FontScaling = "1.30";
                            FontScaling_Org=FontScaling = sk.GetValue("Scaling", FontScaling).ToString();
                        }
                        else if (k == "Recent")
                        {
                            string subToStr = swKey + "\\" + k + "\\";
                            RegistryKey sk = Registry.LocalMachine.OpenSubKey(subToStr);
                            PageProgram_Org = PageProgram = "";
                            // The default in each pair is "", so a missing Recent value clears the
                            // program path rather than keeping a value from an earlier load.
                            PageProgram_Org = PageProgram = sk.GetValue("PageProgram", PageProgram).ToString();
                            LogoProgram_Org = LogoProgram = "";
                            LogoProgram_Org = LogoProgram = sk.GetValue("LogoProgram", LogoProgram).ToString();
                            FlipbookProgram_Org = FlipbookProgram = "";
                            FlipbookProgram_Org = FlipbookProgram = sk.GetValue("FlipBookProgram", FlipbookProgram).ToString();
                        }
                        else if (k == "Video")
                        {
                            string subToStr = swKey + "\\" + k + "\\";
                            RegistryKey sk = Registry.LocalMachine.OpenSubKey(subToStr);
                            Conversion_Org = Conversion = "HD_720p";
                            // "HD_720p" is the fallback when the Video key has no Conversion
                            // value. It matches the text of the HD_720p name constant.
                            Conversion_Org = Conversion = sk.GetValue("Conversion", Conversion).ToString();
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                // Errors are logged and shown but not rethrown, so LoadEvreBexSettings still
                // reports success.
                Utilities.CaptureException(e1, "EvreBexSettings::GetEvreBexSettings_FromRegistry()");
                MessageBox.Show(e1.Message, "EvreBexSettings -  GetEvreBexSettings_FromRegistry() Error");
            }
        }

        /// <summary>
        /// Rewrites the whole settings file from the current properties, then mirrors three of them
        /// into the registry, then copies the working values into their _Org twins so IsDifferent
        /// reports no changes. Returns false, without writing anything, when the resolved path is
        /// empty.
        /// </summary>
        public bool SaveChyTVTools_Settings()
        {
            bool success = false;
            try
            {
                string newFilePath = Utilities.Get_ChyTVTools_FilePath(0);
                // An empty path from Get_ChyTVTools_FilePath skips every step below, including the
                // registry mirror and the _Org refresh.
                if (newFilePath.Length > 0)
                {
                    // Don't save this to a file on a network drive - users do not have permission to save files there
                    StreamWriter genList = new StreamWriter(newFilePath);
                    // The XML is built by string concatenation with no declaration. The
                    // StreamWriter replaces any existing file at this path, and element names must
                    // stay in step with the XPath queries in GetEvreBexSettings_FromXML.
                    genList.WriteLine("<settings>");
                    // SecurityElement.Escape replaces &, <, >, quote and apostrophe with entities,
                    // so any path or text survives the reload through InnerText.
                    genList.WriteLine("    <PageProgram>" + SecurityElement.Escape(PageProgram) + "</PageProgram>");
                    genList.WriteLine("    <LogoProgram>" + SecurityElement.Escape(LogoProgram) + "</LogoProgram>");
                    genList.WriteLine("    <FlipBookProgram>" + SecurityElement.Escape(FlipbookProgram) + "</FlipBookProgram>");
                    genList.WriteLine("    <Edge>" + SecurityElement.Escape(FontEdge) + "</Edge>");
                    genList.WriteLine("    <Conversion>" + SecurityElement.Escape(Conversion) + "</Conversion>");
                    genList.WriteLine("    <Scaling>" + SecurityElement.Escape(FontScaling) + "</Scaling>");
                    genList.WriteLine("    <ADPageLow>" + SecurityElement.Escape(ADPageLow) + "</ADPageLow>");
                    genList.WriteLine("    <ADPageHigh>" + SecurityElement.Escape(ADPageHigh) + "</ADPageHigh>");
                    // Booleans are always written as lowercase "true" or "false" because the
                    // loader compares against exactly "true" and "false".
                    if (Unicode)
                    {
                        genList.WriteLine("    <Unicode>" + "true" + "</Unicode>");
                    }
                    else
                    {
                        genList.WriteLine("    <Unicode>" + "false" + "</Unicode>");
                    }
                    // Integers are written with ToString(), which has no group separators, so
                    // int.TryParse reads them back unchanged.
                    genList.WriteLine("    <FileTransferSize>" + FileTransferSize.ToString() + "</FileTransferSize>");
                    genList.WriteLine("    <Port>" + Port.ToString() + "</Port>");
                    genList.WriteLine("    <PortEAS>" + Port_EAS.ToString() + "</PortEAS>");
                    // CurrentProject is written, but GetEvreBexSettings_FromXML does not read it
                    // back. The current project is kept in the registry through
                    // Save_ChyTVTools_CurrentProject.
                    genList.WriteLine("    <CurrentProject>" + SecurityElement.Escape(CurrentProjectPath) + "</CurrentProject>");
                    genList.WriteLine("    <EthernetTimeoutSeconds>" + EthernetTimeoutSeconds.ToString() + "</EthernetTimeoutSeconds>");
                    if (FTPFileTransfer)
                    {
                        genList.WriteLine("    <FTPFileTransfer>" + "true" + "</FTPFileTransfer>");
                    }
                    else
                    {
                        genList.WriteLine("    <FTPFileTransfer>" + "false" + "</FTPFileTransfer>");
                    }
                    if (AutoRestartPlaylistAfterUpdateAll)
                    {
                        genList.WriteLine("    <AutoRestartPlaylistAfterUpdateAll>" + "true" + "</AutoRestartPlaylistAfterUpdateAll>");
                    }
                    else
                    {
                        genList.WriteLine("    <AutoRestartPlaylistAfterUpdateAll>" + "false" + "</AutoRestartPlaylistAfterUpdateAll>");
                    }
                    genList.WriteLine("    <AutoPageCreateScreenOrientation>" + AutoPageCreateScreenOrientation.ToString() + "</AutoPageCreateScreenOrientation>");
                    genList.WriteLine("    <AutoPageCreateFitToPage>" + AutoPageCreateFitToPage.ToString() + "</AutoPageCreateFitToPage>");
                    genList.WriteLine("    <chytvNetLogin>" + SecurityElement.Escape(ChyTVNet_Login) + "</chytvNetLogin>");
                    genList.WriteLine("    <chytvNetPW>" + SecurityElement.Escape(ChyTVNet_Password) + "</chytvNetPW>");
                    genList.WriteLine("    <chytvNetURL>" + SecurityElement.Escape(ChyTVNet_URL) + "</chytvNetURL>");
                    if (ChyTVNet_bDeleteUnusedFiles)
                    {
                        genList.WriteLine("    <chytvNetDeleteUnusedFiles>" + "true" + "</chytvNetDeleteUnusedFiles>");
                    }
                    else
                    {
                        genList.WriteLine("    <chytvNetDeleteUnusedFiles>" + "false" + "</chytvNetDeleteUnusedFiles>");
                    }
                    genList.WriteLine("    <fileFilter>" + SecurityElement.Escape(FileFilter) + "</fileFilter>");
                    if (FileFilterExclude)
                    {
                        genList.WriteLine("    <fileFilterExclude>" + "true" + "</fileFilterExclude>");
                    }
                    else 
                    {
                        genList.WriteLine("    <fileFilterExclude>" + "false" + "</fileFilterExclude>");
                    }
                    // Omitting the element when the flag is true gives the same result on load,
                    // because the loader resets this flag to true before looking.
                    if (ShowFirstTimeIPDialog == false)
                    {
                        genList.WriteLine("    <ShowFirstTimeIPDialog>" + "false" + "</ShowFirstTimeIPDialog>");
                    }
                    // This is updated before the element is written. It is also refreshed with the
                    // other _Org values after the file is closed.
                    DefaultDisplayTime_Org = DefaultDisplayTime;
                    genList.WriteLine("    <DefaultDisplayTime>" + SecurityElement.Escape(DefaultDisplayTime) + "</DefaultDisplayTime>");
                    // This fixed format produces the ten-part text the loader splits. For example,
                    // Color.Black becomes "Color [A=255, R=0, G=0, B=0]", even though
                    // Color.ToString() would give "Color [Black]" for a named color.
                    string sK = String.Format("Color [A={0}, R={1}, G={2}, B={3}]", FillColor.A, FillColor.R, FillColor.G, FillColor.B);
                    genList.WriteLine("    <fillColor>" + sK + "</fillColor>");
                    genList.WriteLine("    <landScapeAspectPosition>" + SecurityElement.Escape(LandscapeAspectPosition) + "</landScapeAspectPosition>");
                    genList.WriteLine("    <portraitAspectPosition>" + SecurityElement.Escape(PortraitAspectPosition) + "</portraitAspectPosition>");
                    if (Agenda_AutoClearPageNumberAfterRead)
                    {
                        genList.WriteLine("    <Agenda_AutoClearPageNumberAfterRead>" + "true" + "</Agenda_AutoClearPageNumberAfterRead>");
                    }
                    else
                    {
                        genList.WriteLine("    <Agenda_AutoClearPageNumberAfterRead>" + "false" + "</Agenda_AutoClearPageNumberAfterRead>");
                    }
                    if (Agenda_AutoIncrementPageNumberAfterRead)
                    {
                        genList.WriteLine("    <Agenda_AutoIncrementPageNumberAfterRead>" + "true" + "</Agenda_AutoIncrementPageNumberAfterRead>");
                    }
                    else
                    {
                        genList.WriteLine("    <Agenda_AutoIncrementPageNumberAfterRead>" + "false" + "</Agenda_AutoIncrementPageNumberAfterRead>");
                    }
                    if (Agenda_AutoStepToNextLine)
                    {
                        genList.WriteLine("    <Agenda_AutoStepToNextLine>" + "true" + "</Agenda_AutoStepToNextLine>");
                    }
                    else
                    {
                        genList.WriteLine("    <Agenda_AutoStepToNextLine>" + "false" + "</Agenda_AutoStepToNextLine>");
                    }
                    if (Agenda_StaggerADFieldUpdates)
                    {
                        genList.WriteLine("    <Agenda_StaggerADFieldUpdates>" + "true" + "</Agenda_StaggerADFieldUpdates>");
                    }
                    else
                    {
                        genList.WriteLine("    <Agenda_StaggerADFieldUpdates>" + "false" + "</Agenda_StaggerADFieldUpdates>");
                    }
                    if (Agenda_EnableToolTips)
                    {
                        genList.WriteLine("    <Agenda_EnableToolTips>" + "true" + "</Agenda_EnableToolTips>");
                    }
                    else
                    {
                        genList.WriteLine("    <Agenda_EnableToolTips>" + "false" + "</Agenda_EnableToolTips>");
                    }
                    // This changes the property itself, so after saving, Agenda_LastCSVFileLoaded
                    // holds " " until the next load trims it.
                    if (Agenda_LastCSVFileLoaded.Length == 0)
                    {
                        Agenda_LastCSVFileLoaded = " ";  // Need to have something so that an "emppty" xml tag is not saved
                    }
                    genList.WriteLine("    <Agenda_LastCSVFileLoaded>" + SecurityElement.Escape(Agenda_LastCSVFileLoaded) + "</Agenda_LastCSVFileLoaded>");
                    genList.WriteLine("    <AgendaDialogHeight>" + AgendaDialogHeight.ToString() + "</AgendaDialogHeight>");
                    genList.WriteLine("    <AgendaDialogWidth>" + AgendaDialogWidth.ToString() + "</AgendaDialogWidth>");
                    genList.WriteLine("    <AgendaDialogLocationX>" + AgendaDialogLocationX.ToString() + "</AgendaDialogLocationX>");
                    genList.WriteLine("    <AgendaDialogLocationY>" + AgendaDialogLocationY.ToString() + "</AgendaDialogLocationY>");
                    genList.WriteLine("    <Agenda_CustomColors>" + SecurityElement.Escape(Agenda_CustomColorsString) + "</Agenda_CustomColors>");
                    genList.WriteLine("    <MENU_CustomColors>" + SecurityElement.Escape(MENU_CustomColorsString) + "</MENU_CustomColors>");
                    if (MENUEdit_EnableToolTips)
                    {
                        genList.WriteLine("    <MENUEdit_EnableToolTips>" + "true" + "</MENUEdit_EnableToolTips>");
                    }
                    else
                    {
                        genList.WriteLine("    <MENUEdit_EnableToolTips>" + "false" + "</MENUEdit_EnableToolTips>");
                    }
                    genList.WriteLine("    <Form_Settings_Dialog_Height>" + Form_Settings_Dialog_Height.ToString() + "</Form_Settings_Dialog_Height>");
                    genList.WriteLine("    <Form_Settings_Dialog_Width>" + Form_Settings_Dialog_Width.ToString() + "</Form_Settings_Dialog_Width>");
                    genList.WriteLine("    <AutoPageCreateLandscapeVerticalPosition>" + SecurityElement.Escape(AutoPageCreateLandscapeVerticalPosition) + "</AutoPageCreateLandscapeVerticalPosition>");
                    // Uses the current culture's decimal format, which the loader's
                    // decimal.TryParse expects on the same machine.
                    genList.WriteLine("    <AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage>" + AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage.ToString() + "</AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage>");

                    genList.WriteLine("</settings>");
                    // Flush and Close must finish before the registry write and the _Org refresh.
                    // Otherwise the file could be left incomplete while the in-memory state
                    // already looks saved.
                    genList.Flush();
                    genList.Close();

                    // Save the settings to the registry as well until the program fully moves to the new methos
                    SaveEvreBexSettings_ToRegistry();

                    // Remember these chosen settings
                    PageProgram_Org = PageProgram;
                    // After these copies IsDifferent returns false for the fields refreshed here.
                    // The two AutoPageCreateLandscapeVerticalPosition _Org values are not part of
                    // this list.
                    LogoProgram_Org = LogoProgram;
                    FlipbookProgram_Org = FlipbookProgram;
                    FontEdge_Org = FontEdge;
                    Conversion_Org = Conversion;
                    FontScaling_Org = FontScaling;
                    ADPageLow_Org = ADPageLow;
                    ADPageHigh_Org = ADPageHigh;
                    Unicode_Org = Unicode;
                    FileTransferSize_Org = FileTransferSize;
                    Port_Org = Port;
                    Port_EAS_Org = Port_EAS;
                    CurrentProjectPath_Org = CurrentProjectPath;
                    EthernetTimeoutSeconds_Org = EthernetTimeoutSeconds;
                    FTPFileTransfer_Org = FTPFileTransfer;
                    AutoRestartPlaylistAfterUpdateAll_Org = AutoRestartPlaylistAfterUpdateAll;
                    AutoPageCreateScreenOrientation_Org = AutoPageCreateScreenOrientation;
                    AutoPageCreateFitToPage_Org = AutoPageCreateFitToPage;
                    ChyTVNet_Login_Org = ChyTVNet_Login;
                    ChyTVNet_Password_Org = ChyTVNet_Password;
                    ChyTVNet_URL_Org = ChyTVNet_URL;
                    ChyTVNet_bDeleteUnusedFiles_Org = ChyTVNet_bDeleteUnusedFiles;
                    FileFilter_Org = FileFilter;
                    FileFilterExclude_Org = FileFilterExclude;
                    ShowFirstTimeIPDialog_Org = ShowFirstTimeIPDialog;
                    DefaultDisplayTime_Org = DefaultDisplayTime;
                    FillColor_Org = FillColor;
                    LandscapeAspectPosition_Org = LandscapeAspectPosition;
                    PortraitAspectPosition_Org = PortraitAspectPosition;

                    // True only when the file was written. A registry failure is logged inside
                    // SaveEvreBexSettings_ToRegistry and does not change this result.
                    success = true;
                }
            }
            catch (Exception e1)
            {
                // The exception is logged and shown, and the method returns false. Some of the
                // file may already have been written at this point.
                Utilities.CaptureException(e1, "EvreBexSettings::SaveChyTVTools_Settings()");
                MessageBox.Show(e1.Message);
                MessageBox.Show(e1.Message, "EvreBexSettings -  SaveChyTVTools_Settings() Error");
            }
            return success;
        }

        /// <summary>
        /// Stores the path as the CurrentProject string value under the Current subkey of ChyTV
        /// Tools. Errors are only logged, so the caller gets no sign that the write failed.
        /// </summary>
        public void Save_ChyTVTools_CurrentProject(string sCurrentProjectPath)
        {
            swRegKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Renlerix\ChyTV Tools\Current";
            try
            {
                // Registry.SetValue creates the Current key if it does not exist yet, then stores
                // the string.
                Registry.SetValue(swRegKey, "CurrentProject", sCurrentProjectPath);
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "EvreBexSettings::Save_ChyTVTools_CurrentProject()");
            }
        }

        /// <summary>
        /// Reads the project path back from the registry key that Save_ChyTVTools_CurrentProject
        /// writes.
        /// </summary>
        public string Get_ChyTVTools_CurrentProject()
        {
            string sCurrentProjectPath = "";

            swRegKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Renlerix\ChyTV Tools\Current";
            // Registry.GetValue returns the supplied "" when the value name is missing and null
            // when the Current key itself is missing. There is no try block, so a value that is
            // not a string makes the cast throw to the caller.
            sCurrentProjectPath = (string)Registry.GetValue(swRegKey, "CurrentProject", sCurrentProjectPath);
            return sCurrentProjectPath;
        }

        /// <summary>
        /// Mirrors only Conversion, FontEdge and FontScaling, the values
        /// GetEvreBexSettings_FromRegistry reads from the Video and Font subkeys, into the
        /// registry. Errors are logged and not shown to the user.
        /// </summary>
        public void SaveEvreBexSettings_ToRegistry()
        {
            try
            {
                swRegKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Renlerix\ChyTV Tools\Video";
                // A null property value would make Registry.SetValue throw. The catch below then
                // logs it, and any writes that follow in this block are skipped.
                Registry.SetValue(swRegKey, "Conversion", Conversion);
                swRegKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Renlerix\ChyTV Tools\Font";
                Registry.SetValue(swRegKey, "Edge", FontEdge);
                swRegKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Renlerix\ChyTV Tools\Font";
                Registry.SetValue(swRegKey, "Scaling", FontScaling);
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "EvreBexSettings::SaveEvreBexSettings_ToRegistry()");
            }
        }

        /// <summary>
        /// Checks for the CurrentProject value under the ChyTV Tools2 tree that createRegistryKeys
        /// builds. It shows a message box only when the key or the value is missing, and returns
        /// true in every path.
        /// </summary>
        public bool testIfRegistryKeyExists()
        {
            // The using block disposes the opened key. OpenSubKey returns null rather than
            // throwing when the path does not exist.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\\Renlerix\\ChyTV Tools2\\Current"))
            {
                if (key != null)
                {
                    Object o = key.GetValue("CurrentProject");
                    if (o != null)
                    {
                    }
                    else
                    {
                        // Reached when the key exists but has no CurrentProject value.
                        MessageBox.Show("value not found", "testIfRegistryKeyExists()");

                    }
                }
                else
                {
                    MessageBox.Show("key not found", "testIfRegistryKeyExists()");
                }
            }
            // The result carries no information: callers learn the outcome only from the message
            // boxes.
            return true;
        }

        /// <summary>
        /// Walks from HKEY_LOCAL_MACHINE\SOFTWARE through Renlerix to ChyTV Tools2, creating each
        /// missing level, then makes sure the listed child subkeys exist. Each step is preceded by
        /// a message box showing the call about to run. It returns true even when an exception was
        /// caught and logged.
        /// </summary>
        public bool createRegistryKeys()
        {
            try
            {
                MessageBox.Show("RegistryKey RK = Registry.LocalMachine.OpenSubKey('SOFTWARE', true);");
                // Opening SOFTWARE with write access is what allows CreateSubKey below. Without
                // that access the call throws, and the catch logs the error.
                RegistryKey RK = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
                MessageBox.Show("if (RK.OpenSubKey(\"Renlerix\", true) == null)");
                // The writable OpenSubKey here is only a test for existence, and the returned
                // handle is not kept. The next OpenSubKey reopens the key for real.
                if (RK.OpenSubKey("Renlerix", true) == null)
                {
                    MessageBox.Show("RK.CreateSubKey(\"Renlerix\");");
                    RK.CreateSubKey("Renlerix");
                }
                MessageBox.Show("RK = RK.OpenSubKey(\"Renlerix\", true);");
                RK = RK.OpenSubKey("Renlerix", true);
                MessageBox.Show("if (RK.OpenSubKey(\"ChyTV Tools\", true) == null)");
                // From here on RK points one level deeper each time it is reassigned, so the child
                // subkeys are created under ChyTV Tools2, not under the ChyTV Tools key that the
                // other methods use.
                if (RK.OpenSubKey("ChyTV Tools2", true) == null)
                {
                    MessageBox.Show("RK.CreateSubKey(\"ChyTV Tools\", RegistryKeyPermissionCheck.ReadWriteSubTree);");
                    RK.CreateSubKey("ChyTV Tools2", RegistryKeyPermissionCheck.ReadWriteSubTree);
                }
                MessageBox.Show("RK = RK.OpenSubKey(\"ChyTV Tools\", true);");
                RK = RK.OpenSubKey("ChyTV Tools2", true);

                MessageBox.Show("if (RK.OpenSubKey(\"Current\", true) == null)");
                // Each child key is created only when opening it returns null. Keys that already
                // exist and their values are left untouched.
                if (RK.OpenSubKey("Current", true) == null)
                {
                    MessageBox.Show("RK.CreateSubKey(\"Current\");");
                    RK.CreateSubKey("Current");
                }
                if (RK.OpenSubKey("DotNet", true) == null)
                {
                    RK.CreateSubKey("DotNet");
                }
                if (RK.OpenSubKey("Font", true) == null)
                {
                    RK.CreateSubKey("Font");
                }
                if (RK.OpenSubKey("Interface", true) == null)
                {
                    RK.CreateSubKey("Interface");
                }
                if (RK.OpenSubKey("Messages", true) == null)
                {
                    RK.CreateSubKey("Messages");
                }
                if (RK.OpenSubKey("Recent", true) == null)
                {
                    RK.CreateSubKey("Recent");
                }
                if (RK.OpenSubKey("Shutdown", true) == null)
                {
                    RK.CreateSubKey("Shutdown");
                }
                if (RK.OpenSubKey("Startup", true) == null)
                {
                    RK.CreateSubKey("Startup");
                }
                if (RK.OpenSubKey("Transfer", true) == null)
                {
                    RK.CreateSubKey("Transfer");
                }
                if (RK.OpenSubKey("User", true) == null)
                {
                    RK.CreateSubKey("User");
                }
                if (RK.OpenSubKey("Video", true) == null)
                {
                    RK.CreateSubKey("Video");
                }
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "EvreBexSettings::createRegistryKeys()");
            }

            // Returned regardless of outcome, so failures are visible only through the exception
            // log.
            return true;
        }

        /// <summary>
        /// Writes the main window's size, location, the width and splitter distances of two split
        /// containers, and the View mode of two list views to the layout file, index 1. Returns
        /// false without writing when the window is minimized.
        /// </summary>
        public bool SaveChyTVToolsGUISettings(MainForm main)
        {
            bool success = false;
            try
            {

                // A minimized window's size and location are not stored, so the last layout saved
                // from a normal or maximized window is kept.
                if (main.WindowState != FormWindowState.Minimized)
                {

                    // This overwrites the shared FilePath property, so afterwards it points at the
                    // layout file rather than the settings file.
                    FilePath = Utilities.Get_ChyTVTools_FilePath(1);
                    // Don't save this to a file on a network drive - users do not have permission to save files there
                    if (FilePath.Length > 0)
                    {
                        // The StreamWriter replaces the whole layout file each time. Element names
                        // must match the XPath queries in GetChyTVToolsGUISettings.
                        StreamWriter genList = new StreamWriter(FilePath);
                        genList.WriteLine("<settings>");
                        genList.WriteLine("    <main_height>" + main.Height.ToString() + "</main_height>");
                        genList.WriteLine("    <main_width>" + main.Width.ToString() + "</main_width>");
                        genList.WriteLine("    <main_X>" + main.Location.X.ToString() + "</main_X>");
                        genList.WriteLine("    <main_Y>" + main.Location.Y.ToString() + "</main_Y>");
                        genList.WriteLine("    <main_splitContainer_Playlists_Width>" + main.splitContainer_Playlists.Width.ToString() + "</main_splitContainer_Playlists_Width>");
                        genList.WriteLine("    <main_splitContainer_Playlists_SplitterDistance>" + main.splitContainer_Playlists.SplitterDistance.ToString() + "</main_splitContainer_Playlists_SplitterDistance>");
                        genList.WriteLine("    <main_splitContainer_Playlists_Right_SplitterDistance>" + main.splitContainer_Playlists_Right.SplitterDistance.ToString() + "</main_splitContainer_Playlists_Right_SplitterDistance>");
                        // View.ToString() writes the enum name, such as "Details" or "LargeIcon",
                        // which is the exact text the loader compares against.
                        genList.WriteLine("    <listView_PC_Playlists_Page_Files_View>" + main.listView_PC_Playlists_Page_Files.View.ToString() + "</listView_PC_Playlists_Page_Files_View>");
                        genList.WriteLine("    <listView_PC_Pages_Pages_Files_View>" + main.listView_PC_Pages_Pages_Files.View.ToString() + "</listView_PC_Pages_Pages_Files_View>");
                        genList.WriteLine("</settings>");
                        genList.Flush();
                        genList.Close();

                    }
                    // This is set outside the path check, so an empty layout path still returns
                    // true even though nothing was written.
                    success = true;
                }
            } 
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "EvreBexSettings::SaveChyTVToolsGUISettings()");
                MessageBox.Show(e1.Message);
                MessageBox.Show(e1.Message, "EvreBexSettings -  SaveChyTVToolsGUISettings() Error");
            }
            return success;
        }

        /// <summary>
        /// Applies the stored layout to the main form. Height is handled first, then width, and if
        /// either is under 100 pixels both are reset to the form's defaults and every later
        /// setting, including location, is skipped. Returns false when the layout file does not
        /// exist.
        /// </summary>
        public bool GetChyTVToolsGUISettings(MainForm main)
        {
            bool success = false;
            try
            {
                // Uses file index 1, the same one SaveChyTVToolsGUISettings writes, and overwrites
                // the shared FilePath property with it.
                FilePath = Utilities.Get_ChyTVTools_FilePath(1);
                if (System.IO.File.Exists(FilePath))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(FilePath);
                    XmlNode Node1;
                    // Set when a stored dimension is too small. It then blocks every later step,
                    // so a bad size never comes back together with the stored splitters and
                    // position.
                    bool resetDimensions = false;

                    Node1 = xmlDoc.SelectSingleNode("//settings/main_height");
                    if (Node1 != null)
                    {
                        int val = main.Height;
                        if (int.TryParse(Node1.InnerText.Trim(), out val))
                        {
                            main.Height = val;
                            // The check reads main.Height back after assigning it, so it tests the
                            // value the form actually accepted. For example, a stored height of 40
                            // gives the default size and skips everything else.
                            if (main.Height < 100)
                            {
                                main.Height=main.ChyTVTools_DefaultSize.Height;
                                main.Width=main.ChyTVTools_DefaultSize.Width;
                                resetDimensions = true;
                            }
                        }
                    }

                    // Width is considered only when the height was acceptable, and the same 100
                    // pixel threshold and default reset apply.
                    if (resetDimensions == false)
                    {
                        Node1 = xmlDoc.SelectSingleNode("//settings/main_width");
                        if (Node1 != null)
                        {
                            int val = main.Width;
                            if (int.TryParse(Node1.InnerText.Trim(), out val))
                            {
                                main.Width = val;
                                if (main.Width < 100)
                                {
                                    main.Height = main.ChyTVTools_DefaultSize.Height;
                                    main.Width = main.ChyTVTools_DefaultSize.Width;
                                    resetDimensions = true;
                                }
                            }
                        }
                    }

                    if (resetDimensions == false)
                    {
                        Node1 = xmlDoc.SelectSingleNode("//settings/main_splitContainer_Playlists_Width");
                        if (Node1 != null)
                        {
                            int val = main.splitContainer_Playlists.Width;
                            if (int.TryParse(Node1.InnerText.Trim(), out val))
                            {
                                // A stored splitter width larger than the form widens the form to
                                // fit it and sets its height to half that width. For example, with
                                // a splitter width of 1200 and a form width of 1000, the form
                                // becomes 1200 by 600.
                                if (main.Width < val)
                                {
                                    main.Width = val;
                                    main.Height = val / 2;
                                }
                                main.splitContainer_Playlists.Width = val;
                            }
                        }

                        Node1 = xmlDoc.SelectSingleNode("//settings/main_splitContainer_Playlists_SplitterDistance");
                        if (Node1 != null)
                        {
                            int val = main.splitContainer_Playlists.SplitterDistance;
                            if (int.TryParse(Node1.InnerText.Trim(), out val))
                            {
                                // Splitter distances are applied only after the container width is
                                // set, so they are measured against the restored width.
                                main.splitContainer_Playlists.SplitterDistance = val;
                            }
                        }

                        Node1 = xmlDoc.SelectSingleNode("//settings/main_splitContainer_Playlists_Right_SplitterDistance");
                        if (Node1 != null)
                        {
                            int val = main.splitContainer_Playlists_Right.SplitterDistance;
                            if (int.TryParse(Node1.InnerText.Trim(), out val))
                            {
                                main.splitContainer_Playlists_Right.SplitterDistance = val;
                            }
                        }

                        Node1 = xmlDoc.SelectSingleNode("//settings/listView_PC_Playlists_Page_Files_View");
                        if (Node1 != null)
                        {
                            // Only the four exact names LargeIcon, SmallIcon, List and Tile are
                            // recognised. Any other text, including "Details" itself, sets
                            // View.Details.
                            if (Node1.InnerText.Trim() == "LargeIcon")
                            {
                                main.listView_PC_Playlists_Page_Files.View = View.LargeIcon;
                            }
                            else if (Node1.InnerText.Trim() == "SmallIcon")
                            {
                                main.listView_PC_Playlists_Page_Files.View = View.SmallIcon;
                            }
                            else if (Node1.InnerText.Trim() == "List")
                            {
                                main.listView_PC_Playlists_Page_Files.View = View.List;
                            }
                            else if (Node1.InnerText.Trim() == "Tile")
                            {
                                main.listView_PC_Playlists_Page_Files.View = View.Tile;
                            }
                            else
                            {
                                main.listView_PC_Playlists_Page_Files.View = View.Details;
                            }
                        }

                        Node1 = xmlDoc.SelectSingleNode("//settings/listView_PC_Pages_Pages_Files_View");
                        if (Node1 != null)
                        {
                            if (Node1.InnerText.Trim() == "LargeIcon")
                            {
                                main.listView_PC_Pages_Pages_Files.View = View.LargeIcon;
                            }
                            else if (Node1.InnerText.Trim() == "SmallIcon")
                            {
                                main.listView_PC_Pages_Pages_Files.View = View.SmallIcon;
                            }
                            else if (Node1.InnerText.Trim() == "List")
                            {
                                main.listView_PC_Pages_Pages_Files.View = View.List;
                            }
                            else if (Node1.InnerText.Trim() == "Tile")
                            {
                                main.listView_PC_Pages_Pages_Files.View = View.Tile;
                            }
                            else
                            {
                                main.listView_PC_Pages_Pages_Files.View = View.Details;
                            }
                        }

                        // The position starts from the form's default location, so a missing X or
                        // Y element falls back to that coordinate rather than the current one.
                        Point p1 = new Point();
                        p1 = main.ChyTVTools_DefaultLocation;
                        Node1 = xmlDoc.SelectSingleNode("//settings/main_X");
                        if (Node1 != null)
                        {
                            int val = main.Location.X;
                            if (int.TryParse(Node1.InnerText.Trim(), out val))
                            {
                                p1.X = val;
                            }
                        }

                        Node1 = xmlDoc.SelectSingleNode("//settings/main_Y");
                        if (Node1 != null)
                        {
                            int val = main.Location.Y;
                            if (int.TryParse(Node1.InnerText.Trim(), out val))
                            {
                                p1.Y = val;
                            }

                        }
                        // The form's StartPosition must be Manual or the location set next would
                        // not be honoured when the form is first shown.
                        main.StartPosition = FormStartPosition.Manual;
                        main.Location = p1;
                    }

                    // The in-memory XML tree is cleared once all values have been applied. The
                    // file on disk is not changed.
                    xmlDoc.RemoveAll();
                    success = true;
                }
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "EvreBexSettings::GetChyTVToolsGUISettings()");
                // Let the user know what went wrong.
                Console.WriteLine("The file could not be read:");
                Console.WriteLine(e1.Message);
                MessageBox.Show(e1.Message, "EvreBexSettings -  GetChyTVToolsGUISettings() Error");
            }
            return success;
        }

        /// <summary>
        /// Returns true at the first setting whose working value differs from its _Org copy,
        /// checking in the order below, and false when all listed pairs match or when an exception
        /// is caught. Strings are compared by value. FillColor is compared through ToArgb because
        /// Color equality also takes the color's name into account. The Agenda, dialog-size,
        /// custom-color, BW and GPIO fields are not part of this check.
        /// </summary>
        internal bool IsDifferent()
        {
            try
            {
                // The comparisons run in a fixed order, and the first difference found ends the
                // search.
                if (PageProgram != PageProgram_Org)
                {
                    return true;
                }
                else if (LogoProgram != LogoProgram_Org)
                {
                    return true;
                }
                else if (FlipbookProgram != FlipbookProgram_Org)
                {
                    return true;
                }
                else if (FontEdge != FontEdge_Org)
                {
                    return true;
                }
                else if (Conversion != Conversion_Org)
                {
                    return true;
                }
                else if (FontScaling != FontScaling_Org)
                {
                    return true;
                }
                else if (ADPageLow != ADPageLow_Org)
                {
                    return true;
                }
                else if (ADPageHigh != ADPageHigh_Org)
                {
                    return true;
                }
                else if (EthernetTimeoutSeconds != EthernetTimeoutSeconds_Org)
                {
                    return true;
                }
                else if (FileTransferSize != FileTransferSize_Org)
                {
                    return true;
                }
                else if (Port != Port_Org)
                {
                    return true;
                }
                else if (Unicode != Unicode_Org)
                {
                    return true;
                }
                else if (FTPFileTransfer != FTPFileTransfer_Org)
                {
                    return true;
                }
                else if (AutoPageCreateScreenOrientation != AutoPageCreateScreenOrientation_Org)
                {
                    return true;
                }
                else if (AutoPageCreateFitToPage != AutoPageCreateFitToPage_Org)
                {
                    return true;
                }
                else if (AutoRestartPlaylistAfterUpdateAll != AutoRestartPlaylistAfterUpdateAll_Org)
                {
                    return true;
                }
                else if (ChyTVNet_Login != ChyTVNet_Login_Org)
                {
                    return true;
                }
                else if (ChyTVNet_Password != ChyTVNet_Password_Org)
                {
                    return true;
                }
                else if (ChyTVNet_URL != ChyTVNet_URL_Org)
                {
                    return true;
                }
                else if (ChyTVNet_bDeleteUnusedFiles != ChyTVNet_bDeleteUnusedFiles_Org)
                {
                    return true;
                }
                else if (FileFilter != FileFilter_Org)
                {
                    return true;
                }
                else if (FileFilterExclude != FileFilterExclude_Org)
                {
                    return true;
                }
                else if (ShowFirstTimeIPDialog != ShowFirstTimeIPDialog_Org)
                {
                    return true;
                }
                else if (Port_EAS != Port_EAS_Org)
                {
                    return true;
                }
                else if (BH != BH_Org)
                {
                    return true;
                }
                else if (DefaultDisplayTime != DefaultDisplayTime_Org)
                {
                    return true;
                }
                else if (AutoPageCreateLandscapeVerticalPosition != AutoPageCreateLandscapeVerticalPosition_Org)
                {
                    return true;
                }
                else if (AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage != AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage_Org)
                {
                    return true;
                }
                else if (FillColor.ToArgb() != FillColor_Org.ToArgb())
                {
                    return true;
                }
                else if (LandscapeAspectPosition != LandscapeAspectPosition_Org)
                {
                    return true;
                }
                else if (PortraitAspectPosition != PortraitAspectPosition_Org)
                {
                    return true;
                }
            }
            catch (Exception e1)
            {
                // Any exception falls through to the false result below, so an error reads as
                // "nothing changed".
                Utilities.CaptureException(e1, "EvreBexSettings::bIsDifferent()");
            }
            return false;
        }

        /// <summary>
        /// Copies every _Org value back into the working property for the same set of fields
        /// IsDifferent compares, so IsDifferent returns false afterwards. Fields without _Org
        /// copies keep their current values.
        /// </summary>
        internal void RestoreOrgValues()
        {
            try
            {
                // The assignment order does not matter: each line copies one independent value and
                // nothing here reads another working property.
                PageProgram = PageProgram_Org;
                LogoProgram = LogoProgram_Org;
                FlipbookProgram = FlipbookProgram_Org;
                FontEdge = FontEdge_Org;
                Conversion = Conversion_Org;
                FontScaling = FontScaling_Org;
                ADPageLow = ADPageLow_Org;
                ADPageHigh = ADPageHigh_Org;
                EthernetTimeoutSeconds = EthernetTimeoutSeconds_Org;
                FileTransferSize = FileTransferSize_Org;
                Port = Port_Org;
                Unicode = Unicode_Org;
                FTPFileTransfer = FTPFileTransfer_Org;
                AutoPageCreateScreenOrientation = AutoPageCreateScreenOrientation_Org;
                AutoPageCreateFitToPage = AutoPageCreateFitToPage_Org;
                AutoRestartPlaylistAfterUpdateAll = AutoRestartPlaylistAfterUpdateAll_Org;
                ChyTVNet_Login = ChyTVNet_Login_Org;
                ChyTVNet_Password = ChyTVNet_Password_Org;
                ChyTVNet_URL = ChyTVNet_URL_Org;
                ChyTVNet_bDeleteUnusedFiles = ChyTVNet_bDeleteUnusedFiles_Org;
                FileFilter = FileFilter_Org;
                FileFilterExclude = FileFilterExclude_Org;
                ShowFirstTimeIPDialog = ShowFirstTimeIPDialog_Org;
                Port_EAS = Port_EAS_Org;
                BH = BH_Org;
                DefaultDisplayTime = DefaultDisplayTime_Org;
                AutoPageCreateLandscapeVerticalPosition = AutoPageCreateLandscapeVerticalPosition_Org;
                AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage = AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage_Org;
                FillColor = FillColor_Org;
                LandscapeAspectPosition = LandscapeAspectPosition_Org;
                PortraitAspectPosition = PortraitAspectPosition_Org;
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "EvreBexSettings::RestoreOrgValues()");
                // Unlike the other methods in this class, this one rethrows after logging, so the
                // caller must handle a failed restore.
                throw e1;
            }
        }

    }
}
