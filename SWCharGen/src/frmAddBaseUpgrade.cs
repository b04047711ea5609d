/*
 * Dialog for adding one upgrade, with one chosen option, to a base. AddBaseUpgrade is the entry
 * point: it copies the caller's credits and obligation into fields, fills the upgrade grid and
 * shows the form modally. Selecting an upgrade rebuilds the option grid. Ticking an option, or
 * toggling concealment, refreshes the description and the cost labels through SetDescription. Add,
 * Purchase and Cancel close the dialog, and the balances are written back only when OK is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;


namespace SWCharGen
{
	public partial class frmAddBaseUpgrade : DpiForm
	{
		private CharData myData;
		private CharBase myBase;
		private IWin32Window parent;
		/// <summary>
		/// Set true only by a completed add or purchase, and read by AddBaseUpgrade after
		/// ShowDialog returns.
		/// </summary>
		bool OK;
		/// <summary>
		/// Working copies of the caller's balances; purchases change these, and they reach the
		/// caller's ref parameters only when OK is true.
		/// </summary>
		int Credits;
		int Oblig;
		CharBaseUpgrade addedUp;

		public frmAddBaseUpgrade()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Paying by credits asks frmSellItem for the price through sellCred and deducts it only if
		/// the balance covers it and the user confirms. Paying by obligation adds the upgrade's
		/// obligation cost. If either prompt is declined, the dialog stays open.
		/// </summary>
		private void btnPurchase_Click(object sender, EventArgs e)
		{
			CharBaseUpgrade up = CreateUpgrade();

			if(radCredits.Checked)
			{
				int sellCred = 0;
				using(frmSellItem sell = new frmSellItem())
				{
					if(sell.PurchaseBaseUpgrade(up, ref sellCred, this))
					{
						if(this.Credits >= sellCred)
						{
							if(MessageBox.Show(tr("Pur", "Purchase {0} for {1} Credits?", up, sellCred.ToString("N0")),
								tr("PurTitle", "Purchase Base Upgrade"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								this.Credits -= sellCred;
								this.myBase.AddUpgrade(up);
								addedUp = up;
								this.OK = true;
								this.Close();
							}
						}
						else
						{
							MessageBox.Show(tr("NoCred", "You do not have enough credits to purchase this upgrade."),
								tr("NoCredTitle", "Not Enough Credits"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
					}
				}
			}
			else
			{
				if(MessageBox.Show(tr("PurOb", "Purchase Base Upgrade for {0} added obligation?", up.refUpgrade.Cost.Obligation),
					tr("PurObTitle", "Purchase Base Upgrade"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					this.Oblig += up.refUpgrade.Cost.Obligation;
					this.myBase.AddUpgrade(up);
					addedUp = up;
					this.OK = true;
					this.Close();
				}
			}
		}

		/// <summary>
		/// Leaves OK false so AddBaseUpgrade returns null and the caller's balances stay unchanged.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.OK = false;
			this.Close();
		}

		/// <summary>
		/// Adds the upgrade at no cost; Credits and Oblig are not touched.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			CharBaseUpgrade up = CreateUpgrade();

			DialogResult dr = MessageBox.Show(tr("Add", "Add {0} to your base?", up),
				tr("AddTitle", "Add Upgrade"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if(dr == DialogResult.Yes)
			{
				this.myBase.AddUpgrade(up);
				this.OK = true;
				this.addedUp = up;
				this.Close();
			}
		}

		/// <summary>
		/// The check column is read-only, so ticking is done here. Clicking an unticked box ticks
		/// it and clears every other row. Clicking a ticked box leaves it ticked, so once one
		/// option is ticked it stays the only one.
		/// </summary>
		private void dvgOptions_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if(e.RowIndex >= 0 && e.ColumnIndex == 0)
			{
				bool cur = (bool)this.dvgOptions.Rows[e.RowIndex].Cells[0].Value;
				if(cur == false)
				{
					this.dvgOptions.Rows[e.RowIndex].Cells[0].Value = !cur;
					for(int i = 0; i < this.dvgOptions.Rows.Count; i++)
					{
						if(i != e.RowIndex)
						{
							this.dvgOptions.Rows[i].Cells[0].Value = false;
						}
					}
				}
				SetDescription();
			}
		}

		private void dvgUpgrade_SelectionChanged(object sender, EventArgs e)
		{
			if(dvgUpgrade.SelectedRows.Count > 0)
			{
				BaseUpgrade up = dvgUpgrade.SelectedRows[0].Tag as BaseUpgrade;

				if(up != null)
				{
					// The click handler is detached while rows are rebuilt and reattached after
					// the first option is pre-ticked.
					this.dvgOptions.CellClick -= dvgOptions_CellClick;
					this.dvgOptions.Rows.Clear();
					foreach(BaseUpgradeOption uo in myBase.AvailableOptions(up))
					{
						DataGridViewRow row = this.dvgOptions.Rows[this.dvgOptions.Rows.Add()];
						row.Tag = uo;
						row.Cells[0].Value = false;
						row.Cells[1].Value = uo.Name;
						row.Selected = false;
					}

					if(this.dvgOptions.Rows.Count > 0)
					{
						this.dvgOptions.Rows[0].Cells[0].Value = true;
					}

                    // Counts purchased upgrades that are concealed civilian refits. With fewer
                    // than 3, the box is shown only for civilian-refit upgrades; at 3 or more it
                    // is hidden and cleared.
                    if (this.myBase.PurchasedUpgrades.Sum(uu => (uu.refUpgrade == null || !uu.refUpgrade.CivilianRefit || !uu.IsConcealed) ? 0 : 1) < 3)
                    {
                        this.chkConcealed.Visible = up.CivilianRefit;
                        if (!this.chkConcealed.Visible)
                        {
                            this.chkConcealed.Checked = false;
                        }
                    }
                    else
                    {
                        this.chkConcealed.Visible = false;
                        this.chkConcealed.Checked = false;
                    }

					this.dvgOptions.CellClick += dvgOptions_CellClick;
				}
			}
			SetDescription();
		}

		/// <summary>
		/// Event handlers are attached here rather than in the designer code, after the base load
		/// has run.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.dvgUpgrade.SelectionChanged += dvgUpgrade_SelectionChanged;
			this.dvgOptions.CellClick += dvgOptions_CellClick;
			this.btnAdd.Click += btnAdd_Click;
			this.btnCancel.Click += btnCancel_Click;
			this.btnPurchase.Click += btnPurchase_Click;

			Font f = EmbeddedFonts.TeutonNormalFont(10f, true, false);
			this.lblPurchaseTitle.Font = f;
			MyGlobals.EnsureLabelSize(lblPurchaseTitle);

			this.chkConcealed.CheckedChanged += chkConcealed_CheckedChanged;
		}

		private void chkConcealed_CheckedChanged(object sender, EventArgs e)
		{
			SetDescription();
		}

        /// <summary>
        /// Returns null without showing the dialog when the base offers no upgrades. Credits is
        /// preselected as the payment method.
        /// </summary>
        public CharBaseUpgrade AddBaseUpgrade(CharData data, CharBase myBase, ref int Credits, ref int Oblig, IWin32Window parent)
		{
			this.PrepareForm();
			this.myData = data;
			this.myBase = myBase;
			this.parent = parent;
			this.Credits = Credits;
			this.Oblig = Oblig;
			SetUpgradeGrid();
			if(dvgUpgrade.Rows.Count == 0)
			{
                MessageBox.Show(tr("NoUp", "There are no available upgrades for this base."), tr("NoUpTitle", "No Upgrades"),
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return null;
			}

			this.radCredits.Checked = true;

			this.ShowDialog(parent);

			if(OK)
			{
				Credits = this.Credits;
				Oblig = this.Oblig;
				return addedUp;
			}
			return null;
		}

		/// <summary>
		/// Builds the upgrade from the current grid selections. OptionKey is set only when an
		/// option row is ticked, and IsConcealed follows the checkbox.
		/// </summary>
		private CharBaseUpgrade CreateUpgrade()
		{
			CharBaseUpgrade up = new CharBaseUpgrade();
			BaseUpgrade bu = null;
			BaseUpgradeOption buo = null;
			GetReferences(ref bu, ref buo);
			up.refUpgrade = bu;
			if(bu != null)
			{
				up.UpgradeKey = bu.Key;
				if(buo != null)
				{
					up.OptionKey = buo.Key;
				}
			}
			up.IsConcealed = this.chkConcealed.Checked;
			return up;
		}

		/// <summary>
		/// Selects the first row and calls the selection handler directly, so the options and
		/// description are filled before the form is shown.
		/// </summary>
		private void SetUpgradeGrid()
		{
			this.dvgUpgrade.Rows.Clear();

			foreach(BaseUpgrade bu in this.myBase.AvailableUpgrades)
			{
				DataGridViewRow row = this.dvgUpgrade.Rows[this.dvgUpgrade.Rows.Add()];
				row.Selected = false;
				row.Tag = bu;
				row.Cells[0].Value = bu.Name;
			}

			if(dvgUpgrade.Rows.Count > 0)
			{
				this.dvgUpgrade.Rows[0].Selected = true;
				dvgUpgrade_SelectionChanged(this.dvgUpgrade, EventArgs.Empty);
			}

		}

		/// <summary>
		/// Uses the first ticked option row. The credit label adds 1000 for a concealed civilian
		/// refit, for example 5,000 becomes 6,000. The obligation choice is hidden when its cost is
		/// 0.
		/// </summary>
		private void SetDescription()
		{
			string html = "";
			string htmladd = "";

			if(this.dvgUpgrade.SelectedRows.Count > 0)
			{
				BaseUpgrade bu = this.dvgUpgrade.SelectedRows[0].Tag as BaseUpgrade;

				if(bu != null)
				{
					html = SWCharGenWebBrowser.GetDescription(bu);

					for(int i = 0; i < this.dvgOptions.Rows.Count; i++)
					{
						DataGridViewRow row = this.dvgOptions.Rows[i];

						if((bool)row.Cells[0].Value)
						{
							BaseUpgradeOption buo = row.Tag as BaseUpgradeOption;
							if(buo == null)
							{
								break;
							}

							htmladd = "[U]" + buo.Name + "[u] - " + buo.Description;
							break;
						}
					}

					int cred = bu.Cost.Credits;
					if(bu.CivilianRefit && this.chkConcealed.Checked)
						cred += 1000;

					this.radCredits.Text =  tr("Cred", "{0} Credits", cred.ToString("N0"));
					this.radObligation.Text = tr("Ob", "{0} Obligation", bu.Cost.Obligation.ToString());
					if(bu.Cost.Obligation == 0)
					{
						this.radObligation.Visible = false;
					}
					else
					{
						this.radObligation.Visible = true;
					}
				}
			}

			if(html.Length == 0 && htmladd.Length == 0)
			{
				this.webDesc.DisplayText = "";
				return;
			}
			else if(htmladd.Length == 0)
			{
				this.webDesc.DisplayText = html;
				return;
			}

			// The option text is appended to the upgrade description as a single list item.
			this.webDesc.DisplayText = html + "<UL><LI>" + htmladd + "</LI></UL>";
		}

		/// <summary>
		/// Leaves bu and buo unchanged when no upgrade row is selected or no option is ticked.
		/// </summary>
		private void GetReferences(ref BaseUpgrade bu, ref BaseUpgradeOption buo)
		{
			if(this.dvgUpgrade.SelectedRows.Count > 0)
			{
				bu = (BaseUpgrade)this.dvgUpgrade.SelectedRows[0].Tag;

				for(int i = 0; i < this.dvgOptions.Rows.Count; i++)
				{
					if((bool)this.dvgOptions.Rows[i].Cells[0].Value)
					{
						buo = (BaseUpgradeOption)this.dvgOptions.Rows[i].Tag;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Looks up text under this form's key, falling back to defaultText and formatting it with
		/// args.
		/// </summary>
		private string tr(string name, string defaultText = "", params object[] args)
		{
			return MySettings.CurrentTranslate.Translate("frmAddBaseUpgrade", name, defaultText, args);
		}
	}
}
