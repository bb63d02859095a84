/*
 * Dialog for importing an image file as a multi-size icon. The user picks a bitmap, or an SVG that
 * a native library renders to PNG, sees a preview with its size and pixel format, and ticks which
 * bit depth and size pairs to produce. Load builds the items list of every pair, and the colour
 * combo filters lstSize to one depth. Check changes flow from the rows back into items, so choices
 * survive switching depths. OK starts an ImportJob on a new thread with a progress window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using IconMaker.Localization;

using Alvetro.Controls;
using Alvetro.Drawing;

public sealed partial class IconImportForm : Form
{

	#region Field Members
	private IContainer components;
	private Button btnCancel;
	private Button btnOK;
	private PictureBox picLogo;
	private Label lblInfo;
	private LineFrame frmOperation;
	private PictureBox picThumbnail;
	private Label lblSelectFile;
	private Button btnSelectFile;
	private TextBox txtFile;
	private LineFrame frmIconSize;
	private ComboBox cboBits;
	private CheckedListBox lstSize;
	private Label lblBits;
	private Label lblSize;
	private TableLayoutPanel tabBitmapInfo;
	private CheckBox chkAllBits;
	private CheckBox chkAllSize;
	private TableLayoutPanel tabSize;
	private Label lblSizeKey;
	private Label lblPixelKey;
	private Label lblWidth;
	private Label lblPixel;
	private TableLayoutPanel tabLogo;
	private ToolTip tipChooseFile;
	private PictureBox picAlpha;
	#endregion

	#region Parameter Members
	/// <summary>
	/// 该变量存储图标处理信息。
	/// </summary>
	private IconProcess converter = new IconProcess();
	/// <summary>
	/// 该参数标识SVG文件。
	/// </summary>
	private bool bitmap = true;
	/// <summary>
	/// One entry per bit depth and size pair, built in Load: 32-bit gets 256 plus the seven sizes
	/// 128 to 16, and each other depth gets those seven, 29 in all. It alone holds check state;
	/// lstSize shows one depth's slice.
	/// </summary>
	List<IconItem> items = new List<IconItem>();
	#endregion

	#region SVG Plugin Interface
	/// <summary>
	/// Native Svg.dll entry points. After MakeTitleImage returns true, the form loads a PNG from
	/// under MainForm.BaseDirectory.
	/// </summary>
	[DllImport("Svg.dll")]
	private static extern bool MakeImage(string filename, int width, int height);
	[DllImport("Svg.dll")]
	private static extern bool MakeTitleImage(string zipfilename);
	#endregion

	#region Constructor
	/// <summary>
	/// this() has already run InitializeMessages, which blanks lblWidth and lblPixel, so they must
	/// be filled after it. If the file can't be loaded an error is shown and OK stays disabled.
	/// </summary>
	public IconImportForm(string open) : this()
    {
        try
        {
            var origin = new Bitmap(open);
            this.txtFile.Text = open;
            this.picThumbnail.Image = origin;
            this.lblWidth.Text = origin.Size.ToString();
            this.lblPixel.Text = Enum.GetName(typeof(PixelFormat), origin.PixelFormat);
            this.lblPixelKey.Visible = true;
            this.lblSizeKey.Visible = true;
            this.btnOK.Enabled = true;
        }
        catch
        {
            MessageBox.Show(Strings.ImportFileFormtError, Strings.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Only sets the preview; OK stays disabled and the size and format labels stay blank.
    /// </summary>
    public IconImportForm(Image img)
        : this()
    {
        if (img != null)
            this.picThumbnail.Image = img;
    }
	#endregion

	#region Constructor & Destructor & Initialize
	/// <summary>
	/// Key labels stay hidden and OK disabled until a file loads; InitializeMessages must follow
	/// InitializeComponent so its localized text replaces the designer text.
	/// </summary>
	public IconImportForm()
	{
		this.InitializeComponent();
		this.lblPixelKey.Visible = false;
		this.lblSizeKey.Visible = false;
		this.btnOK.Enabled = false;
		this.InitializeMessages();
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing)
			if (this.components != null)
				this.components.Dispose();
		base.Dispose(disposing);
	}
	/// <summary>
	/// The size rows added here are plain strings; Load clears them so the rows become the
	/// IconSize2 objects the check handlers cast to.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(IconImportForm));

		this.btnCancel = new Button();
		this.btnOK = new Button();
		this.lblInfo = new Label();
		this.frmOperation = new LineFrame();
		this.lblSelectFile = new Label();
		this.btnSelectFile = new Button();
		this.txtFile = new TextBox();
		this.frmIconSize = new LineFrame();
		this.cboBits = new ComboBox();
		this.lstSize = new CheckedListBox();
		this.lblBits = new Label();
		this.lblSize = new Label();
		this.tabBitmapInfo = new TableLayoutPanel();
		this.chkAllBits = new CheckBox();
		this.chkAllSize = new CheckBox();
		this.picThumbnail = new PictureBox();
		this.picLogo = new PictureBox();
		this.tabSize = new TableLayoutPanel();
		this.lblSizeKey = new Label();
		this.lblPixelKey = new Label();
		this.lblWidth = new Label();
		this.lblPixel = new Label();
		this.picAlpha = new PictureBox();
		this.tabLogo = new TableLayoutPanel();
		this.tipChooseFile = new ToolTip(this.components);

		this.tabBitmapInfo.SuspendLayout();
		((ISupportInitialize)this.picThumbnail).BeginInit();
		((ISupportInitialize)this.picLogo).BeginInit();
		this.tabSize.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.picAlpha)).BeginInit();
		this.tabLogo.SuspendLayout();
		this.SuspendLayout();

		this.btnCancel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
		this.btnCancel.Location = new System.Drawing.Point(447, 464);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new System.Drawing.Size(75, 26);
		this.btnCancel.TabIndex = 0;
		this.btnCancel.Text = "Cancel";
		this.btnCancel.UseVisualStyleBackColor = true;
		this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

		this.btnOK.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
		this.btnOK.Location = new System.Drawing.Point(366, 464);
		this.btnOK.Name = "btnOK";
		this.btnOK.Size = new System.Drawing.Size(75, 26);
		this.btnOK.TabIndex = 1;
		this.btnOK.Text = "OK";
		this.btnOK.UseVisualStyleBackColor = true;
		this.btnOK.Click += new EventHandler(this.btnOK_Click);

		this.lblInfo.Dock = DockStyle.Fill;
		this.lblInfo.Location = new System.Drawing.Point(41, 0);
		this.lblInfo.Name = "lblInfo";
		this.lblInfo.Size = new System.Drawing.Size(466, 46);
		this.lblInfo.TabIndex = 3;
		this.lblInfo.Text = "This window allows you import a file as new image to support the format";
		this.lblInfo.TextAlign = ContentAlignment.MiddleLeft;

		this.frmOperation.ForeColor = SystemColors.HotTrack;
		this.frmOperation.Image = null;
		this.frmOperation.Location = new System.Drawing.Point(12, 62);
		this.frmOperation.Margin = new Padding(3, 4, 3, 4);
		this.frmOperation.Name = "frmOperation";
		this.frmOperation.Size = new System.Drawing.Size(510, 23);
		this.frmOperation.TabIndex = 4;
		this.frmOperation.Title = "Operation";
		this.frmOperation.TitleFont = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
		this.frmOperation.TitleForeColor = SystemColors.HotTrack;

		this.lblSelectFile.AutoSize = true;
		this.lblSelectFile.Location = new System.Drawing.Point(146, 92);
		this.lblSelectFile.Name = "lblSelectFile";
		this.lblSelectFile.Size = new System.Drawing.Size(68, 17);
		this.lblSelectFile.TabIndex = 6;
		this.lblSelectFile.Text = "Select file";

		this.btnSelectFile.Location = new System.Drawing.Point(447, 142);
		this.btnSelectFile.Name = "btnSelectFile";
		this.btnSelectFile.Size = new System.Drawing.Size(75, 26);
		this.btnSelectFile.TabIndex = 7;
		this.btnSelectFile.Text = "Browse";
		this.btnSelectFile.UseVisualStyleBackColor = true;
		this.btnSelectFile.Click += new EventHandler(this.btnSelectFile_Click);

		this.txtFile.Location = new System.Drawing.Point(146, 113);
		this.txtFile.Name = "txtFile";
		this.txtFile.Size = new System.Drawing.Size(376, 23);
		this.txtFile.TabIndex = 8;

		this.frmIconSize.ForeColor = SystemColors.HotTrack;
		this.frmIconSize.Image = null;
		this.frmIconSize.Location = new System.Drawing.Point(12, 227);
		this.frmIconSize.Margin = new Padding(3, 4, 3, 4);
		this.frmIconSize.Name = "frmIconSize";
		this.frmIconSize.Size = new System.Drawing.Size(510, 23);
		this.frmIconSize.TabIndex = 9;
		this.frmIconSize.Title = "Choose icon size";
		this.frmIconSize.TitleFont = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
		this.frmIconSize.TitleForeColor = SystemColors.HotTrack;

		this.cboBits.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cboBits.FormattingEnabled = true;
		this.cboBits.Location = new System.Drawing.Point(52, 3);
		this.cboBits.Name = "cboBits";
		this.cboBits.Size = new System.Drawing.Size(294, 25);
		this.cboBits.TabIndex = 10;
		this.cboBits.SelectedIndexChanged += new EventHandler(this.cboBits_SelectedIndexChanged);

		this.lstSize.CheckOnClick = true;
		this.lstSize.FormattingEnabled = true;			
		this.lstSize.Items.AddRange(new object[] { "256", "128", "96", "64", "48", "32", "24", "16" });
		this.lstSize.Location = new System.Drawing.Point(52, 34);
		this.lstSize.Name = "lstSize";
		this.lstSize.Size = new System.Drawing.Size(294, 130);
		this.lstSize.TabIndex = 11;
		this.lstSize.SelectedIndexChanged += new EventHandler(this.lstSize_SelectedIndexChanged);
		this.lstSize.ItemCheck += new ItemCheckEventHandler(this.lstSize_ItemCheck);

		this.lblBits.AutoSize = true;
		this.lblBits.Location = new System.Drawing.Point(3, 0);
		this.lblBits.Name = "lblBits";
		this.lblBits.Size = new System.Drawing.Size(43, 17);
		this.lblBits.TabIndex = 12;
		this.lblBits.Text = "Colors";

		this.lblSize.AutoSize = true;
		this.lblSize.Location = new System.Drawing.Point(3, 31);
		this.lblSize.Name = "lblSize";
		this.lblSize.Size = new System.Drawing.Size(43, 17);
		this.lblSize.TabIndex = 13;
		this.lblSize.Text = "Size";

		this.tabBitmapInfo.ColumnCount = 3;
		this.tabBitmapInfo.ColumnStyles.Add(new ColumnStyle());
		this.tabBitmapInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
		this.tabBitmapInfo.ColumnStyles.Add(new ColumnStyle());
		this.tabBitmapInfo.Controls.Add(this.chkAllBits, 2, 0);
		this.tabBitmapInfo.Controls.Add(this.lblBits, 0, 0);
		this.tabBitmapInfo.Controls.Add(this.lblSize, 0, 1);
		this.tabBitmapInfo.Controls.Add(this.lstSize, 1, 1);
		this.tabBitmapInfo.Controls.Add(this.cboBits, 1, 0);
		this.tabBitmapInfo.Controls.Add(this.chkAllSize, 1, 2);
		this.tabBitmapInfo.Location = new System.Drawing.Point(22, 257);
		this.tabBitmapInfo.Name = "tabBitmapInfo";
		this.tabBitmapInfo.RowCount = 3;
		this.tabBitmapInfo.RowStyles.Add(new RowStyle());
		this.tabBitmapInfo.RowStyles.Add(new RowStyle());
		this.tabBitmapInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.tabBitmapInfo.Size = new System.Drawing.Size(500, 201);
		this.tabBitmapInfo.TabIndex = 14;

		this.chkAllBits.AutoSize = true;
		this.chkAllBits.Location = new System.Drawing.Point(352, 3);
		this.chkAllBits.Name = "chkAllBits";
		this.chkAllBits.Size = new System.Drawing.Size(75, 21);
		this.chkAllBits.TabIndex = 15;
		this.chkAllBits.Text = "Select all";
		this.chkAllBits.UseVisualStyleBackColor = true;
		this.chkAllBits.CheckedChanged += new EventHandler(this.chkAllBits_CheckedChanged);

		this.chkAllSize.AutoSize = true;
		this.chkAllSize.Location = new System.Drawing.Point(52, 170);
		this.chkAllSize.Name = "chkAllSize";
		this.chkAllSize.Size = new System.Drawing.Size(99, 21);
		this.chkAllSize.TabIndex = 16;
		this.chkAllSize.Text = "Select all size";
		this.chkAllSize.UseVisualStyleBackColor = true;
		this.chkAllSize.CheckedChanged += new EventHandler(this.chkAllSize_CheckedChanged);

		// picThumbnail
		this.picThumbnail.BorderStyle = BorderStyle.Fixed3D;
		this.picThumbnail.Location = new System.Drawing.Point(12, 92);
		this.picThumbnail.Name = "picThumbnail";
		this.picThumbnail.Size = new System.Drawing.Size(128, 128);
		this.picThumbnail.SizeMode = PictureBoxSizeMode.StretchImage;
		this.picThumbnail.TabIndex = 5;
		this.picThumbnail.TabStop = false;

		this.picLogo.Image = (Image)resources.GetObject("pic.Image");
		this.picLogo.Location = new System.Drawing.Point(3, 3);
		this.picLogo.Name = "picLogo";
		this.picLogo.Size = new System.Drawing.Size(32, 32);
		this.picLogo.SizeMode = PictureBoxSizeMode.AutoSize;
		this.picLogo.TabIndex = 2;
		this.picLogo.TabStop = false;

		this.tabSize.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
		this.tabSize.ColumnCount = 3;
		this.tabSize.ColumnStyles.Add(new ColumnStyle());
		this.tabSize.ColumnStyles.Add(new ColumnStyle());
		this.tabSize.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 201F));
		this.tabSize.Controls.Add(this.lblSizeKey, 0, 0);
		this.tabSize.Controls.Add(this.lblPixelKey, 0, 1);
		this.tabSize.Controls.Add(this.lblWidth, 1, 0);
		this.tabSize.Controls.Add(this.lblPixel, 1, 1);
		this.tabSize.Controls.Add(this.picAlpha, 2, 1);
		this.tabSize.Location = new System.Drawing.Point(146, 142);
		this.tabSize.Name = "tabSize";
		this.tabSize.RowCount = 2;
		this.tabSize.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
		this.tabSize.RowStyles.Add(new RowStyle());
		this.tabSize.Size = new System.Drawing.Size(295, 78);
		this.tabSize.TabIndex = 15;

		this.lblSizeKey.AutoSize = true;
		this.lblSizeKey.Location = new System.Drawing.Point(3, 0);
		this.lblSizeKey.Name = "lblSizeKey";
		this.lblSizeKey.Size = new System.Drawing.Size(43, 17);
		this.lblSizeKey.TabIndex = 0;
		this.lblSizeKey.Text = "Size";
		
		this.lblPixelKey.AutoSize = true;
		this.lblPixelKey.Location = new System.Drawing.Point(3, 24);
		this.lblPixelKey.Name = "lblPixelKey";
		this.lblPixelKey.Size = new System.Drawing.Size(43, 17);
		this.lblPixelKey.TabIndex = 1;
		this.lblPixelKey.Text = "Format";
		
		this.lblWidth.AutoSize = true;
		this.lblWidth.Location = new System.Drawing.Point(52, 0);
		this.lblWidth.Name = "lblWidth";
		this.lblWidth.Size = new System.Drawing.Size(43, 17);
		this.lblWidth.TabIndex = 2;
		this.lblWidth.Text = "Width";
		
		this.lblPixel.AutoSize = true;
		this.lblPixel.Location = new System.Drawing.Point(52, 24);
		this.lblPixel.Name = "lblPixel";
		this.lblPixel.Size = new System.Drawing.Size(43, 17);
		this.lblPixel.TabIndex = 3;
		this.lblPixel.Text = "Pixel";
		
		this.picAlpha.Location = new System.Drawing.Point(101, 27);
		this.picAlpha.Name = "picAlpha";
		this.picAlpha.Size = new System.Drawing.Size(24, 24);
		this.picAlpha.TabIndex = 4;
		this.picAlpha.TabStop = false;
		
		this.tabLogo.ColumnCount = 2;
		this.tabLogo.ColumnStyles.Add(new ColumnStyle());
		this.tabLogo.ColumnStyles.Add(new ColumnStyle());
		this.tabLogo.Controls.Add(this.picLogo, 0, 0);
		this.tabLogo.Controls.Add(this.lblInfo, 1, 0);
		this.tabLogo.Location = new System.Drawing.Point(12, 12);
		this.tabLogo.Name = "tabLogo";
		this.tabLogo.RowCount = 1;
		this.tabLogo.RowStyles.Add(new RowStyle());
		this.tabLogo.Size = new System.Drawing.Size(510, 42);
		this.tabLogo.TabIndex = 16;

		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.White;
		this.ClientSize = new System.Drawing.Size(534, 502);
		this.Controls.Add(this.tabLogo);
		this.Controls.Add(this.tabSize);
		this.Controls.Add(this.tabBitmapInfo);
		this.Controls.Add(this.frmIconSize);
		this.Controls.Add(this.txtFile);
		this.Controls.Add(this.btnSelectFile);
		this.Controls.Add(this.lblSelectFile);
		this.Controls.Add(this.picThumbnail);
		this.Controls.Add(this.frmOperation);
		this.Controls.Add(this.btnOK);
		this.Controls.Add(this.btnCancel);
		this.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.Margin = new Padding(3, 4, 3, 4);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmImportIcon";
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "Import icon";
		this.Load += new EventHandler(this.frmImportIcon_Load);

		this.tabBitmapInfo.ResumeLayout(false);
		this.tabBitmapInfo.PerformLayout();
		((ISupportInitialize)this.picThumbnail).EndInit();
		((ISupportInitialize)this.picLogo).EndInit();
		this.tabSize.ResumeLayout(false);
		this.tabSize.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.picAlpha)).EndInit();
		this.tabLogo.ResumeLayout(false);
		this.tabLogo.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion

	/// <summary>
	/// Returns the IconProcess instance created with this form.
	/// </summary>
	internal IconProcess GetIconProcess() => converter;

	#region Control Events
	private void btnCancel_Click(object sender, EventArgs e)
	{
		this.DialogResult = DialogResult.Cancel;
		this.Close();
	}
	/// <summary>
	/// Work starts only when a preview image exists: the job gets the source path and its file
	/// name, the ProgressForm is sized by items.Count (all 29 pairs, checked or not), and job.Run
	/// runs on a new thread.
	/// </summary>
	private void btnOK_Click(object sender, EventArgs e)
	{
		if (this.picThumbnail.Image != null)
		{
			ImportJob job = new ImportJob();
			job.owner = this;
			job.progressForm = new ProgressForm(items.Count);
			job.progressForm.StartPosition = FormStartPosition.CenterParent;
			job.progressForm.Show(this);
			job.sourcePath = this.txtFile.Text;
			job.fileName = Path.GetFileName(this.txtFile.Text);
			job.outputPath = string.Empty;
			job.bitmap = null;
			new Thread(job.Run).Start();
		}
		this.btnOK.Enabled = false;
		this.btnCancel.Enabled = false;
	}
	private void btnSelectFile_Click(object sender, EventArgs e)
	{
		OpenFileDialog openDialog = new OpenFileDialog();
		openDialog.Filter = Strings.BitmapFileFilter;
		if (openDialog.ShowDialog() == DialogResult.OK)
		{
			this.txtFile.Text = openDialog.FileName;
			Bitmap origin = null;
			// FilterIndex is 1-based, so 2 is the second entry of Strings.BitmapFileFilter. For a
			// picked logo.svg the PNG read is BaseDirectory\IconConvert.logo.svg.png; if
			// MakeTitleImage returns false, origin stays null and the path box is cleared with no
			// message.
			if (openDialog.FilterIndex == 2)	//SVG
            {
				//调用SVG库将文件转成位图文件
				if (MakeTitleImage(openDialog.FileName))
				{
					origin = new Bitmap(MainForm.BaseDirectory + @"\IconConvert." + openDialog.SafeFileName + ".png");
					bitmap = false;
				}
			}
			else
			{
				//非SVG文件，直接打开。
				try
				{
					// A load failure shows an error and leaves origin null, so the path box is
					// cleared below; bitmap is still set to true.
					origin = new Bitmap(openDialog.FileName);
				}
				catch
				{
					MessageBox.Show(Strings.ImportFileFormtError, Strings.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				bitmap = true;
			}

			if (origin != null)
			{
				// The previous preview is disposed before replacement; GDI+ keeps a file opened
				// this way locked while its Bitmap lives.
				this.picThumbnail.Image?.Dispose();
				this.picThumbnail.Image = origin;
				this.lblWidth.Text = origin.Size.ToString();
				this.lblPixel.Text = System.Enum.GetName(typeof(PixelFormat), origin.PixelFormat);
				this.lblPixelKey.Visible = true;
				this.lblSizeKey.Visible = true;
				this.btnOK.Enabled = true;
			}
			else
			{
				this.txtFile.Text = string.Empty;
			}
		}
	}
	/// <summary>
	/// Sets every item of every depth, then every visible row; each SetItemChecked raises
	/// ItemCheck, whose deferred resync writes the same state back for the current depth.
	/// </summary>
	private void chkAllBits_CheckedChanged(object sender, EventArgs e)
	{
		for (int bitCounter = 0; bitCounter < items.Count; bitCounter++)
		{
			items[bitCounter].SetChecked(this.chkAllBits.Checked);
		}
		for (int imgSize = 0; imgSize < this.lstSize.Items.Count; imgSize++)
		{
			this.lstSize.SetItemChecked(imgSize, this.chkAllBits.Checked);
		}
	}
	/// <summary>
	/// Affects only the selected depth: each row is set, then its matching item takes the row's new
	/// state. The break holds because Load creates each depth and size pair once.
	/// </summary>
	private void chkAllSize_CheckedChanged(object sender, EventArgs e)
	{
		for (int imgSize = 0; imgSize < this.lstSize.Items.Count; imgSize++)
		{
			this.lstSize.SetItemChecked(imgSize, this.chkAllSize.Checked);

			for (int id = 0; id < items.Count; id++)
			{
				if (items[id].GetBitDepth().GetValue() == (this.cboBits.SelectedItem as BitDepthOption).GetValue() &&
					items[id].GetSize().GetValue() == (this.lstSize.Items[imgSize] as IconSize2).GetValue())
				{
					items[id].SetChecked(this.lstSize.GetItemChecked(imgSize));
					break;
				}
			}
		}
	}
	/// <summary>
	/// Copies each row's check state into the item with the selected depth and the row's size, e.g.
	/// with 24 selected, 7 rows matched against 29 items. It is also the deferred target of
	/// lstSize_ItemCheck.
	/// </summary>
	private void lstSize_SelectedIndexChanged(object sender, EventArgs e)
	{
		for (int imgSize = 0; imgSize < this.lstSize.Items.Count; imgSize++)
		{
			for (int id = 0; id < items.Count; id++)
			{
				if (items[id].GetBitDepth().GetValue() == (this.cboBits.SelectedItem as BitDepthOption).GetValue() &&
					items[id].GetSize().GetValue() == (this.lstSize.Items[imgSize] as IconSize2).GetValue())
				{
					items[id].SetChecked(this.lstSize.GetItemChecked(imgSize));
					break;
				}
			}
		}
	}
	private void lstSize_ItemCheck(object sender, ItemCheckEventArgs e)
	{
		// A row's check state changes after this event, so the items are read back from the
		// rows once it has.
		this.BeginInvoke(new EventHandler(this.lstSize_SelectedIndexChanged), sender, EventArgs.Empty);
	}
	/// <summary>
	/// Rebuilds rows from items of the chosen depth and restores each stored check state: 32 yields
	/// 8 rows from 256 down to 16, and any other depth yields 7 rows from 128.
	/// </summary>
	private void cboBits_SelectedIndexChanged(object sender, EventArgs e)
	{
		BitDepthOption bits = this.cboBits.SelectedItem as BitDepthOption;
		this.lstSize.Items.Clear();
		foreach (var item in items)
        {
			if (item.GetBitDepth().GetValue() == bits.GetValue())
			{
				this.lstSize.Items.Add(item.GetSize(), item.IsChecked());
			}
		}
	}
	private void frmImportIcon_Load(object sender, EventArgs e)
	{
		this.cboBits.Items.Clear();
		this.cboBits.Items.Add(new BitDepthOption(32));
		this.cboBits.Items.Add(new BitDepthOption(24));
		this.cboBits.Items.Add(new BitDepthOption(8));
		this.cboBits.Items.Add(new BitDepthOption(4));

		this.lstSize.Items.Clear();
		foreach (BitDepthOption bitItem in this.cboBits.Items)
        {
			if (bitItem.GetValue() == 32)
			{
				items.Add(new IconItem(bitItem, new IconSize2(256)));
			}
			items.Add(new IconItem(bitItem, new IconSize2(128)));
			items.Add(new IconItem(bitItem, new IconSize2(96)));
			items.Add(new IconItem(bitItem, new IconSize2(64)));
			items.Add(new IconItem(bitItem, new IconSize2(48)));
			items.Add(new IconItem(bitItem, new IconSize2(32)));
			items.Add(new IconItem(bitItem, new IconSize2(24)));
			items.Add(new IconItem(bitItem, new IconSize2(16)));
		}

		// This raises cboBits_SelectedIndexChanged, which fills lstSize with the 32-bit rows, so
		// items must already be built.
		this.cboBits.SelectedIndex = 0;
	}
	#endregion

	#region Subcontrol Events
	private delegate void ProgressCallback(int value);
	private sealed partial class ImportJob
    {
		/// <summary>
		/// Set by btnOK_Click before the thread starts: outputPath empty, bitmap null, owner the
		/// dialog itself.
		/// </summary>
		public ProgressForm progressForm;
		public string sourcePath;
		public string fileName;
		public string outputPath;
		public Bitmap bitmap;
		public IconImportForm owner;
	}
	#endregion
	
	#region Initializes
	/// <summary>
	/// Replaces designer text with localized Strings and blanks the value labels until a file is
	/// loaded.
	/// </summary>
	private void InitializeMessages()
	{
		Text = Strings.Import;
		lblBits.Text = Strings.IconBit;
		lblSize.Text = Strings.IconSize;
		lblSelectFile.Text = Strings.ChooseFile;
		frmIconSize.Title = Strings.ChooseIconSize;
		frmOperation.Title = Strings.Operation;
		lblInfo.Text = Strings.ImportDescription;
		btnOK.Text = Strings.BtnOK;
		btnCancel.Text = Strings.BtnCancel;
		lblSizeKey.Text = Strings.Size;
		lblPixelKey.Text = Strings.PixelFormat;
		lblPixel.Text = string.Empty;
		lblWidth.Text = string.Empty;
		tipChooseFile.SetToolTip(btnSelectFile, Strings.MsgChooseFile);
		chkAllBits.Text = Strings.MakeAll;
		chkAllSize.Text = Strings.MakeAllSize;
	}
	#endregion

}
