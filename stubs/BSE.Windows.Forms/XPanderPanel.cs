// Stand-in for the third-party BSE.Windows.Forms panel library, which no package registry
// serves: only what SoltaTix's MainForm uses. An XPanderPanelList stacks its XPanderPanels with
// their captions visible; the expanded one fills the rest of the list.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    public enum PanelStyle { Office2007 }

    public class XPanderPanelList : Panel
    {
        public Color GradientBackground { get; set; }
        public PanelStyle PanelStyle { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            Rectangle area = DisplayRectangle;
            int captions = 0;
            foreach (Control c in Controls)
                if (c is XPanderPanel)
                    captions += XPanderPanel.CaptionHeight;
            int y = area.Top;
            foreach (Control c in Controls)
            {
                XPanderPanel xpp = c as XPanderPanel;
                if (xpp == null)
                    continue;
                int height = xpp.Expand ? Math.Max(XPanderPanel.CaptionHeight, area.Height - captions + XPanderPanel.CaptionHeight) : XPanderPanel.CaptionHeight;
                xpp.SetBounds(area.Left, y, area.Width, height);
                y += height;
            }
        }
    }

    public class XPanderPanel : Panel
    {
        public const int CaptionHeight = 25;
        private Button caption = new Button();
        private bool expand;

        public XPanderPanel()
        {
            caption.Dock = DockStyle.Top;
            caption.Height = CaptionHeight;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            caption.Click += new EventHandler(caption_Click);
            Controls.Add(caption);
        }

        public override string Text
        {
            get { return caption.Text; }
            set { caption.Text = value; }
        }

        public bool Expand
        {
            get { return expand; }
            set
            {
                expand = value;
                if (Parent != null)
                    Parent.PerformLayout();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The caption stays on top of the content docked under it.
            caption.SendToBack();
        }

        private void caption_Click(object sender, EventArgs e)
        {
            if (Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c is XPanderPanel && c != this)
                        ((XPanderPanel)c).expand = false;
            Expand = true;
        }
    }
}
