/*
 * A user control that shows a title strip with a toggle picture above a content panel, and can
 * fold down to just the title strip. A two-column, two-row table holds the title line and the
 * picture in the top row, with the content panel spanning both columns beneath them. Clicking the
 * picture or double-clicking the title flips Expanded, whose setter resizes the control through
 * ExpandCollapse and then raises StatusChanged. The full height and the folded height are both
 * captured in the Load handler, so no resizing happens before Load has run.
 */
namespace Alvetro.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
	using Alvetro.Properties;

    [DefaultEvent("StatusChanged"), Serializable]
    public class CollapsibleContainer : UserControl
    {
		private IContainer components = null;
        private PictureBox picButton;
        private TableLayoutPanel tlFrame;
        private LineFrame lineTitle;
        private Panel panelContent;
        /// <summary>
        /// When true, the control is folded to the title height. It starts false, with the content
        /// showing.
        /// </summary>
        private bool m_Expanded = false;
        /// <summary>
        /// Full height, recorded at Load and restored when Expanded turns false.
        /// </summary>
        private int m_Height;
        /// <summary>
        /// Folded height. It stays zero until Load, and ExpandCollapse treats zero as a signal to
        /// skip resizing.
        /// </summary>
        private int m_TitleHeight;

        public CollapsibleContainer()
        {
			InitializeComponents();
        }

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponents()
		{
			this.picButton = new System.Windows.Forms.PictureBox();
			this.tlFrame = new System.Windows.Forms.TableLayoutPanel();
			this.lineTitle = new Alvetro.Controls.LineFrame();
			this.panelContent = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.picButton)).BeginInit();
			// Layout is suspended while the children are configured and resumed at the end, so the
			// table lays out once.
			this.tlFrame.SuspendLayout();
			this.SuspendLayout();
			// 
			// picButton
			// 
			this.picButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picButton.Image = global::Alvetro.Properties.Resources.Control_Collapse;
			this.picButton.Location = new System.Drawing.Point(464, 6);
			this.picButton.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.picButton.Name = "picButton";
			this.picButton.Size = new System.Drawing.Size(16, 16);
			this.picButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picButton.TabIndex = 1;
			this.picButton.TabStop = false;
			this.picButton.Click += new System.EventHandler(this.picButton_Click);
			// 
			// tlFrame
			// 
			this.tlFrame.ColumnCount = 2;
			// The first column stretches to fill the width, and the second is fixed at 24 pixels,
			// which fits the 16-pixel picture plus its 3-pixel side margins.
			this.tlFrame.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlFrame.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tlFrame.Controls.Add(this.lineTitle, 0, 0);
			this.tlFrame.Controls.Add(this.picButton, 1, 0);
			this.tlFrame.Controls.Add(this.panelContent, 0, 1);
			this.tlFrame.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlFrame.Location = new System.Drawing.Point(0, 0);
			this.tlFrame.Name = "tlFrame";
			this.tlFrame.RowCount = 2;
			this.tlFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlFrame.Size = new System.Drawing.Size(485, 211);
			this.tlFrame.TabIndex = 2;
			// 
			// lineTitle
			// 
			this.lineTitle.Image = null;
			this.lineTitle.Location = new System.Drawing.Point(3, 4);
			this.lineTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lineTitle.Name = "lineTitle";
			this.lineTitle.Size = new System.Drawing.Size(453, 23);
			this.lineTitle.TabIndex = 0;
			this.lineTitle.Title = "";
			this.lineTitle.TitleFont = new System.Drawing.Font("Lucida Sans Unicode", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lineTitle.TitleForeColor = System.Drawing.SystemColors.ControlText;
			this.lineTitle.DoubleClick += new System.EventHandler(this.lineTitle_DoubleClick);
			// 
			// panelContent
			// 
			this.panelContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// Spanning both columns lets the content panel run under the picture as well as under
			// the title.
			this.tlFrame.SetColumnSpan(this.panelContent, 2);
			this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelContent.Location = new System.Drawing.Point(3, 34);
			this.panelContent.Name = "panelContent";
			this.panelContent.Size = new System.Drawing.Size(479, 174);
			this.panelContent.TabIndex = 2;
			// 
			// CollapsibleContainer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.tlFrame);
			this.Font = new System.Drawing.Font("Lucida Sans Unicode", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Name = "CollapsibleContainer";
			this.Size = new System.Drawing.Size(485, 211);
			this.Load += new System.EventHandler(this.CollapsibleContainer_Load);
			((System.ComponentModel.ISupportInitialize)(this.picButton)).EndInit();
			this.tlFrame.ResumeLayout(false);
			this.tlFrame.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Backing delegate for StatusChanged. It is null while no handler is attached, so the
		/// Expanded setter checks it before invoking.
		/// </summary>
		private EventHandler m_StatusChanged;

        public event EventHandler StatusChanged
        {
            add { m_StatusChanged += value; }
            remove { m_StatusChanged -= value; }
        }

        public Panel ContentPanel
        {
            get { return panelContent; }
			set { panelContent = value; }
        }

        [Browsable(false)]
        public bool Expanded
        {
            get { return m_Expanded; }
            set
            {
                // Assigning the current value does nothing and raises no event, so StatusChanged
                // fires only on a real change.
                if (m_Expanded != value)
                {
                    m_Expanded = value;
                    // The control is resized before handlers are notified, so they see the new
                    // height.
                    ExpandCollapse();
                    if (m_StatusChanged != null)
                        m_StatusChanged(this, EventArgs.Empty);
                }
            }
        }

        public override Font Font
        {
            get { return base.Font; }
            // Keeps the title font in step with the control font.
            set { base.Font = value; lineTitle.TitleFont = value; }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("标题显示的文本"), DefaultValue("Title")]
        public override string Text
        {
            get { return this.lineTitle.Title; }
            set { this.lineTitle.Title = value; }
        }

        /// <summary>
        /// Returns zero until Load has run.
        /// </summary>
        internal int GetTitleHeight()
        {
            return m_TitleHeight;
        }

        private void CollapsibleContainer_Load(object sender, EventArgs e)
        {
            // Whatever height the control has at Load becomes the height that is restored on
            // unfolding.
            m_Height = this.Height;
            // Before Load both sizes are zero, so toggling Expanded earlier leaves the height
            // alone and a control folded then is folded here.
            m_TitleHeight = lineTitle.Height + 2 > 28 ? lineTitle.Height + 2 : 28;
            if (m_Expanded)
                this.Height = m_TitleHeight;
        }

        /// <summary>
        /// Both the title double-click and the picture click toggle through the Expanded setter, so
        /// both raise StatusChanged.
        /// </summary>
        private void lineTitle_DoubleClick(object sender, EventArgs e)
        {
            Expanded = !Expanded;
        }

        private void picButton_Click(object sender, EventArgs e)
        {
            Expanded = !Expanded;
        }

        private void ExpandCollapse()
        {
			// The picture is swapped on every change, even before Load, while the height is only
			// touched after Load.
			if(m_Expanded) 
			{
				picButton.Image = Resources.Control_Expand;
				// m_TitleHeight and m_Height are set together in Load, so checking one guards the
				// use of either.
				if (m_TitleHeight > 0)
					this.Height = m_TitleHeight;
			}
			else
			{
				picButton.Image = Resources.Control_Collapse;
				if (m_TitleHeight > 0)
					this.Height = m_Height;
			}
        }
    }
}
