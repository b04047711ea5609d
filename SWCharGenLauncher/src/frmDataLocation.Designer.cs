namespace SWCharGenLauncher
{
   partial class frmDataLocation
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose( bool disposing )
      {
         if( disposing && ( components != null ) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataLocation));
          this.lblDesc = new System.Windows.Forms.Label();
          this.lblDescLocation = new System.Windows.Forms.Label();
          this.radChoose = new System.Windows.Forms.RadioButton();
          this.radDefault = new System.Windows.Forms.RadioButton();
          this.btnChoose = new SWCharGen.ImageButton();
          this.lblInvalid = new System.Windows.Forms.Label();
          this.btnCancel = new SWCharGen.ImageButton();
          this.btnOK = new SWCharGen.ImageButton();
          this.txtPath = new System.Windows.Forms.TextBox();
          this.chkRelative = new System.Windows.Forms.CheckBox();
          this.lblCurrPath = new System.Windows.Forms.Label();
          this.SuspendLayout();
          // 
          // lblDesc
          // 
          this.lblDesc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
          this.lblDesc.Location = new System.Drawing.Point(0, 36);
          this.lblDesc.Name = "lblDesc";
          this.lblDesc.Size = new System.Drawing.Size(580, 191);
          this.lblDesc.TabIndex = 46;
          this.lblDesc.Text = resources.GetString("lblDesc.Text");
          // 
          // lblDescLocation
          // 
          this.lblDescLocation.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lblDescLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
          this.lblDescLocation.Location = new System.Drawing.Point(3, 2);
          this.lblDescLocation.Name = "lblDescLocation";
          this.lblDescLocation.Size = new System.Drawing.Size(577, 28);
          this.lblDescLocation.TabIndex = 45;
          this.lblDescLocation.Text = "DATA LOCATION";
          this.lblDescLocation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
          // 
          // radChoose
          // 
          this.radChoose.AutoSize = true;
          this.radChoose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.radChoose.Location = new System.Drawing.Point(133, 250);
          this.radChoose.Name = "radChoose";
          this.radChoose.Size = new System.Drawing.Size(202, 19);
          this.radChoose.TabIndex = 140;
          this.radChoose.TabStop = true;
          this.radChoose.Text = "Select Your Own Data Location:";
          this.radChoose.UseVisualStyleBackColor = true;
          // 
          // radDefault
          // 
          this.radDefault.AutoSize = true;
          this.radDefault.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.radDefault.Location = new System.Drawing.Point(133, 226);
          this.radDefault.Name = "radDefault";
          this.radDefault.Size = new System.Drawing.Size(204, 19);
          this.radDefault.TabIndex = 139;
          this.radDefault.TabStop = true;
          this.radDefault.Text = "Use the Standard Data Location";
          this.radDefault.UseVisualStyleBackColor = true;
          // 
          // btnChoose
          // 
          this.btnChoose.BackColor = System.Drawing.Color.Transparent;
          this.btnChoose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnChoose.BackgroundImage")));
          this.btnChoose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
          this.btnChoose.DefaultImage = null;
          this.btnChoose.DialogResult = System.Windows.Forms.DialogResult.None;
          this.btnChoose.DisabledForeColor = System.Drawing.Color.Silver;
          this.btnChoose.FlipImage = false;
          this.btnChoose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.btnChoose.ForeColor = System.Drawing.Color.White;
          this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
          this.btnChoose.Location = new System.Drawing.Point(440, 275);
          this.btnChoose.Name = "btnChoose";
          this.btnChoose.PushedDown = false;
          this.btnChoose.Repeat = false;
          this.btnChoose.RotateImage = false;
          this.btnChoose.Size = new System.Drawing.Size(70, 20);
          this.btnChoose.SubText = "";
          this.btnChoose.SubTextAlign = System.Drawing.StringAlignment.Near;
          this.btnChoose.SubTextBottom = "";
          this.btnChoose.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
          this.btnChoose.SubTextBottomFont = null;
          this.btnChoose.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.btnChoose.TabIndex = 149;
          this.btnChoose.Text = "Choose";
          this.btnChoose.TextAlign = System.Drawing.StringAlignment.Center;
          this.btnChoose.TextOffset = new System.Drawing.Point(0, 0);
          // 
          // lblInvalid
          // 
          this.lblInvalid.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lblInvalid.ForeColor = System.Drawing.Color.DarkRed;
          this.lblInvalid.Location = new System.Drawing.Point(3, 392);
          this.lblInvalid.Name = "lblInvalid";
          this.lblInvalid.Size = new System.Drawing.Size(577, 19);
          this.lblInvalid.TabIndex = 152;
          this.lblInvalid.Text = "Invalid Path.  Data location must point to a valid directory.";
          this.lblInvalid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
          this.lblInvalid.Visible = false;
          // 
          // btnCancel
          // 
          this.btnCancel.BackColor = System.Drawing.Color.Transparent;
          this.btnCancel.DefaultImage = null;
          this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
          this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
          this.btnCancel.FlipImage = false;
          this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.btnCancel.ForeColor = System.Drawing.Color.White;
          this.btnCancel.Image = global::SWCharGenLauncher.Properties.Resources.GreenButton;
          this.btnCancel.Location = new System.Drawing.Point(299, 350);
          this.btnCancel.Name = "btnCancel";
          this.btnCancel.PushedDown = false;
          this.btnCancel.Repeat = false;
          this.btnCancel.RotateImage = false;
          this.btnCancel.Size = new System.Drawing.Size(108, 38);
          this.btnCancel.SubText = "";
          this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
          this.btnCancel.SubTextBottom = "";
          this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
          this.btnCancel.SubTextBottomFont = null;
          this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.btnCancel.TabIndex = 151;
          this.btnCancel.Text = "Cancel";
          this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
          this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
          // 
          // btnOK
          // 
          this.btnOK.BackColor = System.Drawing.Color.Transparent;
          this.btnOK.DefaultImage = global::SWCharGenLauncher.Properties.Resources.GreenButtonDefault;
          this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
          this.btnOK.DisabledForeColor = System.Drawing.Color.Silver;
          this.btnOK.FlipImage = false;
          this.btnOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.btnOK.ForeColor = System.Drawing.Color.White;
          this.btnOK.Image = global::SWCharGenLauncher.Properties.Resources.GreenButton;
          this.btnOK.Location = new System.Drawing.Point(175, 350);
          this.btnOK.Name = "btnOK";
          this.btnOK.PushedDown = false;
          this.btnOK.Repeat = false;
          this.btnOK.RotateImage = false;
          this.btnOK.Size = new System.Drawing.Size(108, 38);
          this.btnOK.SubText = "";
          this.btnOK.SubTextAlign = System.Drawing.StringAlignment.Near;
          this.btnOK.SubTextBottom = "";
          this.btnOK.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
          this.btnOK.SubTextBottomFont = null;
          this.btnOK.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.btnOK.TabIndex = 150;
          this.btnOK.Text = "OK";
          this.btnOK.TextAlign = System.Drawing.StringAlignment.Center;
          this.btnOK.TextOffset = new System.Drawing.Point(0, 0);
          // 
          // txtPath
          // 
          this.txtPath.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.txtPath.Location = new System.Drawing.Point(153, 275);
          this.txtPath.Name = "txtPath";
          this.txtPath.Size = new System.Drawing.Size(276, 23);
          this.txtPath.TabIndex = 153;
          // 
          // chkRelative
          // 
          this.chkRelative.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
          this.chkRelative.Location = new System.Drawing.Point(153, 301);
          this.chkRelative.Name = "chkRelative";
          this.chkRelative.Size = new System.Drawing.Size(279, 21);
          this.chkRelative.TabIndex = 154;
          this.chkRelative.Text = "Make path relative to install directory";
          this.chkRelative.UseVisualStyleBackColor = true;
          // 
          // lblCurrPath
          // 
          this.lblCurrPath.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lblCurrPath.ForeColor = System.Drawing.Color.Black;
          this.lblCurrPath.Location = new System.Drawing.Point(3, 325);
          this.lblCurrPath.Name = "lblCurrPath";
          this.lblCurrPath.Size = new System.Drawing.Size(577, 19);
          this.lblCurrPath.TabIndex = 155;
          this.lblCurrPath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
          this.lblCurrPath.Visible = false;
          // 
          // frmDataLocation
          // 
          this.AcceptButton = this.btnOK;
          this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
          this.CancelButton = this.btnCancel;
          this.ClientSize = new System.Drawing.Size(582, 414);
          this.Controls.Add(this.lblCurrPath);
          this.Controls.Add(this.chkRelative);
          this.Controls.Add(this.txtPath);
          this.Controls.Add(this.lblInvalid);
          this.Controls.Add(this.btnCancel);
          this.Controls.Add(this.btnOK);
          this.Controls.Add(this.btnChoose);
          this.Controls.Add(this.radChoose);
          this.Controls.Add(this.radDefault);
          this.Controls.Add(this.lblDesc);
          this.Controls.Add(this.lblDescLocation);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
          this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
          this.MaximizeBox = false;
          this.MinimizeBox = false;
          this.Name = "frmDataLocation";
          this.ShowInTaskbar = false;
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
          this.Text = "Set Data Location";
          this.ResumeLayout(false);
          this.PerformLayout();

      }

      #endregion

      private System.Windows.Forms.Label lblDesc;
      private System.Windows.Forms.Label lblDescLocation;
      private System.Windows.Forms.RadioButton radChoose;
      private System.Windows.Forms.RadioButton radDefault;
      private SWCharGen.ImageButton btnChoose;
      private System.Windows.Forms.Label lblInvalid;
      private SWCharGen.ImageButton btnCancel;
      private SWCharGen.ImageButton btnOK;
      private System.Windows.Forms.TextBox txtPath;
      private System.Windows.Forms.CheckBox chkRelative;
      private System.Windows.Forms.Label lblCurrPath;
   }
}
