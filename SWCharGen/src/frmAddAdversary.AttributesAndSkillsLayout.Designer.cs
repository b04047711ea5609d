namespace SWCharGen
{
    partial class frmAddAdversary
    {
        private void InitializeAttributesAndSkillsLayout()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddAdversary));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // shapeControl22
            // 
            this.shapeControl22.Size = new System.Drawing.Size(49, 42);
            this.shapeControl22.TabIndex = 89;
            this.shapeControl22.Text = "shapeControl22";
            this.shapeControl22.UseFill = true;
            // 
            // shapeControl25
            // 
            this.shapeControl25.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl25.BorderWidth = 3;
            this.shapeControl25.DoubleClick = true;
            this.shapeControl25.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl25.Location = new System.Drawing.Point(70, 53);
            this.shapeControl25.Name = "shapeControl25";
            this.shapeControl25.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl25.Size = new System.Drawing.Size(49, 42);
            this.shapeControl25.TabIndex = 99;
            this.shapeControl25.Text = "shapeControl25";
            this.shapeControl25.UseFill = true;
            // 
            // shapeControl23
            // 
            this.shapeControl23.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl23.BorderWidth = 3;
            this.shapeControl23.DoubleClick = true;
            this.shapeControl23.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl23.Location = new System.Drawing.Point(69, 246);
            this.shapeControl23.Name = "shapeControl23";
            this.shapeControl23.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl23.Size = new System.Drawing.Size(49, 42);
            this.shapeControl23.TabIndex = 101;
            this.shapeControl23.Text = "shapeControl23";
            this.shapeControl23.UseFill = true;
            // 
            // shapeControl26
            // 
            this.shapeControl26.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl26.BorderWidth = 3;
            this.shapeControl26.DoubleClick = true;
            this.shapeControl26.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl26.Location = new System.Drawing.Point(69, 181);
            this.shapeControl26.Name = "shapeControl26";
            this.shapeControl26.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl26.Size = new System.Drawing.Size(49, 42);
            this.shapeControl26.TabIndex = 98;
            this.shapeControl26.Text = "shapeControl26";
            this.shapeControl26.UseFill = true;
            // 
            // shapeControl27
            // 
            this.shapeControl27.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl27.BorderWidth = 3;
            this.shapeControl27.DoubleClick = true;
            this.shapeControl27.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl27.Location = new System.Drawing.Point(69, 117);
            this.shapeControl27.Name = "shapeControl27";
            this.shapeControl27.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl27.Size = new System.Drawing.Size(49, 42);
            this.shapeControl27.TabIndex = 97;
            this.shapeControl27.Text = "shapeControl27";
            this.shapeControl27.UseFill = true;
            // 
            // lblAttribItem
            // 
            this.lblAttribItem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.lblAttribItem.Location = new System.Drawing.Point(187, 24);
            this.lblAttribItem.Name = "lblAttribItem";
            this.lblAttribItem.Size = new System.Drawing.Size(52, 22);
            this.lblAttribItem.TabIndex = 109;
            this.lblAttribItem.Text = "ITEM";
            this.lblAttribItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribForceBuy
            // 
            this.lblAttribForceBuy.BackColor = System.Drawing.Color.White;
            this.lblAttribForceBuy.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribForceBuy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.lblAttribForceBuy.Location = new System.Drawing.Point(293, 377);
            this.lblAttribForceBuy.Name = "lblAttribForceBuy";
            this.lblAttribForceBuy.Size = new System.Drawing.Size(36, 27);
            this.lblAttribForceBuy.TabIndex = 65;
            this.lblAttribForceBuy.Text = "5";
            this.lblAttribForceBuy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeControl36
            // 
            this.shapeControl36.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl36.BorderWidth = 3;
            this.shapeControl36.DoubleClick = true;
            this.shapeControl36.FillColor = System.Drawing.Color.White;
            this.shapeControl36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl36.Location = new System.Drawing.Point(283, 365);
            this.shapeControl36.Name = "shapeControl36";
            this.shapeControl36.ShapeType = ShapeControl.Shapes.Ellipse;
            this.shapeControl36.Size = new System.Drawing.Size(54, 50);
            this.shapeControl36.TabIndex = 77;
            this.shapeControl36.Text = "shapeControl36";
            this.shapeControl36.UseFill = true;
            // 
            // lblAttribRDefBuy
            // 
            this.lblAttribRDefBuy.BackColor = System.Drawing.Color.White;
            this.lblAttribRDefBuy.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribRDefBuy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.lblAttribRDefBuy.Location = new System.Drawing.Point(293, 252);
            this.lblAttribRDefBuy.Name = "lblAttribRDefBuy";
            this.lblAttribRDefBuy.Size = new System.Drawing.Size(36, 27);
            this.lblAttribRDefBuy.TabIndex = 61;
            this.lblAttribRDefBuy.Text = "5";
            this.lblAttribRDefBuy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeControl37
            // 
            this.shapeControl37.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl37.BorderWidth = 3;
            this.shapeControl37.DoubleClick = true;
            this.shapeControl37.FillColor = System.Drawing.Color.White;
            this.shapeControl37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl37.Location = new System.Drawing.Point(283, 241);
            this.shapeControl37.Name = "shapeControl37";
            this.shapeControl37.ShapeType = ShapeControl.Shapes.Ellipse;
            this.shapeControl37.Size = new System.Drawing.Size(54, 50);
            this.shapeControl37.TabIndex = 76;
            this.shapeControl37.Text = "shapeControl37";
            this.shapeControl37.UseFill = true;
            // 
            // lblAttribStrainBuy
            // 
            this.lblAttribStrainBuy.BackColor = System.Drawing.Color.White;
            this.lblAttribStrainBuy.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribStrainBuy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.lblAttribStrainBuy.Location = new System.Drawing.Point(293, 187);
            this.lblAttribStrainBuy.Name = "lblAttribStrainBuy";
            this.lblAttribStrainBuy.Size = new System.Drawing.Size(36, 27);
            this.lblAttribStrainBuy.TabIndex = 49;
            this.lblAttribStrainBuy.Text = "5";
            this.lblAttribStrainBuy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeControl39
            // 
            this.shapeControl39.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl39.BorderWidth = 3;
            this.shapeControl39.DoubleClick = true;
            this.shapeControl39.FillColor = System.Drawing.Color.White;
            this.shapeControl39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl39.Location = new System.Drawing.Point(283, 176);
            this.shapeControl39.Name = "shapeControl39";
            this.shapeControl39.ShapeType = ShapeControl.Shapes.Ellipse;
            this.shapeControl39.Size = new System.Drawing.Size(54, 50);
            this.shapeControl39.TabIndex = 74;
            this.shapeControl39.Text = "shapeControl39";
            this.shapeControl39.UseFill = true;
            // 
            // lblAttribWoundBuy
            // 
            this.lblAttribWoundBuy.BackColor = System.Drawing.Color.White;
            this.lblAttribWoundBuy.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribWoundBuy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.lblAttribWoundBuy.Location = new System.Drawing.Point(293, 123);
            this.lblAttribWoundBuy.Name = "lblAttribWoundBuy";
            this.lblAttribWoundBuy.Size = new System.Drawing.Size(36, 27);
            this.lblAttribWoundBuy.TabIndex = 44;
            this.lblAttribWoundBuy.Text = "5";
            this.lblAttribWoundBuy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeControl40
            // 
            this.shapeControl40.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl40.BorderWidth = 3;
            this.shapeControl40.DoubleClick = true;
            this.shapeControl40.FillColor = System.Drawing.Color.White;
            this.shapeControl40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl40.Location = new System.Drawing.Point(283, 112);
            this.shapeControl40.Name = "shapeControl40";
            this.shapeControl40.ShapeType = ShapeControl.Shapes.Ellipse;
            this.shapeControl40.Size = new System.Drawing.Size(54, 50);
            this.shapeControl40.TabIndex = 73;
            this.shapeControl40.Text = "shapeControl1";
            this.shapeControl40.UseFill = true;
            // 
            // lblAttribTalent
            // 
            this.lblAttribTalent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribTalent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.lblAttribTalent.Location = new System.Drawing.Point(125, 24);
            this.lblAttribTalent.Name = "lblAttribTalent";
            this.lblAttribTalent.Size = new System.Drawing.Size(57, 22);
            this.lblAttribTalent.TabIndex = 72;
            this.lblAttribTalent.Text = "TALENTS";
            this.lblAttribTalent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAttribForceSub
            // 
            this.btnAttribForceSub.BackColor = System.Drawing.Color.Transparent;
            this.btnAttribForceSub.DefaultImage = null;
            this.btnAttribForceSub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAttribForceSub.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAttribForceSub.FlipImage = false;
            this.btnAttribForceSub.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribForceSub.ForeColor = System.Drawing.Color.White;
            this.btnAttribForceSub.Image = ((System.Drawing.Image)(resources.GetObject("btnAttribForceSub.Image")));
            this.btnAttribForceSub.Location = new System.Drawing.Point(248, 376);
            this.btnAttribForceSub.Name = "btnAttribForceSub";
            this.btnAttribForceSub.PushedDown = false;
            this.btnAttribForceSub.Repeat = false;
            this.btnAttribForceSub.RotateImage = false;
            this.btnAttribForceSub.Size = new System.Drawing.Size(32, 30);
            this.btnAttribForceSub.SubText = "";
            this.btnAttribForceSub.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribForceSub.SubTextBottom = "";
            this.btnAttribForceSub.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAttribForceSub.SubTextBottomFont = null;
            this.btnAttribForceSub.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribForceSub.TabIndex = 10;
            this.btnAttribForceSub.Text = "-";
            this.btnAttribForceSub.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribForceSub.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnAttribForceAdd
            // 
            this.btnAttribForceAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAttribForceAdd.DefaultImage = null;
            this.btnAttribForceAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAttribForceAdd.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAttribForceAdd.FlipImage = false;
            this.btnAttribForceAdd.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribForceAdd.ForeColor = System.Drawing.Color.White;
            this.btnAttribForceAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAttribForceAdd.Image")));
            this.btnAttribForceAdd.Location = new System.Drawing.Point(339, 376);
            this.btnAttribForceAdd.Name = "btnAttribForceAdd";
            this.btnAttribForceAdd.PushedDown = false;
            this.btnAttribForceAdd.Repeat = false;
            this.btnAttribForceAdd.RotateImage = false;
            this.btnAttribForceAdd.Size = new System.Drawing.Size(32, 30);
            this.btnAttribForceAdd.SubText = "";
            this.btnAttribForceAdd.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribForceAdd.SubTextBottom = "";
            this.btnAttribForceAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAttribForceAdd.SubTextBottomFont = null;
            this.btnAttribForceAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribForceAdd.TabIndex = 11;
            this.btnAttribForceAdd.Text = "+";
            this.btnAttribForceAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribForceAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnAttribRDefSub
            // 
            this.btnAttribRDefSub.BackColor = System.Drawing.Color.Transparent;
            this.btnAttribRDefSub.DefaultImage = null;
            this.btnAttribRDefSub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAttribRDefSub.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAttribRDefSub.FlipImage = false;
            this.btnAttribRDefSub.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribRDefSub.ForeColor = System.Drawing.Color.White;
            this.btnAttribRDefSub.Image = ((System.Drawing.Image)(resources.GetObject("btnAttribRDefSub.Image")));
            this.btnAttribRDefSub.Location = new System.Drawing.Point(248, 253);
            this.btnAttribRDefSub.Name = "btnAttribRDefSub";
            this.btnAttribRDefSub.PushedDown = false;
            this.btnAttribRDefSub.Repeat = false;
            this.btnAttribRDefSub.RotateImage = false;
            this.btnAttribRDefSub.Size = new System.Drawing.Size(32, 30);
            this.btnAttribRDefSub.SubText = "";
            this.btnAttribRDefSub.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribRDefSub.SubTextBottom = "";
            this.btnAttribRDefSub.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAttribRDefSub.SubTextBottomFont = null;
            this.btnAttribRDefSub.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribRDefSub.TabIndex = 6;
            this.btnAttribRDefSub.Text = "-";
            this.btnAttribRDefSub.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribRDefSub.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnAttribRDefAdd
            // 
            this.btnAttribRDefAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAttribRDefAdd.DefaultImage = null;
            this.btnAttribRDefAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAttribRDefAdd.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAttribRDefAdd.FlipImage = false;
            this.btnAttribRDefAdd.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribRDefAdd.ForeColor = System.Drawing.Color.White;
            this.btnAttribRDefAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAttribRDefAdd.Image")));
            this.btnAttribRDefAdd.Location = new System.Drawing.Point(339, 253);
            this.btnAttribRDefAdd.Name = "btnAttribRDefAdd";
            this.btnAttribRDefAdd.PushedDown = false;
            this.btnAttribRDefAdd.Repeat = false;
            this.btnAttribRDefAdd.RotateImage = false;
            this.btnAttribRDefAdd.Size = new System.Drawing.Size(32, 30);
            this.btnAttribRDefAdd.SubText = "";
            this.btnAttribRDefAdd.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribRDefAdd.SubTextBottom = "";
            this.btnAttribRDefAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAttribRDefAdd.SubTextBottomFont = null;
            this.btnAttribRDefAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribRDefAdd.TabIndex = 7;
            this.btnAttribRDefAdd.Text = "+";
            this.btnAttribRDefAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribRDefAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnAttribStrainSub
            // 
            this.btnAttribStrainSub.BackColor = System.Drawing.Color.Transparent;
            this.btnAttribStrainSub.DefaultImage = null;
            this.btnAttribStrainSub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAttribStrainSub.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAttribStrainSub.FlipImage = false;
            this.btnAttribStrainSub.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribStrainSub.ForeColor = System.Drawing.Color.White;
            this.btnAttribStrainSub.Image = ((System.Drawing.Image)(resources.GetObject("btnAttribStrainSub.Image")));
            this.btnAttribStrainSub.Location = new System.Drawing.Point(248, 187);
            this.btnAttribStrainSub.Name = "btnAttribStrainSub";
            this.btnAttribStrainSub.PushedDown = false;
            this.btnAttribStrainSub.Repeat = false;
            this.btnAttribStrainSub.RotateImage = false;
            this.btnAttribStrainSub.Size = new System.Drawing.Size(32, 30);
            this.btnAttribStrainSub.SubText = "";
            this.btnAttribStrainSub.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribStrainSub.SubTextBottom = "";
            this.btnAttribStrainSub.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAttribStrainSub.SubTextBottomFont = null;
            this.btnAttribStrainSub.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribStrainSub.TabIndex = 4;
            this.btnAttribStrainSub.Text = "-";
            this.btnAttribStrainSub.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribStrainSub.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnAttribStrainAdd
            // 
            this.btnAttribStrainAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAttribStrainAdd.DefaultImage = null;
            this.btnAttribStrainAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAttribStrainAdd.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAttribStrainAdd.FlipImage = false;
            this.btnAttribStrainAdd.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribStrainAdd.ForeColor = System.Drawing.Color.White;
            this.btnAttribStrainAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAttribStrainAdd.Image")));
            this.btnAttribStrainAdd.Location = new System.Drawing.Point(339, 187);
            this.btnAttribStrainAdd.Name = "btnAttribStrainAdd";
            this.btnAttribStrainAdd.PushedDown = false;
            this.btnAttribStrainAdd.Repeat = false;
            this.btnAttribStrainAdd.RotateImage = false;
            this.btnAttribStrainAdd.Size = new System.Drawing.Size(32, 30);
            this.btnAttribStrainAdd.SubText = "";
            this.btnAttribStrainAdd.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribStrainAdd.SubTextBottom = "";
            this.btnAttribStrainAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAttribStrainAdd.SubTextBottomFont = null;
            this.btnAttribStrainAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribStrainAdd.TabIndex = 5;
            this.btnAttribStrainAdd.Text = "+";
            this.btnAttribStrainAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribStrainAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblAttribFinal
            // 
            this.lblAttribFinal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.lblAttribFinal.Location = new System.Drawing.Point(383, 24);
            this.lblAttribFinal.Name = "lblAttribFinal";
            this.lblAttribFinal.Size = new System.Drawing.Size(88, 22);
            this.lblAttribFinal.TabIndex = 45;
            this.lblAttribFinal.Text = "FINAL";
            this.lblAttribFinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAttribWoundSub
            // 
            this.btnAttribWoundSub.BackColor = System.Drawing.Color.Transparent;
            this.btnAttribWoundSub.DefaultImage = null;
            this.btnAttribWoundSub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAttribWoundSub.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAttribWoundSub.FlipImage = false;
            this.btnAttribWoundSub.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribWoundSub.ForeColor = System.Drawing.Color.White;
            this.btnAttribWoundSub.Image = ((System.Drawing.Image)(resources.GetObject("btnAttribWoundSub.Image")));
            this.btnAttribWoundSub.Location = new System.Drawing.Point(248, 122);
            this.btnAttribWoundSub.Name = "btnAttribWoundSub";
            this.btnAttribWoundSub.PushedDown = false;
            this.btnAttribWoundSub.Repeat = false;
            this.btnAttribWoundSub.RotateImage = false;
            this.btnAttribWoundSub.Size = new System.Drawing.Size(32, 30);
            this.btnAttribWoundSub.SubText = "";
            this.btnAttribWoundSub.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribWoundSub.SubTextBottom = "";
            this.btnAttribWoundSub.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAttribWoundSub.SubTextBottomFont = null;
            this.btnAttribWoundSub.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribWoundSub.TabIndex = 2;
            this.btnAttribWoundSub.Text = "-";
            this.btnAttribWoundSub.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribWoundSub.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnAttribWoundAdd
            // 
            this.btnAttribWoundAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAttribWoundAdd.DefaultImage = null;
            this.btnAttribWoundAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAttribWoundAdd.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAttribWoundAdd.FlipImage = false;
            this.btnAttribWoundAdd.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribWoundAdd.ForeColor = System.Drawing.Color.White;
            this.btnAttribWoundAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAttribWoundAdd.Image")));
            this.btnAttribWoundAdd.Location = new System.Drawing.Point(338, 122);
            this.btnAttribWoundAdd.Name = "btnAttribWoundAdd";
            this.btnAttribWoundAdd.PushedDown = false;
            this.btnAttribWoundAdd.Repeat = false;
            this.btnAttribWoundAdd.RotateImage = false;
            this.btnAttribWoundAdd.Size = new System.Drawing.Size(32, 30);
            this.btnAttribWoundAdd.SubText = "";
            this.btnAttribWoundAdd.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribWoundAdd.SubTextBottom = "";
            this.btnAttribWoundAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAttribWoundAdd.SubTextBottomFont = null;
            this.btnAttribWoundAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribWoundAdd.TabIndex = 3;
            this.btnAttribWoundAdd.Text = "+";
            this.btnAttribWoundAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribWoundAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblAttribBuy
            // 
            this.lblAttribBuy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribBuy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.lblAttribBuy.Location = new System.Drawing.Point(262, 24);
            this.lblAttribBuy.Name = "lblAttribBuy";
            this.lblAttribBuy.Size = new System.Drawing.Size(98, 22);
            this.lblAttribBuy.TabIndex = 4;
            this.lblAttribBuy.Text = "BUY";
            this.lblAttribBuy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribBase
            // 
            this.lblAttribBase.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribBase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.lblAttribBase.Location = new System.Drawing.Point(11, 24);
            this.lblAttribBase.Name = "lblAttribBase";
            this.lblAttribBase.Size = new System.Drawing.Size(44, 22);
            this.lblAttribBase.TabIndex = 3;
            this.lblAttribBase.Text = "BASE";
            this.lblAttribBase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribForceItem
            // 
            this.lblAttribForceItem.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribForceItem.CausesValidation = false;
            this.lblAttribForceItem.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribForceItem.ForeColor = System.Drawing.Color.Gray;
            this.lblAttribForceItem.Location = new System.Drawing.Point(196, 375);
            this.lblAttribForceItem.Name = "lblAttribForceItem";
            this.lblAttribForceItem.Size = new System.Drawing.Size(37, 30);
            this.lblAttribForceItem.TabIndex = 108;
            this.lblAttribForceItem.Text = "2";
            this.lblAttribForceItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribForceTalent
            // 
            this.lblAttribForceTalent.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribForceTalent.CausesValidation = false;
            this.lblAttribForceTalent.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribForceTalent.ForeColor = System.Drawing.Color.Gray;
            this.lblAttribForceTalent.Location = new System.Drawing.Point(137, 375);
            this.lblAttribForceTalent.Name = "lblAttribForceTalent";
            this.lblAttribForceTalent.Size = new System.Drawing.Size(37, 30);
            this.lblAttribForceTalent.TabIndex = 71;
            this.lblAttribForceTalent.Text = "2";
            this.lblAttribForceTalent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribRDefItem
            // 
            this.lblAttribRDefItem.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribRDefItem.CausesValidation = false;
            this.lblAttribRDefItem.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribRDefItem.ForeColor = System.Drawing.Color.Gray;
            this.lblAttribRDefItem.Location = new System.Drawing.Point(196, 252);
            this.lblAttribRDefItem.Name = "lblAttribRDefItem";
            this.lblAttribRDefItem.Size = new System.Drawing.Size(37, 30);
            this.lblAttribRDefItem.TabIndex = 107;
            this.lblAttribRDefItem.Text = "2";
            this.lblAttribRDefItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribRDefTalent
            // 
            this.lblAttribRDefTalent.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribRDefTalent.CausesValidation = false;
            this.lblAttribRDefTalent.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribRDefTalent.ForeColor = System.Drawing.Color.Gray;
            this.lblAttribRDefTalent.Location = new System.Drawing.Point(137, 252);
            this.lblAttribRDefTalent.Name = "lblAttribRDefTalent";
            this.lblAttribRDefTalent.Size = new System.Drawing.Size(37, 30);
            this.lblAttribRDefTalent.TabIndex = 70;
            this.lblAttribRDefTalent.Text = "2";
            this.lblAttribRDefTalent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribStrainItem
            // 
            this.lblAttribStrainItem.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribStrainItem.CausesValidation = false;
            this.lblAttribStrainItem.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribStrainItem.ForeColor = System.Drawing.Color.Gray;
            this.lblAttribStrainItem.Location = new System.Drawing.Point(196, 187);
            this.lblAttribStrainItem.Name = "lblAttribStrainItem";
            this.lblAttribStrainItem.Size = new System.Drawing.Size(37, 30);
            this.lblAttribStrainItem.TabIndex = 104;
            this.lblAttribStrainItem.Text = "2";
            this.lblAttribStrainItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribWoundItem
            // 
            this.lblAttribWoundItem.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribWoundItem.CausesValidation = false;
            this.lblAttribWoundItem.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribWoundItem.ForeColor = System.Drawing.Color.Gray;
            this.lblAttribWoundItem.Location = new System.Drawing.Point(196, 123);
            this.lblAttribWoundItem.Name = "lblAttribWoundItem";
            this.lblAttribWoundItem.Size = new System.Drawing.Size(37, 30);
            this.lblAttribWoundItem.TabIndex = 103;
            this.lblAttribWoundItem.Text = "2";
            this.lblAttribWoundItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribStrainTalent
            // 
            this.lblAttribStrainTalent.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribStrainTalent.CausesValidation = false;
            this.lblAttribStrainTalent.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribStrainTalent.ForeColor = System.Drawing.Color.Gray;
            this.lblAttribStrainTalent.Location = new System.Drawing.Point(137, 187);
            this.lblAttribStrainTalent.Name = "lblAttribStrainTalent";
            this.lblAttribStrainTalent.Size = new System.Drawing.Size(37, 30);
            this.lblAttribStrainTalent.TabIndex = 67;
            this.lblAttribStrainTalent.Text = "2";
            this.lblAttribStrainTalent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribWoundTalent
            // 
            this.lblAttribWoundTalent.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribWoundTalent.CausesValidation = false;
            this.lblAttribWoundTalent.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribWoundTalent.ForeColor = System.Drawing.Color.Gray;
            this.lblAttribWoundTalent.Location = new System.Drawing.Point(137, 123);
            this.lblAttribWoundTalent.Name = "lblAttribWoundTalent";
            this.lblAttribWoundTalent.Size = new System.Drawing.Size(37, 30);
            this.lblAttribWoundTalent.TabIndex = 66;
            this.lblAttribWoundTalent.Text = "2";
            this.lblAttribWoundTalent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribForceStart
            // 
            this.lblAttribForceStart.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribForceStart.CausesValidation = false;
            this.lblAttribForceStart.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribForceStart.ForeColor = System.Drawing.Color.Gray;
            this.lblAttribForceStart.Location = new System.Drawing.Point(13, 375);
            this.lblAttribForceStart.Name = "lblAttribForceStart";
            this.lblAttribForceStart.Size = new System.Drawing.Size(37, 30);
            this.lblAttribForceStart.TabIndex = 64;
            this.lblAttribForceStart.Text = "2";
            this.lblAttribForceStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribRDefStart
            // 
            this.lblAttribRDefStart.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribRDefStart.CausesValidation = false;
            this.lblAttribRDefStart.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribRDefStart.ForeColor = System.Drawing.Color.Gray;
            this.lblAttribRDefStart.Location = new System.Drawing.Point(13, 252);
            this.lblAttribRDefStart.Name = "lblAttribRDefStart";
            this.lblAttribRDefStart.Size = new System.Drawing.Size(37, 30);
            this.lblAttribRDefStart.TabIndex = 60;
            this.lblAttribRDefStart.Text = "2";
            this.lblAttribRDefStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribStrainStart
            // 
            this.lblAttribStrainStart.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribStrainStart.CausesValidation = false;
            this.lblAttribStrainStart.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribStrainStart.ForeColor = System.Drawing.Color.Gray;
            this.lblAttribStrainStart.Location = new System.Drawing.Point(14, 187);
            this.lblAttribStrainStart.Name = "lblAttribStrainStart";
            this.lblAttribStrainStart.Size = new System.Drawing.Size(37, 30);
            this.lblAttribStrainStart.TabIndex = 48;
            this.lblAttribStrainStart.Text = "2";
            this.lblAttribStrainStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribWoundStart
            // 
            this.lblAttribWoundStart.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribWoundStart.CausesValidation = false;
            this.lblAttribWoundStart.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribWoundStart.ForeColor = System.Drawing.Color.Gray;
            this.lblAttribWoundStart.Location = new System.Drawing.Point(14, 123);
            this.lblAttribWoundStart.Name = "lblAttribWoundStart";
            this.lblAttribWoundStart.Size = new System.Drawing.Size(37, 30);
            this.lblAttribWoundStart.TabIndex = 43;
            this.lblAttribWoundStart.Text = "2";
            this.lblAttribWoundStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeControl28
            // 
            this.shapeControl28.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl28.BorderWidth = 3;
            this.shapeControl28.DoubleClick = true;
            this.shapeControl28.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl28.Location = new System.Drawing.Point(189, 370);
            this.shapeControl28.Name = "shapeControl28";
            this.shapeControl28.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl28.Size = new System.Drawing.Size(49, 42);
            this.shapeControl28.TabIndex = 102;
            this.shapeControl28.Text = "shapeControl28";
            this.shapeControl28.UseFill = true;
            // 
            // shapeControl29
            // 
            this.shapeControl29.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl29.BorderWidth = 3;
            this.shapeControl29.DoubleClick = true;
            this.shapeControl29.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl29.Location = new System.Drawing.Point(189, 246);
            this.shapeControl29.Name = "shapeControl29";
            this.shapeControl29.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl29.Size = new System.Drawing.Size(49, 42);
            this.shapeControl29.TabIndex = 114;
            this.shapeControl29.Text = "shapeControl29";
            this.shapeControl29.UseFill = true;
            // 
            // shapeControl5
            // 
            this.shapeControl5.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl5.BorderWidth = 3;
            this.shapeControl5.DoubleClick = true;
            this.shapeControl5.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl5.Location = new System.Drawing.Point(130, 370);
            this.shapeControl5.Name = "shapeControl5";
            this.shapeControl5.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl5.Size = new System.Drawing.Size(49, 42);
            this.shapeControl5.TabIndex = 36;
            this.shapeControl5.Text = "shapeControl5";
            this.shapeControl5.UseFill = true;
            // 
            // shapeControl16
            // 
            this.shapeControl16.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl16.BorderWidth = 3;
            this.shapeControl16.DoubleClick = true;
            this.shapeControl16.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl16.Location = new System.Drawing.Point(130, 246);
            this.shapeControl16.Name = "shapeControl16";
            this.shapeControl16.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl16.Size = new System.Drawing.Size(49, 42);
            this.shapeControl16.TabIndex = 88;
            this.shapeControl16.Text = "shapeControl16";
            this.shapeControl16.UseFill = true;
            // 
            // shapeControl32
            // 
            this.shapeControl32.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl32.BorderWidth = 3;
            this.shapeControl32.DoubleClick = true;
            this.shapeControl32.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl32.Location = new System.Drawing.Point(189, 181);
            this.shapeControl32.Name = "shapeControl32";
            this.shapeControl32.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl32.Size = new System.Drawing.Size(49, 42);
            this.shapeControl32.TabIndex = 111;
            this.shapeControl32.Text = "shapeControl32";
            this.shapeControl32.UseFill = true;
            // 
            // shapeControl33
            // 
            this.shapeControl33.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl33.BorderWidth = 3;
            this.shapeControl33.DoubleClick = true;
            this.shapeControl33.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl33.Location = new System.Drawing.Point(189, 117);
            this.shapeControl33.Name = "shapeControl33";
            this.shapeControl33.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl33.Size = new System.Drawing.Size(49, 42);
            this.shapeControl33.TabIndex = 110;
            this.shapeControl33.Text = "shapeControl33";
            this.shapeControl33.UseFill = true;
            // 
            // shapeControl13
            // 
            this.shapeControl13.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl13.BorderWidth = 3;
            this.shapeControl13.DoubleClick = true;
            this.shapeControl13.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl13.Location = new System.Drawing.Point(130, 181);
            this.shapeControl13.Name = "shapeControl13";
            this.shapeControl13.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl13.Size = new System.Drawing.Size(49, 42);
            this.shapeControl13.TabIndex = 85;
            this.shapeControl13.Text = "shapeControl13";
            this.shapeControl13.UseFill = true;
            // 
            // shapeControl12
            // 
            this.shapeControl12.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl12.BorderWidth = 3;
            this.shapeControl12.DoubleClick = true;
            this.shapeControl12.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl12.Location = new System.Drawing.Point(130, 117);
            this.shapeControl12.Name = "shapeControl12";
            this.shapeControl12.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl12.Size = new System.Drawing.Size(49, 42);
            this.shapeControl12.TabIndex = 84;
            this.shapeControl12.Text = "shapeControl12";
            this.shapeControl12.UseFill = true;
            // 
            // shapeControl17
            // 
            this.shapeControl17.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl17.BorderWidth = 3;
            this.shapeControl17.DoubleClick = true;
            this.shapeControl17.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl17.Location = new System.Drawing.Point(8, 370);
            this.shapeControl17.Name = "shapeControl17";
            this.shapeControl17.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl17.Size = new System.Drawing.Size(49, 42);
            this.shapeControl17.TabIndex = 83;
            this.shapeControl17.Text = "shapeControl17";
            this.shapeControl17.UseFill = true;
            // 
            // shapeControl18
            // 
            this.shapeControl18.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl18.BorderWidth = 3;
            this.shapeControl18.DoubleClick = true;
            this.shapeControl18.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl18.Location = new System.Drawing.Point(8, 246);
            this.shapeControl18.Name = "shapeControl18";
            this.shapeControl18.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl18.Size = new System.Drawing.Size(49, 42);
            this.shapeControl18.TabIndex = 82;
            this.shapeControl18.Text = "shapeControl18";
            this.shapeControl18.UseFill = true;
            // 
            // shapeControl34
            // 
            this.shapeControl34.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl34.BorderWidth = 3;
            this.shapeControl34.DoubleClick = true;
            this.shapeControl34.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl34.Location = new System.Drawing.Point(8, 181);
            this.shapeControl34.Name = "shapeControl34";
            this.shapeControl34.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl34.Size = new System.Drawing.Size(49, 42);
            this.shapeControl34.TabIndex = 79;
            this.shapeControl34.Text = "shapeControl34";
            this.shapeControl34.UseFill = true;
            // 
            // shapeControl35
            // 
            this.shapeControl35.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl35.BorderWidth = 3;
            this.shapeControl35.DoubleClick = true;
            this.shapeControl35.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl35.Location = new System.Drawing.Point(8, 117);
            this.shapeControl35.Name = "shapeControl35";
            this.shapeControl35.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl35.Size = new System.Drawing.Size(49, 42);
            this.shapeControl35.TabIndex = 78;
            this.shapeControl35.Text = "shapeControl35";
            this.shapeControl35.UseFill = true;
            // 
            // shapeControl20
            // 
            this.shapeControl20.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl20.BorderWidth = 3;
            this.shapeControl20.DoubleClick = true;
            this.shapeControl20.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl20.Location = new System.Drawing.Point(9, 53);
            this.shapeControl20.Name = "shapeControl20";
            this.shapeControl20.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl20.Size = new System.Drawing.Size(49, 42);
            this.shapeControl20.TabIndex = 80;
            this.shapeControl20.Text = "shapeControl20";
            this.shapeControl20.UseFill = true;
            // 
            // shapeControl14
            // 
            this.shapeControl14.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl14.BorderWidth = 3;
            this.shapeControl14.DoubleClick = true;
            this.shapeControl14.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl14.Location = new System.Drawing.Point(131, 53);
            this.shapeControl14.Name = "shapeControl14";
            this.shapeControl14.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl14.Size = new System.Drawing.Size(49, 42);
            this.shapeControl14.TabIndex = 86;
            this.shapeControl14.Text = "shapeControl14";
            this.shapeControl14.UseFill = true;
            // 
            // shapeControl41
            // 
            this.shapeControl41.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl41.BorderWidth = 3;
            this.shapeControl41.DoubleClick = true;
            this.shapeControl41.FillColor = System.Drawing.Color.White;
            this.shapeControl41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl41.Location = new System.Drawing.Point(284, 48);
            this.shapeControl41.Name = "shapeControl41";
            this.shapeControl41.ShapeType = ShapeControl.Shapes.Ellipse;
            this.shapeControl41.Size = new System.Drawing.Size(54, 50);
            this.shapeControl41.TabIndex = 76;
            this.shapeControl41.Text = "shapeControl41";
            this.shapeControl41.UseFill = true;
            // 
            // shapeControl19
            // 
            this.shapeControl19.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl19.BorderWidth = 3;
            this.shapeControl19.DoubleClick = true;
            this.shapeControl19.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl19.Location = new System.Drawing.Point(8, 308);
            this.shapeControl19.Name = "shapeControl19";
            this.shapeControl19.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl19.Size = new System.Drawing.Size(49, 42);
            this.shapeControl19.TabIndex = 81;
            this.shapeControl19.Text = "shapeControl19";
            this.shapeControl19.UseFill = true;
            // 
            // shapeControl15
            // 
            this.shapeControl15.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl15.BorderWidth = 3;
            this.shapeControl15.DoubleClick = true;
            this.shapeControl15.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl15.Location = new System.Drawing.Point(130, 308);
            this.shapeControl15.Name = "shapeControl15";
            this.shapeControl15.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl15.Size = new System.Drawing.Size(49, 42);
            this.shapeControl15.TabIndex = 87;
            this.shapeControl15.Text = "shapeControl15";
            this.shapeControl15.UseFill = true;
            // 
            // shapeControl30
            // 
            this.shapeControl30.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl30.BorderWidth = 3;
            this.shapeControl30.DoubleClick = true;
            this.shapeControl30.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl30.Location = new System.Drawing.Point(189, 308);
            this.shapeControl30.Name = "shapeControl30";
            this.shapeControl30.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl30.Size = new System.Drawing.Size(49, 42);
            this.shapeControl30.TabIndex = 113;
            this.shapeControl30.Text = "shapeControl30";
            this.shapeControl30.UseFill = true;
            // 
            // shapeControl24
            // 
            this.shapeControl24.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl24.BorderWidth = 3;
            this.shapeControl24.DoubleClick = true;
            this.shapeControl24.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.shapeControl24.Location = new System.Drawing.Point(69, 308);
            this.shapeControl24.Name = "shapeControl24";
            this.shapeControl24.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl24.Size = new System.Drawing.Size(49, 42);
            this.shapeControl24.TabIndex = 100;
            this.shapeControl24.Text = "shapeControl24";
            this.shapeControl24.UseFill = true;
            // 
            // tabSkills
            // 
            this.tabSkills.AutoScroll = true;
            this.tabSkills.Controls.Add(this.lblFilterSkill);
            this.tabSkills.Controls.Add(this.txtFilterSkill);
            this.tabSkills.Controls.Add(this.lblFilterTalent);
            this.tabSkills.Controls.Add(this.txtFilterTalent);
            this.tabSkills.Controls.Add(this.btnChooseSkillChar);
            this.tabSkills.Controls.Add(this.panForce);
            this.tabSkills.Controls.Add(this.dvgSkills);
            this.tabSkills.Controls.Add(this.lblSkDesc);
            this.tabSkills.Controls.Add(this.webSkills);
            this.tabSkills.Controls.Add(this.dvgTalents);
            this.tabSkills.Controls.Add(this.lblSkSkills);
            this.tabSkills.Controls.Add(this.lblSkTalents);
            this.tabSkills.Location = new System.Drawing.Point(4, 25);
            this.tabSkills.Name = "tabSkills";
            this.tabSkills.Size = new System.Drawing.Size(844, 511);
            this.tabSkills.TabIndex = 3;
            this.tabSkills.Text = "Skills";
            this.tabSkills.UseVisualStyleBackColor = true;
            // 
            // lblFilterSkill
            // 
            this.lblFilterSkill.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterSkill.Location = new System.Drawing.Point(8, 221);
            this.lblFilterSkill.Name = "lblFilterSkill";
            this.lblFilterSkill.Size = new System.Drawing.Size(142, 15);
            this.lblFilterSkill.TabIndex = 113;
            this.lblFilterSkill.Text = "Filter by Skills:";
            this.lblFilterSkill.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFilterSkill
            // 
            this.txtFilterSkill.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFilterSkill.Location = new System.Drawing.Point(156, 217);
            this.txtFilterSkill.Name = "txtFilterSkill";
            this.txtFilterSkill.Size = new System.Drawing.Size(152, 23);
            this.txtFilterSkill.TabIndex = 1;
            // 
            // lblFilterTalent
            // 
            this.lblFilterTalent.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterTalent.Location = new System.Drawing.Point(320, 221);
            this.lblFilterTalent.Name = "lblFilterTalent";
            this.lblFilterTalent.Size = new System.Drawing.Size(142, 15);
            this.lblFilterTalent.TabIndex = 111;
            this.lblFilterTalent.Text = "Filter by Talent:";
            this.lblFilterTalent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFilterTalent
            // 
            this.txtFilterTalent.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFilterTalent.Location = new System.Drawing.Point(468, 217);
            this.txtFilterTalent.Name = "txtFilterTalent";
            this.txtFilterTalent.Size = new System.Drawing.Size(152, 23);
            this.txtFilterTalent.TabIndex = 4;
            // 
            // btnChooseSkillChar
            // 
            this.btnChooseSkillChar.BackColor = System.Drawing.Color.Transparent;
            this.btnChooseSkillChar.DefaultImage = null;
            this.btnChooseSkillChar.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnChooseSkillChar.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnChooseSkillChar.FlipImage = false;
            this.btnChooseSkillChar.ForeColor = System.Drawing.Color.White;
            this.btnChooseSkillChar.Image = ((System.Drawing.Image)(resources.GetObject("btnChooseSkillChar.Image")));
            this.btnChooseSkillChar.Location = new System.Drawing.Point(468, 4);
            this.btnChooseSkillChar.Name = "btnChooseSkillChar";
            this.btnChooseSkillChar.PushedDown = false;
            this.btnChooseSkillChar.Repeat = false;
            this.btnChooseSkillChar.RotateImage = false;
            this.btnChooseSkillChar.Size = new System.Drawing.Size(140, 27);
            this.btnChooseSkillChar.SubText = "";
            this.btnChooseSkillChar.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnChooseSkillChar.SubTextBottom = "";
            this.btnChooseSkillChar.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnChooseSkillChar.SubTextBottomFont = null;
            this.btnChooseSkillChar.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChooseSkillChar.TabIndex = 2;
            this.btnChooseSkillChar.Text = "Choose Skill Char";
            this.btnChooseSkillChar.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnChooseSkillChar.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // panForce
            // 
            this.panForce.Controls.Add(this.lblFilterForce);
            this.panForce.Controls.Add(this.dvgForce);
            this.panForce.Controls.Add(this.txtFilterForce);
            this.panForce.Controls.Add(this.lblFP);
            this.panForce.Controls.Add(this.lblForceAbilities);
            this.panForce.Controls.Add(this.cmbPowers);
            this.panForce.Location = new System.Drawing.Point(4, 247);
            this.panForce.Name = "panForce";
            this.panForce.Size = new System.Drawing.Size(308, 238);
            this.panForce.TabIndex = 108;
            // 
            // lblFilterForce
            // 
            this.lblFilterForce.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterForce.Location = new System.Drawing.Point(4, 213);
            this.lblFilterForce.Name = "lblFilterForce";
            this.lblFilterForce.Size = new System.Drawing.Size(142, 15);
            this.lblFilterForce.TabIndex = 115;
            this.lblFilterForce.Text = "Filter by Force Abilities:";
            this.lblFilterForce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dvgForce
            // 
            this.dvgForce.AllowUserToAddRows = false;
            this.dvgForce.AllowUserToDeleteRows = false;
            this.dvgForce.AllowUserToResizeColumns = false;
            this.dvgForce.AllowUserToResizeRows = false;
            this.dvgForce.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvgForce.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.dvgForce.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgForce.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgForce.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgForce.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgForce.ColumnHeadersHeight = 28;
            this.dvgForce.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgForce.ColumnHeadersVisible = false;
            this.dvgForce.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.forCheck,
            this.forName,
            this.forRank});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Candara", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgForce.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvgForce.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvgForce.EnableHeadersVisualStyles = false;
            this.dvgForce.Location = new System.Drawing.Point(0, 53);
            this.dvgForce.MultiSelect = false;
            this.dvgForce.Name = "dvgForce";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgForce.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvgForce.RowHeadersVisible = false;
            this.dvgForce.RowTemplate.Height = 25;
            this.dvgForce.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgForce.ShowEditingIcon = false;
            this.dvgForce.Size = new System.Drawing.Size(304, 151);
            this.dvgForce.TabIndex = 1;
            // 
            // forCheck
            // 
            this.forCheck.HeaderText = "";
            this.forCheck.Name = "forCheck";
            this.forCheck.ReadOnly = true;
            this.forCheck.Width = 25;
            // 
            // forName
            // 
            this.forName.HeaderText = "";
            this.forName.Name = "forName";
            this.forName.ReadOnly = true;
            this.forName.Width = 205;
            // 
            // forRank
            // 
            this.forRank.HeaderText = "";
            this.forRank.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.forRank.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.forRank.Name = "forRank";
            this.forRank.Width = 50;
            // 
            // txtFilterForce
            // 
            this.txtFilterForce.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFilterForce.Location = new System.Drawing.Point(152, 209);
            this.txtFilterForce.Name = "txtFilterForce";
            this.txtFilterForce.Size = new System.Drawing.Size(152, 23);
            this.txtFilterForce.TabIndex = 5;
            // 
            // lblFP
            // 
            this.lblFP.AutoSize = true;
            this.lblFP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFP.Location = new System.Drawing.Point(4, 30);
            this.lblFP.Name = "lblFP";
            this.lblFP.Size = new System.Drawing.Size(82, 15);
            this.lblFP.TabIndex = 107;
            this.lblFP.Text = "Force Power:";
            // 
            // lblForceAbilities
            // 
            this.lblForceAbilities.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForceAbilities.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblForceAbilities.Location = new System.Drawing.Point(4, 0);
            this.lblForceAbilities.Name = "lblForceAbilities";
            this.lblForceAbilities.Size = new System.Drawing.Size(300, 22);
            this.lblForceAbilities.TabIndex = 96;
            this.lblForceAbilities.Text = "FORCE ABILITIES:";
            this.lblForceAbilities.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPowers
            // 
            this.cmbPowers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPowers.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPowers.FormattingEnabled = true;
            this.cmbPowers.Location = new System.Drawing.Point(116, 26);
            this.cmbPowers.Name = "cmbPowers";
            this.cmbPowers.Size = new System.Drawing.Size(188, 23);
            this.cmbPowers.TabIndex = 0;
            // 
            // dvgSkills
            // 
            this.dvgSkills.AllowUserToAddRows = false;
            this.dvgSkills.AllowUserToDeleteRows = false;
            this.dvgSkills.AllowUserToResizeColumns = false;
            this.dvgSkills.AllowUserToResizeRows = false;
            this.dvgSkills.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.dvgSkills.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgSkills.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgSkills.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSkills.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgSkills.ColumnHeadersHeight = 28;
            this.dvgSkills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgSkills.ColumnHeadersVisible = false;
        }
    }
}
