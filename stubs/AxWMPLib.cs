// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer, from the
// interop assemblies AxInterop.WMPLib / Interop.WMPLib), which can't be had outside Windows.
// It plays nothing: it holds the URL and the play state it is given, with only the members that
// src/ calls, and shows the URL it holds so a run can see that play reached it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsReady = 10,
    }
}

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string m_sURL = "";
        private WMPLib.WMPPlayState m_ePlayState = WMPLib.WMPPlayState.wmppsUndefined;

        /// <summary>Set by the designer code; the stand-in keeps it and does not read it.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        /// <summary>Like the real control (autoStart on), a new URL starts playing at once.</summary>
        public string URL
        {
            get { return m_sURL; }
            set
            {
                m_sURL = value ?? "";
                m_ePlayState = m_sURL.Length > 0 ? WMPLib.WMPPlayState.wmppsPlaying : WMPLib.WMPPlayState.wmppsUndefined;
                Invalidate();
            }
        }

        [Browsable(false)]
        public WMPLib.WMPPlayState playState { get { return m_ePlayState; } }

        /// <summary>Releases the media: the URL is dropped and the player goes back to undefined.</summary>
        public void close()
        {
            m_sURL = "";
            m_ePlayState = WMPLib.WMPPlayState.wmppsUndefined;
            Invalidate();
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.Black);
            TextRenderer.DrawText(e.Graphics, m_ePlayState + (m_sURL.Length > 0 ? ": " + m_sURL : ""), Font,
                ClientRectangle, Color.White, TextFormatFlags.WordBreak);
            base.OnPaint(e);
        }
    }
}
