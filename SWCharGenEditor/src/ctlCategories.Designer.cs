namespace SWCharGen
{
    partial class ctlCategories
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.clbCategories = new System.Windows.Forms.CheckedListBox();
            this.txtNew = new System.Windows.Forms.TextBox();
            this.btnAddCat = new SWCharGen.ImageButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(279, 20);
            this.lblTitle.Text = "CATEGORIES:";
            // 
            // clbCategories
            // 
            this.clbCategories.Font = new System.Drawing.Font("Candara", 9.75F);
            this.clbCategories.CheckOnClick = true;
            this.clbCategories.IntegralHeight = false;
            this.clbCategories.Location = new System.Drawing.Point(0, 22);
            this.clbCategories.Name = "clbCategories";
            this.clbCategories.Size = new System.Drawing.Size(279, 150);
            this.clbCategories.TabIndex = 0;
            // 
            // txtNew
            // 
            this.txtNew.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtNew.Location = new System.Drawing.Point(0, 180);
            this.txtNew.Name = "txtNew";
            this.txtNew.Size = new System.Drawing.Size(184, 23);
            this.txtNew.TabIndex = 1;
            // 
            // btnAddCat
            // 
            this.btnAddCat.BackColor = System.Drawing.Color.Transparent;
            this.btnAddCat.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnAddCat.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAddCat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAddCat.ForeColor = System.Drawing.Color.White;
            this.btnAddCat.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAddCat.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAddCat.Location = new System.Drawing.Point(189, 177);
            this.btnAddCat.Name = "btnAddCat";
            this.btnAddCat.Size = new System.Drawing.Size(90, 30);
            this.btnAddCat.TabIndex = 2;
            this.btnAddCat.Text = "Add";
            // 
            // ctlCategories
            // 
            this.Controls.Add(this.btnAddCat);
            this.Controls.Add(this.txtNew);
            this.Controls.Add(this.clbCategories);
            this.Controls.Add(this.lblTitle);
            this.Name = "ctlCategories";
            this.Size = new System.Drawing.Size(279, 212);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.CheckedListBox clbCategories;
        private System.Windows.Forms.TextBox txtNew;
        private SWCharGen.ImageButton btnAddCat;
    }
}
