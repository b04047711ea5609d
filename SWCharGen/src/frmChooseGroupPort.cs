/*
 * Lets the user pick a portrait or emblem image from a stock list, a local file or a URL, in a
 * modal dialog. A caller uses ChoosePortrait, or a vehicle or group variant that first sets a mode
 * flag. ChoosePortrait then fills the combo box for that mode, wires the three Choose buttons and
 * blocks in ShowDialog. A Choose handler that loads an image stores it in myBitmap, sets OK and
 * closes the form, and OK then decides whether that bitmap or the caller's current one is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using SWCharGen;
using SWCharGen.Properties;

namespace SWCharGen
{
    public class frmChooseGroupPort : DpiForm
    {
        /// <summary>
        /// Image produced by a Choose handler; it is returned only when OK is true.
        /// </summary>
        private Bitmap myBitmap;
        /// <summary>
        /// Stays false unless a handler loads an image, so a closed or cancelled dialog hands back
        /// the caller's bitmap.
        /// </summary>
        private bool OK = false;
        private CharData mData;
        /// <summary>
        /// Mode flags: asVehicle is tested before asGroup in both FillCombo and btnStock_Click, and
        /// with neither set the species list is used.
        /// </summary>
        private bool asVehicle = false;
        private bool asGroup = false;

        #region Window Code

        private void btnURL_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure here, such as a bad address, a network error or non-image data,
                // reaches the catch and leaves the dialog open with OK unchanged.
                WebRequest iReq = WebRequest.Create(txtURL.Text);
                Stream fs = iReq.GetResponse().GetResponseStream();
                myBitmap = new Bitmap(fs);
                OK = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(tr("ErrURL", "Error loading image from URL: {0}", ex.Message), tr("ErrTitle", "Error Loading Portrait"), MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
            }
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            // An empty path box makes the click do nothing, with no message.
            if (txtFile.Text.Length > 0)
            {
                try
                {
                    myBitmap = new Bitmap(txtFile.Text);
                    OK = true;
                    Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(tr("ErrFile", "Error loading image from file: {0}", ex.Message),
                                    tr("ErrTitle", "Error Loading Portrait"), MessageBoxButtons.OK,
                                    MessageBoxIcon.Stop);
                }
            }
        }

        private void btnStock_Click(object sender, EventArgs e)
        {
            // Each branch casts the selection to the type FillCombo put in the list; a failed cast
            // or no selection gives null, and the dialog stays open.
            if (asVehicle)
            {
                Vehicle V = cmbStock.SelectedItem as Vehicle;
                if (V != null)
                {
                    myBitmap = MyGlobals.GetPicture("VehicleImages", V.Key, "Default");
                    OK = true;
                    Close();
                }
            }
            else if (asGroup)
            {
                // In group mode the items are already bitmaps, so the selection is used directly.
                myBitmap = cmbStock.SelectedItem as Bitmap;
                OK = true;
                Close();
            }
            else
            {
                Species S = cmbStock.SelectedItem as Species;
                if (S != null)
                {
                    myBitmap = MyGlobals.GetPicture("SpeciesImages", S.Key, "Default");
                    OK = true;
                    Close();
                }
            }
        }

        public Bitmap ChoosePortrait(IWin32Window Parent, Bitmap CurrentPort, CharData data)
        {
            // mData must be set before FillCombo, which reads its Vehicles or Species.
            PrepareForm();
            mData = data;
            FillCombo();
            btnStock.Click += btnStock_Click;
            btnFile.Click += btnFile_Click;
            btnURL.Click += btnURL_Click;


            // Blocks until a Choose handler or Cancel closes the form.
            ShowDialog(Parent);
            if (OK) return myBitmap;
            else
                return CurrentPort;
        }

        public Bitmap ChoosePortraitVehicle(IWin32Window Parent, Bitmap CurrentPort, CharData data)
        {
            asVehicle = true;
            return ChoosePortrait(Parent, CurrentPort, data);
        }

        public Bitmap ChoosePortraitGroup(IWin32Window Parent, Bitmap CurrentPort, CharData data)
        {
            asGroup = true;
            return ChoosePortrait(Parent, CurrentPort, data);
        }

        private void FillCombo()
        {
            // The designer makes the combo owner-drawn with 100-pixel rows. Vehicle and species
            // lists switch back to normal drawing, while group mode keeps owner drawing and paints
            // each emblem in cmbStock_DrawItem.
            if (!asGroup) cmbStock.DrawMode = DrawMode.Normal;
            if (asVehicle)
            {
                List<Vehicle> lV = new List<Vehicle>();
                foreach (Vehicle V in mData.Vehicles)
                {
                    // Only entries for which PictureExists returns true are listed.
                    if (MyGlobals.PictureExists("VehicleImages", V.Key))
                        lV.Add(V);
                }
                cmbStock.DataSource = lV;
            }
            else if (asGroup)
            {
                var Port = MyGlobals.GetAllPictures("GroupEmblems");
                cmbStock.DrawItem += cmbStock_DrawItem;

                cmbStock.DataSource = Port;
            }
            else
            {
                List<Species> lS = new List<Species>();
                foreach (Species S in mData.Species)
                {
                    if (MyGlobals.PictureExists("SpeciesImages", S.Key))
                        lS.Add(S);
                }
                cmbStock.DataSource = lS;
            }

            // Preselects the first entry; an empty list leaves no selection.
            if (cmbStock.Items.Count > 0) cmbStock.SelectedIndex = 0;
        }

        private void cmbStock_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // The background is drawn even for an index of -1, such as when there is no item, and
            // then nothing else is painted.
            if (e.Index < 0 || e.Index >= cmbStock.Items.Count) return;
            Bitmap bm = cmbStock.Items[e.Index] as Bitmap;

            // Stretches the emblem to the row bounds, which are 100 pixels tall.
            e.Graphics.DrawImage(bm, e.Bounds);
            e.DrawFocusRectangle();
        }

        #endregion

        #region Form Stuff

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lblSelStock;
        private System.Windows.Forms.ComboBox cmbStock;
        private System.Windows.Forms.Label lblSelFile;
        private ImageButton btnStock;
        private ImageButton btnFile;
        private System.Windows.Forms.Label lblSelURL;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.TextBox txtURL;
        private ImageButton btnURL;
        private ImageButton btnCancel;
        private System.Windows.Forms.Button btnGetFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;


        private void btnGetFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // This only fills in the path box; the file must still be loaded with its Choose
                // button.
                txtFile.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// btnCancel is both AcceptButton and CancelButton, so Enter and Escape also come here.
        /// </summary>
        private void imageButton4_Click(object sender, EventArgs e)
        {
            OK = false;
            Close();
        }

        public frmChooseGroupPort()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChooseGroupPort));
            this.lblSelStock = new System.Windows.Forms.Label();
            this.cmbStock = new System.Windows.Forms.ComboBox();
            this.lblSelFile = new System.Windows.Forms.Label();
            this.btnStock = new ImageButton();
            this.btnFile = new ImageButton();
            this.lblSelURL = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.btnURL = new ImageButton();
            this.btnCancel = new ImageButton();
            this.btnGetFile = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lblSelStock
            // 
            this.lblSelStock.Font = new System.Drawing.Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSelStock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSelStock.Location = new System.Drawing.Point(9, 11);
            this.lblSelStock.Name = "lblSelStock";
            this.lblSelStock.Size = new System.Drawing.Size(234, 22);
            this.lblSelStock.TabIndex = 0;
            this.lblSelStock.Text = "SELECT STOCK EMBLEM:";
            this.lblSelStock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbStock
            // 
            this.cmbStock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStock.DropDownHeight = 402;
            this.cmbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStock.DropDownWidth = 100;
            this.cmbStock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbStock.Font = new System.Drawing.Font("Candara", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbStock.FormattingEnabled = true;
            this.cmbStock.IntegralHeight = false;
            this.cmbStock.ItemHeight = 100;
            this.cmbStock.Location = new System.Drawing.Point(12, 36);
            this.cmbStock.Name = "cmbStock";
            this.cmbStock.Size = new System.Drawing.Size(128, 106);
            this.cmbStock.TabIndex = 1;
            // 
            // lblSelFile
            // 
            this.lblSelFile.Font = new System.Drawing.Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSelFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSelFile.Location = new System.Drawing.Point(12, 148);
            this.lblSelFile.Name = "lblSelFile";
            this.lblSelFile.Size = new System.Drawing.Size(231, 22);
            this.lblSelFile.TabIndex = 2;
            this.lblSelFile.Text = "SELECT FROM FILE:";
            this.lblSelFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ImageButton["btnStock"]
            // 
            this.btnStock.BackColor = System.Drawing.Color.Transparent;
            this.btnStock.DefaultImage = null;
            this.btnStock.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnStock.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnStock.FlipImage = false;
            this.btnStock.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Bold);
            this.btnStock.ForeColor = System.Drawing.Color.White;
            this.btnStock.Image = ((System.Drawing.Image)(resources.GetObject("btnStock.Image")));
            this.btnStock.Location = new System.Drawing.Point(244, 35);
            this.btnStock.Name = "btnStock";
            this.btnStock.PushedDown = false;
            this.btnStock.Repeat = false;
            this.btnStock.RotateImage = false;
            this.btnStock.Size = new System.Drawing.Size(81, 28);
            this.btnStock.SubText = "";
            this.btnStock.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnStock.SubTextBottom = "";
            this.btnStock.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnStock.SubTextBottomFont = null;
            this.btnStock.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnStock.TabIndex = 3;
            this.btnStock.Text = "Choose";
            this.btnStock.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnStock.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // ImageButton["btnFile"]
            // 
            this.btnFile.BackColor = System.Drawing.Color.Transparent;
            this.btnFile.DefaultImage = null;
            this.btnFile.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFile.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnFile.FlipImage = false;
            this.btnFile.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnFile.ForeColor = System.Drawing.Color.White;
            this.btnFile.Image = ((System.Drawing.Image)(resources.GetObject("btnFile.Image")));
            this.btnFile.Location = new System.Drawing.Point(244, 173);
            this.btnFile.Name = "btnFile";
            this.btnFile.PushedDown = false;
            this.btnFile.Repeat = false;
            this.btnFile.RotateImage = false;
            this.btnFile.Size = new System.Drawing.Size(81, 28);
            this.btnFile.SubText = "";
            this.btnFile.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnFile.SubTextBottom = "";
            this.btnFile.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnFile.SubTextBottomFont = null;
            this.btnFile.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnFile.TabIndex = 4;
            this.btnFile.Text = "Choose";
            this.btnFile.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnFile.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblSelURL
            // 
            this.lblSelURL.Font = new System.Drawing.Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSelURL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSelURL.Location = new System.Drawing.Point(12, 207);
            this.lblSelURL.Name = "lblSelURL";
            this.lblSelURL.Size = new System.Drawing.Size(231, 22);
            this.lblSelURL.TabIndex = 5;
            this.lblSelURL.Text = "SELECT FROM URL:";
            this.lblSelURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFile
            // 
            this.txtFile.Font = new System.Drawing.Font("Candara", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtFile.Location = new System.Drawing.Point(12, 173);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(188, 23);
            this.txtFile.TabIndex = 6;
            // 
            // txtURL
            // 
            this.txtURL.Font = new System.Drawing.Font("Candara", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtURL.Location = new System.Drawing.Point(15, 232);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(212, 23);
            this.txtURL.TabIndex = 7;
            // 
            // ImageButton["btnURL"]
            // 
            this.btnURL.BackColor = System.Drawing.Color.Transparent;
            this.btnURL.DefaultImage = null;
            this.btnURL.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnURL.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnURL.FlipImage = false;
            this.btnURL.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnURL.ForeColor = System.Drawing.Color.White;
            this.btnURL.Image = ((System.Drawing.Image)(resources.GetObject("btnURL.Image")));
            this.btnURL.Location = new System.Drawing.Point(244, 231);
            this.btnURL.Name = "btnURL";
            this.btnURL.PushedDown = false;
            this.btnURL.Repeat = false;
            this.btnURL.RotateImage = false;
            this.btnURL.Size = new System.Drawing.Size(81, 28);
            this.btnURL.SubText = "";
            this.btnURL.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnURL.SubTextBottom = "";
            this.btnURL.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnURL.SubTextBottomFont = null;
            this.btnURL.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnURL.TabIndex = 8;
            this.btnURL.Text = "Choose";
            this.btnURL.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnURL.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // ImageButton["btnCancel"]
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnCancel.FlipImage = false;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(116, 272);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(104, 40);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
            this.btnCancel.Click += new System.EventHandler(this.imageButton4_Click);
            // 
            // btnGetFile
            // 
            this.btnGetFile.Location = new System.Drawing.Point(206, 173);
            this.btnGetFile.Name = "btnGetFile";
            this.btnGetFile.Size = new System.Drawing.Size(24, 24);
            this.btnGetFile.TabIndex = 10;
            this.btnGetFile.Text = "...";
            this.btnGetFile.UseVisualStyleBackColor = true;
            this.btnGetFile.Click += new EventHandler(btnGetFile_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Image Files|*.bmp;*.jpg;*.gif;*.png|All Files (*.*)|*.*";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.Title = "Please choose a portrait:";
            // 
            // frmChooseGroupPort
            // 
            this.AcceptButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(345, 323);
            this.Controls.Add(this.btnGetFile);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnURL);
            this.Controls.Add(this.txtURL);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.lblSelURL);
            this.Controls.Add(this.btnFile);
            this.Controls.Add(this.btnStock);
            this.Controls.Add(this.lblSelFile);
            this.Controls.Add(this.cmbStock);
            this.Controls.Add(this.lblSelStock);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseGroupPort";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Emblem";
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
