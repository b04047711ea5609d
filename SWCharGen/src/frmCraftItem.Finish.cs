/*
 * Finishes the item-crafting dialog. The Finish button offers to print a summary while
 * `shownSummary` is false, then asks the current page to let go before it closes the form. The
 * helpers ask the user to confirm exiting and check hard point usage. `Dispose` releases the
 * designer components.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace SWCharGen
{
    public partial class frmCraftItem : DpiForm
    {

        #region Ctrl Handlers


        private void btnFinish_Click(object sender, EventArgs e)
        {

            // Cancel goes back to crafting. Yes prints and returns without closing, so Finish must
            // be pressed again. No goes straight on to leaving the page and closing.
            if (!shownSummary)
            {
                string qMsg = tr("FinishSumm", "Would you like to print out a summary sheet of your new item?  This will be your only opportunity to do so. Click Cancel to continue crafting.");
                string qTitle = tr("FinishSummTitle", "Print Summary Sheet");

                DialogResult result = System.Windows.Forms.MessageBox.Show(parent, qMsg, qTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if(result == DialogResult.Cancel)
                {
                    return;
                }
                else if(result == DialogResult.Yes)
                {
                    btnPrint_Click(btnPrint, EventArgs.Empty);
                    return;
                }
               
            }

            // A page that refuses to be left keeps the dialog open, as Next does.
            OK = LeavePage(0);
            if (!OK)
            {
                return;
            }
            


                
                // The form is only closed after `LeavePage` has accepted leaving the current page.
                this.Close();

        }


        #endregion

        #region Methods

        /// <summary>
        /// Asks user if they want to cancel out.
        /// </summary>
        /// <returns>True if they want to cancel.</returns>
        private bool AskToExit()
        {
            // Only an explicit Yes returns true, so dismissing the box counts as No.
            if (MessageBox.Show(tr("Exit", "Your item will not be created if you exit.  Are you sure you want to exit?"), tr("ExitTitle", "Exit"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Ensures that the item has enough hardpoints with the attached items.
        /// </summary>
        private bool CheckAttachments()
        {
            bool passed = true;
            // With no `realItem` the check passes. For example, with TotalHP 4 and UsedHP 6 the
            // warning asks for a reduction of 2 and the method returns false.
            if (realItem != null && realItem.TotalHP < realItem.UsedHP)
            {
                string msg = tr("BadHP", "The item does not have any available hard points.  Please remove or change attachments in order to reduce hard point usage by {0}.", realItem.UsedHP - realItem.TotalHP);
                MessageBox.Show(msg, tr("BadHPTitle", "Too Many Used Hard Points"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                passed = false;
            }

            return passed;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // `components` is null when the designer created none, so it is only disposed when set
            // and when disposing managed resources.
            if(disposing && components!=null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
