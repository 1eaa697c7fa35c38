/*
 * Event handlers for this form. Editing the customer search box refreshes the lstSD view, and each
 * "go to" menu item opens another form through Program.VShowNonModalForm. Any exception from
 * opening a form is shown as a message box and not rethrown. Dispose releases the designer's
 * components before calling the base class.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views;

namespace Garrodor
{
    public partial class frmSidurAvoda : FormBase
    {
        private void txtSearchLakoah_EditValueChanged(object sender, EventArgs e)
        {
            // Skips the refresh while lstSD is still null; otherwise the view is refreshed on
            // every keystroke or edit in the search box.
            if (lstSD != null)
                lstSD.RefreshView();
        }
        private void mnuGoToCars_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the form type and the clicked menu item, so one helper serves each menu
                // entry in this file.
                Program.VShowNonModalForm(typeof(frmRehavim), sender);
            }
            catch (Exception err)
            {
                // Only the exception message is shown; the stack trace is dropped, and this form
                // stays open.
                MessageBox.Show(err.Message);
            }
        }
        private void mnuGoToDrivers_Click(object sender, EventArgs e)
        {
            try
            {
                Program.VShowNonModalForm(typeof(frmNehagim), sender);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void mnuGoToCablanim_Click(object sender, EventArgs e)
        {
            try
            {
                Program.VShowNonModalForm(typeof(frmCablanim), sender);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void mnuGoToLakohot_Click(object sender, EventArgs e)
        {
            try
            {
                Program.VShowNonModalForm(typeof(frmLakohot), sender);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void mnuGoToMehiron_Click(object sender, EventArgs e)
        {
            try
            {
                Program.VShowNonModalForm(typeof(frmMehiron), sender);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void mnuGoToAzmanotKvuot_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the menu handlers above; only the form type differs.
                Program.VShowNonModalForm(typeof(frmAzmanotKvuot), sender);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void mnuGoToAtcaatMehir_Click(object sender, EventArgs e)
        {
            try
            {
                Program.VShowNonModalForm(typeof(frmAtzaatMehir), sender);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on the explicit disposing path, and only when the
            // designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class always runs its own cleanup, whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
