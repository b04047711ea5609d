namespace SWCharGen
{
	partial class frmPrintEnc
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintEnc));
			this.panMain = new System.Windows.Forms.Panel();
			this.panBackground = new System.Windows.Forms.Panel();
			this.panPage = new System.Windows.Forms.Panel();
			this.lblPage = new System.Windows.Forms.Label();
			this.panNotesBot = new System.Windows.Forms.Panel();
			this.tablayKey = new System.Windows.Forms.TableLayoutPanel();
			this.lblKeyCrit = new System.Windows.Forms.Label();
			this.lblKeyImm = new System.Windows.Forms.Label();
			this.lblKeyDisor = new System.Windows.Forms.Label();
			this.lblKeyStagg = new System.Windows.Forms.Label();
			this.lblKeyIncap = new System.Windows.Forms.Label();
			this.lblKeyProne = new System.Windows.Forms.Label();
			this.lblKeyCover = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox23 = new System.Windows.Forms.PictureBox();
			this.pictureBox24 = new System.Windows.Forms.PictureBox();
			this.pictureBox25 = new System.Windows.Forms.PictureBox();
			this.pictureBox26 = new System.Windows.Forms.PictureBox();
			this.pictureBox27 = new System.Windows.Forms.PictureBox();
			this.lblKey = new System.Windows.Forms.Label();
			this.tablayDesc = new System.Windows.Forms.TableLayoutPanel();
			this.lblModifyDate = new System.Windows.Forms.Label();
			this.lblCampaign = new System.Windows.Forms.Label();
			this.lblEncTitle = new System.Windows.Forms.Label();
			this.lblEncounter = new System.Windows.Forms.Label();
			this.lblCampTitle = new System.Windows.Forms.Label();
			this.lblAdvTitle = new System.Windows.Forms.Label();
			this.lblLocTitle = new System.Windows.Forms.Label();
			this.lblAdventure = new System.Windows.Forms.Label();
			this.lblLocation = new System.Windows.Forms.Label();
			this.panNotesMid = new System.Windows.Forms.Panel();
			this.panNotesTop = new System.Windows.Forms.Panel();
			this.lblNotesTitle = new System.Windows.Forms.Label();
			this.panMain.SuspendLayout();
			this.panBackground.SuspendLayout();
			this.panPage.SuspendLayout();
			this.tablayKey.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
			this.tablayDesc.SuspendLayout();
			this.panNotesTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// panMain
			// 
			this.panMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panMain.AutoScroll = true;
			this.panMain.BackColor = System.Drawing.Color.White;
			this.panMain.Controls.Add(this.panBackground);
			this.panMain.Location = new System.Drawing.Point(8, 12);
			this.panMain.Name = "panMain";
			this.panMain.Size = new System.Drawing.Size(1184, 644);
			this.panMain.TabIndex = 0;
			// 
			// panBackground
			// 
			this.panBackground.BackColor = System.Drawing.Color.Transparent;
			this.panBackground.BackgroundImage = global::SWCharGen.Properties.Resources.DefaultBackground;
			this.panBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panBackground.Controls.Add(this.panPage);
			this.panBackground.Controls.Add(this.panNotesBot);
			this.panBackground.Controls.Add(this.tablayKey);
			this.panBackground.Controls.Add(this.tablayDesc);
			this.panBackground.Controls.Add(this.panNotesMid);
			this.panBackground.Controls.Add(this.panNotesTop);
			this.panBackground.Location = new System.Drawing.Point(0, 0);
			this.panBackground.Name = "panBackground";
			this.panBackground.Size = new System.Drawing.Size(1451, 1968);
			this.panBackground.TabIndex = 1;
			// 
			// panPage
			// 
			this.panPage.BackColor = System.Drawing.Color.Transparent;
			this.panPage.BackgroundImage = global::SWCharGen.Properties.Resources.RedPanel;
			this.panPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panPage.Controls.Add(this.lblPage);
			this.panPage.Location = new System.Drawing.Point(660, 1821);
			this.panPage.Name = "panPage";
			this.panPage.Size = new System.Drawing.Size(190, 40);
			this.panPage.TabIndex = 1;
			this.panPage.Visible = false;
			// 
			// lblPage
			// 
			this.lblPage.BackColor = System.Drawing.Color.Transparent;
			this.lblPage.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPage.ForeColor = System.Drawing.Color.White;
			this.lblPage.Location = new System.Drawing.Point(8, 6);
			this.lblPage.Name = "lblPage";
			this.lblPage.Size = new System.Drawing.Size(175, 26);
			this.lblPage.TabIndex = 0;
			this.lblPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panNotesBot
			// 
			this.panNotesBot.BackColor = System.Drawing.Color.Transparent;
			this.panNotesBot.BackgroundImage = global::SWCharGen.Properties.Resources.NotesBot;
			this.panNotesBot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panNotesBot.Location = new System.Drawing.Point(64, 596);
			this.panNotesBot.Name = "panNotesBot";
			this.panNotesBot.Size = new System.Drawing.Size(1326, 112);
			this.panNotesBot.TabIndex = 6;
			// 
			// tablayKey
			// 
			this.tablayKey.BackColor = System.Drawing.Color.Transparent;
			this.tablayKey.ColumnCount = 15;
			this.tablayKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49941F));
			this.tablayKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tablayKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49941F));
			this.tablayKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tablayKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.99989F));
			this.tablayKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tablayKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.99988F));
			this.tablayKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tablayKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49941F));
			this.tablayKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tablayKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49941F));
			this.tablayKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tablayKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49941F));
			this.tablayKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tablayKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.50316F));
			this.tablayKey.Controls.Add(this.lblKeyCrit, 14, 0);
			this.tablayKey.Controls.Add(this.lblKeyImm, 12, 0);
			this.tablayKey.Controls.Add(this.lblKeyDisor, 10, 0);
			this.tablayKey.Controls.Add(this.lblKeyStagg, 8, 0);
			this.tablayKey.Controls.Add(this.lblKeyIncap, 6, 0);
			this.tablayKey.Controls.Add(this.lblKeyProne, 4, 0);
			this.tablayKey.Controls.Add(this.lblKeyCover, 2, 0);
			this.tablayKey.Controls.Add(this.pictureBox1, 1, 0);
			this.tablayKey.Controls.Add(this.pictureBox2, 3, 0);
			this.tablayKey.Controls.Add(this.pictureBox23, 5, 0);
			this.tablayKey.Controls.Add(this.pictureBox24, 7, 0);
			this.tablayKey.Controls.Add(this.pictureBox25, 9, 0);
			this.tablayKey.Controls.Add(this.pictureBox26, 11, 0);
			this.tablayKey.Controls.Add(this.pictureBox27, 13, 0);
			this.tablayKey.Controls.Add(this.lblKey, 0, 0);
			this.tablayKey.Location = new System.Drawing.Point(68, 1748);
			this.tablayKey.Name = "tablayKey";
			this.tablayKey.RowCount = 1;
			this.tablayKey.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tablayKey.Size = new System.Drawing.Size(1316, 60);
			this.tablayKey.TabIndex = 1;
			// 
			// lblKeyCrit
			// 
			this.lblKeyCrit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblKeyCrit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeyCrit.ForeColor = System.Drawing.Color.Black;
			this.lblKeyCrit.Location = new System.Drawing.Point(1201, 0);
			this.lblKeyCrit.Name = "lblKeyCrit";
			this.lblKeyCrit.Size = new System.Drawing.Size(112, 60);
			this.lblKeyCrit.TabIndex = 14;
			this.lblKeyCrit.Text = "Critical Injury";
			this.lblKeyCrit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblKeyImm
			// 
			this.lblKeyImm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblKeyImm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeyImm.ForeColor = System.Drawing.Color.Black;
			this.lblKeyImm.Location = new System.Drawing.Point(1030, 0);
			this.lblKeyImm.Name = "lblKeyImm";
			this.lblKeyImm.Size = new System.Drawing.Size(105, 60);
			this.lblKeyImm.TabIndex = 13;
			this.lblKeyImm.Text = "Immobilized";
			this.lblKeyImm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblKeyDisor
			// 
			this.lblKeyDisor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblKeyDisor.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeyDisor.ForeColor = System.Drawing.Color.Black;
			this.lblKeyDisor.Location = new System.Drawing.Point(859, 0);
			this.lblKeyDisor.Name = "lblKeyDisor";
			this.lblKeyDisor.Size = new System.Drawing.Size(105, 60);
			this.lblKeyDisor.TabIndex = 12;
			this.lblKeyDisor.Text = "Disoriented";
			this.lblKeyDisor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblKeyStagg
			// 
			this.lblKeyStagg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblKeyStagg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeyStagg.ForeColor = System.Drawing.Color.Black;
			this.lblKeyStagg.Location = new System.Drawing.Point(688, 0);
			this.lblKeyStagg.Name = "lblKeyStagg";
			this.lblKeyStagg.Size = new System.Drawing.Size(105, 60);
			this.lblKeyStagg.TabIndex = 11;
			this.lblKeyStagg.Text = "Staggered";
			this.lblKeyStagg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblKeyIncap
			// 
			this.lblKeyIncap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblKeyIncap.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeyIncap.ForeColor = System.Drawing.Color.Black;
			this.lblKeyIncap.Location = new System.Drawing.Point(512, 0);
			this.lblKeyIncap.Name = "lblKeyIncap";
			this.lblKeyIncap.Size = new System.Drawing.Size(110, 60);
			this.lblKeyIncap.TabIndex = 10;
			this.lblKeyIncap.Text = "Incapacitated";
			this.lblKeyIncap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblKeyProne
			// 
			this.lblKeyProne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblKeyProne.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeyProne.ForeColor = System.Drawing.Color.Black;
			this.lblKeyProne.Location = new System.Drawing.Point(345, 0);
			this.lblKeyProne.Name = "lblKeyProne";
			this.lblKeyProne.Size = new System.Drawing.Size(101, 60);
			this.lblKeyProne.TabIndex = 9;
			this.lblKeyProne.Text = "Prone";
			this.lblKeyProne.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblKeyCover
			// 
			this.lblKeyCover.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblKeyCover.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeyCover.ForeColor = System.Drawing.Color.Black;
			this.lblKeyCover.Location = new System.Drawing.Point(174, 0);
			this.lblKeyCover.Name = "lblKeyCover";
			this.lblKeyCover.Size = new System.Drawing.Size(105, 60);
			this.lblKeyCover.TabIndex = 8;
			this.lblKeyCover.Text = "Cover";
			this.lblKeyCover.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = global::SWCharGen.Properties.Resources.Cover;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox1.Location = new System.Drawing.Point(114, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(54, 54);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackgroundImage = global::SWCharGen.Properties.Resources.Prone;
			this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox2.Location = new System.Drawing.Point(285, 3);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(54, 54);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 1;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox23
			// 
			this.pictureBox23.BackgroundImage = global::SWCharGen.Properties.Resources.Incapacitated;
			this.pictureBox23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox23.Location = new System.Drawing.Point(452, 3);
			this.pictureBox23.Name = "pictureBox23";
			this.pictureBox23.Size = new System.Drawing.Size(54, 54);
			this.pictureBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox23.TabIndex = 2;
			this.pictureBox23.TabStop = false;
			// 
			// pictureBox24
			// 
			this.pictureBox24.BackgroundImage = global::SWCharGen.Properties.Resources.Staggered;
			this.pictureBox24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox24.Location = new System.Drawing.Point(628, 3);
			this.pictureBox24.Name = "pictureBox24";
			this.pictureBox24.Size = new System.Drawing.Size(54, 54);
			this.pictureBox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox24.TabIndex = 3;
			this.pictureBox24.TabStop = false;
			// 
			// pictureBox25
			// 
			this.pictureBox25.BackgroundImage = global::SWCharGen.Properties.Resources.Disoriented;
			this.pictureBox25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox25.Location = new System.Drawing.Point(799, 3);
			this.pictureBox25.Name = "pictureBox25";
			this.pictureBox25.Size = new System.Drawing.Size(54, 54);
			this.pictureBox25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox25.TabIndex = 4;
			this.pictureBox25.TabStop = false;
			// 
			// pictureBox26
			// 
			this.pictureBox26.BackgroundImage = global::SWCharGen.Properties.Resources.Immobilized;
			this.pictureBox26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox26.Location = new System.Drawing.Point(970, 3);
			this.pictureBox26.Name = "pictureBox26";
			this.pictureBox26.Size = new System.Drawing.Size(54, 54);
			this.pictureBox26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox26.TabIndex = 5;
			this.pictureBox26.TabStop = false;
			// 
			// pictureBox27
			// 
			this.pictureBox27.BackgroundImage = global::SWCharGen.Properties.Resources.Critical1;
			this.pictureBox27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox27.Image = global::SWCharGen.Properties.Resources.Critical;
			this.pictureBox27.Location = new System.Drawing.Point(1141, 3);
			this.pictureBox27.Name = "pictureBox27";
			this.pictureBox27.Size = new System.Drawing.Size(54, 54);
			this.pictureBox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox27.TabIndex = 6;
			this.pictureBox27.TabStop = false;
			// 
			// lblKey
			// 
			this.lblKey.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblKey.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblKey.Location = new System.Drawing.Point(3, 0);
			this.lblKey.Name = "lblKey";
			this.lblKey.Size = new System.Drawing.Size(105, 60);
			this.lblKey.TabIndex = 7;
			this.lblKey.Text = "KEY:";
			this.lblKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tablayDesc
			// 
			this.tablayDesc.BackColor = System.Drawing.Color.Transparent;
			this.tablayDesc.ColumnCount = 4;
			this.tablayDesc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
			this.tablayDesc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tablayDesc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
			this.tablayDesc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tablayDesc.Controls.Add(this.lblModifyDate, 0, 0);
			this.tablayDesc.Controls.Add(this.lblCampaign, 1, 2);
			this.tablayDesc.Controls.Add(this.lblEncTitle, 0, 1);
			this.tablayDesc.Controls.Add(this.lblEncounter, 1, 1);
			this.tablayDesc.Controls.Add(this.lblCampTitle, 0, 2);
			this.tablayDesc.Controls.Add(this.lblAdvTitle, 2, 1);
			this.tablayDesc.Controls.Add(this.lblLocTitle, 2, 2);
			this.tablayDesc.Controls.Add(this.lblAdventure, 3, 1);
			this.tablayDesc.Controls.Add(this.lblLocation, 3, 2);
			this.tablayDesc.Location = new System.Drawing.Point(68, 140);
			this.tablayDesc.Name = "tablayDesc";
			this.tablayDesc.RowCount = 3;
			this.tablayDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.99999F));
			this.tablayDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
			this.tablayDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
			this.tablayDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tablayDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tablayDesc.Size = new System.Drawing.Size(1322, 87);
			this.tablayDesc.TabIndex = 4;
			// 
			// lblModifyDate
			// 
			this.lblModifyDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblModifyDate.AutoSize = true;
			this.tablayDesc.SetColumnSpan(this.lblModifyDate, 4);
			this.lblModifyDate.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModifyDate.Location = new System.Drawing.Point(3, 2);
			this.lblModifyDate.Name = "lblModifyDate";
			this.lblModifyDate.Size = new System.Drawing.Size(1316, 19);
			this.lblModifyDate.TabIndex = 11;
			this.lblModifyDate.Text = "label10";
			this.lblModifyDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCampaign
			// 
			this.lblCampaign.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCampaign.AutoSize = true;
			this.lblCampaign.Font = new System.Drawing.Font("Candara", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCampaign.Location = new System.Drawing.Point(193, 57);
			this.lblCampaign.Name = "lblCampaign";
			this.lblCampaign.Size = new System.Drawing.Size(0, 26);
			this.lblCampaign.TabIndex = 7;
			// 
			// lblEncTitle
			// 
			this.lblEncTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblEncTitle.AutoSize = true;
			this.lblEncTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEncTitle.ForeColor = System.Drawing.Color.DimGray;
			this.lblEncTitle.Location = new System.Drawing.Point(3, 25);
			this.lblEncTitle.Name = "lblEncTitle";
			this.lblEncTitle.Size = new System.Drawing.Size(146, 24);
			this.lblEncTitle.TabIndex = 0;
			this.lblEncTitle.Text = "ENCOUNTER:";
			// 
			// lblEncounter
			// 
			this.lblEncounter.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblEncounter.AutoSize = true;
			this.lblEncounter.Font = new System.Drawing.Font("Candara", 20.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEncounter.Location = new System.Drawing.Point(193, 21);
			this.lblEncounter.Name = "lblEncounter";
			this.lblEncounter.Size = new System.Drawing.Size(0, 32);
			this.lblEncounter.TabIndex = 5;
			// 
			// lblCampTitle
			// 
			this.lblCampTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCampTitle.AutoSize = true;
			this.lblCampTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCampTitle.ForeColor = System.Drawing.Color.DimGray;
			this.lblCampTitle.Location = new System.Drawing.Point(3, 58);
			this.lblCampTitle.Name = "lblCampTitle";
			this.lblCampTitle.Size = new System.Drawing.Size(126, 24);
			this.lblCampTitle.TabIndex = 2;
			this.lblCampTitle.Text = "CAMPAIGN:";
			// 
			// lblAdvTitle
			// 
			this.lblAdvTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblAdvTitle.AutoSize = true;
			this.lblAdvTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAdvTitle.ForeColor = System.Drawing.Color.DimGray;
			this.lblAdvTitle.Location = new System.Drawing.Point(664, 25);
			this.lblAdvTitle.Name = "lblAdvTitle";
			this.lblAdvTitle.Size = new System.Drawing.Size(144, 24);
			this.lblAdvTitle.TabIndex = 4;
			this.lblAdvTitle.Text = "ADVENTURE:";
			// 
			// lblLocTitle
			// 
			this.lblLocTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLocTitle.AutoSize = true;
			this.lblLocTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLocTitle.ForeColor = System.Drawing.Color.DimGray;
			this.lblLocTitle.Location = new System.Drawing.Point(664, 58);
			this.lblLocTitle.Name = "lblLocTitle";
			this.lblLocTitle.Size = new System.Drawing.Size(122, 24);
			this.lblLocTitle.TabIndex = 10;
			this.lblLocTitle.Text = "LOCATION:";
			// 
			// lblAdventure
			// 
			this.lblAdventure.AutoSize = true;
			this.lblAdventure.Font = new System.Drawing.Font("Candara", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAdventure.Location = new System.Drawing.Point(854, 21);
			this.lblAdventure.Name = "lblAdventure";
			this.lblAdventure.Size = new System.Drawing.Size(0, 26);
			this.lblAdventure.TabIndex = 9;
			// 
			// lblLocation
			// 
			this.lblLocation.AutoSize = true;
			this.lblLocation.Font = new System.Drawing.Font("Candara", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLocation.Location = new System.Drawing.Point(854, 53);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size(0, 26);
			this.lblLocation.TabIndex = 11;
			// 
			// panNotesMid
			// 
			this.panNotesMid.BackColor = System.Drawing.Color.Transparent;
			this.panNotesMid.BackgroundImage = global::SWCharGen.Properties.Resources.NotesMid;
			this.panNotesMid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panNotesMid.Location = new System.Drawing.Point(68, 552);
			this.panNotesMid.Name = "panNotesMid";
			this.panNotesMid.Size = new System.Drawing.Size(1326, 24);
			this.panNotesMid.TabIndex = 1;
			// 
			// panNotesTop
			// 
			this.panNotesTop.BackColor = System.Drawing.Color.Transparent;
			this.panNotesTop.BackgroundImage = global::SWCharGen.Properties.Resources.NotesTop;
			this.panNotesTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panNotesTop.Controls.Add(this.lblNotesTitle);
			this.panNotesTop.Location = new System.Drawing.Point(68, 416);
			this.panNotesTop.Name = "panNotesTop";
			this.panNotesTop.Size = new System.Drawing.Size(1326, 111);
			this.panNotesTop.TabIndex = 5;
			// 
			// lblNotesTitle
			// 
			this.lblNotesTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblNotesTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNotesTitle.ForeColor = System.Drawing.Color.White;
			this.lblNotesTitle.Location = new System.Drawing.Point(586, 5);
			this.lblNotesTitle.Name = "lblNotesTitle";
			this.lblNotesTitle.Size = new System.Drawing.Size(152, 26);
			this.lblNotesTitle.TabIndex = 2;
			this.lblNotesTitle.Text = "NOTES";
			this.lblNotesTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmPrintEnc
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(1199, 799);
			this.Controls.Add(this.panMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmPrintEnc";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "frmPrintEnc";
			this.panMain.ResumeLayout(false);
			this.panBackground.ResumeLayout(false);
			this.panPage.ResumeLayout(false);
			this.tablayKey.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
			this.tablayDesc.ResumeLayout(false);
			this.tablayDesc.PerformLayout();
			this.panNotesTop.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.TableLayoutPanel tablayDesc;
        private System.Windows.Forms.Label lblLocTitle;
        private System.Windows.Forms.Label lblCampaign;
        private System.Windows.Forms.Label lblEncTitle;
        private System.Windows.Forms.Label lblCampTitle;
        private System.Windows.Forms.Label lblAdvTitle;
        private System.Windows.Forms.Label lblEncounter;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblAdventure;
        private System.Windows.Forms.TableLayoutPanel tablayKey;
        private System.Windows.Forms.Label lblKeyCrit;
        private System.Windows.Forms.Label lblKeyImm;
        private System.Windows.Forms.Label lblKeyDisor;
        private System.Windows.Forms.Label lblKeyStagg;
        private System.Windows.Forms.Label lblKeyIncap;
        private System.Windows.Forms.Label lblKeyProne;
        private System.Windows.Forms.Label lblKeyCover;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.Panel panPage;
        private System.Windows.Forms.Label lblPage;

        private System.Windows.Forms.Panel panNotesBot;
        private System.Windows.Forms.Panel panNotesMid;
        private System.Windows.Forms.Panel panNotesTop;
        private System.Windows.Forms.Label lblNotesTitle;
        private System.Windows.Forms.Panel panBackground;
        private System.Windows.Forms.Label lblModifyDate;
	}
}
