/*
 * Shows a modal dialog that previews a stat block bitmap for one of four subjects (an adversary, a
 * vehicle, an item, or an item together with a character) and lets the user change the render
 * options before copying or saving the image. Each DoStatblock overload stores its subject and the
 * options object, sets the controls from the options, attaches the handlers, and then blocks in
 * ShowDialog. Every option handler writes one setting into myParams and calls HandleCharPortrait,
 * which reinitializes the matching renderer and rescales the preview. Copy and Save call GetBitmap
 * on that renderer without reinitializing it, so they output whatever the last HandleCharPortrait
 * call built. The subject is chosen by checking adv, then item, then citem, and the vehicle
 * renderer is used when none of them is set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Imaging;

namespace SWCharGen
{
    public class frmStatBitmap : DpiForm
    {
        /// <summary>
        /// Subject fields; each overload sets exactly one of adv, cveh, item or citem, and every
        /// render, copy and save branches on which one is non-null.
        /// </summary>
        Adversary adv;
        CharVehicle cveh;
        ModdableItem item;
        CharModdableItem citem;
        /// <summary>
        /// Used only with citem, where it is passed alongside the item to itemStat.Initialize.
        /// </summary>
        Character ch;
        /// <summary>
        /// Options object that every handler writes into and every renderer Initialize call reads.
        /// </summary>
        StatBlockParams myParams;
        private System.Windows.Forms.Panel panCharPort;
        private System.Windows.Forms.PictureBox picCharPort;
        private ShapeControl shaCharPort;
        private System.Windows.Forms.Label lblTitle;
        private ImageButton btnCopy;
        private ImageButton btnSave;
        private System.Windows.Forms.Panel panFormat;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.RadioButton radFormatText;
        private System.Windows.Forms.RadioButton radFormatGraphical;
        private System.Windows.Forms.Panel panDisplay;
        private System.Windows.Forms.Label lblDisplay;
        private System.Windows.Forms.RadioButton radDispNemesis;
        private System.Windows.Forms.RadioButton radDispAsIs;
        private System.Windows.Forms.Panel panStyle;
        private System.Windows.Forms.Label lblStyle;
        private System.Windows.Forms.RadioButton radStyleBW;
        private System.Windows.Forms.RadioButton radStyleColor;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblBackground;
        private ImageButton btnSetBack;
        private ImageButton btnClearBack;
        private System.Windows.Forms.Panel panColor;
        private System.Windows.Forms.PictureBox picBack;
        private System.Windows.Forms.PictureBox picFore;
        private ImageButton btnBack;
        private ImageButton btnFore;
        private System.Windows.Forms.Label lblColors;
        private System.Windows.Forms.Label lblLayout;
        private System.Windows.Forms.ComboBox cmbLayout;
        private ImageButton btnClose;
        private System.Windows.Forms.PictureBox picName;
        private ImageButton btnName;
        private System.Windows.Forms.Label lblTxtSize;
        private System.Windows.Forms.ComboBox cmbSize;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One renderer per subject kind, created with the form and reinitialized on each option
        /// change rather than recreated.
        /// </summary>
        private AdvStatBlock advStat = new AdvStatBlock();
        private VehicleSummPrint vehStat = new VehicleSummPrint();
        private ItemStatBlock itemStat = new ItemStatBlock();
        private System.Windows.Forms.ComboBox cmbStatStyle;
        private System.Windows.Forms.Label lblStatStyle;

        public frmStatBitmap()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        public void DoStatblock(Adversary adv, StatBlockParams myParams, IWin32Window parent)
        {
            //call this first so that this remembers adv and dependents for later use
            PrepareForm();
            this.Text = tr("AdvTitle", "Save Adversary Stat Block");
            radDispAsIs.Text = tr("AdvDisp", "Enemy Type");
            radDispNemesis.Text = tr("AdvOption", "With Strain");
            this.adv = adv;
            this.myParams = myParams;
            MySettings.CurrentTranslate.TranslateControl(advStat);

            // SetControls must run before SetEvents. Setting the radio Checked states and binding
            // the combo DataSources would otherwise fire the handlers. For example, binding
            // cmbStatStyle selects its first entry and would overwrite myParams.statStyle before
            // SelectedValue is restored.
            SetControls();
            SetEvents();
            myParams.AddCurrentColors();
            // ShowDialog blocks until the user closes the dialog; Close then runs on the already
            // hidden form.
            ShowDialog(parent);
            Close();
        }
        public void DoStatblock(CharVehicle cveh, StatBlockParams myParams, IWin32Window parent)
        {
            //call this first so that this remembers adv and dependents for later use
            PrepareForm();
            this.Text = tr("VehTitle", "Save Vehicle Stat Block");
            radDispAsIs.Text = tr("VehDisp", "All Details");
            radDispNemesis.Text = tr("VehOption", "Weap/Attach Only");
            this.cveh = cveh;
            this.myParams = myParams;

            MySettings.CurrentTranslate.TranslateControl(vehStat);
            // The vehicle layout has no stat-style combo, so the two style radios move up into the
            // same rows as the format radios, and the combo and its label are hidden.
            radStyleColor.Top = radFormatGraphical.Top;
            radStyleBW.Top = radFormatText.Top;
            lblStatStyle.Visible = false;
            cmbStatStyle.Visible = false;

            SetControls();
            SetEvents();
            myParams.AddCurrentColors();
            ShowDialog(parent);
            Close();
        }
        public void DoStatblock(ModdableItem item, StatBlockParams myParams, IWin32Window parent)
        {
            //call this first so that this remembers adv and dependents for later use
            PrepareForm();
            this.Text = tr("ItemTitle", "Save Item Stat Block");
            panDisplay.Visible=false;
            // With panDisplay hidden, panColor is centred across the span from panFormat's left
            // edge to panStyle's right edge. At the designer sizes this gives 294 + (312 - 152) /
            // 2 = 374.
            int width = panStyle.Right - panFormat.Left;
            panColor.Left = panDisplay.Left + (width - panColor.Width)/2;
            this.item = item;
            this.myParams = myParams;
            MySettings.CurrentTranslate.TranslateControl(itemStat);
            
            SetControls();
            SetEvents();
            myParams.AddCurrentColors();
            ShowDialog(parent);
            Close();
        }
        /// <summary>
        /// Same flow as the plain item overload, but panColor is not recentred here, and the
        /// character is kept for itemStat.Initialize.
        /// </summary>
        public void DoStatblock(CharModdableItem item, StatBlockParams myParams, IWin32Window parent, Character ch)
        {
            //call this first so that this remembers adv and dependents for later use
            PrepareForm();
            this.Text = tr("ItemTitle", "Save Item Stat Block");
            panDisplay.Visible = false;
            this.citem = item;
            this.myParams = myParams;
            this.ch = ch;
            MySettings.CurrentTranslate.TranslateControl(itemStat);

            SetControls();
            SetEvents();
            myParams.AddCurrentColors();
            ShowDialog(parent);
            Close();
        }
        private void SetEvents()
        {
            radDispAsIs.Click += new EventHandler(radDispClick);
            radDispNemesis.Click += new EventHandler(radDispClick);
            radFormatGraphical.Click += new EventHandler(radFormatClick);
            radFormatText.Click += new EventHandler(radFormatClick);

            radStyleBW.Click += new EventHandler(radStyleClick);
            radStyleColor.Click += new EventHandler(radStyleClick);

            cmbLayout.SelectedIndexChanged += new EventHandler(cmbLayout_SelectedIndexChanged);
            cmbSize.SelectedIndexChanged += new EventHandler(cmbSize_SelectedIndexChanged);
            btnBack.Click += new EventHandler(btnBack_Click);
            btnFore.Click += new EventHandler(btnFore_Click);
            btnName.Click += new EventHandler(btnName_Click);
            btnSetBack.Click += new EventHandler(btnSetBack_Click);
            btnClearBack.Click += new EventHandler(btnClearBack_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCopy.Click += new EventHandler(btnCopy_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            cmbStatStyle.SelectedIndexChanged += new EventHandler(cmbStatStyle_SelectedIndexChanged);
        }

        private void cmbStatStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast works because SetControls binds this combo with ValueMember "Value", so
            // SelectedValue is the enum member itself.
            myParams.statStyle = (StatBlockParams.StatBlockStyleEnum)cmbStatStyle.SelectedValue;
            HandleCharPortrait();
        }

        private void cmbSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This combo is bound to the Enum.GetValues array with no ValueMember, so
            // SelectedValue is the bound enum value.
            myParams.textSize = (StatBlockParams.TextSizeEnum)cmbSize.SelectedValue;
            HandleCharPortrait();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Both item kinds share itemStat; the bitmap reflects the state from the most
                // recent HandleCharPortrait call.
                if(adv != null)
                    Clipboard.SetImage(advStat.GetBitmap());
                else if (item != null)
                    Clipboard.SetImage(itemStat.GetBitmap());
                else if(citem != null)
                    Clipboard.SetImage(itemStat.GetBitmap());
                else
                    Clipboard.SetImage(vehStat.GetBitmap());
                MessageBox.Show(tr("Copy", "Image Copied to Clipboard"), tr("CopyTitle", "Copied"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                // Any exception from building or placing the image ends here, and the user is
                // asked to retry.
                MessageBox.Show(tr("CopyError", "Error Copying Image to Clipboard.  Please try again."), tr("CopyErrorTitle", "Not Copied"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnClearBack_Click(object sender, EventArgs e)
        {
            // The null background reaches the renderer on the next Initialize inside
            // HandleCharPortrait.
            myParams.background = null;
            HandleCharPortrait();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = tr("SaveFilter", "Portable Network Graphics|*.PNG|JPEG|*.JPG|Graphics Interchange Format|*.GIF|Bitmap|*.BMP|All Images|*.PNG;*.JPG;*.GIF;*.BMP;|All files (*.*)|*.*");
            save.AddExtension = true;
            // With AddExtension and DefaultExt set, a file name typed without an extension gets
            // ".PNG" appended, which the switch below then matches.
            save.DefaultExt = "PNG";
            if (save.ShowDialog(this) == DialogResult.OK)
            {
                Bitmap bit = null;
                if (adv != null)
                    bit = advStat.GetBitmap();
                else if (item != null)
                    bit = itemStat.GetBitmap();
                else if (citem != null)
                    bit = itemStat.GetBitmap();
                else
                    bit = vehStat.GetBitmap();
                string fileName = save.FileName;
                // The output format comes from the last three characters of the file name, not
                // from the chosen filter. For example, "block.png" gives "PNG", while "block.jpeg"
                // gives "PEG" and falls through to the bitmap format.
                switch (fileName.Substring(fileName.Length - 3, 3).ToUpper())
                {
                    case "PNG":
                        bit.Save(fileName, ImageFormat.Png);
                        break;
                    case "GIF":
                        bit.Save(fileName, ImageFormat.Gif);
                        break;
                    case "JPG":
                        bit.Save(fileName, ImageFormat.Jpeg);
                        break;
                    default:
                        bit.Save(fileName, ImageFormat.Bmp);
                        break;
                }
            }
        }

        private void btnSetBack_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = tr("BackFilter", "Image Files|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*");
            if (open.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    //not sure thatthe Image.FromFile gets the tranaparency so using Bitmap
                    Bitmap bit = new Bitmap(open.FileName);
                    // The loaded bitmap is kept in myParams, so it stays in use by the renderers
                    // after this handler returns.
                    myParams.background = bit;
                    HandleCharPortrait();
                }
                catch (Exception ex)
                {
                    // The exception message is passed as the argument for the {0} placeholder in
                    // the message text.
                    MessageBox.Show(tr("BackError", "Error loading background: {0}", ex.Message), tr("BackErrorTitle", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnName_Click(object sender, EventArgs e)
        {
            // GetColor returns the old colour on cancel, so cancelling leaves the setting
            // unchanged but still re-renders the preview.
            myParams.foreName = GetColor(myParams.foreName);
            picName.BackColor = myParams.foreName;
            HandleCharPortrait();
        }

        private void btnFore_Click(object sender, EventArgs e)
        {
            myParams.fore = GetColor(myParams.fore);
            picFore.BackColor = myParams.fore;
            HandleCharPortrait();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            myParams.back = GetColor(myParams.back);
            picBack.BackColor = myParams.back;
            HandleCharPortrait();
        }

        /// <summary>
        /// Seeds the dialog's custom colour slots from myParams.customColors and records any
        /// accepted colour through AddColor. The current colour is returned unchanged when the
        /// dialog is cancelled.
        /// </summary>
        private Color GetColor(Color currColor)
        {
            ColorDialog col = new ColorDialog();
            col.CustomColors = myParams.customColors.ToArray();
            if (col.ShowDialog(this) == DialogResult.OK)
            {
                myParams.AddColor(col.Color);
                return col.Color;
            }
            else
                return currColor;
        }

        private void cmbLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            myParams.backLay = (ImageLayout)cmbLayout.SelectedValue;
            HandleCharPortrait();
        }

        private void radStyleClick(object sender, EventArgs e)
        {
            // Both radios of a pair share this handler. For auto-check radio buttons, Checked is
            // already updated when Click fires, so reading one button decides the flag.
            if (radStyleBW.Checked)
            {
                myParams.bw = true;
            }
            else
            {
                myParams.bw = false;
            }
            HandleCharPortrait();
        }

        private void radFormatClick(object sender, EventArgs e)
        {
            if (radFormatGraphical.Checked)
            {
                myParams.AsText = false;
            }
            else
            {
                myParams.AsText = true;
            }
            HandleCharPortrait();
        }

        private void radDispClick(object sender, EventArgs e)
        {
            if (radDispAsIs.Checked)
            {
                myParams.AsNemesis = false;
            }
            else
            {
                myParams.AsNemesis = true;
            }
            HandleCharPortrait();
        }

        private void SetControls()
        {
            if (myParams.AsNemesis)
                radDispNemesis.Checked = true;
            else
                radDispAsIs.Checked = true;
            if (myParams.AsText)
                radFormatText.Checked = true;
            else
                radFormatGraphical.Checked = true;
            if (myParams.bw)
                radStyleBW.Checked = true;
            else
                radStyleColor.Checked = true;
            // Each enum combo gets SelectedItem and then Text set from the stored value, so the
            // drop-down list shows the current setting.
            cmbLayout.DataSource = Enum.GetValues(typeof(ImageLayout));
            cmbLayout.SelectedItem = myParams.backLay;
            cmbLayout.Text = myParams.backLay.ToString();
            cmbSize.DataSource = Enum.GetValues(typeof(StatBlockParams.TextSizeEnum));
            cmbSize.SelectedItem = myParams.textSize;
            cmbSize.Text = myParams.textSize.ToString();
            picBack.BackColor = myParams.back;
            picFore.BackColor = myParams.fore;
            picName.BackColor = myParams.foreName;
            // This first render uses myParams.statStyle as passed in, because cmbStatStyle is
            // bound only after it.
            HandleCharPortrait();
            List<ComboBoxLoader<StatBlockParams.StatBlockStyleEnum>> items = MySettings.GetEnumComboBox<StatBlockParams.StatBlockStyleEnum>(false);
            cmbStatStyle.DataSource = items;
            // ValueMember and DisplayMember name properties of the ComboBoxLoader items, which
            // lets the SelectedIndexChanged handler cast SelectedValue directly.
            cmbStatStyle.ValueMember = "Value";
            cmbStatStyle.DisplayMember = "Display";
            cmbStatStyle.SelectedValue = myParams.statStyle;
        }
        /// <summary>
        /// Rebuilds the bitmap for the current subject from myParams, shows it in picCharPort, and
        /// shrinks the picture box to fit inside the bordered preview panel.
        /// </summary>
        private void HandleCharPortrait()
        {
            float width;
            Bitmap bit = null;
            if (adv != null)
            {
                advStat.Initialize(adv, myParams);
                bit = advStat.GetBitmap();
            }
            else if (item != null)
            {
                itemStat.Initialize(item, myParams);
                bit = itemStat.GetBitmap();
            }
            else if (citem != null)
            {
                itemStat.Initialize(citem, ch, myParams);
                bit = itemStat.GetBitmap();
            }
            else
            {
                vehStat.Initialize(cveh, myParams);
                bit = vehStat.GetBitmap();
            }
            panCharPort.BackColor = advStat.BackColor;
            // With AutoSize set first, assigning the image makes the picture box take the bitmap's
            // natural size, which is read back below as the starting dimensions.
            picCharPort.SizeMode = PictureBoxSizeMode.AutoSize;
            if (picCharPort.Image != null)
            {
                // The previous preview bitmap is disposed before it is replaced, so each option
                // change does not keep an old image alive.
                picCharPort.Image.Dispose();
                picCharPort.Image = null;
                MyGlobals.Collect();
            }
            picCharPort.Image = bit;
            int height;
            int w;
            height = picCharPort.Height;
            w = picCharPort.Width;
            // The scale factor divides the larger bitmap dimension by the panel width. For
            // example, a 548x900 bitmap in the 274-wide panel gives 900 / 274 ≈ 3.28, so the box
            // becomes about 166 - 10 = 156 wide and about 274 - 10 = 264 high. The 10 is twice the
            // border width of 5.
            if (height > w)
                width = (float)height / (float)panCharPort.Width;
            else
                width = (float)w / (float)panCharPort.Width;
            // Switching to StretchImage after the natural size has been read makes the bitmap
            // scale into the resized box instead of resizing the box again.
            picCharPort.SizeMode = PictureBoxSizeMode.StretchImage;
            picCharPort.Width = (int)(w / width) - (shaCharPort.BorderWidth * 2);
            picCharPort.Height = (int)(height / width) - (shaCharPort.BorderWidth * 2);
            // Centres the scaled preview in the panel. For the example above this gives Left =
            // (274 - 156) / 2 = 59 and Top = (305 - 264) / 2 = 20.
            picCharPort.Left = (panCharPort.Width - picCharPort.Width) / 2;
            picCharPort.Top = (panCharPort.Height - picCharPort.Height) / 2;
        }

        /// <summary>
        /// Disposes only the designer component container before the base disposal. The preview
        /// bitmap and the renderers are not released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		#region Windows Form Designer generated code
		/// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStatBitmap));
            this.panCharPort = new System.Windows.Forms.Panel();
            this.picCharPort = new System.Windows.Forms.PictureBox();
            this.shaCharPort = new SWCharGen.ShapeControl();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panFormat = new System.Windows.Forms.Panel();
            this.lblTxtSize = new System.Windows.Forms.Label();
            this.cmbSize = new System.Windows.Forms.ComboBox();
            this.lblFormat = new System.Windows.Forms.Label();
            this.radFormatText = new System.Windows.Forms.RadioButton();
            this.radFormatGraphical = new System.Windows.Forms.RadioButton();
            this.panDisplay = new System.Windows.Forms.Panel();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.radDispNemesis = new System.Windows.Forms.RadioButton();
            this.radDispAsIs = new System.Windows.Forms.RadioButton();
            this.panStyle = new System.Windows.Forms.Panel();
            this.cmbStatStyle = new System.Windows.Forms.ComboBox();
            this.lblStatStyle = new System.Windows.Forms.Label();
            this.lblStyle = new System.Windows.Forms.Label();
            this.radStyleBW = new System.Windows.Forms.RadioButton();
            this.radStyleColor = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblLayout = new System.Windows.Forms.Label();
            this.cmbLayout = new System.Windows.Forms.ComboBox();
            this.btnSetBack = new SWCharGen.ImageButton();
            this.btnClearBack = new SWCharGen.ImageButton();
            this.lblBackground = new System.Windows.Forms.Label();
            this.panColor = new System.Windows.Forms.Panel();
            this.picName = new System.Windows.Forms.PictureBox();
            this.picBack = new System.Windows.Forms.PictureBox();
            this.btnName = new SWCharGen.ImageButton();
            this.picFore = new System.Windows.Forms.PictureBox();
            this.btnBack = new SWCharGen.ImageButton();
            this.btnFore = new SWCharGen.ImageButton();
            this.lblColors = new System.Windows.Forms.Label();
            this.btnClose = new SWCharGen.ImageButton();
            this.btnSave = new SWCharGen.ImageButton();
            this.btnCopy = new SWCharGen.ImageButton();
            this.panCharPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCharPort)).BeginInit();
            this.panFormat.SuspendLayout();
            this.panDisplay.SuspendLayout();
            this.panStyle.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFore)).BeginInit();
            this.SuspendLayout();
            // 
            // panCharPort
            // 
            this.panCharPort.BackColor = System.Drawing.Color.White;
            this.panCharPort.Controls.Add(this.picCharPort);
            this.panCharPort.Controls.Add(this.shaCharPort);
            this.panCharPort.Location = new System.Drawing.Point(8, 36);
            this.panCharPort.Name = "panCharPort";
            this.panCharPort.Size = new System.Drawing.Size(274, 305);
            this.panCharPort.TabIndex = 52;
            // 
            // picCharPort
            // 
            this.picCharPort.BackColor = System.Drawing.Color.Transparent;
            this.picCharPort.Location = new System.Drawing.Point(40, 92);
            this.picCharPort.Name = "picCharPort";
            this.picCharPort.Size = new System.Drawing.Size(94, 94);
            this.picCharPort.TabIndex = 52;
            this.picCharPort.TabStop = false;
            // 
            // shaCharPort
            // 
            this.shaCharPort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shaCharPort.BackColor = System.Drawing.Color.Transparent;
            this.shaCharPort.BorderWidth = 5;
            this.shaCharPort.DoubleClick = true;
            this.shaCharPort.FillColor = System.Drawing.Color.Transparent;
            this.shaCharPort.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(118)), ((System.Byte)(18)), ((System.Byte)(19)));
            this.shaCharPort.Location = new System.Drawing.Point(0, 0);
            this.shaCharPort.Name = "shaCharPort";
            this.shaCharPort.ShapeType = SWCharGen.ShapeControl.Shapes.Rectangle;
            this.shaCharPort.Size = new System.Drawing.Size(274, 305);
            this.shaCharPort.TabIndex = 53;
            this.shaCharPort.Text = "shapeControl18";
            this.shaCharPort.UseFill = true;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(118)), ((System.Byte)(18)), ((System.Byte)(19)));
            this.lblTitle.Location = new System.Drawing.Point(12, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(349, 22);
            this.lblTitle.TabIndex = 53;
            this.lblTitle.Text = "SAMPLE STAT BLOCK IMAGE:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panFormat
            // 
            this.panFormat.BackgroundImage = global::SWCharGen.Properties.Resources.BrownPanel2;
            this.panFormat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panFormat.Controls.Add(this.lblTxtSize);
            this.panFormat.Controls.Add(this.cmbSize);
            this.panFormat.Controls.Add(this.lblFormat);
            this.panFormat.Controls.Add(this.radFormatText);
            this.panFormat.Controls.Add(this.radFormatGraphical);
            this.panFormat.Location = new System.Drawing.Point(294, 35);
            this.panFormat.Name = "panFormat";
            this.panFormat.Size = new System.Drawing.Size(152, 108);
            this.panFormat.TabIndex = 56;
            // 
            // lblTxtSize
            // 
            this.lblTxtSize.BackColor = System.Drawing.Color.Transparent;
            this.lblTxtSize.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTxtSize.Location = new System.Drawing.Point(8, 72);
            this.lblTxtSize.Name = "lblTxtSize";
            this.lblTxtSize.Size = new System.Drawing.Size(44, 32);
            this.lblTxtSize.TabIndex = 65;
            this.lblTxtSize.Text = "Text Size:";
            this.lblTxtSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSize
            // 
            this.cmbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSize.Font = new System.Drawing.Font("Candara", 9F);
            this.cmbSize.FormattingEnabled = true;
            this.cmbSize.Location = new System.Drawing.Point(56, 76);
            this.cmbSize.Name = "cmbSize";
            this.cmbSize.Size = new System.Drawing.Size(88, 22);
            this.cmbSize.TabIndex = 2;
            // 
            // lblFormat
            // 
            this.lblFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormat.BackColor = System.Drawing.Color.Transparent;
            this.lblFormat.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFormat.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(83)), ((System.Byte)(100)), ((System.Byte)(74)));
            this.lblFormat.Location = new System.Drawing.Point(4, 4);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(147, 18);
            this.lblFormat.TabIndex = 57;
            this.lblFormat.Text = "Format";
            this.lblFormat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radFormatText
            // 
            this.radFormatText.BackColor = System.Drawing.Color.Transparent;
            this.radFormatText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.radFormatText.Location = new System.Drawing.Point(12, 48);
            this.radFormatText.Name = "radFormatText";
            this.radFormatText.Size = new System.Drawing.Size(130, 20);
            this.radFormatText.TabIndex = 1;
            this.radFormatText.TabStop = true;
            this.radFormatText.Text = "All Text";
            this.radFormatText.UseVisualStyleBackColor = false;
            // 
            // radFormatGraphical
            // 
            this.radFormatGraphical.BackColor = System.Drawing.Color.Transparent;
            this.radFormatGraphical.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.radFormatGraphical.Location = new System.Drawing.Point(12, 24);
            this.radFormatGraphical.Name = "radFormatGraphical";
            this.radFormatGraphical.Size = new System.Drawing.Size(130, 20);
            this.radFormatGraphical.TabIndex = 0;
            this.radFormatGraphical.TabStop = true;
            this.radFormatGraphical.Text = "Graphical";
            this.radFormatGraphical.UseVisualStyleBackColor = false;
            // 
            // panDisplay
            // 
            this.panDisplay.BackgroundImage = global::SWCharGen.Properties.Resources.BrownPanel2;
            this.panDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panDisplay.Controls.Add(this.lblDisplay);
            this.panDisplay.Controls.Add(this.radDispNemesis);
            this.panDisplay.Controls.Add(this.radDispAsIs);
            this.panDisplay.Location = new System.Drawing.Point(294, 149);
            this.panDisplay.Name = "panDisplay";
            this.panDisplay.Size = new System.Drawing.Size(152, 108);
            this.panDisplay.TabIndex = 57;
            // 
            // lblDisplay
            // 
            this.lblDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDisplay.BackColor = System.Drawing.Color.Transparent;
            this.lblDisplay.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDisplay.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(83)), ((System.Byte)(100)), ((System.Byte)(74)));
            this.lblDisplay.Location = new System.Drawing.Point(4, 4);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(144, 18);
            this.lblDisplay.TabIndex = 57;
            this.lblDisplay.Text = "Display";
            this.lblDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radDispNemesis
            // 
            this.radDispNemesis.BackColor = System.Drawing.Color.Transparent;
            this.radDispNemesis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.radDispNemesis.Location = new System.Drawing.Point(12, 60);
            this.radDispNemesis.Name = "radDispNemesis";
            this.radDispNemesis.Size = new System.Drawing.Size(130, 20);
            this.radDispNemesis.TabIndex = 1;
            this.radDispNemesis.TabStop = true;
            this.radDispNemesis.Text = "With Strain";
            this.radDispNemesis.UseVisualStyleBackColor = false;
            // 
            // radDispAsIs
            // 
            this.radDispAsIs.BackColor = System.Drawing.Color.Transparent;
            this.radDispAsIs.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.radDispAsIs.Location = new System.Drawing.Point(12, 36);
            this.radDispAsIs.Name = "radDispAsIs";
            this.radDispAsIs.Size = new System.Drawing.Size(132, 20);
            this.radDispAsIs.TabIndex = 0;
            this.radDispAsIs.TabStop = true;
            this.radDispAsIs.Text = "Enemy Type";
            this.radDispAsIs.UseVisualStyleBackColor = false;
            // 
            // panStyle
            // 
            this.panStyle.BackgroundImage = global::SWCharGen.Properties.Resources.BrownPanel2;
            this.panStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panStyle.Controls.Add(this.cmbStatStyle);
            this.panStyle.Controls.Add(this.lblStatStyle);
            this.panStyle.Controls.Add(this.lblStyle);
            this.panStyle.Controls.Add(this.radStyleBW);
            this.panStyle.Controls.Add(this.radStyleColor);
            this.panStyle.Location = new System.Drawing.Point(454, 35);
            this.panStyle.Name = "panStyle";
            this.panStyle.Size = new System.Drawing.Size(152, 108);
            this.panStyle.TabIndex = 58;
            // 
            // cmbStatStyle
            // 
            this.cmbStatStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatStyle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbStatStyle.Font = new System.Drawing.Font("Candara", 8F);
            this.cmbStatStyle.FormattingEnabled = true;
            this.cmbStatStyle.Location = new System.Drawing.Point(12, 81);
            this.cmbStatStyle.Name = "cmbStatStyle";
            this.cmbStatStyle.Size = new System.Drawing.Size(124, 21);
            this.cmbStatStyle.TabIndex = 65;
            // 
            // lblStatStyle
            // 
            this.lblStatStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblStatStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblStatStyle.Location = new System.Drawing.Point(9, 61);
            this.lblStatStyle.Name = "lblStatStyle";
            this.lblStatStyle.Size = new System.Drawing.Size(124, 17);
            this.lblStatStyle.TabIndex = 64;
            this.lblStatStyle.Text = "Stat Block Style:";
            this.lblStatStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStyle
            // 
            this.lblStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblStyle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblStyle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(83)), ((System.Byte)(100)), ((System.Byte)(74)));
            this.lblStyle.Location = new System.Drawing.Point(4, 4);
            this.lblStyle.Name = "lblStyle";
            this.lblStyle.Size = new System.Drawing.Size(144, 18);
            this.lblStyle.TabIndex = 57;
            this.lblStyle.Text = "Style";
            this.lblStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radStyleBW
            // 
            this.radStyleBW.BackColor = System.Drawing.Color.Transparent;
            this.radStyleBW.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.radStyleBW.Location = new System.Drawing.Point(12, 39);
            this.radStyleBW.Name = "radStyleBW";
            this.radStyleBW.Size = new System.Drawing.Size(131, 20);
            this.radStyleBW.TabIndex = 1;
            this.radStyleBW.TabStop = true;
            this.radStyleBW.Text = "Simplified";
            this.radStyleBW.UseVisualStyleBackColor = false;
            // 
            // radStyleColor
            // 
            this.radStyleColor.BackColor = System.Drawing.Color.Transparent;
            this.radStyleColor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.radStyleColor.Location = new System.Drawing.Point(12, 21);
            this.radStyleColor.Name = "radStyleColor";
            this.radStyleColor.Size = new System.Drawing.Size(131, 20);
            this.radStyleColor.TabIndex = 0;
            this.radStyleColor.TabStop = true;
            this.radStyleColor.Text = "Full Color";
            this.radStyleColor.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BackgroundImage = global::SWCharGen.Properties.Resources.BrownPanel2;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.lblLayout);
            this.panel4.Controls.Add(this.cmbLayout);
            this.panel4.Controls.Add(this.btnSetBack);
            this.panel4.Controls.Add(this.btnClearBack);
            this.panel4.Controls.Add(this.lblBackground);
            this.panel4.Location = new System.Drawing.Point(334, 264);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(228, 124);
            this.panel4.TabIndex = 59;
            // 
            // lblLayout
            // 
            this.lblLayout.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblLayout.Location = new System.Drawing.Point(4, 96);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Size = new System.Drawing.Size(64, 20);
            this.lblLayout.TabIndex = 63;
            this.lblLayout.Text = "Layout:";
            this.lblLayout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbLayout
            // 
            this.cmbLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLayout.Font = new System.Drawing.Font("Candara", 9F);
            this.cmbLayout.FormattingEnabled = true;
            this.cmbLayout.Location = new System.Drawing.Point(76, 94);
            this.cmbLayout.Name = "cmbLayout";
            this.cmbLayout.Size = new System.Drawing.Size(136, 22);
            this.cmbLayout.TabIndex = 2;
            // 
            // btnSetBack
            // 
            this.btnSetBack.BackColor = System.Drawing.Color.Transparent;
            this.btnSetBack.DefaultImage = null;
            this.btnSetBack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetBack.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnSetBack.FlipImage = false;
            this.btnSetBack.ForeColor = System.Drawing.Color.White;
            this.btnSetBack.Image = ((System.Drawing.Image)(resources.GetObject("btnSetBack.Image")));
            this.btnSetBack.Location = new System.Drawing.Point(48, 60);
            this.btnSetBack.Name = "btnSetBack";
            this.btnSetBack.PushedDown = false;
            this.btnSetBack.Repeat = false;
            this.btnSetBack.RotateImage = false;
            this.btnSetBack.Size = new System.Drawing.Size(136, 27);
            this.btnSetBack.SubText = "";
            this.btnSetBack.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnSetBack.SubTextBottom = "";
            this.btnSetBack.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnSetBack.SubTextBottomFont = null;
            this.btnSetBack.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSetBack.TabIndex = 1;
            this.btnSetBack.Text = "Select Background";
            this.btnSetBack.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnSetBack.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnClearBack
            // 
            this.btnClearBack.BackColor = System.Drawing.Color.Transparent;
            this.btnClearBack.DefaultImage = null;
            this.btnClearBack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClearBack.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnClearBack.FlipImage = false;
            this.btnClearBack.ForeColor = System.Drawing.Color.White;
            this.btnClearBack.Image = ((System.Drawing.Image)(resources.GetObject("btnClearBack.Image")));
            this.btnClearBack.Location = new System.Drawing.Point(48, 28);
            this.btnClearBack.Name = "btnClearBack";
            this.btnClearBack.PushedDown = false;
            this.btnClearBack.Repeat = false;
            this.btnClearBack.RotateImage = false;
            this.btnClearBack.Size = new System.Drawing.Size(136, 27);
            this.btnClearBack.SubText = "";
            this.btnClearBack.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnClearBack.SubTextBottom = "";
            this.btnClearBack.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnClearBack.SubTextBottomFont = null;
            this.btnClearBack.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnClearBack.TabIndex = 0;
            this.btnClearBack.Text = "Clear Background";
            this.btnClearBack.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnClearBack.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblBackground
            // 
            this.lblBackground.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBackground.BackColor = System.Drawing.Color.Transparent;
            this.lblBackground.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblBackground.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(83)), ((System.Byte)(100)), ((System.Byte)(74)));
            this.lblBackground.Location = new System.Drawing.Point(4, 4);
            this.lblBackground.Name = "lblBackground";
            this.lblBackground.Size = new System.Drawing.Size(220, 18);
            this.lblBackground.TabIndex = 57;
            this.lblBackground.Text = "Background";
            this.lblBackground.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panColor
            // 
            this.panColor.BackColor = System.Drawing.Color.Transparent;
            this.panColor.BackgroundImage = global::SWCharGen.Properties.Resources.BrownPanel2;
            this.panColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panColor.Controls.Add(this.picName);
            this.panColor.Controls.Add(this.picBack);
            this.panColor.Controls.Add(this.btnName);
            this.panColor.Controls.Add(this.picFore);
            this.panColor.Controls.Add(this.btnBack);
            this.panColor.Controls.Add(this.btnFore);
            this.panColor.Controls.Add(this.lblColors);
            this.panColor.Location = new System.Drawing.Point(454, 149);
            this.panColor.Name = "panColor";
            this.panColor.Size = new System.Drawing.Size(152, 108);
            this.panColor.TabIndex = 60;
            // 
            // picName
            // 
            this.picName.Location = new System.Drawing.Point(88, 52);
            this.picName.Name = "picName";
            this.picName.Size = new System.Drawing.Size(48, 20);
            this.picName.TabIndex = 64;
            this.picName.TabStop = false;
            // 
            // picBack
            // 
            this.picBack.Location = new System.Drawing.Point(88, 76);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(48, 20);
            this.picBack.TabIndex = 63;
            this.picBack.TabStop = false;
            // 
            // btnName
            // 
            this.btnName.BackColor = System.Drawing.Color.Transparent;
            this.btnName.DefaultImage = null;
            this.btnName.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnName.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnName.FlipImage = false;
            this.btnName.ForeColor = System.Drawing.Color.White;
            this.btnName.Image = ((System.Drawing.Image)(resources.GetObject("btnName.Image")));
            this.btnName.Location = new System.Drawing.Point(8, 52);
            this.btnName.Name = "btnName";
            this.btnName.PushedDown = false;
            this.btnName.Repeat = false;
            this.btnName.RotateImage = false;
            this.btnName.Size = new System.Drawing.Size(64, 20);
            this.btnName.SubText = "";
            this.btnName.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnName.SubTextBottom = "";
            this.btnName.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnName.SubTextBottomFont = null;
            this.btnName.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnName.TabIndex = 1;
            this.btnName.Text = "Name";
            this.btnName.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnName.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // picFore
            // 
            this.picFore.Location = new System.Drawing.Point(88, 28);
            this.picFore.Name = "picFore";
            this.picFore.Size = new System.Drawing.Size(48, 20);
            this.picFore.TabIndex = 62;
            this.picFore.TabStop = false;
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.DefaultImage = null;
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBack.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnBack.FlipImage = false;
            this.btnBack.ForeColor = System.Drawing.Color.White;
            this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.Location = new System.Drawing.Point(8, 76);
            this.btnBack.Name = "btnBack";
            this.btnBack.PushedDown = false;
            this.btnBack.Repeat = false;
            this.btnBack.RotateImage = false;
            this.btnBack.Size = new System.Drawing.Size(64, 20);
            this.btnBack.SubText = "";
            this.btnBack.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnBack.SubTextBottom = "";
            this.btnBack.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnBack.SubTextBottomFont = null;
            this.btnBack.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "Back";
            this.btnBack.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnBack.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnFore
            // 
            this.btnFore.BackColor = System.Drawing.Color.Transparent;
            this.btnFore.DefaultImage = null;
            this.btnFore.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFore.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnFore.FlipImage = false;
            this.btnFore.ForeColor = System.Drawing.Color.White;
            this.btnFore.Image = ((System.Drawing.Image)(resources.GetObject("btnFore.Image")));
            this.btnFore.Location = new System.Drawing.Point(8, 28);
            this.btnFore.Name = "btnFore";
            this.btnFore.PushedDown = false;
            this.btnFore.Repeat = false;
            this.btnFore.RotateImage = false;
            this.btnFore.Size = new System.Drawing.Size(64, 20);
            this.btnFore.SubText = "";
            this.btnFore.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnFore.SubTextBottom = "";
            this.btnFore.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnFore.SubTextBottomFont = null;
            this.btnFore.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnFore.TabIndex = 0;
            this.btnFore.Text = "Fore";
            this.btnFore.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnFore.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblColors
            // 
            this.lblColors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColors.BackColor = System.Drawing.Color.Transparent;
            this.lblColors.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblColors.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(83)), ((System.Byte)(100)), ((System.Byte)(74)));
            this.lblColors.Location = new System.Drawing.Point(4, 4);
            this.lblColors.Name = "lblColors";
            this.lblColors.Size = new System.Drawing.Size(144, 18);
            this.lblColors.TabIndex = 57;
            this.lblColors.Text = "Colors";
            this.lblColors.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.DefaultImage = null;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnClose.FlipImage = false;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnClose.Location = new System.Drawing.Point(192, 354);
            this.btnClose.Name = "btnClose";
            this.btnClose.PushedDown = false;
            this.btnClose.Repeat = false;
            this.btnClose.RotateImage = false;
            this.btnClose.Size = new System.Drawing.Size(84, 32);
            this.btnClose.SubText = "";
            this.btnClose.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnClose.SubTextBottom = "";
            this.btnClose.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnClose.SubTextBottomFont = null;
            this.btnClose.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnClose.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.DefaultImage = null;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnSave.FlipImage = false;
            this.btnSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnSave.Location = new System.Drawing.Point(102, 354);
            this.btnSave.Name = "btnSave";
            this.btnSave.PushedDown = false;
            this.btnSave.Repeat = false;
            this.btnSave.RotateImage = false;
            this.btnSave.Size = new System.Drawing.Size(84, 32);
            this.btnSave.SubText = "";
            this.btnSave.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnSave.SubTextBottom = "";
            this.btnSave.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnSave.SubTextBottomFont = null;
            this.btnSave.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnSave.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopy.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnCopy.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCopy.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCopy.FlipImage = false;
            this.btnCopy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCopy.ForeColor = System.Drawing.Color.White;
            this.btnCopy.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCopy.Location = new System.Drawing.Point(12, 354);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.PushedDown = false;
            this.btnCopy.Repeat = false;
            this.btnCopy.RotateImage = false;
            this.btnCopy.Size = new System.Drawing.Size(84, 32);
            this.btnCopy.SubText = "";
            this.btnCopy.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnCopy.SubTextBottom = "";
            this.btnCopy.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCopy.SubTextBottomFont = null;
            this.btnCopy.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCopy.TabIndex = 0;
            this.btnCopy.Text = "Copy";
            this.btnCopy.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCopy.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // frmStatBitmap
            // 
            this.AcceptButton = this.btnCopy;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(617, 399);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panColor);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panStyle);
            this.Controls.Add(this.panDisplay);
            this.Controls.Add(this.panFormat);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.panCharPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStatBitmap";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save Adversary Stat Block";
            this.panCharPort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCharPort)).EndInit();
            this.panFormat.ResumeLayout(false);
            this.panDisplay.ResumeLayout(false);
            this.panStyle.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panColor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFore)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion


    }
}
