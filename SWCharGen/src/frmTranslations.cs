/*
 * Lets the user edit the phrase texts of one translation at a time: cmbFiles picks the
 * translation, cmbSource filters its phrases by source, and the grid shows each phrase's base text
 * beside its editable new text. EditTranslations wires the handlers, fills the controls and shows
 * the dialog modally. The refresh runs in a chain, SetCombo to SetCombo2 to SetGrid, and each step
 * detaches its change handler while it rebinds, so its own updates don't fire the handler. The
 * changed flag and dvgTrans.Tag, which holds the translation being edited, are shared state;
 * CheckSave offers to save before anything replaces that translation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace SWCharGen
{
	public partial class frmTranslations : DpiForm
	{
		/// <summary>
		/// Win32 imports used only by chkKeyboard_CheckedChanged to switch the active keyboard
		/// layout.
		/// </summary>
		[DllImport("user32.dll")]
		static extern bool PostMessage(int hhwnd, uint msg, IntPtr wparam, IntPtr lparam);
		[DllImport("user32.dll")]
		static extern IntPtr LoadKeyboardLayout(string pwszKLID, uint Flags);

		/// <summary>
		/// HWND_BROADCAST posts the language-change request to all top-level windows; KLF_ACTIVATE
		/// makes the loaded layout active.
		/// </summary>
		static uint WM_INPUTLANGCHANGEREQUEST = 0x0050;
		static int HWND_BROADCAST = 0xffff;
		static uint KLF_ACTIVATE = 1;

		/// <summary>
		/// True while the translation in dvgTrans.Tag has unsaved edits; it drives btnSave and the
		/// CheckSave prompt.
		/// </summary>
		bool changed = false;
		bool OK;

		public frmTranslations()
		{
			InitializeComponent();
		}

		public void EditTranslations(TranslateClass currTrans, IWin32Window parent)
		{
			// Handlers are attached on every call to this method, not in the constructor.
			btnSave.Click += new EventHandler(btnSave_Click);
			btnRemove.Click += new EventHandler(btnRemove_Click);
			btnOK.Click += new EventHandler(btnOK_Click);
			btnCancel.Click += new EventHandler(btnCancel_Click);
			btnAdd.Click += new EventHandler(btnAdd_Click);
			btnExport.Click += new EventHandler(btnExport_Click);
			btnImport.Click += new EventHandler(btnImport_Click);
			chkKeyboard.CheckedChanged += new EventHandler(chkKeyboard_CheckedChanged);

			// Selects currTrans, or the first entry if it is null or not found, and cascades into
			// SetCombo2 and SetGrid before the dialog appears.
			SetCombo(currTrans);
			OK = false;

			// Blocks until the dialog closes, so chkSetTrans and the selection are read as they
			// stood at close.
			ShowDialog(parent);
			if (chkSetTrans.Checked && cmbFiles.SelectedItem != null)
			{
				TranslateClass selTrans = cmbFiles.SelectedItem as TranslateClass;
				MySettings.LocaleID = selTrans.LocaleID;
			}
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
			OpenFileDialog oDlg = new OpenFileDialog();
			oDlg.Title = tr("ImportTitle", "Import Custom Language File:");
			oDlg.Filter = tr("ImportFilter", "Language File|Lang-*.xml|All Files|*.*");
			if (oDlg.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					// Pending edits are offered for saving before the import rebuilds the list and
					// grid.
					CheckSave();
					TranslateClass trans = TranslateClass.Load(oDlg.FileName);
					// A null result from Load means the file was not a readable language file.
					if (trans == null)
					{
						string msg = tr("ImportBad", "The custom language file could not be loaded.  Either it is not a language file, or the XML is not properly formatted.");
						string caption = tr("ImportBadTitle", "Could Not Load");
						MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					else if (TranslateClass.CustomExists(trans.LocaleID))
					{
						string msg = tr("ImportExists", "A custom language file for \"{0}\" already exists.  Do you wish to replace the existing language file with this one?", trans.DisplayName);
						string caption = tr("ImportExistsTitle", "Language Already Exists");
						// The default button is No, so pressing Enter does not replace an existing
						// custom file.
						if (MessageBox.Show(this, msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
						{
							trans.Save();
							// With no argument, SetCombo keeps the current selection, matched by
							// LocaleID.
							SetCombo();
						}
					}
					else
					{
						trans.Save();
						SetCombo();
					}
				}
				catch (Exception ex)
				{
					// Any failure in loading or saving is shown with its message, and the dialog
					// stays open.
					string msg = tr("ImportError", "There was an error attempting to import the custom language file:  {0}", ex.Message);
					string caption = tr("ImportErrorTitle", "Error During Import");
					MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			TranslateClass currTrans = cmbFiles.SelectedItem as TranslateClass;
			SaveFileDialog oDlg = new SaveFileDialog();
			oDlg.Title = tr("ExportTitle", "Export Custom Language File:");
			oDlg.Filter = tr("ExportFilter", "Language File|Lang-*.xml|All Files|*.*");
			// The save dialog starts with the selected translation's own file name.
			oDlg.FileName = currTrans.FileName;
			if (oDlg.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					currTrans.Save(oDlg.FileName);
				}
				catch (Exception ex)
				{
					string msg = tr("ExportError", "There was an error attempting to export the custom language file for \"{0}\":  {1}", currTrans.Culture.DisplayName, ex.Message);
					string caption = tr("ExportErrorTitle", "Error During Export");
					MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void chkKeyboard_CheckedChanged(object sender, EventArgs e)
		{
			if (chkKeyboard.Checked)
			{
				TranslateClass selTrans = cmbFiles.SelectedItem as TranslateClass;
				// LoadKeyboardLayout takes the locale ID as eight hex digits, e.g. 1031 becomes
				// "00000407".
				PostMessage(HWND_BROADCAST, WM_INPUTLANGCHANGEREQUEST, IntPtr.Zero, LoadKeyboardLayout(selTrans.LocaleID.ToString("X8"),KLF_ACTIVATE));
			}
			else 
			{
				// Unchecking reverts to the system's default input language.
				InputLanguage.CurrentInputLanguage = InputLanguage.DefaultInputLanguage; 
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			using (frmChooseLang frmLangs = new frmChooseLang())
			{
				TranslateClass newTrans = frmLangs.ChooseNewLanguage(this, -1);
				// A null result means nothing was chosen; otherwise the list is rebuilt with the
				// new translation selected.
				if (newTrans != null)
				{
					CheckSave();
					SetCombo(newTrans);
				}
			}
		}

		/// <summary>
		/// Cancel still runs CheckSave, so edits are not dropped without asking.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Check if current language has changed, save if needed...
			CheckSave();
			
			Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Check if current language has changed, save if needed...
			CheckSave();

			OK = true;
			// Close ends the ShowDialog call in EditTranslations.
			Close();
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			TranslateClass selTrans = cmbFiles.SelectedItem as TranslateClass;
			string msg = tr("Remove", "Are you sure you want to remove the \"{0}\" language?  All changes you've made to this language will be eliminated.", selTrans.DisplayName);
			string caption = tr("RemoveTitle", "Remove Language");
			// No is the default button, so Enter does not remove the language.
			if (MessageBox.Show(this, msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				// Restore it to the original defaults...
				selTrans.Remove();
				// With null, the current item is looked up again by LocaleID; if it is gone,
				// SetCombo falls back to the first entry.
				SetCombo(null);
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveCurrent();
		}

		private void cmbFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Runs before SetGrid replaces dvgTrans.Tag, so the previous translation's edits can
			// still be saved.
			CheckSave();
			SetGrid();
		}

		/// <summary>
		/// Prompts only when changed is set. Unchecking chkKeyboard fires its handler, which
		/// restores the default input language.
		/// </summary>
		private void CheckSave()
		{
			if (changed)
			{
				string msg = tr("TrChanged", "The current translation file has changed.  Do you want to save your changes first?");
				string caption = tr("TrChangedTitle", "Save Changes");
				if (MessageBox.Show(this, msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					SaveCurrent();
				}
			}
			if (chkKeyboard.Checked)
				chkKeyboard.Checked = false;
		}

		/// <summary>
		/// Saves the object in dvgTrans.Tag, which may be the clone made in SetGrid rather than the
		/// combo item.
		/// </summary>
		private void SaveCurrent()
		{
			TranslateClass lclTrans = dvgTrans.Tag as TranslateClass;
			lclTrans.Save();
			changed = false;
			CheckButtons();
		}

		private void SetCombo(TranslateClass selTrans = null)
		{
			// Detached so that rebinding and setting SelectedIndex do not trigger CheckSave and
			// SetGrid; it is reattached below.
			cmbFiles.SelectedIndexChanged -= cmbFiles_SelectedIndexChanged;
			TranslateClass currTrans = selTrans;
			if (currTrans == null)
			{
				// The selection must be captured before DataSource is replaced.
				if (cmbFiles.SelectedIndex >=  0)
					currTrans = (TranslateClass)cmbFiles.SelectedItem;
			}
			List<TranslateClass> trans = TranslateClass.AllTranslations;
			cmbFiles.DataSource = trans;
			cmbFiles.DisplayMember = "DisplayName";
			cmbFiles.ValueMember = "LocaleID";
			// Set selection based on passed parameter...
			if (currTrans != null)
			{
				// Matched by LocaleID, not by reference; if none matches, Find gives null, IndexOf
				// gives -1, and the next check picks entry 0.
				cmbFiles.SelectedIndex = trans.IndexOf(trans.Find(ff => ff.LocaleID == currTrans.LocaleID));
			}
			// Assume the first entry if not set...
			if (cmbFiles.SelectedIndex == -1 && trans.Count > 0)
				cmbFiles.SelectedIndex = 0;
			
			cmbFiles.SelectedIndexChanged += cmbFiles_SelectedIndexChanged;
			SetCombo2();
			CheckButtons();
		}

		private void SetCombo2()
		{
			cmbSource.SelectedIndexChanged -= cmbSource_SelectedIndexChanged;
			TranslateClass currTrans = cmbFiles.SelectedItem as TranslateClass;
			string currSource = "";
			if (cmbSource.SelectedIndex >= 0)
				currSource = (string)cmbSource.SelectedItem;

			// Builds distinct source names, sorted, and puts the "all" entry at index 0; SetGrid
			// treats index 0 as no filter.
			var sources = currTrans.Phrases.Select(pp => pp.Source).Distinct().OrderBy(ss => ss).ToList();
			sources.Insert(0, tr("AllSources", "<All Sources>"));
			cmbSource.DataSource = sources;

			// Keeps the previous source filter if the new translation has that source; otherwise
			// shows all.
			if (currSource.Length > 0 && sources.Exists(ss => ss == currSource))
				cmbSource.SelectedIndex = sources.IndexOf(currSource);
			else
				cmbSource.SelectedIndex = 0;

			cmbSource.SelectedIndexChanged += cmbSource_SelectedIndexChanged;
			SetGrid();
		}

		private void cmbSource_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetGrid();
		}

		private void SetGrid()
		{
			this.Cursor = Cursors.WaitCursor;

			List<Phrase> selPhrases = null;

			// Detached so that filling the cells is not taken as a user edit.
			dvgTrans.CellValueChanged -= dvgTrans_CellValueChanged;
			dvgTrans.Rows.Clear();
			TranslateClass lclTrans = (TranslateClass) cmbFiles.SelectedItem;
			if (cmbSource.SelectedIndex == 0)
			{
				selPhrases = lclTrans.Phrases;
			}
			else
			{
				string source = cmbSource.SelectedItem as string;
				selPhrases = lclTrans.Phrases.FindAll(pp => pp.Source == source);
			}
			changed = false;

			// If the current translation doesn't have a "HasCustomPhrases" value, then clone it and save it into
			// the temporary value...
			if (!lclTrans.HasCustomPhrases)
			{
				// A translation without custom phrases is edited as a flagged clone, and changed
				// is set so Save is enabled at once.
				lclTrans = lclTrans.Clone();
				lclTrans.HasCustomPhrases = true;
				changed = true;
			}

			dvgTrans.Tag = lclTrans;
			TranslateClass baseTrans = TranslateClass.BaseTrans;

			if (selPhrases == null)
				selPhrases = lclTrans.Phrases;
			foreach (Phrase phr in selPhrases)
			{
				// Only show phrases that also exist in the base translation...
				Phrase basePhr = baseTrans[phr.Source, phr.Name];
				// Phrases with no base phrase of the same source and name are not shown; column 2
				// holds the base text.
				if (basePhr != null)
				{
					DataGridViewRow dvgRow = dvgTrans.Rows[dvgTrans.Rows.Add()];
					// The row's Tag keeps the Phrase so that edits in column 3 write back to it.
					dvgRow.Tag = phr;
					dvgRow.Cells[0].Value = phr.Source;
					dvgRow.Cells[1].Value = phr.Name;
					dvgRow.Cells[2].Value = basePhr.Value;
					dvgRow.Cells[3].Value = phr.Value;
				}
			}
			CheckButtons();
			// Reattached only after the rows are filled. The grid is sorted by source when all
			// sources are shown and by name when one source is shown.
			dvgTrans.CellValueChanged += dvgTrans_CellValueChanged;
			// We should sort it by either Source or Name...
			if (cmbSource.SelectedIndex == 0)
				dvgTrans.Sort(dvgTrans.Columns[0], ListSortDirection.Ascending);
			else
				dvgTrans.Sort(dvgTrans.Columns[1], ListSortDirection.Ascending);

			this.Cursor = Cursors.Default;
		}

		private void dvgTrans_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex -1 is the header row.
			if (e.RowIndex >= 0)
			{
				DataGridViewRow dvgRow = dvgTrans.Rows[e.RowIndex];
				Phrase phr = dvgRow.Tag as Phrase;
				// Only column 3 is editable, since the other columns are ReadOnly, so it is the
				// only cell that can raise this event.
				phr.Value = dvgRow.Cells[3].Value.ToString();
				changed = true;
				CheckButtons();
			}
		}

		/// <summary>
		/// btnSave is enabled exactly while changed is true.
		/// </summary>
		private void CheckButtons()
		{
			if (changed)
				btnSave.Enabled = true;
			else
				btnSave.Enabled = false;
		}

	}
}
