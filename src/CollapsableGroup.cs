/*
 * A container control with a caption bar docked along its top edge. Clicking the 12x12 box at
 * (4,4) on that bar flips IsCollapsed, which shrinks the control to the bar's height or restores
 * the remembered expanded size. The Resize handler records the size only while expanded, so
 * setControlState depends on m_szInitArea being current. Two paint handlers draw the border below
 * the bar, the caption with an optional shadow, and a plus or minus glyph. Each appearance setter
 * stores its value and invalidates the bar or the whole control so the change is repainted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace SoltaTix
{
    /// <summary>
    /// ParentControlDesigner lets child controls be dropped inside this control at design time, as
    /// GTOSP does with its labels and inputs.
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner")]
    public class CollapsableGroup : UserControl
    {
        #region Start Up

        /// <summary>
        /// Docked to the top with height 21 in InitializeComponent, so its height is also the
        /// collapsed height of the whole control.
        /// </summary>
        protected PictureBox picCaptionbar;     // Control Container that will host the Expand/Collapse Button and Caption

        //.....User Control Properties
        private bool m_boolIsCollapsed = false;
        private String m_strControlCaption = "CollapsableGroup";
        private bool m_boolHasShadow = false;
        private Color m_clrCaptionColor = Color.White;
        private Color m_clrCaptionShadowColor = Color.Black;
        private Color m_clrCaptionBarBackColor = SystemColors.ControlDarkDark;
        private Color m_clrControlBorderColor = SystemColors.ControlDarkDark;
        
        //.....Keeps up with the Control's expanded size; updated on resize while expanded.
        private Size m_szInitArea;     

        //.....Defines the Control Rectangle that is used for expanding / collapsing
        private Rectangle m_rctControlBtn;

        //.....Stores the value set through .ExpandToSize
        private Size m_szResizeToSize;
		private System.ComponentModel.Container components = null;

        public CollapsableGroup()
        {
            InitializeComponent();
            // Takes the designer size of 158x88 as the first expanded size; from then on the
            // Resize handler keeps it current.
            m_szInitArea = this.Size;

            // Both the click hit-test in picCaptionbar_MouseDown and the white box outline drawn
            // in picCaptionbar_Paint use this rectangle.
            m_rctControlBtn = new Rectangle(new Point(4, 4), new Size(12, 12));
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{ 
            this.picCaptionbar = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picCaptionbar)).BeginInit();
            this.SuspendLayout();
            // 
            // picCaptionbar
            // 
            this.picCaptionbar.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.picCaptionbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.picCaptionbar.Location = new System.Drawing.Point(0, 0);
            this.picCaptionbar.Name = "picCaptionbar";
            this.picCaptionbar.Size = new System.Drawing.Size(158, 21);
            this.picCaptionbar.TabIndex = 0;
            this.picCaptionbar.TabStop = false;
            this.picCaptionbar.Tag = "Caption Bar";
            this.picCaptionbar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCaptionbar_MouseDown);
            this.picCaptionbar.Paint += new System.Windows.Forms.PaintEventHandler(this.picCaptionbar_Paint);
            // 
            // CollapsableGroup
            // 
            this.Controls.Add(this.picCaptionbar);
            this.Name = "CollapsableGroup";
            this.Size = new System.Drawing.Size(158, 88);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CollapsableGroup_Paint);
            this.Resize += new System.EventHandler(this.CollapsableGroup_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picCaptionbar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        // ********** Draws the Control Border below the Caption Bar
        private void CollapsableGroup_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            graph.SmoothingMode = SmoothingMode.HighQuality;
            graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            //.....Draw Border
            using (Pen pnBorderColor = new Pen(ControlBorderColor))
            {
                // The rectangle starts at y 20, the caption bar's last row, and Height - 21 puts
                // its bottom edge on the last pixel row; a 158x88 control gets a box from (0,20)
                // to (157,87).
                graph.DrawRectangle(pnBorderColor, 0, 20, this.Width - 1, this.Height - 21);
            }            
        }// End CollapsableGroup_Paint

        private void CollapsableGroup_Resize(object sender, EventArgs e)
        {
            // Refresh repaints at once, so the border follows the new size.
            this.Refresh();
            // Collapsing resizes the control to the bar height; recording that size would make a
            // later expand restore only 21 pixels.
            if (!IsCollapsed)
            {
                m_szInitArea = this.Size;
            }
        }

        // ********** Collapsing and Expanding the UserControl Interface
        [DefaultValue(false), Category("Behavior")] 
        public bool IsCollapsed
        {
            get { return m_boolIsCollapsed; }
            set
            {
                m_boolIsCollapsed = value;
                // Resizes even when the value is unchanged; the resulting Resize event re-records
                // the size only in the expanded state.
                setControlState();   
            }
        }

        private void setControlState()
        {
            if (IsCollapsed)
            {
                // Keeps the stored width and uses the bar height, so 158x88 collapses to 158x21.
                this.Size = new Size(m_szInitArea.Width, picCaptionbar.Height);
            }
            else if (!IsCollapsed)
            {
                // Setting Size raises Resize, which records this same size again because the
                // control is now expanded.
                this.Size = new Size(m_szInitArea.Width, m_szInitArea.Height);
            }
        }

        private void picCaptionbar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            // A copy of the button box shifted one pixel right and down; it is drawn in black
            // under the white outline to act as its shadow.
            Rectangle rctControlGraphic = new Rectangle(m_rctControlBtn.X + 1, 
                                                           m_rctControlBtn.Y + 1, 
                                                           m_rctControlBtn.Width, 
                                                           m_rctControlBtn.Height);
            graph.SmoothingMode = SmoothingMode.HighQuality;
            graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            //.....Draw Shadow
            if (HasShadow)
            {
                // The shadow text sits one pixel right of and below the caption at (18,4) and is
                // drawn first, so the caption paints over it.
                using (SolidBrush brShadow = new SolidBrush(CaptionShadowColor))
                    graph.DrawString(Caption, this.Font, brShadow, 19, 5); 
            }

            //.....Draw Caption
            using (SolidBrush brCaption = new SolidBrush(CaptionColor))
                graph.DrawString(Caption, this.Font, brCaption, 18, 4); 

            // Defines some new pen graphics and the Control Structure
            using (Pen pnWhite = new Pen(Color.White, 3)) 
            {
                using (Pen pnBlack = new Pen(Color.Black, 3)) 
                {
                    if (!IsCollapsed)
                    //.....Draw Minus Symbol for open state
                    {
                        // Each stroke is drawn in black one pixel down and right, then in white on
                        // top, which gives the glyph a drop shadow; the white bar spans x 5 to 15
                        // inside the box at 4 to 16.
                        graph.DrawLine(pnBlack, 6, 11, 16, 11);
                        graph.DrawLine(pnWhite, 5, 10, 15, 10);
                        graph.DrawRectangle(Pens.Black, rctControlGraphic);
                        graph.DrawRectangle(Pens.White, m_rctControlBtn);
                    }
                    else if(IsCollapsed)
                    //.....Draw Plus Symbol for collapsed state
                    {
                        graph.DrawLine(pnBlack, 6, 11, 16, 11);
                        // The plus adds a vertical bar through x 10 over the same span, using the
                        // same black-then-white order.
                        graph.DrawLine(pnBlack, 11, 6, 11, 16);
                        graph.DrawLine(pnWhite, 5, 10, 15, 10);
                        graph.DrawLine(pnWhite, 10, 5, 10, 15);
                        graph.DrawRectangle(Pens.Black, rctControlGraphic);
                        graph.DrawRectangle(Pens.White, m_rctControlBtn);
                    }
                }
            }          
        }// End picCaptionbar_Paint

        // ********** Custom Caption Properties
        [Category("Appearance"), DefaultValue("CollapsableGroup")] 
        public string Caption
        {
            get { return m_strControlCaption; }
            set
            {
                m_strControlCaption = value;
                // The caption is drawn only in the bar's Paint handler, so invalidating the bar is
                // enough to show new text.
                picCaptionbar.Invalidate();
            }
        }

        [DefaultValue(false), Category("Behavior")] 
        public bool HasShadow
        {
            get { return m_boolHasShadow; }
            set
            {
                m_boolHasShadow = value;
                picCaptionbar.Invalidate();
            }
        }

        [Category("Appearance")]
        public Color CaptionColor
        {
            get { return m_clrCaptionColor; }
            set 
            { 
                m_clrCaptionColor = value;
                picCaptionbar.Invalidate();
            }
        }
        /// <summary>
        /// Through the Reset/ShouldSerialize naming pattern, the designer restores the default
        /// colour and leaves it out of generated code when unchanged.
        /// </summary>
        private void ResetCaptionColor()
        {
            CaptionColor = Color.White;
        }
        private bool ShouldSerializeCaptionColor()
        {
            return (CaptionColor != Color.White);
        }

        [Category("Appearance")]
        public Color CaptionShadowColor
        {
            get { return m_clrCaptionShadowColor; }
            set 
            { 
                m_clrCaptionShadowColor = value;
                picCaptionbar.Invalidate();
            }
        }
        private void ResetCaptionShadowColor()
        {
            CaptionShadowColor = Color.Black;
        }
        private bool ShouldSerializeCaptionShadowColor()
        {
            return (CaptionShadowColor != Color.Black);
        }

        [Category("Appearance")]
        public Color CaptionBarBackColor
        {
            get { return m_clrCaptionBarBackColor; }
            set 
            { 
                m_clrCaptionBarBackColor = value;
                // Unlike the other caption settings, this one also sets the PictureBox's own
                // BackColor, because the bar background is not drawn in picCaptionbar_Paint.
                picCaptionbar.BackColor = value;
                picCaptionbar.Invalidate();
            }
        }

        [Category("Appearance")]
        public Color ControlBorderColor
        {
            get { return m_clrControlBorderColor; }
            set 
            { 
                m_clrControlBorderColor = value;
                // Invalidates the whole control rather than the bar, because the border is drawn
                // by CollapsableGroup_Paint.
                this.Invalidate();
            }
        }
        public void ResetControlBorderColor()
        {
            ControlBorderColor = SystemColors.ControlDarkDark;
        }
        public bool ShouldSerializeControlBorderColor()
        {
            return (ControlBorderColor != SystemColors.ControlDarkDark);
        }

        // Expands / Collapses the Usercontrol interface
        private void picCaptionbar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Point pointCurr = new Point(e.X, e.Y);
            // Mouse coordinates are relative to the caption bar; the bar is docked at (0,0), so
            // they match the button rectangle directly.
            if (m_rctControlBtn.Contains(pointCurr))
            {
                IsCollapsed = !IsCollapsed;
            }
        }// ********** End Expanding / Collapsing

        // Stores a size for expanding this control
        [Category("Layout")]
        public Size ExpandToSize
        {
            get { return m_szResizeToSize; }
            set { m_szResizeToSize = value; }
        }
    }
}
