/*
 * Shows a modal dialog where the user picks a portrait bitmap from a stock list, a local image
 * file or a URL. A public ChoosePortrait entry point sets a mode flag and title, fills the stock
 * combo box for that mode, then shows the dialog. Each Choose button loads a bitmap into myBitmap,
 * sets OK and closes the form. The entry point then returns that bitmap, or the caller's current
 * portrait if OK was never set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.IO;

namespace SWCharGen
{
    public class frmChoosePort : DpiForm
	{
		private Bitmap myBitmap;
		/// <summary>
		/// Set true only after a bitmap has been loaded; Cancel clears it, so ChoosePortrait falls
		/// back to the caller's current portrait.
		/// </summary>
		private bool OK;
		private CharData mData;
		/// <summary>
		/// These mode flags are read in the order vehicle, base, group; when none is set, the
		/// dialog works in species mode.
		/// </summary>
		private bool asVehicle;
		private bool asGroup;
		private bool asBase;
		private IContainer components;
		private Label lblStock;
		private ComboBox cmbStock;
		private Label lblFile;
		private ImageButton btnStock;
		private ImageButton btnFile;
		private Label lblURL;
		private TextBox txtFile;
		private TextBox txtURL;
		private ImageButton btnURL;
		private ImageButton btnCancel;
		private Button btnGetFile;
		private OpenFileDialog openFileDialog1;
		private Panel panel1;

		public frmChoosePort()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Only the three Choose buttons are wired here; the browse and Cancel buttons are wired in
		/// InitializeComponent.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.btnStock.Click += new EventHandler(this.btnStock_Click);
			this.btnFile.Click += new EventHandler(this.btnFile_Click);
			this.btnURL.Click += new EventHandler(this.btnURL_Click);
		}

		private void btnURL_Click(object sender, EventArgs e)
		{
			try
			{
				// The text goes straight to WebRequest. Any failure in the request, the response
				// or the image decoding reaches the catch, which leaves the dialog open.
				WebRequest webRequest = WebRequest.Create(this.txtURL.Text);
				WebResponse response = webRequest.GetResponse();
				Stream responseStream = response.GetResponseStream();
				this.myBitmap = new Bitmap(responseStream);
				this.OK = true;
				this.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this.tr("ErrorURL", "Error loading image from URL: {0}", ex.Message));
			}
		}

		private void btnFile_Click(object sender, EventArgs e)
		{
			// An empty path shows a prompt instead of attempting to load anything.
			if (this.txtFile.Text.Length > 0)
			{
				try
				{
					this.myBitmap = new Bitmap(this.txtFile.Text);
					this.OK = true;
					this.Close();
				}
				catch (Exception ex)
				{
					MessageBox.Show(this.tr("ErrorImage", "Error loading image: {0}", ex.Message));
				}
			}
			else
			{
				MessageBox.Show(this.tr("ErrorImageNoFile", "Please select an image file first"));
			}
		}

		private void btnStock_Click(object sender, EventArgs e)
		{
			// Outside group mode, nothing happens when the list is empty and nothing is selected,
			// so the dialog stays open.
			if (this.asVehicle)
			{
				Vehicle vehicle = this.cmbStock.SelectedItem as Vehicle;
				if (vehicle != null)
				{
					this.myBitmap = MyGlobals.GetPicture("VehicleImages", vehicle.Key, "Default");
					this.OK = true;
					this.Close();
				}
			}
			else if (this.asBase)
			{
				BaseFocus baseFocus = this.cmbStock.SelectedItem as BaseFocus;
				if (baseFocus != null)
				{
					this.myBitmap = MyGlobals.GetPicture("BaseImages", baseFocus.Key, "Default");
					this.OK = true;
					this.Close();
				}
			}
			else if (this.asGroup)
			{
				this.myBitmap = this.cmbStock.SelectedItem as Bitmap;
				this.OK = true;
				this.Close();
			}
			else
			{
				Species species = this.cmbStock.SelectedItem as Species;
				if (species != null)
				{
					this.myBitmap = MyGlobals.GetPicture("SpeciesImages", species.Key, "Default");
					this.OK = true;
					this.Close();
				}
			}
		}

		/// <summary>
		/// mData must be set before FillCombo, because the stock lists are built from it. Closing
		/// the window by any path other than a successful Choose returns CurrentPort unchanged.
		/// </summary>
		public Bitmap ChoosePortrait(IWin32Window Parent, Bitmap CurrentPort, CharData data)
		{
			this.mData = data;
			this.FillCombo();
			this.ShowDialog(Parent);
			if (this.OK)
			{
				return this.myBitmap;
			}
			return CurrentPort;
		}

		public Bitmap ChoosePortraitVehicle(IWin32Window Parent, Bitmap CurrentPort, CharData data)
		{
			// The mode flag must be set before ChoosePortrait runs, because FillCombo and
			// btnStock_Click both read it.
			this.PrepareForm();
			this.Text = this.tr("TitleVeh", "Choose Vehicle Portrait");
			this.asVehicle = true;
			return this.ChoosePortrait(Parent, CurrentPort, data);
		}

		public Bitmap ChoosePortraitBase(IWin32Window Parent, Bitmap CurrentPort, CharData data)
		{
			this.PrepareForm();
			this.Text = this.tr("TitleBase", "Choose Base Portrait");
			this.asBase = true;
			return this.ChoosePortrait(Parent, CurrentPort, data);
		}

		public Bitmap ChoosePortraitGroup(IWin32Window Parent, Bitmap CurrentPort, CharData data)
		{
			this.PrepareForm();
			this.Text = this.tr("TitleGroup", "Choose Group Emblem");
			this.asGroup = true;
			return this.ChoosePortrait(Parent, CurrentPort, data);
		}

		/// <summary>
		/// Lists only entries that have a picture in the matching image folder, so a stock choice
		/// can always look up its image.
		/// </summary>
		private void FillCombo()
		{
			if (this.asVehicle)
			{
				List<Vehicle> vehicles = new List<Vehicle>();
				foreach (Vehicle veh in this.mData.Vehicles)
				{
					if (MyGlobals.PictureExists("VehicleImages", veh.Key))
					{
						vehicles.Add(veh);
					}
				}
				this.cmbStock.DataSource = vehicles;
			}
			else if (this.asBase)
			{
				List<BaseFocus> baseFoci = new List<BaseFocus>();
				foreach (BaseFocus focus in this.mData.BaseFoci)
				{
					if (MyGlobals.PictureExists("BaseImages", focus.Key))
					{
						baseFoci.Add(focus);
					}
				}
				this.cmbStock.DataSource = baseFoci;
			}
			else if (this.asGroup)
			{
				// Group mode switches to owner-drawn 100-pixel image rows. It moves panel1 below
				// the combo box and resizes the form to fit.
				List<Bitmap> allPictures = MyGlobals.GetAllPictures("GroupEmblems");
				this.cmbStock.Width = this.ScaleWidth(128);
				this.cmbStock.DrawMode = DrawMode.OwnerDrawFixed;
				this.cmbStock.DropDownHeight = 402;
				this.cmbStock.DropDownStyle = ComboBoxStyle.DropDownList;
				this.cmbStock.DropDownWidth = 100;
				this.cmbStock.FlatStyle = FlatStyle.Flat;
				this.cmbStock.FormattingEnabled = true;
				this.cmbStock.IntegralHeight = false;
				this.cmbStock.ItemHeight = 100;
				this.panel1.Top = this.cmbStock.Bottom + this.ScaleHeight(8);
				this.Height = this.GetRealHeight(this.panel1.Bottom);
				this.cmbStock.DrawItem += new DrawItemEventHandler(this.cmbStock_DrawItem);
				this.cmbStock.DataSource = allPictures;
			}
			else
			{
				List<Species> species = new List<Species>();
				foreach (Species sp in this.mData.Species)
				{
					if (MyGlobals.PictureExists("SpeciesImages", sp.Key))
					{
						species.Add(sp);
					}
				}
				this.cmbStock.DataSource = species;
			}
			// Selecting the first entry lets Choose work without the user touching the list.
			if (this.cmbStock.Items.Count > 0)
			{
				this.cmbStock.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Converts a wanted client height into a window height. For example, if the window is 361
		/// wide with a 345 client, border is 8. If the window is 303 tall with a 264 client,
		/// extraHeight is 39 − 16 = 23, so a client height of 264 gives 287.
		/// </summary>
		private int GetRealHeight(int clientHeight)
		{
			int border = (this.Width - this.ClientSize.Width) / 2;
			int extraHeight = this.Height - this.ClientSize.Height - 2 * border;
			return clientHeight + extraHeight;
		}

		/// <summary>
		/// Scales each image to the drop-down width while keeping its aspect ratio. For example, a
		/// 200×300 bitmap with width 100 gives a factor of 0.5 and a height of 150.
		/// </summary>
		private void cmbStock_MeasureItem(object sender, MeasureItemEventArgs e)
		{
			Bitmap bitmap = this.cmbStock.Items[e.Index] as Bitmap;
			float num = (float)this.cmbStock.DropDownWidth / (float)bitmap.Width;
			e.ItemHeight = (int)((float)bitmap.Height * num);
			e.ItemWidth = this.cmbStock.DropDownWidth;
		}

		private void cmbStock_DrawItem(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			// Index −1 means there is no item to draw, so only the background is painted.
			if (e.Index < 0)
			{
				return;
			}
			Bitmap bitmap = this.cmbStock.Items[e.Index] as Bitmap;
			// The bitmap is stretched into the item bounds, whatever its own size.
			e.Graphics.DrawImage(bitmap, e.Bounds);
			e.DrawFocusRectangle();
		}

		private void btnGetFile_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = this.openFileDialog1.ShowDialog(this);
			if (dialogResult == DialogResult.OK)
			{
				this.txtFile.Text = this.openFileDialog1.FileName;
			}
		}

		private void imageButton4_Click(object sender, EventArgs e)
		{
			this.OK = false;
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// panel1 holds the file and URL controls together, so FillCombo can move them as one
		/// block.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmChoosePort));
			this.lblStock = new Label();
			this.cmbStock = new ComboBox();
			this.lblFile = new Label();
			this.lblURL = new Label();
			this.txtFile = new TextBox();
			this.txtURL = new TextBox();
			this.btnGetFile = new Button();
			this.openFileDialog1 = new OpenFileDialog();
			this.panel1 = new Panel();
			this.btnFile = new ImageButton();
			this.btnCancel = new ImageButton();
			this.btnURL = new ImageButton();
			this.btnStock = new ImageButton();
			this.panel1.SuspendLayout();

			this.SuspendLayout();
			this.lblStock.Font = new Font("Arial Black", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblStock.ForeColor = Color.FromArgb(118, 18, 19);
			this.lblStock.Location = new Point(12, 11);
			this.lblStock.Name = "lblStock";
			this.lblStock.Size = new Size(264, 22);
			this.lblStock.TabIndex = 0;
			this.lblStock.Text = "SELECT STOCK PORTRAIT:";
			this.lblStock.TextAlign = ContentAlignment.MiddleLeft;
			this.cmbStock.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbStock.FlatStyle = FlatStyle.Flat;
			this.cmbStock.Font = new Font("Candara", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cmbStock.FormattingEnabled = true;
			this.cmbStock.Location = new Point(12, 36);
			this.cmbStock.Name = "cmbStock";
			this.cmbStock.Size = new Size(216, 23);
			this.cmbStock.TabIndex = 1;
			this.lblFile.Font = new Font("Arial Black", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblFile.ForeColor = Color.FromArgb(118, 18, 19);
			this.lblFile.Location = new Point(4, 3);
			this.lblFile.Name = "lblFile";
			this.lblFile.Size = new Size(252, 22);
			this.lblFile.TabIndex = 2;
			this.lblFile.Text = "SELECT FROM FILE:";
			this.lblFile.TextAlign = ContentAlignment.MiddleLeft;
			this.lblURL.Font = new Font("Arial Black", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblURL.ForeColor = Color.FromArgb(118, 18, 19);
			this.lblURL.Location = new Point(4, 67);
			this.lblURL.Name = "lblURL";
			this.lblURL.Size = new Size(264, 22);
			this.lblURL.TabIndex = 5;
			this.lblURL.Text = "SELECT FROM URL:";
			this.lblURL.TextAlign = ContentAlignment.MiddleLeft;
			this.txtFile.Font = new Font("Candara", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtFile.Location = new Point(4, 28);
			this.txtFile.Name = "txtFile";
			this.txtFile.Size = new Size(188, 23);
			this.txtFile.TabIndex = 6;
			this.txtURL.Font = new Font("Candara", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtURL.Location = new Point(4, 92);
			this.txtURL.Name = "txtURL";
			this.txtURL.Size = new Size(212, 23);
			this.txtURL.TabIndex = 7;
			this.btnGetFile.Location = new Point(196, 28);
			this.btnGetFile.Name = "btnGetFile";
			this.btnGetFile.Size = new Size(24, 24);
			this.btnGetFile.TabIndex = 10;
			this.btnGetFile.Text = "...";
			this.btnGetFile.UseVisualStyleBackColor = true;
			this.btnGetFile.Click += new EventHandler(this.btnGetFile_Click);
			this.openFileDialog1.Filter = "Image Files|*.bmp;*.jpg;*.gif;*.png|All Files (*.*)|*.*";
			this.openFileDialog1.RestoreDirectory = true;
			this.openFileDialog1.Title = "Please choose a portrait:";
			this.panel1.BackColor = Color.Transparent;
			this.panel1.Controls.Add(this.lblFile);
			this.panel1.Controls.Add(this.btnGetFile);
			this.panel1.Controls.Add(this.btnFile);
			this.panel1.Controls.Add(this.btnCancel);
			this.panel1.Controls.Add(this.lblURL);
			this.panel1.Controls.Add(this.btnURL);
			this.panel1.Controls.Add(this.txtFile);
			this.panel1.Controls.Add(this.txtURL);
			this.panel1.Location = new Point(8, 76);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(332, 188);
			this.panel1.TabIndex = 11;
			this.btnFile.BackColor = Color.Transparent;
			this.btnFile.DefaultImage = null;
			this.btnFile.DialogResult = DialogResult.None;
			this.btnFile.DisabledForeColor = SystemColors.InactiveCaptionText;
			this.btnFile.FlipImage = false;
			this.btnFile.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnFile.ForeColor = Color.White;
			this.btnFile.Image = (Image)resources.GetObject("btnFile.Image");
			this.btnFile.Location = new Point(236, 27);
			this.btnFile.Name = "btnFile";
			this.btnFile.PushedDown = false;
			this.btnFile.Repeat = false;
			this.btnFile.RotateImage = false;
			this.btnFile.Size = new Size(81, 28);
			this.btnFile.SubText = "";
			this.btnFile.SubTextAlign = StringAlignment.Near;
			this.btnFile.SubTextBottom = "";
			this.btnFile.SubTextBottomAlign = StringAlignment.Near;
			this.btnFile.SubTextBottomFont = null;
			this.btnFile.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnFile.TabIndex = 4;
			this.btnFile.Text = "Choose";
			this.btnFile.TextAlign = StringAlignment.Center;
			this.btnFile.TextOffset = new Point(0, 0);
			this.btnCancel.BackColor = Color.Transparent;
			this.btnCancel.DefaultImage = Properties.Resources.GreenButtonDefault;
			this.btnCancel.DialogResult = DialogResult.None;
			this.btnCancel.DisabledForeColor = SystemColors.InactiveCaptionText;
			this.btnCancel.FlipImage = false;
			this.btnCancel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCancel.ForeColor = Color.White;
			this.btnCancel.Image = Properties.Resources.GreenButton;
			this.btnCancel.Location = new Point(108, 132);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PushedDown = false;
			this.btnCancel.Repeat = false;
			this.btnCancel.RotateImage = false;
			this.btnCancel.Size = new Size(104, 40);
			this.btnCancel.SubText = "";
			this.btnCancel.SubTextAlign = StringAlignment.Near;
			this.btnCancel.SubTextBottom = "";
			this.btnCancel.SubTextBottomAlign = StringAlignment.Near;
			this.btnCancel.SubTextBottomFont = null;
			this.btnCancel.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = StringAlignment.Center;
			this.btnCancel.TextOffset = new Point(0, 0);
			this.btnCancel.Click += new EventHandler(this.imageButton4_Click);
			this.btnURL.BackColor = Color.Transparent;
			this.btnURL.DefaultImage = null;
			this.btnURL.DialogResult = DialogResult.None;
			this.btnURL.DisabledForeColor = SystemColors.InactiveCaptionText;
			this.btnURL.FlipImage = false;
			this.btnURL.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnURL.ForeColor = Color.White;
			this.btnURL.Image = Properties.Resources.GreenButton;
			this.btnURL.Location = new Point(236, 91);
			this.btnURL.Name = "btnURL";
			this.btnURL.PushedDown = false;
			this.btnURL.Repeat = false;
			this.btnURL.RotateImage = false;
			this.btnURL.Size = new Size(81, 28);
			this.btnURL.SubText = "";
			this.btnURL.SubTextAlign = StringAlignment.Near;
			this.btnURL.SubTextBottom = "";
			this.btnURL.SubTextBottomAlign = StringAlignment.Near;
			this.btnURL.SubTextBottomFont = null;
			this.btnURL.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnURL.TabIndex = 8;
			this.btnURL.Text = "Choose";
			this.btnURL.TextAlign = StringAlignment.Center;
			this.btnURL.TextOffset = new Point(0, 0);
			this.btnStock.BackColor = Color.Transparent;
			this.btnStock.DefaultImage = null;
			this.btnStock.DialogResult = DialogResult.None;
			this.btnStock.DisabledForeColor = SystemColors.InactiveCaptionText;
			this.btnStock.FlipImage = false;
			this.btnStock.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnStock.ForeColor = Color.White;
			this.btnStock.Image = (Image)resources.GetObject("btnStock.Image");
			this.btnStock.Location = new Point(244, 35);
			this.btnStock.Name = "btnStock";
			this.btnStock.PushedDown = false;
			this.btnStock.Repeat = false;
			this.btnStock.RotateImage = false;
			this.btnStock.Size = new Size(81, 28);
			this.btnStock.SubText = "";
			this.btnStock.SubTextAlign = StringAlignment.Near;
			this.btnStock.SubTextBottom = "";
			this.btnStock.SubTextBottomAlign = StringAlignment.Near;
			this.btnStock.SubTextBottomFont = null;
			this.btnStock.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnStock.TabIndex = 3;
			this.btnStock.Text = "Choose";
			this.btnStock.TextAlign = StringAlignment.Center;
			this.btnStock.TextOffset = new Point(0, 0);
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			base.ClientSize = new Size(345, 264);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btnStock);
			this.Controls.Add(this.cmbStock);
			this.Controls.Add(this.lblStock);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmChoosePort";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Select Portrait";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
