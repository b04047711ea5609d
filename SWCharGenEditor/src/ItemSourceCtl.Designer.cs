namespace SWCharGen
{
    partial class ItemSourceCtl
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
            this.dvgSources = new System.Windows.Forms.DataGridView();
            this.colSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSources)).BeginInit();
            this.SuspendLayout();
            // 
            // dvgSources
            // 
            this.dvgSources.AllowUserToResizeRows = false;
            this.dvgSources.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgSources.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgSources.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSource,
            this.colPage});
            this.dvgSources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvgSources.Font = new System.Drawing.Font("Candara", 9.75F);
            this.dvgSources.Location = new System.Drawing.Point(0, 0);
            this.dvgSources.MultiSelect = false;
            this.dvgSources.Name = "dvgSources";
            this.dvgSources.RowHeadersWidth = 20;
            this.dvgSources.Size = new System.Drawing.Size(391, 81);
            this.dvgSources.TabIndex = 0;
            // 
            // colSource
            // 
            this.colSource.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSource.HeaderText = "Source";
            this.colSource.Name = "colSource";
            // 
            // colPage
            // 
            this.colPage.HeaderText = "Page";
            this.colPage.Name = "colPage";
            this.colPage.Width = 60;
            // 
            // ItemSourceCtl
            // 
            this.Controls.Add(this.dvgSources);
            this.Name = "ItemSourceCtl";
            this.Size = new System.Drawing.Size(391, 81);
            ((System.ComponentModel.ISupportInitialize)(this.dvgSources)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dvgSources;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage;
    }
}
