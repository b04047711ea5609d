/*
 * Copies the DataCustom and Languages folders under the data folder into a ZIP archive with
 * Ionic.Zip, and writes them back from one. BackupData offers the parts that exist as folders on
 * disk, and RestoreData offers those found as entry paths in the archive. Both pass these to
 * ChooseParts, which reuses this form as a checked-list dialog, and an empty choice ends either
 * operation early. Exceptions raised while writing or extracting the archive are caught and shown
 * in a message box rather than thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;

namespace SWCharGen
{
    /// <summary>
    /// Backs up the user's own data (the custom data with its data sets, and the custom
    /// translations) into a ZIP archive, and restores it from one. The form asks which parts to
    /// include.
    /// </summary>
    public partial class frmBackupRestore : DpiForm
    {
        /// <summary>
        /// Each name serves both as a folder under the data root and as the top-level folder of the
        /// archive's entries.
        /// </summary>
        private static readonly string[] parts = { "DataCustom", "Languages" };
        /// <summary>
        /// Set only by btnOK_Click; ChooseParts clears it before each showing.
        /// </summary>
        private bool OK;

        public frmBackupRestore()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Writes the chosen folders of the data folder to an archive the user names.
        /// </summary>
        public void BackupData(IWin32Window parent)
        {
            string root = MyGlobals.DataFolder("");
            // Only parts whose folder exists are offered.
            List<string> chosen = ChooseParts(parent, tr("BackupTitle", "Backup"),
                tr("BackupWhat", "CHOOSE WHAT TO BACK UP:"), parts.Where(pp => Directory.Exists(Path.Combine(root, pp))));
            if (chosen.Count == 0)
                return;
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Title = tr("BackupFile", "Save Backup");
                sfd.Filter = tr("BackupFilter", "ZIP Archives|*.zip|All Files|*.*");
                // The default name has the day without a leading zero, the current culture's
                // abbreviated month, a four-digit year and a 24-hour time, with no separators.
                sfd.FileName = "SWBackup " + DateTime.Now.ToString("dMMMyyyy HHmm") + ".zip";
                sfd.RestoreDirectory = true;
                if (sfd.ShowDialog(parent) != DialogResult.OK)
                    return;
                try
                {
                    using (ZipFile zip = new ZipFile())
                    {
                        foreach (string part in chosen)
                            zip.AddDirectory(Path.Combine(root, part), part);
                        zip.Save(sfd.FileName);
                    }
                    MessageBox.Show(parent, tr("BackupDone", "The backup was saved to {0}.", sfd.FileName), tr("BackupTitle", "Backup"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ee)
                {
                    MessageBox.Show(parent, tr("BackupError", "The backup could not be saved: {0}", ee.Message), tr("BackupTitle", "Backup"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Replaces the chosen folders of the data folder with those in an archive the user picks.
        /// </summary>
        public void RestoreData(IWin32Window parent)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = tr("RestoreFile", "Restore Backup");
                ofd.Filter = tr("BackupFilter", "ZIP Archives|*.zip|All Files|*.*");
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog(parent) != DialogResult.OK)
                    return;
                string root = MyGlobals.DataFolder("");
                try
                {
                    // The archive stays open while the dialog is shown, because the parts offered
                    // are a lazy query over its entries, enumerated inside ChooseParts.
                    using (ZipFile zip = ZipFile.Read(ofd.FileName))
                    {
                        List<string> chosen = ChooseParts(parent, tr("RestoreTitle", "Restore"),
                            tr("RestoreWhat", "CHOOSE WHAT TO RESTORE (IT REPLACES WHAT IS THERE NOW):"),
                            parts.Where(pp => zip.Any(ze => ze.FileName.StartsWith(pp + "/", StringComparison.OrdinalIgnoreCase))));
                        // Returning here skips the success message.
                        if (chosen.Count == 0)
                            return;
                        foreach (string part in chosen)
                        {
                            string dir = Path.Combine(root, part);
                            // The whole folder is deleted first, so files missing from the archive
                            // do not remain; restoring replaces rather than merges. If an
                            // extraction then throws, the catch reports it and the folder keeps
                            // only what was extracted so far.
                            if (Directory.Exists(dir))
                                Directory.Delete(dir, true);
                            foreach (ZipEntry ze in zip.Where(zz => zz.FileName.StartsWith(part + "/", StringComparison.OrdinalIgnoreCase)))
                            {
                                // Entries for which frmSWDataEditMain.IsInsideFolder(root, name)
                                // is false are skipped.
                                if (frmSWDataEditMain.IsInsideFolder(root, ze.FileName))
                                    ze.Extract(root, ExtractExistingFileAction.OverwriteSilently);
                            }
                        }
                    }
                    MessageBox.Show(parent, tr("RestoreDone", "The backup was restored."), tr("RestoreTitle", "Restore"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ee)
                {
                    MessageBox.Show(parent, tr("RestoreError", "The backup could not be restored: {0}", ee.Message), tr("RestoreTitle", "Restore"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shows the parts found, all checked, and returns those still checked on OK (none on
        /// Cancel).
        /// </summary>
        private List<string> ChooseParts(IWin32Window parent, string title, string what, IEnumerable<string> found)
        {
            PrepareForm();
            // The same form serves backup and restore, so the title and prompt are set on every
            // call.
            Text = title;
            lblWhat.Text = what;
            clbParts.Items.Clear();
            foreach (string part in found)
                clbParts.Items.Add(part, true);
            List<string> chosen = new List<string>();
            // With nothing to offer, a notice is shown instead of the dialog and the empty list
            // makes the caller stop.
            if (clbParts.Items.Count == 0)
            {
                MessageBox.Show(parent, tr("Nothing", "There is no custom data to use."), title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return chosen;
            }
            OK = false;
            ShowDialog(parent);
            // Cancel, Escape or closing the window leaves OK false, so nothing is returned.
            if (OK)
                chosen.AddRange(clbParts.CheckedItems.Cast<string>());
            return chosen;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records acceptance before closing; ChooseParts reads it after ShowDialog returns.
            OK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes with OK still false, so ChooseParts returns an empty list.
            Close();
        }
    }
}
