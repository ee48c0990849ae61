// Plain stand-in for AxWMPLib.AxWindowsMediaPlayer, the Windows Media Player control (a renderer).
// It plays nothing: it shows the file name of the loaded clip, so that a preview can be seen.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url = "";
        private WMPControls controls = new WMPControls();

        public AxWindowsMediaPlayer()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        public AxHost.State OcxState { get; set; }

        public string URL
        {
            get { return url; }
            set
            {
                url = value ?? "";
                Invalidate();
            }
        }

        public WMPControls Ctlcontrols
        {
            get { return controls; }
        }

        public void close()
        {
            URL = "";
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Path.GetFileName(url.Replace('\\', '/')), Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    public class WMPControls
    {
        // Nothing plays, so there is nothing to stop.
        public void stop()
        {
        }
    }
}
