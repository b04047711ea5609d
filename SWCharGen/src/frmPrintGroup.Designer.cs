namespace SWCharGen
{
    partial class frmPrintGroup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintGroup));
            this.panMain = new System.Windows.Forms.Panel();
            this.panBackground = new System.Windows.Forms.Panel();
            this.tablayDesc = new System.Windows.Forms.TableLayoutPanel();
            this.lblContRank = new System.Windows.Forms.Label();
            this.lblContribTitle = new System.Windows.Forms.Label();
            this.lblModifyDate = new System.Windows.Forms.Label();
            this.lblCredits = new System.Windows.Forms.Label();
            this.blCreditsTitle = new System.Windows.Forms.Label();
            this.lblCampaign = new System.Windows.Forms.Label();
            this.lblGroupTitle = new System.Windows.Forms.Label();
            this.lblCampTitle = new System.Windows.Forms.Label();
            this.lblBaseTitle = new System.Windows.Forms.Label();
            this.lblGroup = new System.Windows.Forms.Label();
            this.lblBase = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblNotes = new System.Windows.Forms.Label();
            this.panNotesTop = new System.Windows.Forms.Panel();
            this.lblNotesTitle = new System.Windows.Forms.Label();
            this.panNotesMid = new System.Windows.Forms.Panel();
            this.panNotesBot = new System.Windows.Forms.Panel();
            this.panMain.SuspendLayout();
            this.panBackground.SuspendLayout();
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
            this.panMain.Location = new System.Drawing.Point(4, 4);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(996, 636);
            this.panMain.TabIndex = 1;
            // 
            // panBackground
            // 
            this.panBackground.BackColor = System.Drawing.Color.White;
            this.panBackground.BackgroundImage = global::SWCharGen.Properties.Resources.DefaultBackground;
            this.panBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panBackground.Controls.Add(this.tablayDesc);
            this.panBackground.Controls.Add(this.panNotesTop);
            this.panBackground.Controls.Add(this.panNotesMid);
            this.panBackground.Controls.Add(this.panNotesBot);
            this.panBackground.Location = new System.Drawing.Point(0, 0);
            this.panBackground.Name = "panBackground";
            this.panBackground.Size = new System.Drawing.Size(1451, 1968);
            this.panBackground.TabIndex = 2;
            // 
            // tablayDesc
            // 
            this.tablayDesc.BackColor = System.Drawing.Color.Transparent;
            this.tablayDesc.ColumnCount = 4;
            this.tablayDesc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablayDesc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tablayDesc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tablayDesc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tablayDesc.Controls.Add(this.lblContRank, 3, 2);
            this.tablayDesc.Controls.Add(this.lblContribTitle, 2, 2);
            this.tablayDesc.Controls.Add(this.lblModifyDate, 1, 0);
            this.tablayDesc.Controls.Add(this.lblCredits, 3, 1);
            this.tablayDesc.Controls.Add(this.blCreditsTitle, 2, 1);
            this.tablayDesc.Controls.Add(this.lblCampaign, 1, 2);
            this.tablayDesc.Controls.Add(this.lblGroupTitle, 0, 1);
            this.tablayDesc.Controls.Add(this.lblCampTitle, 0, 2);
            this.tablayDesc.Controls.Add(this.lblBaseTitle, 0, 3);
            this.tablayDesc.Controls.Add(this.lblGroup, 1, 1);
            this.tablayDesc.Controls.Add(this.lblBase, 1, 3);
            this.tablayDesc.Controls.Add(this.lblInfo, 0, 4);
            this.tablayDesc.Controls.Add(this.lblNotes, 1, 4);
            this.tablayDesc.Location = new System.Drawing.Point(104, 139);
            this.tablayDesc.Name = "tablayDesc";
            this.tablayDesc.RowCount = 5;
            this.tablayDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tablayDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tablayDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tablayDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tablayDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tablayDesc.Size = new System.Drawing.Size(1244, 157);
            this.tablayDesc.TabIndex = 4;
            // 
            // lblContRank
            // 
            this.lblContRank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblContRank.AutoSize = true;
            this.lblContRank.BackColor = System.Drawing.Color.Transparent;
            this.lblContRank.Font = new System.Drawing.Font("Candara", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContRank.Location = new System.Drawing.Point(1034, 52);
            this.lblContRank.Name = "lblContRank";
            this.lblContRank.Size = new System.Drawing.Size(207, 26);
            this.lblContRank.TabIndex = 142;
            this.lblContRank.Text = "5";
            this.lblContRank.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblContribTitle
            // 
            this.lblContribTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblContribTitle.AutoSize = true;
            this.lblContribTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblContribTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContribTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblContribTitle.Location = new System.Drawing.Point(748, 54);
            this.lblContribTitle.Name = "lblContribTitle";
            this.lblContribTitle.Size = new System.Drawing.Size(237, 24);
            this.lblContribTitle.TabIndex = 141;
            this.lblContribTitle.Text = "CONTRIBUTION RANK:";
            // 
            // lblModifyDate
            // 
            this.lblModifyDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblModifyDate.AutoSize = true;
            this.lblModifyDate.BackColor = System.Drawing.Color.Transparent;
            this.tablayDesc.SetColumnSpan(this.lblModifyDate, 3);
            this.lblModifyDate.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModifyDate.Location = new System.Drawing.Point(189, 1);
            this.lblModifyDate.Name = "lblModifyDate";
            this.lblModifyDate.Size = new System.Drawing.Size(1052, 19);
            this.lblModifyDate.TabIndex = 141;
            this.lblModifyDate.Text = "label10";
            this.lblModifyDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCredits
            // 
            this.lblCredits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCredits.AutoSize = true;
            this.lblCredits.Font = new System.Drawing.Font("Candara", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredits.Location = new System.Drawing.Point(1034, 23);
            this.lblCredits.Name = "lblCredits";
            this.lblCredits.Size = new System.Drawing.Size(207, 26);
            this.lblCredits.TabIndex = 141;
            this.lblCredits.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // blCreditsTitle
            // 
            this.blCreditsTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.blCreditsTitle.AutoSize = true;
            this.blCreditsTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blCreditsTitle.ForeColor = System.Drawing.Color.DimGray;
            this.blCreditsTitle.Location = new System.Drawing.Point(748, 25);
            this.blCreditsTitle.Name = "blCreditsTitle";
            this.blCreditsTitle.Size = new System.Drawing.Size(108, 24);
            this.blCreditsTitle.TabIndex = 14;
            this.blCreditsTitle.Text = "CREDITS:";
            // 
            // lblCampaign
            // 
            this.lblCampaign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCampaign.AutoSize = true;
            this.lblCampaign.Font = new System.Drawing.Font("Candara", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCampaign.Location = new System.Drawing.Point(189, 52);
            this.lblCampaign.Name = "lblCampaign";
            this.lblCampaign.Size = new System.Drawing.Size(0, 26);
            this.lblCampaign.TabIndex = 7;
            // 
            // lblGroupTitle
            // 
            this.lblGroupTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGroupTitle.AutoSize = true;
            this.lblGroupTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblGroupTitle.Location = new System.Drawing.Point(3, 25);
            this.lblGroupTitle.Name = "lblGroupTitle";
            this.lblGroupTitle.Size = new System.Drawing.Size(92, 24);
            this.lblGroupTitle.TabIndex = 0;
            this.lblGroupTitle.Text = "GROUP:";
            // 
            // lblCampTitle
            // 
            this.lblCampTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCampTitle.AutoSize = true;
            this.lblCampTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCampTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblCampTitle.Location = new System.Drawing.Point(3, 54);
            this.lblCampTitle.Name = "lblCampTitle";
            this.lblCampTitle.Size = new System.Drawing.Size(126, 24);
            this.lblCampTitle.TabIndex = 2;
            this.lblCampTitle.Text = "CAMPAIGN:";
            // 
            // lblBaseTitle
            // 
            this.lblBaseTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBaseTitle.AutoSize = true;
            this.lblBaseTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaseTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblBaseTitle.Location = new System.Drawing.Point(3, 83);
            this.lblBaseTitle.Name = "lblBaseTitle";
            this.lblBaseTitle.Size = new System.Drawing.Size(75, 24);
            this.lblBaseTitle.TabIndex = 4;
            this.lblBaseTitle.Text = "BASE:";
            // 
            // lblGroup
            // 
            this.lblGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGroup.AutoSize = true;
            this.lblGroup.Font = new System.Drawing.Font("Candara", 20.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroup.Location = new System.Drawing.Point(189, 20);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(0, 29);
            this.lblGroup.TabIndex = 5;
            // 
            // lblBase
            // 
            this.lblBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBase.AutoSize = true;
            this.lblBase.Font = new System.Drawing.Font("Candara", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBase.Location = new System.Drawing.Point(189, 81);
            this.lblBase.Name = "lblBase";
            this.lblBase.Size = new System.Drawing.Size(0, 26);
            this.lblBase.TabIndex = 9;
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.DimGray;
            this.lblInfo.Location = new System.Drawing.Point(3, 109);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(180, 48);
            this.lblInfo.TabIndex = 12;
            this.lblInfo.Text = "INFORMATION:";
            // 
            // lblNotes
            // 
            this.lblNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tablayDesc.SetColumnSpan(this.lblNotes, 3);
            this.lblNotes.Font = new System.Drawing.Font("Candara", 15.75F);
            this.lblNotes.Location = new System.Drawing.Point(189, 109);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(1052, 48);
            this.lblNotes.TabIndex = 13;
            // 
            // panNotesTop
            // 
            this.panNotesTop.BackColor = System.Drawing.Color.Transparent;
            this.panNotesTop.BackgroundImage = global::SWCharGen.Properties.Resources.NotesTop;
            this.panNotesTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panNotesTop.Controls.Add(this.lblNotesTitle);
            this.panNotesTop.Location = new System.Drawing.Point(67, 1208);
            this.panNotesTop.Name = "panNotesTop";
            this.panNotesTop.Size = new System.Drawing.Size(1326, 111);
            this.panNotesTop.TabIndex = 5;
            // 
            // lblNotesTitle
            // 
            this.lblNotesTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblNotesTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotesTitle.ForeColor = System.Drawing.Color.White;
            this.lblNotesTitle.Location = new System.Drawing.Point(586, 3);
            this.lblNotesTitle.Name = "lblNotesTitle";
            this.lblNotesTitle.Size = new System.Drawing.Size(152, 26);
            this.lblNotesTitle.TabIndex = 2;
            this.lblNotesTitle.Text = "NOTES";
            this.lblNotesTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panNotesMid
            // 
            this.panNotesMid.BackColor = System.Drawing.Color.Transparent;
            this.panNotesMid.BackgroundImage = global::SWCharGen.Properties.Resources.NotesMid;
            this.panNotesMid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panNotesMid.Location = new System.Drawing.Point(67, 1344);
            this.panNotesMid.Name = "panNotesMid";
            this.panNotesMid.Size = new System.Drawing.Size(1326, 24);
            this.panNotesMid.TabIndex = 1;
            // 
            // panNotesBot
            // 
            this.panNotesBot.BackColor = System.Drawing.Color.Transparent;
            this.panNotesBot.BackgroundImage = global::SWCharGen.Properties.Resources.NotesBot;
            this.panNotesBot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panNotesBot.Location = new System.Drawing.Point(63, 1388);
            this.panNotesBot.Name = "panNotesBot";
            this.panNotesBot.Size = new System.Drawing.Size(1326, 112);
            this.panNotesBot.TabIndex = 6;
            // 
            // frmPrintGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1006, 670);
            this.Controls.Add(this.panMain);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPrintGroup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmPrintGroup";
            this.panMain.ResumeLayout(false);
            this.panBackground.ResumeLayout(false);
            this.tablayDesc.ResumeLayout(false);
            this.tablayDesc.PerformLayout();
            this.panNotesTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Panel panNotesBot;
        private System.Windows.Forms.Panel panNotesMid;
        private System.Windows.Forms.Panel panNotesTop;
        private System.Windows.Forms.Label lblNotesTitle;
        private System.Windows.Forms.TableLayoutPanel tablayDesc;
        private System.Windows.Forms.Label lblCampaign;
        private System.Windows.Forms.Label lblGroupTitle;
        private System.Windows.Forms.Label lblCampTitle;
        private System.Windows.Forms.Label lblBaseTitle;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.Label lblBase;
        private System.Windows.Forms.Panel panBackground;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Label lblCredits;
        private System.Windows.Forms.Label blCreditsTitle;
        private System.Windows.Forms.Label lblModifyDate;
        private System.Windows.Forms.Label lblContRank;
        private System.Windows.Forms.Label lblContribTitle;
    }
}
