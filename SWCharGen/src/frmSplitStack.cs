/*
 * Splits one stack of a moddable item into several list entries. SplitStack sets the quantity
 * range, then either splits a two-item stack at once or shows this form modally and applies the
 * choice after it closes. Only Choose sets the flag that allows the split, and the original item
 * keeps whatever is left.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
	public class frmSplitStack : DpiForm
	{
		private bool OK;
		private CharModdableItem citem;

		private System.ComponentModel.IContainer components;
		private ImageButton btnCancel;
		private ImageButton btnChoose;
		private NumericUpDown nupQuantity;
		private Label lblTitle;
		private RadioButton radItems;
		private RadioButton radStack;

		public frmSplitStack()
		{
			InitializeComponent();
		}

		public void SplitStack(
			CharModdableItem citem,
			System.Collections.Generic.List<CharModdableItem> itemList,
			IWin32Window parent)
		{
			this.citem = citem;
			// A stack of fewer than two items cannot be split, so nothing changes and no handlers
			// are wired.
			if (citem.Count < 2)
				return;

			btnCancel.Click += new EventHandler(btnCancel_Click);
			btnChoose.Click += new EventHandler(btnChoose_Click);
			radItems.Click += new EventHandler(radBoth_Click);
			radStack.Click += new EventHandler(radBoth_Click);

			radItems.Checked = true;
			radBoth_Click(radItems, new EventArgs());
			// A two-item stack has only one possible split, so it is done without showing the
			// dialog.
			if(citem.Count == 2)
			{
				CharModdableItem newItem = citem.Clone();
				newItem.refItem = citem.refItem;
				newItem.Count = 1;
				citem.Count = 1;
				itemList.Add(newItem);
				// An empty key reads back as a fresh one, so a new stack never shares the original's key.
				newItem.Key = "";
				return;
			}

			OK = false;
			ShowDialog(parent);
			if (OK)
			{
				int count = Convert.ToInt32(nupQuantity.Value);
				CharModdableItem npc;

				if (radItems.Checked)
				{
					npc = citem.Clone();
					npc.refItem = citem.refItem;
					npc.Count = count;
					citem.Count -= count;
					itemList.Add(npc);
					npc.Key = "";
				}
				else
				{
					// Each new stack gets Count / count items, and the original keeps the
					// remainder. For example, 10 items into 3 stacks gives two new stacks of 3 and
					// leaves 4.
					int newStackcount = citem.Count / count;
					for (int i = 1; i < count; i++)
					{
						npc = citem.Clone();
						npc.refItem = citem.refItem;
						npc.Count = newStackcount;
						citem.Count -= newStackcount;
						itemList.Add(npc);
						npc.Key = "";
					}
				}
			}
		}

		void radBoth_Click( object sender, EventArgs e)
		{
			if (radStack.Checked)
			{
				nupQuantity.Minimum = 2;
			}
			else
				nupQuantity.Minimum = 1;
			// A maximum of Count - 1 leaves at least one item in the original, and in stack mode
			// it gives each share at least one item.
			nupQuantity.Maximum = citem.Count - 1;
		}

		void btnChoose_Click( object sender, EventArgs e )
		{
			OK = true;
			Close();
		}

		void btnCancel_Click( object sender, EventArgs e )
		{
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.nupQuantity = new System.Windows.Forms.NumericUpDown();
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnCancel = new SWCharGen.ImageButton();
			this.btnChoose = new SWCharGen.ImageButton();
			this.radItems = new System.Windows.Forms.RadioButton();
			this.radStack = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.nupQuantity)).BeginInit();
			this.SuspendLayout();
			// 
			// nupQuantity
			// 
			this.nupQuantity.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nupQuantity.Font = new System.Drawing.Font("Candara", 12F);
			this.nupQuantity.Location = new System.Drawing.Point(191, 7);
			this.nupQuantity.Name = "nupQuantity";
			this.nupQuantity.Size = new System.Drawing.Size(54, 23);
			this.nupQuantity.TabIndex = 49;
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
			this.lblTitle.Location = new System.Drawing.Point(12, 8);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(171, 22);
			this.lblTitle.TabIndex = 48;
			this.lblTitle.Text = "SPLIT ITEM STACK:";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.DefaultImage = null;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.DisabledForeColor = System.Drawing.Color.LightGray;
			this.btnCancel.FlipImage = false;
			this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnCancel.Location = new System.Drawing.Point(133, 103);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PushedDown = false;
			this.btnCancel.Repeat = false;
			this.btnCancel.RotateImage = false;
			this.btnCancel.Size = new System.Drawing.Size(108, 36);
			this.btnCancel.SubText = "";
			this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Center;
			this.btnCancel.SubTextBottom = "";
			this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottomFont = null;
			this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnCancel.TabIndex = 51;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnChoose
			// 
			this.btnChoose.BackColor = System.Drawing.Color.Transparent;
			this.btnChoose.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
			this.btnChoose.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnChoose.DisabledForeColor = System.Drawing.Color.LightGray;
			this.btnChoose.FlipImage = false;
			this.btnChoose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnChoose.ForeColor = System.Drawing.Color.White;
			this.btnChoose.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnChoose.Location = new System.Drawing.Point(12, 103);
			this.btnChoose.Name = "btnChoose";
			this.btnChoose.PushedDown = false;
			this.btnChoose.Repeat = false;
			this.btnChoose.RotateImage = false;
			this.btnChoose.Size = new System.Drawing.Size(108, 36);
			this.btnChoose.SubText = "";
			this.btnChoose.SubTextAlign = System.Drawing.StringAlignment.Center;
			this.btnChoose.SubTextBottom = "";
			this.btnChoose.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnChoose.SubTextBottomFont = null;
			this.btnChoose.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnChoose.TabIndex = 50;
			this.btnChoose.Text = "Choose";
			this.btnChoose.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnChoose.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// radItems
			// 
			this.radItems.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.radItems.Location = new System.Drawing.Point(29, 44);
			this.radItems.Name = "radItems";
			this.radItems.Size = new System.Drawing.Size(216, 19);
			this.radItems.TabIndex = 52;
			this.radItems.TabStop = true;
			this.radItems.Text = "Split off this many items";
			this.radItems.UseVisualStyleBackColor = true;
			// 
			// radStack
			// 
			this.radStack.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.radStack.Location = new System.Drawing.Point(29, 69);
			this.radStack.Name = "radStack";
			this.radStack.Size = new System.Drawing.Size(216, 19);
			this.radStack.TabIndex = 53;
			this.radStack.TabStop = true;
			this.radStack.Text = "Split off to this many stacks";
			this.radStack.UseVisualStyleBackColor = true;
			// 
			// frmSplitStack
			// 
			this.AcceptButton = this.btnChoose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(253, 151);
			this.Controls.Add(this.radStack);
			this.Controls.Add(this.radItems);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnChoose);
			this.Controls.Add(this.nupQuantity);
			this.Controls.Add(this.lblTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSplitStack";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Split Item Stack";
			((System.ComponentModel.ISupportInitialize)(this.nupQuantity)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
