/*
 * Lets the user edit a copy of a report in a modal dialog and returns that copy, linked to the
 * data, or null when cancelled. CreateReport fills the controls from the copy while loading is
 * set, attaches the event handlers, shows the dialog, and copies the control values back only
 * after OK passes its checks. The report type decides which collections are listed, the checked
 * collections decide the item type, and the item type decides which properties are offered and
 * whether the filter compiles. The loading flag keeps handlers from reacting while lists are
 * rebuilt or checks are changed in code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SWCharGen.Rules.Parsing;

namespace SWCharGen
{
    /// <summary>
    /// Creates a report or edits a copy of one: its name and title, the collections it lists, how
    /// the rows are grouped, the columns with their headings and sort, the filter the items must
    /// pass, the page orientation and page numbers.
    /// </summary>
    public partial class frmEditReport : DpiForm
    {
        /// <summary>
        /// Set only by btnOK_Click once its checks pass; CreateReport reads it after ShowDialog
        /// returns to choose between null and the edited report.
        /// </summary>
        private bool OK;
        /// <summary>
        /// True while controls are filled or lists rebuilt, so the type and collection handlers
        /// return early instead of reacting to changes made in code.
        /// </summary>
        private bool loading;
        private CharData myData;
        private Report report;
        /// <summary>
        /// Value and display pairs for column sorts, used in both directions: SortName turns a
        /// value into cell text, and OK turns cell text back into a value.
        /// </summary>
        private List<ComboBoxLoader<ReportColumnSortEnum>> sorts;

        public frmEditReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edits a copy of rep, or a new report when rep is null. Returns the report as set, linked
        /// to the data, or null when the dialog is cancelled.
        /// </summary>
        public Report CreateReport(CharData data, Report rep, IWin32Window parent)
        {
            PrepareForm();
            myData = data;
            // Working on a clone leaves the caller's report untouched when the dialog is
            // cancelled.
            report = rep == null ? new Report() : rep.Clone<Report>();
            report.myData = data;

            loading = true;
            cmbType.DataSource = MySettings.GetEnumComboBox<ReportTypeEnum>(false);
            cmbType.DisplayMember = "Display";
            cmbType.ValueMember = "Value";
            cmbGroupBy.DataSource = MySettings.GetEnumComboBox<ReportGroupByEnum>(false);
            cmbGroupBy.DisplayMember = "Display";
            cmbGroupBy.ValueMember = "Value";
            cmbOrientation.DataSource = MySettings.GetEnumComboBox<ReportOrientationEnum>(false);
            cmbOrientation.DisplayMember = "Display";
            cmbOrientation.ValueMember = "Value";
            // The sort cells hold the shown names, which are turned back into values on OK.
            sorts = MySettings.GetEnumComboBox<ReportColumnSortEnum>(false);
            colSort.Items.AddRange(sorts.ConvertAll(ss => (object)ss.Display).ToArray());

            txtName.Text = report.Name;
            txtTitle.Text = report.Title;
            cmbType.SelectedValue = report.ReportType;
            cmbGroupBy.SelectedValue = report.GroupBy;
            cmbOrientation.SelectedValue = report.DefaultOrientation;
            chkPageNumbers.Checked = report.UsePageNumbers;
            // The stored offset is clamped to the spinner's range, because setting Value outside
            // Minimum to Maximum throws; a stored offset above Maximum shows as Maximum.
            nudPageOffset.Value = Math.Max(nudPageOffset.Minimum, Math.Min(nudPageOffset.Maximum, report.PageNumberOffset));
            txtFilter.Text = report.Filter;
            // Must run before SetProperties, since the item type depends on the checked
            // collections; the list is still empty here, so the checks come from the report.
            SetCollections();
            foreach (ReportColumn col in report.Columns)
                dvgColumns.Rows.Add(col.Property, col.Title, SortName(col.SortOrder));
            SetProperties();
            cmbGroupByProp.SelectedItem = report.GroupByPropertyName;
            loading = false;
            CheckControls();
            CheckFilter();

            // Handlers are attached only once the controls hold the report's values, so filling
            // the form does not run them.
            cmbType.SelectedIndexChanged += cmbType_SelectedIndexChanged;
            cmbGroupBy.SelectedIndexChanged += (s, e) => CheckControls();
            chkPageNumbers.CheckedChanged += (s, e) => CheckControls();
            chkCollections.ItemCheck += chkCollections_ItemCheck;
            txtFilter.TextChanged += (s, e) => CheckFilter();
            lstProps.DoubleClick += btnColAdd_Click;
            btnColAdd.Click += btnColAdd_Click;
            btnColRemove.Click += btnColRemove_Click;
            btnColUp.Click += (s, e) => MoveColumn(-1);
            btnColDown.Click += (s, e) => MoveColumn(1);
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => Close();

            OK = false;
            ShowDialog(parent);
            if (!OK)
                return null;

            report.Name = txtName.Text.Trim();
            report.Title = txtTitle.Text.Trim();
            report.ReportType = SelectedType;
            report.GroupBy = (ReportGroupByEnum)cmbGroupBy.SelectedValue;
            // The property name is kept only when grouping by property; any other grouping stores
            // an empty name.
            report.GroupByPropertyName = report.GroupBy == ReportGroupByEnum.rgbByProperty ? (cmbGroupByProp.SelectedItem as string ?? "") : "";
            report.DefaultOrientation = (ReportOrientationEnum)cmbOrientation.SelectedValue;
            report.UsePageNumbers = chkPageNumbers.Checked;
            report.PageNumberOffset = (int)nudPageOffset.Value;
            report.Filter = txtFilter.Text.Trim();
            // Collections are saved in the list's display-name order, not the order the report
            // had.
            report.ReportCollections = chkCollections.CheckedItems.Cast<CollectionInfo>()
                .Select(ci => new ReportCollection { CollectionName = ci.Name }).ToList();
            // Columns are saved in grid row order, which MoveColumn changes; the sort cell's text
            // is matched back to its value through sorts.
            report.Columns = dvgColumns.Rows.Cast<DataGridViewRow>().Select(row => new ReportColumn
            {
                Property = row.Cells[0].Value as string,
                Title = row.Cells[1].Value as string ?? "",
                SortOrder = sorts.Find(ss => ss.Display == row.Cells[2].Value as string).Value
            }).ToList();
            report.LastChanged = DateTime.Now;
            report.Relink();
            return report;
        }

        private string SortName(ReportColumnSortEnum sort)
        {
            return sorts.Find(ss => ss.Value == sort).Display;
        }

        private ReportTypeEnum SelectedType
        {
            // Falls back to an individual report when the combo has no enum value, such as before
            // its data source binds.
            get { return cmbType.SelectedValue is ReportTypeEnum ? (ReportTypeEnum)cmbType.SelectedValue : ReportTypeEnum.rtIndividual; }
        }

        /// <summary>
        /// Lists the collections the report type can take, checking those the report lists: an
        /// inventory report takes only collections of inventory items.
        /// </summary>
        private void SetCollections()
        {
            // The first call takes the checks from the report; later calls keep the user's current
            // checks across a change of type.
            List<string> checkedNames = chkCollections.Items.Count > 0
                ? chkCollections.CheckedItems.Cast<CollectionInfo>().Select(ci => ci.Name).ToList()
                : report.ReportCollections.ConvertAll(rc => rc.CollectionName);
            chkCollections.Items.Clear();
            chkCollections.DisplayMember = "DisplayName";
            foreach (CollectionInfo ci in myData.Collections.OrderBy(cc => cc.DisplayName))
            {
                // Collections that cannot hold moddable items are left out of a moddable report.
                if (SelectedType == ReportTypeEnum.rtModdable && !ci.SupportedTypes.Contains(typeof(ModdableItem)))
                    continue;
                // An individual report lists one collection.
                bool check = checkedNames.Contains(ci.Name) && !(SelectedType == ReportTypeEnum.rtIndividual && chkCollections.CheckedItems.Count > 0);
                chkCollections.Items.Add(ci, check);
            }
        }

        /// <summary>
        /// The type the report reads its items as, from the type and the collections chosen.
        /// </summary>
        private Type ItemType()
        {
            switch (SelectedType)
            {
                case ReportTypeEnum.rtModdable:
                    return typeof(ModdableItem);
                case ReportTypeEnum.rtIndividual:
                    CollectionInfo ci = chkCollections.CheckedItems.Cast<CollectionInfo>().FirstOrDefault();
                    // With nothing checked, or a collection naming no types, the base item type is
                    // used.
                    return ci != null && ci.SupportedTypes.Count > 0 ? ci.SupportedTypes[0] : typeof(DataItem);
                default:
                    return typeof(DataItem);
            }
        }

        /// <summary>
        /// Lists the properties of the item type that can be shown and sorted on: text, numbers,
        /// true/false and enumerations.
        /// </summary>
        private void SetProperties()
        {
            // Distinct matters because reflection can return one name twice when a derived type
            // hides a base property.
            List<string> props = ItemType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(pp => pp.CanRead && pp.GetIndexParameters().Length == 0
                    && (pp.PropertyType.IsPrimitive || pp.PropertyType.IsEnum || pp.PropertyType == typeof(string) || pp.PropertyType == typeof(decimal)))
                .Select(pp => pp.Name).Distinct().OrderBy(nn => nn).ToList();
            // Replacing the data source resets the selection, so the chosen group property is
            // saved and restored when its name is still offered.
            string group = cmbGroupByProp.SelectedItem as string;
            lstProps.DataSource = props;
            // A separate list copy keeps the two controls from sharing one binding position, which
            // would make a selection in one move the other.
            cmbGroupByProp.DataSource = new List<string>(props);
            if (group != null)
                cmbGroupByProp.SelectedItem = group;
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            // Any item checks raised while the collection list is rebuilt are ignored by
            // chkCollections_ItemCheck.
            loading = true;
            SetCollections();
            SetProperties();
            loading = false;
            // The item type may have changed, so the filter is checked again.
            CheckFilter();
        }

        private void chkCollections_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (loading)
                return;
            // SetItemChecked raises ItemCheck again; loading stops that from recursing.
            loading = true;
            // An individual report lists one collection, so checking one unchecks the others.
            if (e.NewValue == CheckState.Checked && SelectedType == ReportTypeEnum.rtIndividual)
            {
                for (int i = 0; i < chkCollections.Items.Count; i++)
                {
                    if (i != e.Index)
                        chkCollections.SetItemChecked(i, false);
                }
            }
            loading = false;
            // The check itself is applied after this handler, so the list is refreshed then.
            BeginInvoke(new MethodInvoker(() => { SetProperties(); CheckFilter(); }));
        }

        private void btnColAdd_Click(object sender, EventArgs e)
        {
            string prop = lstProps.SelectedItem as string;
            if (prop == null)
                return;
            // A new column is titled with its property name and unsorted, and is selected so it
            // can be moved straight away.
            int i = dvgColumns.Rows.Add(prop, prop, SortName(ReportColumnSortEnum.rcsNone));
            dvgColumns.ClearSelection();
            dvgColumns.Rows[i].Selected = true;
            CheckControls();
        }

        private void btnColRemove_Click(object sender, EventArgs e)
        {
            if (dvgColumns.SelectedRows.Count > 0)
                dvgColumns.Rows.Remove(dvgColumns.SelectedRows[0]);
            CheckControls();
        }

        private void MoveColumn(int delta)
        {
            if (dvgColumns.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = dvgColumns.SelectedRows[0];
            // Moving the first row up gives -1 and moving the last row down gives Rows.Count, and
            // both are ignored.
            int i = row.Index + delta;
            if (i < 0 || i >= dvgColumns.Rows.Count)
                return;
            // The same row object is removed and reinserted, so it can be selected again
            // afterwards.
            dvgColumns.Rows.Remove(row);
            dvgColumns.Rows.Insert(i, row);
            dvgColumns.ClearSelection();
            row.Selected = true;
        }

        private void CheckControls()
        {
            // The type test covers a combo with no bound value, which leaves the property combo
            // disabled.
            cmbGroupByProp.Enabled = cmbGroupBy.SelectedValue is ReportGroupByEnum && (ReportGroupByEnum)cmbGroupBy.SelectedValue == ReportGroupByEnum.rgbByProperty;
            nudPageOffset.Enabled = chkPageNumbers.Checked;
            btnColRemove.Enabled = dvgColumns.Rows.Count > 0;
            // Moving needs at least two rows.
            btnColUp.Enabled = dvgColumns.Rows.Count > 1;
            btnColDown.Enabled = dvgColumns.Rows.Count > 1;
        }

        /// <summary>
        /// Whether the filter is empty, or is a valid expression whose properties the item type
        /// has; the status label says which.
        /// </summary>
        private bool CheckFilter()
        {
            string filter = txtFilter.Text.Trim();
            bool valid = true;
            // An empty filter counts as valid.
            if (filter.Length > 0)
            {
                Parse parse = new Parse(new ParsedExpression(filter));
                valid = parse.ExpressionIsValid;
                if (valid)
                {
                    try
                    {
                        // Compiling against the current item type catches property names the type
                        // lacks; any exception marks the filter invalid.
                        parse.ParseToRule().CompileRule(ItemType());
                    }
                    catch (Exception)
                    {
                        valid = false;
                    }
                }
            }
            lblFilterStatus.Text = valid ? tr("FilterValid", "The filter is valid.") : tr("FilterInvalid", "The filter is not valid for these items.");
            lblFilterStatus.ForeColor = valid ? System.Drawing.Color.DarkGreen : System.Drawing.Color.FromArgb(118, 18, 19);
            return valid;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Collections are checked before the filter, so at most one warning is shown per
            // click.
            if (chkCollections.CheckedItems.Count == 0)
            {
                MessageBox.Show(this, tr("NoCollection", "Choose at least one collection for the report."), tr("NoCollectionTitle", "Edit Report"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!CheckFilter())
            {
                MessageBox.Show(this, tr("BadFilter", "The filter is not valid.  Correct it or clear it."), tr("BadFilterTitle", "Edit Report"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            OK = true;
            Close();
        }
    }
}
