using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
	/// <summary>Form to edit a single morality pair</summary>
	public class frmEditMorPair: EditorForm
	{
		private IContainer components;
		private Label lblName;
		private ImageButton btnOK;
		private ImageButton btnCancel;
		private ComboBox cmbName;
		private ComboBox cmbWeak;
		private Label lblWeak;

		public frmEditMorPair()
		{
			InitializeComponent();
		}

		#region Interface functions
		/// <summary>Show edit form and let user edit a morality pair</summary>
		/// <param name="myData">Character data</param>
		/// <param name="parent">Parent form</param>
		/// <param name="existingPair">Morality pair we're editing; null if adding new pair</param>
		/// <returns>New or edited pair</returns>
		public MoralityPair GetMorPair(CharData myData, IWin32Window parent, MoralityPair existingPair = null)
		{
			PrepareForm();
			
			this.myData = myData;
			// Subscribed before the combos are filled, so the text set by the fill and by the
			// existing pair also updates whether OK is enabled.
			cmbName.TextChanged += new EventHandler(cmbName_TextChanged);
			
			FillNameCombo(existingPair);
			FillWeakCombo(existingPair);

			if (existingPair != null)
			{
				cmbName.Text = existingPair.Name;
				cmbWeak.SelectedValue = existingPair.WeakKey;
				
				// A WeakKey that matches no weak morality falls back to the first entry, the
				// "<None>" item.
				if (cmbWeak.SelectedIndex < 0 && cmbWeak.Items.Count > 0) cmbWeak.SelectedIndex = 0;
			}
		
			btnCancel.Click += new EventHandler(btnCancel_Click);
			btnOK.Click += new EventHandler(btnOK_Click);

			// OK is reset before showing, so closing by any route other than the OK button returns
			// null.
			OK = false; ShowDialog(parent);
			// Name comes from the typed text, so a name not in the list is accepted. WeakKey is
			// the Key of the chosen morality, or null if that value is not a string.
			return (OK) ? new MoralityPair() { Name = cmbName.Text, WeakKey = cmbWeak.SelectedValue as string } : null;
		}
		#endregion // Interface functions

		#region Event Handlers
		private void cmbName_TextChanged(object sender, EventArgs e)
		{
			// Only an empty name disables OK; whitespace-only text still enables it.
			if (cmbName.Text.Length == 0)
				btnOK.Enabled = false;
			else
				btnOK.Enabled = true;
		}

		/// <summary>Fill Name combo box from the pair names in existing morality data.</summary>
		/// <param name="mp">Existing pair that we're editing, or null if we're adding a new pair</param>
		void FillNameCombo(MoralityPair mp)
		{
			List<string> Pairs = new List<string>();
			
			// Add any existing pairs in morality data to list of pairs
			foreach (Morality mor in myData.Moralities)
				foreach (MoralityPair pair in mor.Pairs)
					if (!Pairs.Exists((n) => { return n == pair.Name; }))
						Pairs.Add(pair.Name);
			
			// Make sure the pair we were editing still shows up in the list even if no morality holds it.
			if (mp != null && !Pairs.Exists((n) => { return n == mp.Name; }))
				Pairs.Add(mp.Name);

			// Refill the combo (sorted alphabetically)
			cmbName.DataSource = Pairs.OrderBy((n) => { return n; }).ToList();
			// With no existing pairs the list is empty, nothing is selected and the text stays
			// blank.
			if (cmbName.Items.Count > 0) cmbName.SelectedIndex = 0;
		}

		/// <summary>Fill Weakness combo box from list of weak moralities in character data</summary>
		/// <param name="mp">Existing pair that we're editing, or null if we're adding a new pair</param>
		void FillWeakCombo(MoralityPair mp)
		{
			// Sort list of weak moralities alphabetically by Description.
			List<Morality> WeakList = myData.Moralities.FindAll((mor) => { return mor.Type == Morality.MoralityType.Weak; })
										.OrderBy((mor) => { return mor.Description; }).ToList();
			
			// Insert a "[None]" entry at the beginning
			Morality morn = new Morality(); morn.Name = tr("NoWeakness", "<None>");
			
			if (WeakList.Count == 0)
				WeakList.Add(morn);
			else
				WeakList.Insert(0, morn);
			
			// Set up the combo to use the weak list, and to use the weak morality's unique key as the returned selected value.
			cmbWeak.DataSource = WeakList;
			cmbWeak.DisplayMember = "Name";
			cmbWeak.ValueMember = "Key";

			// If we're editing an existing pair, select the right weak morality
			if (mp != null)
			{
				// Matched on the unique Key, not on Name, since ValueMember is "Key".
				Morality wmor = WeakList.Find((mm) => { return mm.Key == mp.WeakKey; });
				if (wmor != null)
					cmbWeak.SelectedItem = wmor;
				else
					cmbWeak.SelectedIndex = 0;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// GetMorPair reads this flag after ShowDialog returns to decide whether to build a
			// pair.
			OK = true;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion // Event Handlers

		#region Overrides
		/// <summary>Dispose of form and all components on it</summary>
		/// <param name="disposing">Whether to also release managed resources</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}
		#endregion // Overrides

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditMorPair));
			this.lblName = new Label();
			this.btnOK = new ImageButton();
			this.btnCancel = new ImageButton();
			this.cmbName = new ComboBox();
			this.cmbWeak = new ComboBox();
			this.lblWeak = new Label();
			this.SuspendLayout();
			// 
			// lblName
			// 
			this.lblName.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblName.ForeColor = Color.FromArgb(118, 18, 19);
			this.lblName.Location = new Point(6, 8);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(231, 22);
			this.lblName.TabIndex = 49;
			this.lblName.Text = "PAIRING IDENTIFIER:";
			this.lblName.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// btnOK
			// 
			this.btnOK.BackColor = Color.Transparent;
			this.btnOK.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
			this.btnOK.DialogResult = DialogResult.None;
			this.btnOK.DisabledForeColor = Color.Silver;
			this.btnOK.FlipImage = false;
			this.btnOK.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.ForeColor = Color.White;
			this.btnOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnOK.Location = new Point(17, 127);
			this.btnOK.Name = "btnOK";
			this.btnOK.PushedDown = false;
			this.btnOK.Repeat = false;
			this.btnOK.RotateImage = false;
			this.btnOK.Size = new Size(105, 40);
			this.btnOK.SubText = "";
			this.btnOK.SubTextAlign = StringAlignment.Near;
			this.btnOK.SubTextBottom = "";
			this.btnOK.SubTextBottomAlign = StringAlignment.Near;
			this.btnOK.SubTextBottomFont = null;
			this.btnOK.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.TabIndex = 50;
			this.btnOK.Text = "OK";
			this.btnOK.TextAlign = StringAlignment.Center;
			this.btnOK.TextOffset = new Point(0, 0);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = Color.Transparent;
			this.btnCancel.DefaultImage = null;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.DisabledForeColor = Color.Silver;
			this.btnCancel.FlipImage = false;
			this.btnCancel.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.ForeColor = Color.White;
			this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnCancel.Location = new Point(134, 127);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PushedDown = false;
			this.btnCancel.Repeat = false;
			this.btnCancel.RotateImage = false;
			this.btnCancel.Size = new Size(105, 40);
			this.btnCancel.SubText = "";
			this.btnCancel.SubTextAlign = StringAlignment.Near;
			this.btnCancel.SubTextBottom = "";
			this.btnCancel.SubTextBottomAlign = StringAlignment.Near;
			this.btnCancel.SubTextBottomFont = null;
			this.btnCancel.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.TabIndex = 51;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = StringAlignment.Center;
			this.btnCancel.TextOffset = new Point(0, 0);
			// 
			// cmbName
			// 
			this.cmbName.FlatStyle = FlatStyle.Flat;
			this.cmbName.Font = new Font("Candara", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbName.FormattingEnabled = true;
			this.cmbName.Location = new Point(9, 35);
			this.cmbName.Name = "cmbName";
			this.cmbName.Size = new Size(228, 23);
			this.cmbName.TabIndex = 148;
			// 
			// cmbWeak
			// 
			this.cmbWeak.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbWeak.FlatStyle = FlatStyle.Flat;
			this.cmbWeak.Font = new Font("Candara", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbWeak.FormattingEnabled = true;
			this.cmbWeak.Location = new Point(11, 88);
			this.cmbWeak.Name = "cmbWeak";
			this.cmbWeak.Size = new Size(228, 23);
			this.cmbWeak.TabIndex = 149;
			// 
			// lblWeak
			// 
			this.lblWeak.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblWeak.ForeColor = Color.FromArgb(118, 18, 19);
			this.lblWeak.Location = new Point(6, 62);
			this.lblWeak.Name = "lblWeak";
			this.lblWeak.Size = new Size(231, 22);
			this.lblWeak.TabIndex = 150;
			this.lblWeak.Text = "WEAKNESS:";
			this.lblWeak.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// frmEditMorPair
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(254, 190);
			this.Controls.Add(this.lblWeak);
			this.Controls.Add(this.cmbWeak);
			this.Controls.Add(this.cmbName);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblName);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEditMorPair";
			this.Text = "Morality Pair";
			this.ResumeLayout(false);
		}
		#endregion // Windows Form Designer generated code
	}
}
