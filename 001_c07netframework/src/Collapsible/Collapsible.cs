/*
 * A user control with a header bar over a content area, which collapses to the height of a hidden
 * header button and expands again by changing its own Height. InitializeComponent builds the
 * controls and the image list, so it must run before the constructor reads images. Clicking the
 * toggle icon steps Height by animationStep in a loop until it passes the target, then snaps to
 * the target. The Resize handler keeps Height even while the step is even, and Load sets the
 * starting expanded height.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GalneVan;

namespace Collapsible
{
    internal class CollapsiblePanel : UserControl
    {
        /// <summary>
        /// Image 0 marks the expanded state, which matches the height that Load sets: the header
        /// button height plus expandOffset.
        /// </summary>
        public CollapsiblePanel()
        {
            this.expandOffset = 120;
            this.animationStep = 2;
            this.InitializeComponent();
            this.ToggleIcon.Image = this.images.Images[0];
        }

        /// <summary>
        /// The text is trimmed here but not in SetHeaderText, so a value with surrounding spaces
        /// does not read back unchanged.
        /// </summary>
        public string GetHeaderText()
        {
            return this.HeaderLabel.Text.Trim();
        }

        public void SetHeaderText(string value)
        {
            this.HeaderLabel.Text = value;
        }

        [Description("Sets the Body")]
        [Category("Values")]
        [DefaultValue("Text")]
        [Browsable(true)]
        public string BodyText
        {
            get
            {
                return this.bodyLabel.Text;
            }
            set
            {
                this.bodyLabel.Text = value;
            }
        }

        public int GetExpandOffset()
        {
            return this.expandOffset;
        }

        public void SetExpandOffset(int value)
        {
            this.expandOffset = value;
        }

        public int GetAnimationStep()
        {
            return this.animationStep;
        }

        public void SetAnimationStep(int value)
        {
            this.animationStep = value;
        }

        /// <summary>
        /// Before SetContent runs, the first child is bodyLabel, so the cast fails and null is
        /// returned; null is also returned when ContentPanel is empty.
        /// </summary>
        public Panel GetContent()
        {
            Panel result;
            try
            {
                result = (Panel)this.ContentPanel.Controls[0];
            }
            catch (Exception ex)
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Clear also removes bodyLabel, so after this call BodyText still changes a label that is
        /// no longer shown.
        /// </summary>
        public void SetContent(Panel value)
        {
            try
            {
                this.ContentPanel.Controls.Clear();
                this.ContentPanel.Controls.Add(value);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The layout is a one-column table: an auto-sized header row holding the icon, the title
        /// and a hidden button, over a content row that fills the rest. The hidden button's
        /// 28-pixel height serves as the collapsed height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CollapsiblePanel));
            this.helpTitleLabel = new Label();
            this.images = new ImageList(this.components);
            this.ContentPanel = new Panel();
            this.bodyLabel = new Label();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.headerPanel = new Panel();
            this.ToggleIcon = new PictureBox();
            this.HeaderLabel = new Label();
            this.headerButton = new Button();
            this.stylesSheetManager = new global::Sb.Windows.Forms.StylesSheet.StylesSheetManager(this.components);
            this.ContentPanel.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            ((ISupportInitialize)this.ToggleIcon).BeginInit();
            ((ISupportInitialize)this.stylesSheetManager).BeginInit();
            base.SuspendLayout();
            this.helpTitleLabel.Location = new Point(0, 0);
            this.helpTitleLabel.Name = "lbl_HelpTitle";
            this.helpTitleLabel.Size = new Size(100, 23);
            this.stylesSheetManager.SetStyle(this.helpTitleLabel, "");
            helpTitleLabel.TabIndex = 0;
            this.images.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("images.ImageStream");
            this.images.TransparentColor = Color.Transparent;
            this.images.Images.SetKeyName(0, "");
            this.images.Images.SetKeyName(1, "");
            this.ContentPanel.BackColor = Color.Transparent;
            this.ContentPanel.BorderStyle = BorderStyle.FixedSingle;
            this.ContentPanel.Controls.Add(this.bodyLabel);
            this.ContentPanel.Dock = DockStyle.Fill;
            this.ContentPanel.ForeColor = Color.Black;
            this.ContentPanel.Location = new Point(0, 21);
            this.ContentPanel.Margin = new Padding(0);
            this.ContentPanel.Name = "helpContentPanel";
            this.ContentPanel.Size = new Size(645, 317);
            this.stylesSheetManager.SetStyle(this.ContentPanel, "");
            ContentPanel.TabIndex = 1;
            this.bodyLabel.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.bodyLabel.ForeColor = SystemColors.Highlight;
            this.bodyLabel.Location = new Point(0, 0);
            this.bodyLabel.Margin = new Padding(0);
            this.bodyLabel.Name = "lbl_panelBody";
            this.bodyLabel.Size = new Size(643, 309);
            this.stylesSheetManager.SetStyle(this.bodyLabel, "");
            bodyLabel.TabIndex = 0;
            bodyLabel.Text = "Panel Text";
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel.Controls.Add(this.headerPanel, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.ContentPanel, 0, 1);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel1";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel.Size = new Size(645, 338);
            this.stylesSheetManager.SetStyle(this.tableLayoutPanel, "");
            tableLayoutPanel.TabIndex = 3;
            this.headerPanel.BackColor = Color.DimGray;
            this.headerPanel.BackgroundImage = (Image)componentResourceManager.GetObject("panel1.BackgroundImage");
            this.headerPanel.BackgroundImageLayout = ImageLayout.Stretch;
            this.headerPanel.Controls.Add(this.ToggleIcon);
            this.headerPanel.Controls.Add(this.HeaderLabel);
            this.headerPanel.Controls.Add(this.headerButton);
            this.headerPanel.Dock = DockStyle.Top;
            this.headerPanel.Location = new Point(0, 0);
            this.headerPanel.Margin = new Padding(0);
            this.headerPanel.Name = "panel1";
            this.headerPanel.Size = new Size(645, 21);
            this.stylesSheetManager.SetStyle(this.headerPanel, "");
            headerPanel.TabIndex = 2;
            this.ToggleIcon.BackColor = Color.Transparent;
            this.ToggleIcon.Location = new Point(3, 2);
            this.ToggleIcon.Name = "pictureBox_plusMinusImage";
            this.ToggleIcon.Size = new Size(29, 18);
            this.stylesSheetManager.SetStyle(this.ToggleIcon, "");
            ToggleIcon.TabIndex = 2;
            ToggleIcon.TabStop = false;
            this.ToggleIcon.Click += new EventHandler(this.ToggleIcon_Click);
            this.HeaderLabel.AutoSize = true;
            this.HeaderLabel.BackColor = Color.Transparent;
            this.HeaderLabel.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.HeaderLabel.ForeColor = Color.White;
            this.HeaderLabel.Location = new Point(35, 4);
            this.HeaderLabel.Name = "headerLabel";
            this.HeaderLabel.Size = new Size(93, 13);
            this.stylesSheetManager.SetStyle(this.HeaderLabel, "");
            HeaderLabel.TabIndex = 1;
            HeaderLabel.Text = "Header Label";
            this.headerButton.BackColor = Color.Transparent;
            this.headerButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.headerButton.FlatStyle = FlatStyle.Popup;
            this.headerButton.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.headerButton.ForeColor = Color.Transparent;
            this.headerButton.ImageAlign = ContentAlignment.TopLeft;
            this.headerButton.ImageList = this.images;
            this.headerButton.Location = new Point(618, 0);
            this.headerButton.Margin = new Padding(0);
            this.headerButton.Name = "headerButton";
            this.headerButton.Size = new Size(26, 28);
            this.stylesSheetManager.SetStyle(this.headerButton, "");
            this.headerButton.TabIndex = 0;
            this.headerButton.Text = helpTitleLabel.Text;
            this.headerButton.TextAlign = ContentAlignment.TopLeft;
            this.headerButton.UseVisualStyleBackColor = false;
            this.headerButton.Visible = false;
            this.headerButton.Click += new EventHandler(this.HeaderButton_Click);
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.tableLayoutPanel);
            this.Margin = new Padding(0);
            base.Name = "SysCollapsablePanel";
            base.Size = new Size(645, 338);
            this.stylesSheetManager.SetStyle(this, "");
            base.Load += new EventHandler(this.CollapsiblePanel_Load);
            base.Resize += new EventHandler(this.CollapsiblePanel_Resize);
            this.ContentPanel.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((ISupportInitialize)this.ToggleIcon).EndInit();
            ((ISupportInitialize)this.stylesSheetManager).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// This runs the same cycle as ToggleIcon_Click, but it shows the state through the
        /// button's image index.
        /// </summary>
        private void HeaderButton_Click(object sender, EventArgs e)
        {
            if (base.Height > this.headerButton.Height)
            {
                while (base.Height > this.headerButton.Height)
                {
                    Application.DoEvents();
                    base.Height -= this.animationStep;
                }
                this.headerButton.ImageIndex = 1;
                base.Height = this.headerButton.Height;
                return;
            }
            if (base.Height == this.headerButton.Height)
            {
                int expandedHeight = this.headerButton.Height + this.expandOffset;
                while (base.Height <= expandedHeight)
                {
                    Application.DoEvents();
                    base.Height += this.animationStep;
                }
                this.headerButton.ImageIndex = 0;
                base.Height = expandedHeight;
            }
        }

        private void CollapsiblePanel_Resize(object sender, EventArgs e)
        {
            // When the step is even, an odd height is raised by one, so stepping from it lands on
            // even values only. Setting Height raises Resize once more, and that second pass sees
            // an even height and stops.
            if (base.Height % 2 != 0 && this.animationStep % 2 == 0)
            {
                base.Height++;
            }
        }

        private void CollapsiblePanel_Load(object sender, EventArgs e)
        {
            base.Height = this.expandOffset + this.headerButton.Height;
        }

        private void ToggleIcon_Click(object sender, EventArgs e)
        {
            if (base.Height > this.headerButton.Height)
            {
                // DoEvents lets the control repaint between steps, which makes the change visible
                // as an animation, and it also lets other queued input run during the loop.
                while (base.Height > this.headerButton.Height)
                {
                    Application.DoEvents();
                    base.Height -= this.animationStep;
                }
                this.ToggleIcon.Image = this.images.Images[1];
                // The loop can stop below the header height when the step does not divide the
                // distance, so this line snaps Height back to the header height.
                base.Height = this.headerButton.Height;
                return;
            }
            if (base.Height == this.headerButton.Height)
            {
                int expandedHeight = this.headerButton.Height + this.expandOffset;
                while (base.Height <= expandedHeight)
                {
                    Application.DoEvents();
                    base.Height += this.animationStep;
                }
                this.ToggleIcon.Image = this.images.Images[0];
                base.Height = expandedHeight;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Without WS_CLIPCHILDREN, painting this control is not clipped around the areas
                // its child controls cover.
                createParams.Style &= -33554433; // Clear WS_CLIPCHILDREN flag
                return createParams;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Button headerButton;

        private Label helpTitleLabel;

        private ImageList images;

        internal Panel ContentPanel;

        private IContainer components;

        private int expandOffset;

        private Label bodyLabel;

        private Panel headerPanel;

        private TableLayoutPanel tableLayoutPanel;

        private int animationStep;

        internal Label HeaderLabel;

        private global::Sb.Windows.Forms.StylesSheet.StylesSheetManager stylesSheetManager;

        internal PictureBox ToggleIcon;
    }
}
