namespace SWCharGen
{
    partial class ctlSymbol
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblName = new System.Windows.Forms.Label();
            this.flowMain = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSymAdvTh = new System.Windows.Forms.Label();
            this.picSymAdvTh = new System.Windows.Forms.PictureBox();
            this.lblSymSuccess = new System.Windows.Forms.Label();
            this.picSymSuccess = new System.Windows.Forms.PictureBox();
            this.lblSymTriumph = new System.Windows.Forms.Label();
            this.picSymTriumph = new System.Windows.Forms.PictureBox();
            this.lblSymDespair = new System.Windows.Forms.Label();
            this.picSymDespair = new System.Windows.Forms.PictureBox();
            this.lblSymLight = new System.Windows.Forms.Label();
            this.picSymLight = new System.Windows.Forms.PictureBox();
            this.lblSymDark = new System.Windows.Forms.Label();
            this.picSymDark = new System.Windows.Forms.PictureBox();
            this.flowMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSymAdvTh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSymSuccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSymTriumph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSymDespair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSymLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSymDark)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(415, 26);
            this.lblName.TabIndex = 192;
            this.lblName.Text = "TEMPLATE(S) USED";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowMain
            // 
            this.flowMain.Controls.Add(this.lblSymAdvTh);
            this.flowMain.Controls.Add(this.picSymAdvTh);
            this.flowMain.Controls.Add(this.lblSymSuccess);
            this.flowMain.Controls.Add(this.picSymSuccess);
            this.flowMain.Controls.Add(this.lblSymTriumph);
            this.flowMain.Controls.Add(this.picSymTriumph);
            this.flowMain.Controls.Add(this.lblSymDespair);
            this.flowMain.Controls.Add(this.picSymDespair);
            this.flowMain.Controls.Add(this.lblSymLight);
            this.flowMain.Controls.Add(this.picSymLight);
            this.flowMain.Controls.Add(this.lblSymDark);
            this.flowMain.Controls.Add(this.picSymDark);
            this.flowMain.Location = new System.Drawing.Point(4, 39);
            this.flowMain.Margin = new System.Windows.Forms.Padding(0);
            this.flowMain.Name = "flowMain";
            this.flowMain.Size = new System.Drawing.Size(475, 32);
            this.flowMain.TabIndex = 191;
            this.flowMain.Visible = false;
            // 
            // lblSymAdvTh
            // 
            this.lblSymAdvTh.Font = new System.Drawing.Font("Candara", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSymAdvTh.Location = new System.Drawing.Point(0, 0);
            this.lblSymAdvTh.Margin = new System.Windows.Forms.Padding(0);
            this.lblSymAdvTh.Name = "lblSymAdvTh";
            this.lblSymAdvTh.Size = new System.Drawing.Size(40, 32);
            this.lblSymAdvTh.TabIndex = 0;
            this.lblSymAdvTh.Text = "55";
            this.lblSymAdvTh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picSymAdvTh
            // 
            this.picSymAdvTh.Image = global::SWCharGen.Properties.Resources.Advantage;
            this.picSymAdvTh.Location = new System.Drawing.Point(40, 0);
            this.picSymAdvTh.Margin = new System.Windows.Forms.Padding(0);
            this.picSymAdvTh.Name = "picSymAdvTh";
            this.picSymAdvTh.Size = new System.Drawing.Size(32, 32);
            this.picSymAdvTh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSymAdvTh.TabIndex = 1;
            this.picSymAdvTh.TabStop = false;
            // 
            // lblSymSuccess
            // 
            this.lblSymSuccess.Font = new System.Drawing.Font("Candara", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSymSuccess.Location = new System.Drawing.Point(72, 0);
            this.lblSymSuccess.Margin = new System.Windows.Forms.Padding(0);
            this.lblSymSuccess.Name = "lblSymSuccess";
            this.lblSymSuccess.Size = new System.Drawing.Size(40, 32);
            this.lblSymSuccess.TabIndex = 2;
            this.lblSymSuccess.Text = "55";
            this.lblSymSuccess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picSymSuccess
            // 
            this.picSymSuccess.Image = global::SWCharGen.Properties.Resources.Success;
            this.picSymSuccess.Location = new System.Drawing.Point(112, 0);
            this.picSymSuccess.Margin = new System.Windows.Forms.Padding(0);
            this.picSymSuccess.Name = "picSymSuccess";
            this.picSymSuccess.Size = new System.Drawing.Size(32, 32);
            this.picSymSuccess.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSymSuccess.TabIndex = 3;
            this.picSymSuccess.TabStop = false;
            // 
            // lblSymTriumph
            // 
            this.lblSymTriumph.Font = new System.Drawing.Font("Candara", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSymTriumph.Location = new System.Drawing.Point(144, 0);
            this.lblSymTriumph.Margin = new System.Windows.Forms.Padding(0);
            this.lblSymTriumph.Name = "lblSymTriumph";
            this.lblSymTriumph.Size = new System.Drawing.Size(40, 32);
            this.lblSymTriumph.TabIndex = 4;
            this.lblSymTriumph.Text = "55";
            this.lblSymTriumph.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picSymTriumph
            // 
            this.picSymTriumph.Image = global::SWCharGen.Properties.Resources.Triumph;
            this.picSymTriumph.Location = new System.Drawing.Point(184, 0);
            this.picSymTriumph.Margin = new System.Windows.Forms.Padding(0);
            this.picSymTriumph.Name = "picSymTriumph";
            this.picSymTriumph.Size = new System.Drawing.Size(27, 32);
            this.picSymTriumph.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSymTriumph.TabIndex = 5;
            this.picSymTriumph.TabStop = false;
            // 
            // lblSymDespair
            // 
            this.lblSymDespair.Font = new System.Drawing.Font("Candara", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSymDespair.Location = new System.Drawing.Point(211, 0);
            this.lblSymDespair.Margin = new System.Windows.Forms.Padding(0);
            this.lblSymDespair.Name = "lblSymDespair";
            this.lblSymDespair.Size = new System.Drawing.Size(40, 32);
            this.lblSymDespair.TabIndex = 6;
            this.lblSymDespair.Text = "55";
            this.lblSymDespair.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picSymDespair
            // 
            this.picSymDespair.Image = global::SWCharGen.Properties.Resources.Despair;
            this.picSymDespair.Location = new System.Drawing.Point(251, 0);
            this.picSymDespair.Margin = new System.Windows.Forms.Padding(0);
            this.picSymDespair.Name = "picSymDespair";
            this.picSymDespair.Size = new System.Drawing.Size(32, 32);
            this.picSymDespair.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSymDespair.TabIndex = 7;
            this.picSymDespair.TabStop = false;
            // 
            // lblSymLight
            // 
            this.lblSymLight.Font = new System.Drawing.Font("Candara", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSymLight.Location = new System.Drawing.Point(283, 0);
            this.lblSymLight.Margin = new System.Windows.Forms.Padding(0);
            this.lblSymLight.Name = "lblSymLight";
            this.lblSymLight.Size = new System.Drawing.Size(40, 32);
            this.lblSymLight.TabIndex = 8;
            this.lblSymLight.Text = "55";
            this.lblSymLight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picSymLight
            // 
            this.picSymLight.Image = global::SWCharGen.Properties.Resources.LightPip;
            this.picSymLight.Location = new System.Drawing.Point(323, 0);
            this.picSymLight.Margin = new System.Windows.Forms.Padding(0);
            this.picSymLight.Name = "picSymLight";
            this.picSymLight.Size = new System.Drawing.Size(24, 32);
            this.picSymLight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSymLight.TabIndex = 9;
            this.picSymLight.TabStop = false;
            // 
            // lblSymDark
            // 
            this.lblSymDark.Font = new System.Drawing.Font("Candara", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSymDark.Location = new System.Drawing.Point(347, 0);
            this.lblSymDark.Margin = new System.Windows.Forms.Padding(0);
            this.lblSymDark.Name = "lblSymDark";
            this.lblSymDark.Size = new System.Drawing.Size(40, 32);
            this.lblSymDark.TabIndex = 10;
            this.lblSymDark.Text = "55";
            this.lblSymDark.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picSymDark
            // 
            this.picSymDark.Image = global::SWCharGen.Properties.Resources.DarkPip;
            this.picSymDark.Location = new System.Drawing.Point(387, 0);
            this.picSymDark.Margin = new System.Windows.Forms.Padding(0);
            this.picSymDark.Name = "picSymDark";
            this.picSymDark.Size = new System.Drawing.Size(24, 32);
            this.picSymDark.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSymDark.TabIndex = 11;
            this.picSymDark.TabStop = false;
            // 
            // ctlSymbol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.flowMain);
            this.Name = "ctlSymbol";
            this.Size = new System.Drawing.Size(770, 426);
            this.flowMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSymAdvTh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSymSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSymTriumph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSymDespair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSymLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSymDark)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowMain;
        private System.Windows.Forms.Label lblSymAdvTh;
        private System.Windows.Forms.PictureBox picSymAdvTh;
        private System.Windows.Forms.Label lblSymSuccess;
        private System.Windows.Forms.PictureBox picSymSuccess;
        private System.Windows.Forms.Label lblSymTriumph;
        private System.Windows.Forms.PictureBox picSymTriumph;
        private System.Windows.Forms.Label lblSymDespair;
        private System.Windows.Forms.PictureBox picSymDespair;
        private System.Windows.Forms.Label lblSymLight;
        private System.Windows.Forms.PictureBox picSymLight;
        private System.Windows.Forms.Label lblSymDark;
        private System.Windows.Forms.PictureBox picSymDark;
        private System.Windows.Forms.Label lblName;
    }
}
