namespace SWCharGen
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// A form to get the final selling price for an item.
	/// </summary>
	public class frmSellItem : SWCharGen.DpiForm
	{
		/// <summary>
		/// True only after the Sell/Buy button closes the form.
		/// </summary>
		private bool OK;
		private int finalPrice;
		private int finalQty;
		private string itemName;
		private int itemValue;
		private bool itemHP;
		private int itemCount;
		/// <summary>
		/// Starting quantity shown when the quantity box is visible.
		/// </summary>
		private int itemDefValue;

		/// <summary>
		/// Creates the form and its controls.
		/// </summary>
		public frmSellItem()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Sets values and events that can't be set in the designer, and initializes font.
		/// Called before the form is actually shown.
		/// </summary>
		/// <param name="e">Event arguments.</param>
		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);

			Font ButtonFont = EmbeddedFonts.TeutonNormalFont(10, true);

			rad1.Font = ButtonFont;
			rad2.Font = ButtonFont;
			rad3.Font = ButtonFont;
			rad4.Font = ButtonFont;
			radSell.Font = ButtonFont;
			radCust.Font = ButtonFont;
			lblCust.Font = ButtonFont;
			lblSell.Font = ButtonFont;

			MyGlobals.EnsureLabelSize(rad1);
			MyGlobals.EnsureLabelSize(rad2);
			MyGlobals.EnsureLabelSize(rad3);
			MyGlobals.EnsureLabelSize(rad4);
			MyGlobals.EnsureLabelSize(radSell);
			MyGlobals.EnsureLabelSize(radCust);
			MyGlobals.EnsureLabelSize(lblCust);
			MyGlobals.EnsureLabelSize(lblSell);

			// btnSell has DialogResult None, so only this handler closes the form on Sell and sets
			// OK.
			btnCancel.Click += new EventHandler(this.btnCancel_Click);
			btnSell.Click += new EventHandler(this.btnSell_Click);

			rad1.Visible = true;
			rad2.Visible = true;
			rad3.Visible = true;
			rad4.Visible = true;
		}

		/// <summary>
		/// Event button for the Sell button. Sets OK to true and closes the form.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">Event arguments.</param>
		private void btnSell_Click(object sender, EventArgs e)
		{
			//What's the sell price?
			if (this.rad1.Checked)
			{
				// Each preset radio's Tag holds the boxed int price set by the Sell or Purchase
				// method.
				this.finalPrice = Convert.ToInt32(this.rad1.Tag);
			}
			else if (this.rad2.Checked)
			{
				this.finalPrice = Convert.ToInt32(this.rad2.Tag);
			}
			else if (this.rad3.Checked)
			{
				this.finalPrice = Convert.ToInt32(this.rad3.Tag);
			}
			else if (this.rad4.Checked)
			{
				this.finalPrice = Convert.ToInt32(this.rad4.Tag);
			}
			else if (this.radCust.Checked)
			{
				// radCust.Tag is recalculated every time the percentage changes.
				this.finalPrice = Convert.ToInt32(this.radCust.Tag);
			}
			else
			{
				// This is the radSell case: the fixed credit amount typed into nudSell.
				this.finalPrice = Convert.ToInt32(this.nudSell.Value);
			}

			this.OK = true;
			// Read even when the quantity box is hidden; it then holds 1.
			this.finalQty = Convert.ToInt32(this.nupQuantity.Value);
			this.Close();
		}

		/// <summary>
		/// Event button for the Cancel button. Sets OK to false and closes the form.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">Event arguments.</param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.OK = false;
			this.Close();
		}

		/// <summary>
		/// Specifies the information needed to display this dialog and prompts for a sale price.
		/// Intended to be shown as a modal dialog box.
		/// </summary>
		/// <param name="item">The item being sold.</param>
		/// <param name="SellPrice">The final sale price for the item.</param>
		/// <param name="Quantity">The final quantity being sold.</param>
		/// <param name="parent">The window that owns this dialog.</param>
		/// <returns>True if a price was chosen and sale was not canceled.</returns>
		public bool SellItem(CharModdableItem item, ref int SellPrice, ref int Quantity, IWin32Window parent)
		{
			this.PrepareForm();
			this.itemName = item.Name;
			this.itemValue = item.TotalCost(null);

			// A negative total cost is clamped to 0 so no preset price goes negative; nudSell
			// keeps the default minimum of 0, and a negative Value would throw.
			if (this.itemValue < 0) this.itemValue = 0;

			this.itemCount = item.Count;
			// When selling, the quantity starts at everything owned and can't exceed it.
			this.itemDefValue = this.itemCount;
			// Items with HP are sold one at a time; the quantity box stays hidden.
			this.itemHP = (item.refItem.HP > 0);

			this.Text = tr("SellItem", "Sell Item");
			this.lblItemTitle.Text = tr("SellItemTitle", "SELL ITEM");
			this.btnSell.Text = tr("SellButton", "Sell");
			// Convert.ToInt32 rounds halves to even: a value of 10 gives 2 (2.5), a value of 30
			// gives 8 (7.5).
			this.rad1.Tag = Convert.ToInt32(this.itemValue * 0.25f);
			this.rad1.Text = tr("SellText1", "Sell at 25% ({0} Credits)",
				this.rad1.Tag.ToString());
			this.rad2.Tag = Convert.ToInt32(this.itemValue * 0.50f);
			this.rad2.Text = tr("SellText2", "Sell at 50% ({0} Credits)",
				this.rad2.Tag.ToString());
			this.rad3.Tag = Convert.ToInt32(this.itemValue * 0.75f);
			this.rad3.Text = tr("SellText3", "Sell at 75% ({0} Credits)",
				this.rad3.Tag.ToString());
			this.rad4.Tag = Convert.ToInt32(this.itemValue);
			this.rad4.Text = tr("SellText4", "Sell at 100% ({0} Credits)",
				this.rad4.Tag.ToString());

			// Set while nudSell has no ValueChanged handler, so radSell stays unchecked. The
			// amount must lie within nudSell's 0 to 10,000,000 range, or setting Value throws.
			this.nudSell.Value = Convert.ToDecimal(this.rad2.Tag.ToString());
			// The stored percentage must lie within nudCust's 1 to 500 range, or setting Value
			// throws.
			this.nudCust.Value = MySettings.SellPercent;
			this.rad2.Checked = true;
			this.radSell.Text = tr("SellFor", "Sell for");
			this.radCust.Text = tr("SellAt", "Sell at");
			this.chkStack.Visible = false;
			return GetPriceQuantity(ref SellPrice, ref Quantity, parent);
		}

		/// <summary>
		/// Specifies the information needed to display this dialog and prompts for a
		/// purchase price.
		/// Intended to be shown as a modal dialog box.
		/// </summary>
		/// <param name="item">The ModdableItem to purchase.</param>
		/// <param name="PurchasePrice">The final purchase price.</param>
		/// <param name="parent">The window that owns this dialog.</param>
		/// <param name="Quantity">The final quantity to be purchased.</param>
		/// <param name="showStack">
		/// Specifies whether to show a checkbox so the user can say whether the
		/// item should be stacked with other items of the same type. Stacking is
		/// choosing to add to the quantity of an existing item, if present in the
		/// character, rather than adding a new item.
		/// </param>
		/// <returns>True if a price was chosen and purchase was not canceled.</returns>
		public bool PurchaseItem(ModdableItem item, ref int PurchasePrice, ref int Quantity,
			IWin32Window parent, bool showStack = false)
		{
			this.PrepareForm();
			this.itemName = item.Name;
			this.itemValue = item.Price;
			// A purchase allows up to 1000 items, starting at 1.
			this.itemCount = 1000;
			this.itemDefValue = 1;

			if (item is Vehicle)
			{
				// Vehicles can't be multiples.
				this.itemHP = true;
			}
			else
			{
				this.itemHP = (item.HP > 0);
			}

			this.Text = tr("BuyItem", "Purchase Item");
			this.lblItemTitle.Text = tr("BuyItemTitle", "PURCHASE ITEM");
			this.btnSell.Text = tr("BuyButton", "Buy");
			this.rad1.Tag = Convert.ToInt32(this.itemValue * 0.75f);
			this.rad1.Text = tr("BuyText1", "Buy at 25% Discount ({0} Credits)",
				GetTagCredits(this.rad1.Tag));
			this.rad2.Tag = Convert.ToInt32(this.itemValue);
			this.rad2.Text = tr("BuyText2", "Buy at Base Cost ({0} Credits)",
				GetTagCredits(this.rad2.Tag));
			this.rad3.Tag = Convert.ToInt32(this.itemValue * 1.25f);
			this.rad3.Text = tr("BuyText3", "Buy at 25% Markup ({0} Credits)",
				GetTagCredits(this.rad3.Tag));
			this.rad4.Tag = Convert.ToInt32(this.itemValue * 2f);
			this.rad4.Text = tr("BuyText4", "Buy at 200% (Black Market) ({0} Credits)",
				GetTagCredits(this.rad4.Tag));

			this.nudSell.Value = Convert.ToDecimal(this.rad2.Tag.ToString());
			this.nudCust.Value = MySettings.BuyPercent;
			this.rad2.Checked = true;
			this.radSell.Text = tr("BuyFor", "Buy for");
			this.radCust.Text = tr("BuyAt", "Buy at");

			if (showStack)
			{
				// The setting stores the opposite of the checkbox.
				this.chkStack.Checked = !MySettings.NoStack;
				// Attached after Checked is set so the initial value isn't written back to the
				// setting.
				this.chkStack.CheckedChanged += new System.EventHandler(this.chkStack_CheckedChanged);
				this.chkStack.Visible = true;
			}
			else
			{
				this.chkStack.Visible = false;
			}

			return GetPriceQuantity(ref PurchasePrice, ref Quantity, parent);
		}

		/// <summary>
		/// Specifies the information needed to display this dialog and prompts for a purchase price.
		/// Intended to be shown as a modal dialog box. This version is used for modifications.
		/// </summary>
		/// <param name="changedItem">The CharModdableItem for the modified item.</param>
		/// <param name="PurchasePrice">The cost in credits of the changes to the item.</param>
		/// <param name="Quantity">The final quantity to be purchased.</param>
		/// <param name="parent">The window that owns this dialog.</param>
		/// <returns>True if changes are bought, false if they are canceled.</returns>
		public bool PurchaseChanges(CharModdableItem changedItem, ref int PurchasePrice,
			ref int Quantity, IWin32Window parent)
		{
			this.PrepareForm();
			this.itemName = tr("ChangesTo", "Changes to {0}", changedItem.Name);
			// PurchasePrice comes in as the cost of the changes and goes out as the chosen price.
			this.itemValue = PurchasePrice;
			// A count of 1 keeps the quantity box hidden.
			this.itemCount = 1;
			this.itemDefValue = 1;
			this.itemHP = false;

			this.Text = tr("Changes", "Purchase Changes");
			this.lblItemTitle.Text = tr("ChangesTitle", "PURCHASE CHANGES");
			return this.PurchaseSomething(ref PurchasePrice, ref Quantity, parent);
		}

		/// <summary>
		/// Specifies the information needed to display this dialog and prompts for a purchase price.
		/// Intended to be shown as a modal dialog box. This version is for vehicles.
		/// </summary>
		/// <param name="veh">The Vehicle to purchase.</param>
		/// <param name="PurchasePrice">The cost in credits of the vehicle.</param>
		/// <param name="Quantity">The final quantity to be purchased.</param>
		/// <param name="parent">The window that owns this dialog.</param>
		/// <returns>True if vehicle is bought, false if not.</returns>
		public bool PurchaseVehicle(CharVehicle veh, ref int PurchasePrice,
			ref int Quantity, IWin32Window parent)
		{
			this.PrepareForm();

			// An unnamed vehicle shows only its reference name; a named one shows "Name
			// (Reference)".
			if (veh.Name.Length == 0)
			{
				this.itemName = veh.refItem.Name;
			}
			else
			{
				this.itemName = veh.Name + " (" + veh.refItem.Name + ")";
			}

			this.itemValue = veh.TotalValue;
			this.itemCount = 1;
			this.itemDefValue = 1;
			this.itemHP = false;
			chkStack.Visible = false;

			this.Text = tr("Vehicle", "Purchase Vehicle");
			this.lblItemTitle.Text = tr("VehicleTitle", "PURCHASE VEHICLE");
			return this.PurchaseSomething(ref PurchasePrice, ref Quantity, parent);
		}

		/// <summary>
		/// Specifies the information needed to display this dialog and prompts for a
		/// purchase price.
		/// Intended to be shown as a modal dialog box. This version is for base purchases.
		/// </summary>
		/// <param name="cb">The CharBase to purchase.</param>
		/// <param name="PurchasePrice">The cost in credits of the base.</param>
		/// <param name="parent">The window that owns this dialog.</param>
		/// <returns>True if base is bought, false if not.</returns>
		public bool PurchaseBase(CharBase cb, ref int PurchasePrice, IWin32Window parent)
		{
			this.PrepareForm();
			// Bases are bought one at a time; the quantity the dialog returns is discarded.
			int quantity = 1;
			this.itemName = cb.refBase.Name + " / " + cb.refBaseFocus.Name;
			this.itemValue = cb.refBase.Cost.Credits;
			this.itemCount = 1;
			this.itemDefValue = 1;

			this.itemHP = false;
			this.rad4.Visible = false;

			this.Text = tr("Base", "Purchase Base");
			this.chkStack.Visible = false;
			this.lblItemTitle.Text = tr("BaseTitle", "PURCHASE BASE");
			return this.PurchaseSomething(ref PurchasePrice, ref quantity, parent);
		}

		/// <summary>
		/// Specifies the information needed to display this dialog and prompts for a
		/// purchase price.
		/// Intended to be shown as a modal dialog box. This version is for base upgrade purchases.
		/// </summary>
		/// <param name="cbu">The CharBaseUpgrade to purchase.</param>
		/// <param name="PurchasePrice">The cost in credits of the base.</param>
		/// <param name="parent">The window that owns this dialog.</param>
		/// <returns>True if base is bought, false if not.</returns>
		public bool PurchaseBaseUpgrade(CharBaseUpgrade cbu, ref int PurchasePrice, IWin32Window parent)
		{
			this.PrepareForm();
			int quantity = 1;
			this.itemName = cbu.ToString();
			this.itemValue = cbu.refUpgrade.Cost.Credits;

			if (cbu.IsConcealed)
			{
				// A concealed upgrade costs 1000 credits more before the percentages apply: 2000
				// becomes 3000, and the 25% discount gives 2250.
				this.itemValue += 1000;
			}

			this.itemCount = 1;
			this.itemDefValue = 1;

			this.itemHP = false;
			this.rad4.Visible = false;

			this.Text = tr("BaseUp", "Purchase Base Upgrade");
			this.chkStack.Visible = false;
			this.lblItemTitle.Text = tr("BaseUpTitle", "PURCHASE BASE UPGRADE");
			return this.PurchaseSomething(ref PurchasePrice, ref quantity, parent);
		}
		/// <summary>
		/// Shared purchase setup for changes, vehicles, bases and upgrades. The caller must set
		/// itemName, itemValue, itemCount, itemDefValue and itemHP first.
		/// </summary>
		private bool PurchaseSomething(ref int PurchasePrice, ref int Quantity, IWin32Window parent)
		{
			this.btnSell.Text = tr("BuyButton", "Buy");
			this.rad1.Tag = Convert.ToInt32(this.itemValue * 0.75f);
			this.rad1.Text = tr("BuyText1", "Buy at 25% Discount ({0} Credits)",
				GetTagCredits(this.rad1.Tag));
			this.rad2.Tag = Convert.ToInt32(this.itemValue);
			this.rad2.Text = tr("BuyText2", "Buy at Base Cost ({0} Credits)",
				GetTagCredits(this.rad2.Tag));
			this.rad3.Tag = Convert.ToInt32(this.itemValue * 1.25f);
			this.rad3.Text = tr("BuyText3", "Buy at 25% Markup ({0} Credits)",
				GetTagCredits(this.rad3.Tag));
			this.rad4.Tag = Convert.ToInt32(this.itemValue * 2f);
			this.rad4.Text = tr("BuyText4", "Buy at 200% (Black Market) ({0} Credits)",
				GetTagCredits(this.rad4.Tag));

			this.nudSell.Value = Convert.ToDecimal(this.rad2.Tag.ToString());
			this.nudCust.Value = MySettings.BuyPercent;
			this.rad2.Checked = true;
			this.radSell.Text = tr("BuyFor", "Buy for");
			this.radCust.Text = tr("BuyAt", "Buy at");

			return GetPriceQuantity(ref PurchasePrice, ref Quantity, parent);
		}

		/// <summary>
		/// Brings up this modal dialog and modifies the given price and quantity variables
		/// so they contain user values.
		/// </summary>
		/// <param name="SellPrice">A reference parameter which will be filled with the
		/// resulting purchase/sale price.</param>
		/// <param name="Quantity">A reference parameter which will be filled with the
		/// resulting quantity.</param>
		/// <param name="parent">The parent form of this dialog.</param>
		/// <returns>True if the sale/purchase were completed (not canceled).</returns>
		private bool GetPriceQuantity(ref int SellPrice, ref int Quantity, IWin32Window parent)
		{
			this.lblItem.Text = this.itemName;
			MyGlobals.EnsureLabelSize(this.lblItem);
			// nudCust_ValueChanged reads this Tag as the base for the custom percentage, so it
			// must be set before that handler is called below.
			this.nudCust.Tag = itemValue.ToString();

			int nudValue = (int)this.nudCust.Value;

			this.nudCust.Value = nudValue;
			// Called by hand because assigning the value it already holds raises no ValueChanged,
			// and radCust.Tag and lblCust still need filling.
			nudCust_ValueChanged(this.nudCust, new EventArgs());
			// The handler call above checks radCust, so the preset base option is checked again
			// here.
			this.rad2.Checked = true;

			// The handlers are attached only after every value is set; attached earlier, the setup
			// would move the checked option to radSell or radCust.
			this.nudCust.ValueChanged += new EventHandler(this.nudCust_ValueChanged);
			this.nudSell.ValueChanged += new EventHandler(this.nudSell_ValueChanged);

			// Quantity is asked for only when the item has no HP and more than one can be chosen.
			if (!this.itemHP && this.itemCount > 1)
			{
				lblQuantity.Visible = true;
				nupQuantity.Visible = true;
				// Maximum is set before Value because Value must already lie between Minimum and
				// Maximum when assigned.
				nupQuantity.Maximum = this.itemCount;
				nupQuantity.Minimum = 1;
				nupQuantity.Value = itemDefValue;
			}
			else
			{
				lblQuantity.Visible = false;
				nupQuantity.Visible = false;
				// A hidden quantity is forced to 1, so finalQty is 1 for single items, HP items
				// and vehicles.
				nupQuantity.Value = 1;
			}

			// Blocks until the form closes; OK is true only when the Sell/Buy button closed it.
			this.ShowDialog(parent);

			// On cancel the caller's price and quantity stay as they were passed in.
			if (this.OK)
			{
				SellPrice = this.finalPrice;
				Quantity = this.finalQty;
			}

			return this.OK;
		}

		/// <summary>
		/// There's some limitations on what you can put in Tags. Dang.
		/// format tag.ToString("N0") Check it out!
		/// </summary>
		/// <param name="tag">Should be a credit number.</param>
		/// <returns>Formatted string.</returns>
		private string GetTagCredits(Object tag)
		{
			// The tag must be a boxed int, or the unboxing throws InvalidCastException. N0 adds
			// digit grouping, so 12500 shows as 12,500 in an en-US culture.
			return ((int)tag).ToString("N0");
		}

		/// <summary>
		/// Implements the event for a check of the check box saying whether or not to
		/// stack purchases with existing items.
		/// </summary>
		/// <param name="sender">The object on which the event occurrs.</param>
		/// <param name="e">Contains parameters about the event. None applicable for this event.</param>
		private void chkStack_CheckedChanged(object sender, EventArgs e)
		{
			// Saved on every toggle, even if the purchase is then cancelled.
			MySettings.NoStack = !this.chkStack.Checked;
		}

		/// <summary>
		/// Implements the event for a numeric up/down now pointing at a specific price.
		/// It selects the sell price radio button.
		/// </summary>
		/// <param name="sender">The object on which the event occurrs.</param>
		/// <param name="e">Contains parameters about the event. None applicable for this event.</param>
		private void nudSell_ValueChanged(object sender, EventArgs e)
		{
			//sell price changed, always select the sell price radio.
			this.radSell.Checked = true;
		}

		/// <summary>
		/// Implements the event for a numeric up/down now pointing at a price percentage.
		/// It selects the percent price radio button.
		/// </summary>
		/// <param name="sender">The object on which the event occurrs.</param>
		/// <param name="e">Contains parameters about the event. None applicable for this event.</param>
		private void nudCust_ValueChanged(object sender, EventArgs e)
		{
			//custom price; set the custom radio's Tag to the custom price
			this.radCust.Tag = Convert.ToInt32(
				Convert.ToInt32(this.nudCust.Tag) *
				((float)(float)this.nudCust.Value / 100));
			// The Tag computed above is nudCust.Tag times the percentage over 100, rounded: 1,000
			// credits at 35% gives 350.
			this.lblCust.Text = tr("CreditsPer", "% ({0} Credits)", GetTagCredits(this.radCust.Tag));
			// Any change to the percentage, including the manual call during setup, selects the
			// custom option.
			this.radCust.Checked = true;                    // and click that radio button.
		}

		/// <summary>
		/// Implements the event for the textchanged event on one of our numericupdowns.
		/// Allows numbers only.
		/// </summary>
		/// <param name="sender">The object on which the event occurrs.</param>
		/// <param name="e">Contains parameters about the event. None applicable for this event.</param>
		private void NumericTextChanged(object sender, EventArgs e)
		{
			// The sender must be a TextBox, or the cast throws.
			TextBox nud = (TextBox)sender;

			int SelectionStart = nud.SelectionStart;

			string input = nud.Text;
			for (int i = 0; i < input.Length; i++)
			{
				string c = input.Substring(i, 1);
				double d = 0;
				// Parsing one character at a time keeps only digits; any other character is
				// removed.
				if (double.TryParse(c, out d) == false)
				{
					if (input.Length > 0)
					{
						if (i == 0)
						{
							input = input.Substring(1);
						}
						else
						{
							input = input.Substring(0, i) + input.Substring(i + 1);
						}

						// Steps back so the character that moved into position i is checked next.
						i--;
					}
				}
			}

			if (input.Length == 0)
			{
				// An empty box becomes 0 with the 0 selected, so the next keystroke replaces it.
				nud.Text = "0";
				nud.SelectionStart = 0;
				nud.SelectionLength = 1;
			}
			else
			{
				nud.Text = input;
				nud.SelectionStart = SelectionStart;
			}

			// Editing the text selects the fixed credit option.
			this.radSell.Checked = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">
		/// True if managed resources should be disposed; otherwise, false.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSellItem));
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblSell = new System.Windows.Forms.Label();
			this.rad4 = new System.Windows.Forms.RadioButton();
			this.nudSell = new System.Windows.Forms.NumericUpDown();
			this.lblCust = new System.Windows.Forms.Label();
			this.nudCust = new System.Windows.Forms.NumericUpDown();
			this.radCust = new System.Windows.Forms.RadioButton();
			this.radSell = new System.Windows.Forms.RadioButton();
			this.lblItem = new System.Windows.Forms.Label();
			this.lblItemTitle = new System.Windows.Forms.Label();
			this.rad3 = new System.Windows.Forms.RadioButton();
			this.rad2 = new System.Windows.Forms.RadioButton();
			this.rad1 = new System.Windows.Forms.RadioButton();
			this.nupQuantity = new System.Windows.Forms.NumericUpDown();
			this.lblQuantity = new System.Windows.Forms.Label();
			this.btnSell = new SWCharGen.ImageButton();
			this.btnCancel = new SWCharGen.ImageButton();
			this.chkStack = new System.Windows.Forms.CheckBox();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudSell)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCust)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupQuantity)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = global::SWCharGen.Properties.Resources.GreenPanel;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.lblSell);
			this.panel1.Controls.Add(this.rad4);
			this.panel1.Controls.Add(this.nudSell);
			this.panel1.Controls.Add(this.lblCust);
			this.panel1.Controls.Add(this.nudCust);
			this.panel1.Controls.Add(this.radCust);
			this.panel1.Controls.Add(this.radSell);
			this.panel1.Controls.Add(this.lblItem);
			this.panel1.Controls.Add(this.lblItemTitle);
			this.panel1.Controls.Add(this.rad3);
			this.panel1.Controls.Add(this.rad2);
			this.panel1.Controls.Add(this.rad1);
			this.panel1.Location = new System.Drawing.Point(8, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(328, 212);
			this.panel1.TabIndex = 0;
			// 
			// lblSell
			// 
			this.lblSell.BackColor = System.Drawing.Color.Transparent;
			this.lblSell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.lblSell.ForeColor = System.Drawing.Color.White;
			this.lblSell.Location = new System.Drawing.Point(162, 180);
			this.lblSell.Name = "lblSell";
			this.lblSell.Size = new System.Drawing.Size(154, 20);
			this.lblSell.TabIndex = 79;
			this.lblSell.Text = "Credits";
			this.lblSell.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rad4
			// 
			this.rad4.BackColor = System.Drawing.Color.Transparent;
			this.rad4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.rad4.ForeColor = System.Drawing.Color.White;
			this.rad4.Location = new System.Drawing.Point(12, 128);
			this.rad4.Name = "rad4";
			this.rad4.Size = new System.Drawing.Size(304, 20);
			this.rad4.TabIndex = 3;
			this.rad4.TabStop = true;
			this.rad4.Text = "Sell at 75%";
			this.rad4.UseVisualStyleBackColor = false;
			// 
			// nudSell
			// 
			this.nudSell.Font = new System.Drawing.Font("Candara", 9.75F);
			this.nudSell.Location = new System.Drawing.Point(92, 179);
			this.nudSell.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.nudSell.Name = "nudSell";
			this.nudSell.Size = new System.Drawing.Size(68, 23);
			this.nudSell.TabIndex = 5;
			this.nudSell.ThousandsSeparator = true;
			// 
			// lblCust
			// 
			this.lblCust.BackColor = System.Drawing.Color.Transparent;
			this.lblCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.lblCust.ForeColor = System.Drawing.Color.White;
			this.lblCust.Location = new System.Drawing.Point(146, 152);
			this.lblCust.Name = "lblCust";
			this.lblCust.Size = new System.Drawing.Size(170, 20);
			this.lblCust.TabIndex = 76;
			this.lblCust.Text = "% ()";
			this.lblCust.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudCust
			// 
			this.nudCust.Font = new System.Drawing.Font("Candara", 9.75F);
			this.nudCust.Location = new System.Drawing.Point(92, 151);
			this.nudCust.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.nudCust.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudCust.Name = "nudCust";
			this.nudCust.Size = new System.Drawing.Size(50, 23);
			this.nudCust.TabIndex = 4;
			this.nudCust.ThousandsSeparator = true;
			this.nudCust.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// radCust
			// 
			this.radCust.BackColor = System.Drawing.Color.Transparent;
			this.radCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.radCust.ForeColor = System.Drawing.Color.White;
			this.radCust.Location = new System.Drawing.Point(12, 152);
			this.radCust.Name = "radCust";
			this.radCust.Size = new System.Drawing.Size(74, 20);
			this.radCust.TabIndex = 4;
			this.radCust.TabStop = true;
			this.radCust.Text = "Sell at";
			this.radCust.UseVisualStyleBackColor = false;
			// 
			// radSell
			// 
			this.radSell.BackColor = System.Drawing.Color.Transparent;
			this.radSell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.radSell.ForeColor = System.Drawing.Color.White;
			this.radSell.Location = new System.Drawing.Point(12, 180);
			this.radSell.Name = "radSell";
			this.radSell.Size = new System.Drawing.Size(74, 20);
			this.radSell.TabIndex = 6;
			this.radSell.TabStop = true;
			this.radSell.Text = "Sell for";
			this.radSell.UseVisualStyleBackColor = false;
			// 
			// lblItem
			// 
			this.lblItem.BackColor = System.Drawing.Color.Transparent;
			this.lblItem.Font = new System.Drawing.Font("Arial Black", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(169)))), ((int)(((byte)(147)))));
			this.lblItem.Location = new System.Drawing.Point(4, 24);
			this.lblItem.Name = "lblItem";
			this.lblItem.Size = new System.Drawing.Size(317, 24);
			this.lblItem.TabIndex = 71;
			this.lblItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblItemTitle
			// 
			this.lblItemTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblItemTitle.Font = new System.Drawing.Font("Arial Black", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblItemTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(169)))), ((int)(((byte)(147)))));
			this.lblItemTitle.Location = new System.Drawing.Point(3, 0);
			this.lblItemTitle.Name = "lblItemTitle";
			this.lblItemTitle.Size = new System.Drawing.Size(317, 24);
			this.lblItemTitle.TabIndex = 70;
			this.lblItemTitle.Text = "SELL ITEM";
			this.lblItemTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// rad3
			// 
			this.rad3.BackColor = System.Drawing.Color.Transparent;
			this.rad3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.rad3.ForeColor = System.Drawing.Color.White;
			this.rad3.Location = new System.Drawing.Point(12, 104);
			this.rad3.Name = "rad3";
			this.rad3.Size = new System.Drawing.Size(304, 20);
			this.rad3.TabIndex = 2;
			this.rad3.TabStop = true;
			this.rad3.Text = "Sell at 75%";
			this.rad3.UseVisualStyleBackColor = false;
			// 
			// rad2
			// 
			this.rad2.BackColor = System.Drawing.Color.Transparent;
			this.rad2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.rad2.ForeColor = System.Drawing.Color.White;
			this.rad2.Location = new System.Drawing.Point(12, 80);
			this.rad2.Name = "rad2";
			this.rad2.Size = new System.Drawing.Size(304, 20);
			this.rad2.TabIndex = 1;
			this.rad2.TabStop = true;
			this.rad2.Text = "Sell at 50%";
			this.rad2.UseVisualStyleBackColor = false;
			// 
			// rad1
			// 
			this.rad1.BackColor = System.Drawing.Color.Transparent;
			this.rad1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.rad1.ForeColor = System.Drawing.Color.White;
			this.rad1.Location = new System.Drawing.Point(12, 56);
			this.rad1.Name = "rad1";
			this.rad1.Size = new System.Drawing.Size(304, 20);
			this.rad1.TabIndex = 0;
			this.rad1.TabStop = true;
			this.rad1.Text = "Sell at 25%";
			this.rad1.UseVisualStyleBackColor = false;
			// 
			// nupQuantity
			// 
			this.nupQuantity.Font = new System.Drawing.Font("Candara", 9.75F);
			this.nupQuantity.Location = new System.Drawing.Point(187, 238);
			this.nupQuantity.Name = "nupQuantity";
			this.nupQuantity.Size = new System.Drawing.Size(52, 23);
			this.nupQuantity.TabIndex = 0;
			this.nupQuantity.ThousandsSeparator = true;
			// 
			// lblQuantity
			// 
			this.lblQuantity.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQuantity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblQuantity.Location = new System.Drawing.Point(20, 240);
			this.lblQuantity.Name = "lblQuantity";
			this.lblQuantity.Size = new System.Drawing.Size(161, 22);
			this.lblQuantity.TabIndex = 47;
			this.lblQuantity.Text = "QUANTITY:";
			this.lblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnSell
			// 
			this.btnSell.BackColor = System.Drawing.Color.Transparent;
			this.btnSell.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
			this.btnSell.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnSell.DisabledForeColor = System.Drawing.Color.LightGray;
			this.btnSell.FlipImage = false;
			this.btnSell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSell.ForeColor = System.Drawing.Color.White;
			this.btnSell.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnSell.Location = new System.Drawing.Point(64, 295);
			this.btnSell.Name = "btnSell";
			this.btnSell.PushedDown = false;
			this.btnSell.Repeat = false;
			this.btnSell.RotateImage = false;
			this.btnSell.Size = new System.Drawing.Size(105, 38);
			this.btnSell.SubText = "";
			this.btnSell.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnSell.SubTextBottom = "";
			this.btnSell.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnSell.SubTextBottomFont = null;
			this.btnSell.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.btnSell.TabIndex = 1;
			this.btnSell.Text = "Sell";
			this.btnSell.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnSell.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.DefaultImage = null;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.DisabledForeColor = System.Drawing.Color.LightGray;
			this.btnCancel.FlipImage = false;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnCancel.Location = new System.Drawing.Point(172, 295);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PushedDown = false;
			this.btnCancel.Repeat = false;
			this.btnCancel.RotateImage = false;
			this.btnCancel.Size = new System.Drawing.Size(105, 38);
			this.btnCancel.SubText = "";
			this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottom = "";
			this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottomFont = null;
			this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// chkStack
			// 
			this.chkStack.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.chkStack.Location = new System.Drawing.Point(46, 270);
			this.chkStack.Name = "chkStack";
			this.chkStack.Size = new System.Drawing.Size(231, 19);
			this.chkStack.TabIndex = 49;
			this.chkStack.Text = "Stack existing items together";
			this.chkStack.UseVisualStyleBackColor = true;
			// 
			// frmSellItem
			// 
			this.AcceptButton = this.btnSell;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(343, 346);
			this.Controls.Add(this.chkStack);
			this.Controls.Add(this.lblQuantity);
			this.Controls.Add(this.nupQuantity);
			this.Controls.Add(this.btnSell);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSellItem";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Sell Item";
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudSell)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCust)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nupQuantity)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton rad3;
		private System.Windows.Forms.RadioButton rad2;
		private System.Windows.Forms.RadioButton rad1;
		private SWCharGen.ImageButton btnSell;
		private SWCharGen.ImageButton btnCancel;
		private System.Windows.Forms.Label lblItem;
		private System.Windows.Forms.Label lblItemTitle;
		private System.Windows.Forms.RadioButton radSell;
		private System.Windows.Forms.NumericUpDown nupQuantity;
		private System.Windows.Forms.Label lblQuantity;
		private System.Windows.Forms.Label lblCust;
		private System.Windows.Forms.NumericUpDown nudCust;
		private System.Windows.Forms.RadioButton radCust;
		private System.Windows.Forms.NumericUpDown nudSell;
		private System.Windows.Forms.RadioButton rad4;
		private System.Windows.Forms.Label lblSell;
		private System.Windows.Forms.CheckBox chkStack;
	}
}
