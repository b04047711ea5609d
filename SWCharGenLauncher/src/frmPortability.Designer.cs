namespace SWCharGenLauncher
{
   partial class frmPortability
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
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPortability));
          this.lblDesc = new System.Windows.Forms.Label();
          this.lblDescLocation = new System.Windows.Forms.Label();
          this.chkPort = new System.Windows.Forms.CheckBox();
          this.btnCancel = new SWCharGen.ImageButton();
          this.btnOK = new SWCharGen.ImageButton();
          this.chkKeepSettings = new System.Windows.Forms.CheckBox();
          this.SuspendLayout();
          // 
          // lblDesc
          // 
          this.lblDesc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
          this.lblDesc.Location = new System.Drawing.Point(3, 31);
          this.lblDesc.Name = "lblDesc";
          this.lblDesc.Size = new System.Drawing.Size(580, 255);
          this.lblDesc.TabIndex = 48;
          this.lblDesc.Text = resources.GetString("lblDesc.Text");
          // 
          // lblDescLocation
          // 
          this.lblDescLocation.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lblDescLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
          this.lblDescLocation.Location = new System.Drawing.Point(1, 0);
          this.lblDescLocation.Name = "lblDescLocation";
          this.lblDescLocation.Size = new System.Drawing.Size(577, 28);
          this.lblDescLocation.TabIndex = 47;
          this.lblDescLocation.Text = "PORTABILITY";
          this.lblDescLocation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
          // 
          // chkPort
          // 
          this.chkPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
          this.chkPort.Location = new System.Drawing.Point(150, 289);
          this.chkPort.Name = "chkPort";
          this.chkPort.Size = new System.Drawing.Size(232, 19);
          this.chkPort.TabIndex = 0;
          this.chkPort.Text = "Enable Portability Mode";
          this.chkPort.UseVisualStyleBackColor = true;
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
          this.btnCancel.Location = new System.Drawing.Point(301, 344);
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
          this.btnCancel.TabIndex = 3;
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
          this.btnOK.Location = new System.Drawing.Point(177, 344);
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
          this.btnOK.TabIndex = 2;
          this.btnOK.Text = "OK";
          this.btnOK.TextAlign = System.Drawing.StringAlignment.Center;
          this.btnOK.TextOffset = new System.Drawing.Point(0, 0);
          // 
          // chkKeepSettings
          // 
          this.chkKeepSettings.Checked = true;
          this.chkKeepSettings.CheckState = System.Windows.Forms.CheckState.Checked;
          this.chkKeepSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
          this.chkKeepSettings.Location = new System.Drawing.Point(168, 314);
          this.chkKeepSettings.Name = "chkKeepSettings";
          this.chkKeepSettings.Size = new System.Drawing.Size(337, 19);
          this.chkKeepSettings.TabIndex = 1;
          this.chkKeepSettings.Text = "Do not delete settings from original location";
          this.chkKeepSettings.UseVisualStyleBackColor = true;
          // 
          // frmPortability
          // 
          this.AcceptButton = this.btnOK;
          this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
          this.CancelButton = this.btnCancel;
          this.ClientSize = new System.Drawing.Size(587, 392);
          this.Controls.Add(this.chkKeepSettings);
          this.Controls.Add(this.btnCancel);
          this.Controls.Add(this.btnOK);
          this.Controls.Add(this.chkPort);
          this.Controls.Add(this.lblDesc);
          this.Controls.Add(this.lblDescLocation);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
          this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
          this.MaximizeBox = false;
          this.MinimizeBox = false;
          this.Name = "frmPortability";
          this.ShowInTaskbar = false;
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
          this.Text = "Portability";
          this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.Label lblDesc;
      private System.Windows.Forms.Label lblDescLocation;
      private System.Windows.Forms.CheckBox chkPort;
      private SWCharGen.ImageButton btnCancel;
      private SWCharGen.ImageButton btnOK;
      private System.Windows.Forms.CheckBox chkKeepSettings;

   }
}
