/*
 * Exports data sets to zip files, switches the editor between data sets, and handles copying,
 * converting and modifying items and closing the form. Switching and closing share the dirty flag,
 * and both ask the user before unsaved changes are lost. The combo box lists a "<Default>" entry
 * at index 0, followed by the data set names in sorted order. lastDS holds the last index whose
 * data was actually loaded, so a cancelled switch can go back to it. Each switch rebuilds CustData
 * and MyData from disk, merges them into CustDataAll and AllData, and then refreshes the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SWCharGen.Properties;
using Ionic.Zip;
using System.IO;
using System.Diagnostics;

namespace SWCharGen
{
	public partial class frmSWDataEditMain : DpiForm
	{
		/// <summary>
		/// Before choosing a file name, checks whether the selected set is a language set and
		/// whether its translation file should go into the archive.
		/// </summary>
		private void btnDSExport_Click(object sender, EventArgs e)
		{
			if (cmbDataSet.SelectedValue != null)
			{
				string FileName = cmbDataSet.SelectedValue as string;
				string Lang = "";
				string LangFilename="";
				bool AddLang=false;
				//Check out language.
				var LangMatch = System.Text.RegularExpressions.Regex.Match(FileName, @"(?m)(?<=\bLang-).*$");
				// A name after "Lang-" that is not a culture name the framework knows is exported as
				// a plain data set.
				System.Globalization.CultureInfo ci = null;
				if (LangMatch.Success)
					try { ci = System.Globalization.CultureInfo.GetCultureInfo(LangMatch.Value); } catch (ArgumentException) { }
				if (ci != null)
				{
					Lang = LangMatch.Value;
					LangFilename = Path.Combine("Languages", "Lang-" + Lang + ".xml");
					if (!File.Exists(LangFilename))
					{
						string Language = ci.DisplayName;
						string message =  tr("ExportNoLang","This is a language data set, but a custom language file for {0} was not found.  Do you wish to create and edit the translations before exporting and include the language file with the data set? Click Yes to edit, No to continue with the export, or Cancel to cancel the export.",Language);
						string caption =  tr("ExportNoLangTitle","Language File Not Found");
						System.Windows.Forms.DialogResult result;
						result = MessageBox.Show(this, message, caption,
						                         MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						if(result==DialogResult.Cancel)
						{
							return;
						}
						else if (result == DialogResult.Yes)
						{
							using (frmChooseLang fcl = new frmChooseLang())
							{
								TranslateClass newLang = fcl.ChooseNewLanguage(this, ci.LCID);
								if (newLang != null)
								{
									using (frmTranslations frmTranslate = new frmTranslations())
									{
										frmTranslate.EditTranslations(newLang, this);
									}
								}
							}
						}
						// The file is checked again because editing translations on Yes may have
						// created it. After No, or after editing that saved nothing, the path is
						// cleared and no language file is exported.
						if (!File.Exists(LangFilename))
						{
							LangFilename = "";
						}
						else
						{
							AddLang = true;
						}
					}
					else
					{
						string Language = ci.DisplayName;
						string message =  tr("ExportIncLang","This is a language data set for {0}.  Would you like to include the translation file?",Language);
						string caption = tr("ExportIncLangTitle","Include Language File");
						System.Windows.Forms.DialogResult result;
						result = MessageBox.Show(this, message, caption,
						                         MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						if (result == DialogResult.Yes)
						{
							AddLang = true;
						}
					}
				}
				string rawpath = "";
				string rawname = "";
				SaveFileDialog sfd = new SaveFileDialog();
				// Index 0 is the "<Default>" entry added by SetDataSetCombo, so choosing it
				// exports the whole DataCustom folder instead of one DataSet_ folder.
				if (cmbDataSet.SelectedIndex != 0)
				{
					rawpath = Path.Combine("DataCustom", "DataSet_" + FileName);
					rawname = "DataSet_" + FileName;
					sfd.Title = tr("ExportDS","Export Data Set {0}", FileName);
				}
				else
				{
					FileName = "DataCustom";
					rawpath = "DataCustom";
					rawname = "DataCustom";
					sfd.Title = tr("ExportDSAll","Export All Custom Data");
				}
				// The date uses the day without a leading zero, an abbreviated month name, a
				// four-digit year and 24-hour time, with no separators.
				sfd.FileName = "SWDataSet-" + FileName + " " + DateTime.Now.ToString("dMMMyyyy HHmm") + ".zip";
				sfd.RestoreDirectory = true;

				if (sfd.ShowDialog(this) == DialogResult.OK)
				{
					ZipFile zip = new ZipFile();
					// The folder is stored in the archive under its own name, so the archive keeps
					// the DataCustom or DataSet_ layout. The language file goes into a Languages
					// folder inside the archive.
					zip.AddDirectory(rawpath, rawname);
					if (LangFilename.Length > 0 & AddLang)
					{
						zip.AddFile(LangFilename, "Languages");
					}
					zip.Save(sfd.FileName);
					// Opens the saved archive with whatever program the shell associates with zip
					// files.
					Process.Start(sfd.FileName);
				}
			}
		}

		/// <summary>
		/// Unless keepEvents is true, the change handler is detached while the list is rebound, so
		/// resetting DataSource and SelectedIndex does not reload data or prompt the user. If
		/// lastDS is past the end of the new list, the selection falls back to index 0.
		/// </summary>
		private void SetDataSetCombo(bool keepEvents = false)
		{
			if (!keepEvents){cmbDataSet.SelectedIndexChanged -= new EventHandler(cmbDataSet_SelectedIndexChanged);}
			List<string> dataSetNames = AllData.DataSets.OrderBy(ss => ss).ToList();
			dataSetNames.Insert(0, tr("Default","<Default>"));
			cmbDataSet.DataSource = dataSetNames;
			if (cmbDataSet.Items.Count > 0 && cmbDataSet.Items.Count > lastDS)
			{
				cmbDataSet.SelectedIndex = lastDS;
			}
			else
			{
				cmbDataSet.SelectedIndex = 0;
			}
			if (!keepEvents){cmbDataSet.SelectedIndexChanged += new EventHandler(cmbDataSet_SelectedIndexChanged);}
		}

		private void cmbDataSet_SelectedIndexChanged(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			if (dirty)
			{
				DialogResult dr = MessageBox.Show(tr("DSChanged", "Data has changed.  If you change data sets now, you'll lose all changes.  Click Yes to save, No to continue without saving, or Cancel to keep the current data set."), tr("DSChangedTitle", "Data has Changed"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
				if (dr == DialogResult.Cancel)
				{
					// The previous index is restored with the handler detached, so the handler
					// does not run again and prompt a second time.
					cmbDataSet.SelectedIndexChanged -= new EventHandler(cmbDataSet_SelectedIndexChanged);
					cmbDataSet.SelectedIndex = lastDS;
					cmbDataSet.SelectedIndexChanged += new EventHandler(cmbDataSet_SelectedIndexChanged);
					Cursor = Cursors.Default;
					return;
				}
				if (dr == DialogResult.Yes)
				{
					CustData.Save(true);
					ClearDataSet(CustData);
					ClearDataSet(MyData);
					ClearDataSet(CustDataAll);
					ClearDataSet(AllData);
				}
				if (dr == DialogResult.No)
				{
					RevertDataSet(CustData);
					RevertDataSet(MyData);
					RevertDataSet(CustDataAll);
					RevertDataSet(AllData);
				}
			}
			if (cmbDataSet.SelectedValue != null)
			{
				if (cmbDataSet.SelectedIndex == 0)
				{
					btnDSRemove.Enabled = false;
					btnDSExport.Enabled = false;
					// The default entry loads custom data without a set name. AllData then takes
					// the merged CustDataAll here, whereas the named-set branch merges CustData
					// directly.
					CustData = new CharData(CharData.LoadBehavior.LoadCustom);
					MyData = new CharData(default(CharData.LoadBehavior), "", true);
					MyData.Merge(CustData);
					CustDataAll.Merge(CustData);
					AllData.Merge(CustDataAll);
				}
				else
				{
					btnDSRemove.Enabled = true;
					btnDSExport.Enabled = true;
					btnDSImport.Enabled = true;
					CustData = new CharData(CharData.LoadBehavior.LoadCustom, cmbDataSet.SelectedValue as string);
					MyData = new CharData(default(CharData.LoadBehavior), "", true);
					MyData.Merge(CustData);
					CustDataAll.Merge(CustData);
					AllData.Merge(CustData);
					
				}
				// lastDS is updated only after a load, so it always points at the set whose data
				// is actually shown.
				dirty = false;
				NewTable();
				lastDS = cmbDataSet.SelectedIndex;
			}
			CheckButtons();
			Cursor = Cursors.Default;
		}
		
		private void btnCopy_Click(object sender, EventArgs e)
		{
			// A clone of the item behind the first selected row is renamed and marked CustomTotal.
			// The current category's button handler runs again before the copy is added.
			DataItem di = (dvgItems.SelectedRows[0].Tag as DataItem).Clone();
			di.Name = tr("CopyOf", "Copy of {0}", di.Name);
			di.Custom = DataItem.CustomType.CustomTotal;
			MainButtonClick(GetCurrentButton(),new EventArgs());
			AddNewItem(di);
		}

		private void btnConvert_Click(object sender, EventArgs e)
		{
			// ShowDialog blocks, so the reload below runs only after the conversion dialog closes.
			frmConvert fc = new frmConvert();
			fc.ShowDialog(this);
			// Conversion may have changed files on disk, so both data sets are reloaded, for the
			// chosen data set, before the view is refreshed.
			MyData = new CharData(default(CharData.LoadBehavior), "", true);
			CustData = new CharData(CharData.LoadBehavior.LoadCustom, DataSet);
			MyData.Merge(CustData);
			MainButtonClick(GetCurrentButton(), new EventArgs());
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Settings are saved first, even if the user then cancels the close.
			Settings.Default.Save();
			if (dirty)
			{
				DialogResult dr = MessageBox.Show(tr("Closing", "Data has changed.  If you close now, you'll lose EVERYTHING.  Click Yes to save, No to exit without saving, or Cancel to continue editing."), tr("ClosingTitle", "Data has Changed"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
				if (dr == DialogResult.Cancel)
				{
					// Setting Cancel keeps the form open. On No the close simply goes ahead, and
					// unsaved changes are dropped.
					e.Cancel = true;
					return;
				}
				if (dr == DialogResult.Yes)
				{
					CustData.Save(true);
					dirty = false;
				}
			}
		}


		private void btnModify_Click(object sender, EventArgs e)
		{
			// Only the item in the first selected row is passed to ModifyItem.
			DataItem x = dvgItems.SelectedRows[0].Tag as DataItem;
			ModifyItem(x);
		}

	}
}
