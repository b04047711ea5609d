using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Chooses an item's categories among those the other items of its kind use; a new category
    /// is typed in and added. Each change raises Click.
    /// </summary>
    public partial class ctlCategories : DpiUserControl
    {
        public ctlCategories()
        {
            InitializeComponent();
            btnAddCat.Click += new EventHandler(btnAddCat_Click);
            // Raised after the check has changed, so Categories already holds it.
            clbCategories.ItemCheck += (s, e) =>
            {
                if (IsHandleCreated)
                    BeginInvoke(new MethodInvoker(() => OnClick(EventArgs.Empty)));
            };
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        /// <summary>
        /// Lists every category of the items, checking those of the item (none when null).
        /// </summary>
        public void Initialize(IEnumerable<ModdableItem> items, ModdableItem item)
        {
            List<string> mine = item == null ? new List<string>() : item.Categories;
            clbCategories.Items.Clear();
            foreach (string cat in items.SelectMany(ii => ii.Categories).Concat(mine)
                .Where(cc => !string.IsNullOrEmpty(cc)).Distinct().OrderBy(cc => cc))
                clbCategories.Items.Add(cat, mine.Contains(cat));
        }

        /// <summary>
        /// The checked categories.
        /// </summary>
        public List<string> Categories
        {
            get { return clbCategories.CheckedItems.Cast<string>().ToList(); }
        }

        private void btnAddCat_Click(object sender, EventArgs e)
        {
            string cat = txtNew.Text.Trim();
            if (cat.Length == 0)
                return;
            int idx = clbCategories.Items.IndexOf(cat);
            if (idx < 0)
                idx = clbCategories.Items.Add(cat);
            clbCategories.SetItemChecked(idx, true);
            txtNew.Text = "";
        }
    }
}
