/*
 * Reads the unit's GPIO report into a read-only text box. Opening the form runs the same refresh
 * the Refresh button runs: it connects through the shared Utilities object, sends the GPIO query
 * and shows the reply. Each refresh clears the box first and drops the connection afterwards, so
 * every press starts with a new connection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Opened from the EAS tab's GPIO Test button: shows, for the unit at the given address and
    /// whatever its type, the GPIO setting and events the unit reports (\GI\GPIO=\\), with the
    /// unit's version, so the GPIO wiring can be checked.
    /// </summary>
    public class FormGPIOTest : Form
    {
        private int m_iMajorVer = -1;
        private int m_iMinorVer = -1;
        private string msBridarixTVIP = "";
        private Utilities mUtil = null;

        private Label label_GPIO_Version;
        private TextBox textBox_GPIO_Events;
        private Button button_GPIO_Refresh;
        private Button button_Close;

        public FormGPIOTest(int iMajorVer, int iMinorVer, string sBridarixTVIP, Utilities Util, ref EvreBexSettings rSettings)
        {
            InitializeComponent();
            m_iMajorVer = iMajorVer;
            m_iMinorVer = iMinorVer;
            msBridarixTVIP = sBridarixTVIP;
            mUtil = Util;
            // The minor number is padded to two digits, so major 3 and minor 5 show as "3.05".
            label_GPIO_Version.Text = String.Format("{0}   Version: {1}.{2:00}", msBridarixTVIP, m_iMajorVer, m_iMinorVer);
        }

        private void Load_FormGPIOTest(object sender, EventArgs e)
        {
            Click_button_GPIO_Refresh(sender, e);
        }

        private void Click_button_GPIO_Refresh(object sender, EventArgs e)
        {
            try
            {
                textBox_GPIO_Events.Text = "";
                // With an empty address nothing is sent and the box stays empty; a failed
                // connection leaves it empty too.
                if ((msBridarixTVIP.Length > 0) && mUtil.ConnectToQuaveZa(msBridarixTVIP))
                {
                    mUtil.LclEthernetIO.SendText("\\GI\\GPIO=\\\\");
                    textBox_GPIO_Events.Text = mUtil.LclEthernetIO.GetStringFromChyTV();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormGPIOTest::Click_button_GPIO_Refresh()");
            }
            finally
            {
                // Runs after success, failure or an exception, and clears LclEthernetIO so the
                // next refresh connects again.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }

        private void InitializeComponent()
        {
            this.label_GPIO_Version = new Label();
            this.textBox_GPIO_Events = new TextBox();
            this.button_GPIO_Refresh = new Button();
            this.button_Close = new Button();
            this.SuspendLayout();
            this.label_GPIO_Version.Location = new Point(12, 12);
            this.label_GPIO_Version.Size = new Size(460, 20);
            this.textBox_GPIO_Events.Location = new Point(12, 40);
            this.textBox_GPIO_Events.Multiline = true;
            this.textBox_GPIO_Events.ReadOnly = true;
            this.textBox_GPIO_Events.ScrollBars = ScrollBars.Vertical;
            this.textBox_GPIO_Events.Size = new Size(460, 200);
            this.button_GPIO_Refresh.Location = new Point(262, 252);
            this.button_GPIO_Refresh.Size = new Size(100, 30);
            this.button_GPIO_Refresh.Text = "Refresh";
            this.button_GPIO_Refresh.Click += new EventHandler(this.Click_button_GPIO_Refresh);
            this.button_Close.DialogResult = DialogResult.OK;
            this.button_Close.Location = new Point(372, 252);
            this.button_Close.Size = new Size(100, 30);
            this.button_Close.Text = "Close";
            this.AcceptButton = this.button_Close;
            this.ClientSize = new Size(484, 295);
            this.Controls.AddRange(new Control[] { this.label_GPIO_Version, this.textBox_GPIO_Events, this.button_GPIO_Refresh, this.button_Close });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGPIOTest";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "GPIO Test";
            this.Load += new EventHandler(this.Load_FormGPIOTest);
            this.ResumeLayout(false);
        }
    }
}
