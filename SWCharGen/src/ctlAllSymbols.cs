/*
 * Builds a two-column sheet of symbol controls, one column under the rolled-symbols divider and
 * one under the used-symbols divider. Initialize creates a ctlSymbol for each SymbolCosts entry
 * and keeps only those whose own Initialize returns true. It stacks the kept symbols downward
 * under the matching divider, optionally switches the dividers to black and white, then sizes
 * itself to fit the taller column. It must run after the constructor, because it reads the divider
 * panels that InitializeComponent creates.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace SWCharGen
{
	public class ctlAllSymbols : DpiUserControl
	{
		#region Constructors

		public ctlAllSymbols()
		{
			InitializeComponent();
		}  // ctlAllSymbols

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns false when neither list added a symbol. The third argument passed to
		/// ctlSymbol.Initialize is true for the rolled column and false for the used one.
		/// </summary>
		public bool Initialize(List<SymbolCosts> allAvailable, List<SymbolCosts> allUsed, bool bw)
		{
			// update positions as necessary
			int verticalPos = panSymAvailDiv.Bottom + ScaleHeight(10);
			int maxVerticalPos = verticalPos;

			bool bSomethingAdded = false;

			foreach (SymbolCosts syms in allAvailable)
			{
				ctlSymbol symbol = new ctlSymbol();

				// With zero or one entry the column name is empty; with two or more, each symbol
				// carries its template's name.
				string colName = (allAvailable.Count <= 1)
					? "" : syms.Template.Name;

				if (symbol.Initialize(syms, colName, true))
				{
					Controls.Add(symbol);
					bSomethingAdded = true;

					symbol.Top = verticalPos;
					symbol.Left = (panSymAvailDiv.Width - symbol.Width) / 2;

					// Each added symbol moves the cursor down by its height plus a scaled 4-unit
					// gap. For example, two symbols 100 high starting at 45 end at 45 + 104 + 104
					// = 253, before scaling.
					verticalPos += symbol.Height + ScaleHeight(4);
					if (verticalPos > maxVerticalPos)
					{
						maxVerticalPos = verticalPos;
					}
				}
			}

			// Restarts the cursor for the used column, while maxVerticalPos keeps the deeper of
			// the two columns.
			verticalPos = panSymUsedDiv.Bottom + ScaleHeight(10);

			foreach (SymbolCosts syms in allUsed)
			{
				ctlSymbol symbol = new ctlSymbol();

				string colName = (allUsed.Count <= 1)
					? "" : syms.Template.Name;

				if (symbol.Initialize(syms, colName, false))
				{
					Controls.Add(symbol);
					bSomethingAdded = true;

					symbol.Top = verticalPos;
					symbol.Left = panSymUsedDiv.Left +
						(panSymUsedDiv.Width - symbol.Width) / 2;

					verticalPos += symbol.Height + ScaleHeight(4);
					if (verticalPos > maxVerticalPos)
					{
						maxVerticalPos = verticalPos;
					}
				}
			}

			// set the color scheme if required
			if (bw)
			{
				panSymAvailDiv.BackgroundImage = Properties.Resources.CharSheetDividerHalfBW;
				panSymUsedDiv.BackgroundImage = Properties.Resources.CharSheetDividerHalfBW;

				lblSymAvailDiv.ForeColor = Color.Black;
				lblSymUsedDiv.ForeColor = Color.Black;
			}

			// set the control size
			Width = panSymUsedDiv.Right;
			// If nothing was added, the height stays at the divider bottom plus the scaled 10-unit
			// margin.
			Height = maxVerticalPos;

			// report whether any symbol was added
			return bSomethingAdded;
		}  // Initialize

		#endregion

		#region Private methods

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}  // Dispose

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panSymUsedDiv = new System.Windows.Forms.Panel();
			this.lblSymUsedDiv = new System.Windows.Forms.Label();
			this.panSymAvailDiv = new System.Windows.Forms.Panel();
			this.lblSymAvailDiv = new System.Windows.Forms.Label();
			this.panSymUsedDiv.SuspendLayout();
			this.panSymAvailDiv.SuspendLayout();
			this.SuspendLayout();
			// 
			// panSymUsedDiv
			// 
			this.panSymUsedDiv.BackgroundImage = global::SWCharGen.Properties.Resources.CharSheetDividerHalf;
			this.panSymUsedDiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panSymUsedDiv.Controls.Add(this.lblSymUsedDiv);
			this.panSymUsedDiv.Location = new System.Drawing.Point(625, 3);
			this.panSymUsedDiv.Name = "panSymUsedDiv";
			this.panSymUsedDiv.Size = new System.Drawing.Size(619, 32);
			this.panSymUsedDiv.TabIndex = 193;
			// 
			// lblSymUsedDiv
			// 
			this.lblSymUsedDiv.BackColor = System.Drawing.Color.Transparent;
			this.lblSymUsedDiv.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSymUsedDiv.ForeColor = System.Drawing.Color.White;
			this.lblSymUsedDiv.Location = new System.Drawing.Point(185, 6);
			this.lblSymUsedDiv.Name = "lblSymUsedDiv";
			this.lblSymUsedDiv.Size = new System.Drawing.Size(246, 26);
			this.lblSymUsedDiv.TabIndex = 0;
			this.lblSymUsedDiv.Text = "USED SYMBOLS";
			this.lblSymUsedDiv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panSymAvailDiv
			// 
			this.panSymAvailDiv.BackgroundImage = global::SWCharGen.Properties.Resources.CharSheetDividerHalf;
			this.panSymAvailDiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panSymAvailDiv.Controls.Add(this.lblSymAvailDiv);
			this.panSymAvailDiv.Location = new System.Drawing.Point(0, 3);
			this.panSymAvailDiv.Name = "panSymAvailDiv";
			this.panSymAvailDiv.Size = new System.Drawing.Size(619, 32);
			this.panSymAvailDiv.TabIndex = 192;
			// 
			// lblSymAvailDiv
			// 
			this.lblSymAvailDiv.BackColor = System.Drawing.Color.Transparent;
			this.lblSymAvailDiv.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSymAvailDiv.ForeColor = System.Drawing.Color.White;
			this.lblSymAvailDiv.Location = new System.Drawing.Point(185, 6);
			this.lblSymAvailDiv.Name = "lblSymAvailDiv";
			this.lblSymAvailDiv.Size = new System.Drawing.Size(246, 26);
			this.lblSymAvailDiv.TabIndex = 0;
			this.lblSymAvailDiv.Text = "ROLLED SYMBOLS";
			this.lblSymAvailDiv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ctlAllSymbols
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panSymUsedDiv);
			this.Controls.Add(this.panSymAvailDiv);
			this.Name = "ctlAllSymbols";
			this.Size = new System.Drawing.Size(1277, 695);
			this.panSymUsedDiv.ResumeLayout(false);
			this.panSymAvailDiv.ResumeLayout(false);
			this.ResumeLayout(false);
		}  // InitializeComponent

		private IContainer components;

		private Panel panSymUsedDiv;
		private Label lblSymUsedDiv;
		private Panel panSymAvailDiv;
		private Label lblSymAvailDiv;

		#endregion
	}  // ctlAllSymbols
}  // SWCharGen
