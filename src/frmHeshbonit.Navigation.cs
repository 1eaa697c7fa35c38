/*
 * Drives the invoice and receipt pages of frmHeshbonit: navigation, loading, field display and
 * printing. Tab 0 works on lstHeshboniot with its TableSherut rows, and tab 1 on lstCabalot with
 * its TableTashlumim rows. Both lists are loaded newest-first, so index 0 is the highest number.
 * Each navigation click changes an index and calls cmdRefresh_Click, which reloads the list from
 * the server, reloads the child rows, fills the header fields and sets which controls are enabled
 * from the record's bLock flag. Printing fills report parameters and marks the printed document as
 * no longer the original.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using Garrodor.WCFGeneric;
using Microsoft.Reporting.WinForms;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using Garrodor.Data;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Win32;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Garrodor
{
    public partial class frmHeshbonit : FormBase
    {
        // Propertis- 
        #region Propertis

        // Parms
        override public string REPORT_NAME { get { return VIsHeshbonit ? "frmHeshbonit1.rdlc" : "frmHeshbonit2.rdlc"; } }

        /// <summary>
        /// Index into lstHeshboniot. The getter clamps the stored value into range: with 5 invoices
        /// a stored 7 reads as 4, -3 reads as 0, and an empty list reads as -1. Navigation can
        /// therefore step past either end safely.
        /// </summary>
        private int nCurHeshIndex
        {
            get
            {
                if (lstHeshboniot.Count <= 0)
                    return -1;
                else if (_nCurHeshIndex_ < 0) 
                    return 0;
                else if (_nCurHeshIndex_ >= lstHeshboniot.Count) 
                    return lstHeshboniot.Count - 1; 
                // The getter's clamp is what keeps the index valid after a refresh returns fewer
                // invoices than before.
                return _nCurHeshIndex_;
            }
            // The setter stores the value after limiting it to Count - 1; a negative value stays
            // stored and the getter reads it as 0.
            set
            {
                if (lstHeshboniot.Count <= 0) _nCurHeshIndex_ = -1;
                if (value < 0) _nCurHeshIndex_ = 0;
                if (value >= lstHeshboniot.Count) value = lstHeshboniot.Count - 1;
                _nCurHeshIndex_ = value;
            }
        }
        /// <summary>
        /// Same clamping rules as nCurHeshIndex, applied to lstCabalot.
        /// </summary>
        private int nCurCabIndex
        {
            get
            {
                if (lstCabalot.Count <= 0)
                    return -1;
                else if (_nCurCabIndex_ < 0) 
                    return 0;
                else if (_nCurCabIndex_ >= lstCabalot.Count) 
                    return lstCabalot.Count - 1; 
                return _nCurCabIndex_;
            }
            set
            {
                if (lstCabalot.Count <= 0) _nCurCabIndex_ = -1;
                if (value < 0) _nCurCabIndex_ = 0;
                if (value >= lstCabalot.Count) value = lstCabalot.Count - 1;
                _nCurCabIndex_ = value;
            }
        }

        /// <summary>
        /// Tab index decides which document type every shared command (confirm, print, refresh)
        /// works on.
        /// </summary>
        private bool VIsCabala { get { return xtraTabControl1.SelectedTabPageIndex == 1; } }
        private bool VIsHeshbonit { get { return xtraTabControl1.SelectedTabPageIndex == 0; } }

        #endregion Propertis

        // Event handlers- 
        #region Event handlers

        // Navigation methods
        private void cmdHeshPrev_Click(object sender, EventArgs e)
        {
            // Lists are sorted by number descending, so moving to an older invoice means a higher
            // index.
            nCurHeshIndex++;
            cmdRefresh_Click(sender, e);
        }
        private void cmdHeshFirst_Click(object sender, EventArgs e)
        {
            // The last index holds the lowest-numbered invoice.
            nCurHeshIndex = lstHeshboniot.Count - 1;
            cmdRefresh_Click(sender, e);
        }
        private void cmdHeshNext_Click(object sender, EventArgs e)
        {
            // Lower index means a newer invoice; the getter stops at 0.
            nCurHeshIndex--;
            cmdRefresh_Click(sender, e);
        }
        private void cmdHeshLast_Click(object sender, EventArgs e)
        {
            // Index 0 is the newest invoice.
            nCurHeshIndex = 0;
            cmdRefresh_Click(sender, e);
        }
        private void cmdCabNext_Click(object sender, EventArgs e)
        {
            // Receipt buttons use the same newest-first indexing as the invoice buttons: Next
            // lowers the index, Prev raises it, Last goes to 0 and First to Count - 1.
            nCurCabIndex--;
            cmdRefresh_Click(sender, e);
        }
        private void cmdCabLast_Click(object sender, EventArgs e)
        {
            nCurCabIndex = 0;
            cmdRefresh_Click(sender, e);
        }
        private void cmdCabPrev_Click(object sender, EventArgs e)
        {
            nCurCabIndex++;
            cmdRefresh_Click(sender, e);
        }
        private void cmdCabFirst_Click(object sender, EventArgs e)
        {
            nCurCabIndex = lstCabalot.Count - 1;
            cmdRefresh_Click(sender, e);
        }


        /// <summary>
        /// Sets captions and enabled states for the active tab. A missing record counts as locked;
        /// confirm and editing work only on an unlocked record; printing only on a locked one.
        /// Delete is offered only for the newest document, index 0. The finally block repaints the
        /// form.
        /// </summary>
        private void VSetControlsStatus()
        {
            try
            { 
                cmdConfirm.Text = VIsCabala ? "אשר קבלה" : "אשר חשבונית";
                if (VIsHeshbonit)
                {
                    // bLock is nullable on invoices and only a true value locks; on receipts it is
                    // a plain bool.
                    bool bLock = nCurHeshIndex == -1 || (lstHeshboniot[nCurHeshIndex].bLock.HasValue && lstHeshboniot[nCurHeshIndex].bLock.Value);
                    cmdConfirm.Text = "אשר חשבונית"; 
                    cmdConfirm.Enabled = nCurHeshIndex != -1 && !bLock;
                    // Printing requires a locked, that is confirmed, record, so an unconfirmed
                    // document cannot be printed.
                    cmdPrint.Enabled = nCurHeshIndex == -1 ? false : bLock;
                    mnuPrint.Enabled = nCurHeshIndex == -1 ? false : bLock;
                    gridView_Hesh.OptionsBehavior.Editable = !bLock;
                    // Last and Next both move toward index 0, so both are enabled only when the
                    // current record is not already the newest.
                    cmdHeshLast.Enabled = nCurHeshIndex > 0;
                    cmdHeshNext.Enabled = nCurHeshIndex > 0;
                    cmdHeshPrev.Enabled = nCurHeshIndex < lstHeshboniot.Count - 1;
                    cmdHeshFirst.Enabled = nCurHeshIndex < lstHeshboniot.Count - 1;
                    // Only the newest invoice can be deleted, and only while it is unlocked.
                    cmdHeshDelete.Enabled = nCurHeshIndex == 0  && !bLock;
                    cmdHeshAddRow.Enabled = nCurHeshIndex >= 0  && !bLock;
                    // Copying a row also needs a focused grid row to copy from.
                    cmdHeshCopyRow.Enabled = cmdHeshAddRow.Enabled && gridView_Hesh.FocusedRowHandle >= 0 && !bLock;
                    cmdHeshDeleteRow.Enabled = nCurHeshIndex >= 0  && !bLock && gridView_Hesh.FocusedRowHandle >= 0;
                    fld_chHeshMevutal.Enabled = !bLock;
                    fld_dtHeshTaarih.Enabled = !bLock;
                    fld_spHeshEfresh.Enabled = !bLock;
                    fld_spHeshMaam.Enabled = !bLock;
                    fld_txtHeshAvur.Enabled = !bLock;
                    fld_txtHeshEfresh.Enabled = !bLock;
                    fld_txtHeshLakAddress.Enabled = !bLock;
                    fld_txtHeshLakoah.Enabled = !bLock;
                    fld_txtHeshLakTelephone.Enabled = !bLock;
                    fld_txtHeshMsAzmana.Enabled = !bLock;
                    fld_txtHeshSDClientName.Enabled = !bLock;
                    fld_txtHeshSumMyM.Enabled = !bLock;
                    fld_txtHeshTotal.Enabled = !bLock;
                    fld_txtHeshTotalDue.Enabled = !bLock;
                    cmdClearMym.Enabled = !bLock;
                }
                if (VIsCabala)
                {
                    bool bLock = nCurCabIndex == -1 || lstCabalot[nCurCabIndex].bLock;
                    cmdConfirm.Text = "אשר קבלה"; 
                    cmdConfirm.Enabled = nCurCabIndex != -1 && !bLock;
                    cmdPrint.Enabled = nCurCabIndex == -1 ? false : bLock;
                    mnuPrint.Enabled = nCurCabIndex == -1 ? false : bLock;
                    gridView_Cab.OptionsBehavior.Editable = !bLock;
                    cmdCabLast.Enabled = nCurCabIndex > 0;
                    cmdCabNext.Enabled = nCurCabIndex > 0;
                    cmdCabPrev.Enabled = nCurCabIndex < lstCabalot.Count - 1;
                    cmdCabFirst.Enabled = nCurCabIndex < lstCabalot.Count - 1;
                    cmdCabDelete.Enabled = nCurCabIndex == 0  && !bLock;
                    cmdCabAddRow.Enabled = nCurCabIndex >= 0 && !bLock;
                    cmdCabCopyRow.Enabled = gridView_Cab.FocusedRowHandle >= 0 && !bLock;
                    cmdCabDeleteRow.Enabled = nCurCabIndex >= 0 && !bLock && gridView_Cab.FocusedRowHandle >= 0;
                    fld_chCabMevutal.Enabled = !bLock;
                    fld_dtCabTaarih.Enabled = !bLock;
                    fld_txtCabAvur.Enabled = !bLock;
                    fld_txtCabLakAddress.Enabled = !bLock;
                    fld_txtCabLakoah.Enabled = !bLock;
                    fld_txtCabLakTelephone.Enabled = !bLock;
                    fld_txtCabMsAzmana.Enabled = !bLock;
                    fld_txtCabSDClientName.Enabled = !bLock;
                }
                // Export is enabled only when both organization checks in VDorletor_BLL pass,
                // independently of the active tab.
                mnuExport.Enabled = VDorletor_BLL.VIsValid_OsekMurshe(Program.Org) && VDorletor_BLL.VIsValid_TikNicuim(Program.Org);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                Refresh();
            }
        }


        /// <summary>
        /// Fills the invoice header from the current record and derives the totals. Total comes
        /// from the Summa column summary, so the grid must hold this invoice's rows first. Example:
        /// total 1000, Efresh 100, MyM 0.17 give an Efresh percent of 10.0, SumMyM 0.17 × 900 = 153
        /// and TotalDue 153 + 900 = 1053, unless a stored SumMyM replaces the 153.
        /// </summary>
        private void VShowHeshFields()
        {
            TableHeshboniot r = nCurHeshIndex >= 0 ? lstHeshboniot[nCurHeshIndex] : null;
            if (r != null)
            {
                fld_txtHeshLakoah.Text = r.LakName.VParse("");
                fld_txtHeshSDClientName.Text = r.SDClientName.VParse("");
                fld_txtHeshLakAddress.Text = r.LakAddress.VParse("");
                fld_txtHeshLakTelephone.Text = r.LakTelephone.VParse("");
                fld_txtHeshAvur.Text = r.Avur.VParse("");
                fld_txtHeshMsAzmana.Text = r.MsAzmana.VParse("");
                fld_dtHeshTaarih.DateTime = r.Taarih.VParse(DateTime.Today);
                fld_chHeshMevutal.Checked = r.Mevutal.VParse(false);
                groupControlHesh.Text = "חשבונית מס מס' " + r.MsHeshbonit.ToString();
                // A null summary, as when the grid has no rows, counts as 0.
                decimal d_total = gridView_Hesh.Columns["Summa"].SummaryItem.SummaryValue == null ? 0 : (decimal)gridView_Hesh.Columns["Summa"].SummaryItem.SummaryValue;
                VDorletor_BLL.VSetValue(fld_txtHeshTotal, d_total);
                // A stored MyM of 0 is replaced by the global rate too, so an invoice never shows
                // a 0% rate.
                double dMaam = r.MyM.VParse(Options_Global.MyM);
                if (dMaam == 0)
                    dMaam = Options_Global.MyM;
                // MyM is kept as a fraction and shown as a percent: 0.17 becomes 17.
                VDorletor_BLL.VSetValue(fld_spHeshMaam, (decimal)(100 * dMaam));
                decimal dEfresh = r.Efresh.VParse(0);
                VDorletor_BLL.VSetValue(fld_txtHeshEfresh, dEfresh);
                // The discount percent is rounded to one decimal; a zero total shows 0 instead of
                // dividing by zero.
                VDorletor_BLL.VSetValue(fld_spHeshEfresh, d_total != 0 ? Math.Round(100 * (dEfresh / d_total), 1) : 0);
                decimal d_sum_myM = r.SumMyM.VParse(0);
                // A stored SumMyM of 0 is recomputed from the rate and the total after discount.
                if (d_sum_myM == 0)
                    d_sum_myM = (decimal)dMaam * (d_total - dEfresh);
                VDorletor_BLL.VSetValue(fld_txtHeshSumMyM, d_sum_myM);
                decimal d_total_due = d_sum_myM + (d_total - dEfresh);
                VDorletor_BLL.VSetValue(fld_txtHeshTotalDue, d_total_due);
            }
            else
            {
                fld_txtHeshLakoah.Text = "";
                fld_txtHeshSDClientName.Text = "";
                fld_txtHeshLakAddress.Text = "";
                fld_txtHeshLakTelephone.Text = "";
                fld_txtHeshAvur.Text = "";
                fld_txtHeshMsAzmana.Text = "";
                fld_dtHeshTaarih.DateTime = DateTime.Today;
                fld_chHeshMevutal.Checked = false;
                groupControlHesh.Text = "";
                fld_txtHeshTotal.Text = "";
                fld_txtHeshSumMyM.Text = "";
                fld_txtHeshTotalDue.Text = "";
                fld_txtHeshEfresh.Text = "";
                VDorletor_BLL.VSetValue(fld_spHeshMaam, 0);
                VDorletor_BLL.VSetValue(fld_spHeshEfresh, 0);
            }
        }
        /// <summary>
        /// Copies the header editors back onto the in-memory current invoice; nothing is sent to
        /// the server here. The percent editor is divided by 100 to get back the fractional MyM.
        /// </summary>
        private void VUpdateHeshFields()
        {
            TableHeshboniot r = nCurHeshIndex >= 0 ? lstHeshboniot[nCurHeshIndex] : null;
            if (r == null)
                return;
            r.LakName = fld_txtHeshLakoah.Text;
            r.SDClientName = fld_txtHeshSDClientName.Text;
            r.LakAddress = fld_txtHeshLakAddress.Text;
            r.LakTelephone = fld_txtHeshLakTelephone.Text;
            r.Avur = fld_txtHeshAvur.Text;
            r.MsAzmana = fld_txtHeshMsAzmana.Text;
            r.Taarih = fld_dtHeshTaarih.DateTime;
            r.Mevutal = fld_chHeshMevutal.Checked;
            r.Total = VDorletor_BLL.VGetValue(fld_txtHeshTotal);
            r.MyM = (double)fld_spHeshMaam.Value / 100;
            r.SumMyM = VDorletor_BLL.VGetValue(fld_txtHeshSumMyM);
            r.TotalDue = VDorletor_BLL.VGetValue(fld_txtHeshTotalDue);
            r.Efresh = VDorletor_BLL.VGetValue(fld_txtHeshEfresh); 
        }
        /// <summary>
        /// Fills the receipt header from the current record, or clears it when there is none;
        /// receipts have no tax fields.
        /// </summary>
        private void VShowCabFields()
        {
            TableCabalot r = nCurCabIndex >= 0 ? lstCabalot[nCurCabIndex] : null;
            if (r != null)
            {
                fld_txtCabLakoah.Text = r.LakName.VParse("");
                fld_txtCabSDClientName.Text = r.SDClientName.VParse("");
                fld_txtCabLakAddress.Text = r.LakAddress.VParse("");
                fld_txtCabLakTelephone.Text = r.LakTelephone.VParse("");
                fld_txtCabAvur.Text = r.Avur.VParse("");
                fld_txtCabMsAzmana.Text = r.MsAzmana.VParse("");
                fld_dtCabTaarih.DateTime = r.Taarih.VParse(DateTime.Today);
                fld_chCabMevutal.Checked = ((bool?)r.Mevutal).VParse(false);
                groupControlCab.Text = "קבלה מס' " + r.MsCabala.ToString();
            }
            else
            {
                fld_txtCabLakoah.Text = "";
                fld_txtCabSDClientName.Text = "";
                fld_txtCabLakAddress.Text = "";
                fld_txtCabLakTelephone.Text = "";
                fld_txtCabAvur.Text = "";
                fld_txtCabMsAzmana.Text = "";
                fld_dtCabTaarih.DateTime = DateTime.Today;
                fld_chCabMevutal.Checked = false;
                groupControlCab.Text = "";
            }
        }
        /// <summary>
        /// Copies the receipt editors onto the current record and stores the CheqSum column summary
        /// as SumTashlumim, so the grid must show this receipt's payment rows when it runs.
        /// </summary>
        private void VUpdateCabFields()
        {
            TableCabalot r = nCurCabIndex >= 0 ? lstCabalot[nCurCabIndex] : null;
            if (r == null)
                return;
            r.LakName = fld_txtCabLakoah.Text;
            r.SDClientName = fld_txtCabSDClientName.Text;
            r.LakAddress = fld_txtCabLakAddress.Text;
            r.LakTelephone = fld_txtCabLakTelephone.Text;
            r.Avur = fld_txtCabAvur.Text;
            r.MsAzmana = fld_txtCabMsAzmana.Text;
            r.Taarih = fld_dtCabTaarih.DateTime;
            r.Mevutal = fld_chCabMevutal.Checked;
            // A null summary, as with no payment rows, stores 0.
            decimal d_total = gridView_Cab.Columns["CheqSum"].SummaryItem.SummaryValue == null ? 0 : (decimal)gridView_Cab.Columns["CheqSum"].SummaryItem.SummaryValue;
            r.SumTashlumim = d_total;
        }

        #endregion Event handlers

        // Form operations
        #region Form operations

        private void frmHeshbonit_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer layout is saved as _Default before the user's saved layout (empty
                // postfix) is restored, so the unchanged layout stays on disk next to the user's.
                GridLayoutXML_Save(gridView_Hesh, "_Default");
                GridLayoutXML_Save(gridView_Cab, "_Default");
                GridLayoutXML_Restore(gridView_Hesh, "");
                GridLayoutXML_Restore(gridView_Cab, "");
                // Data is loaded before the currency formats are applied to the price and sum
                // columns.
                cmdRefresh_Click(sender,e);
                VDorletor_BLL.VSetCurrencyFormat(Options_Global, gridColumn_Mehir);
                VDorletor_BLL.VSetCurrencyFormat(Options_Global, gridColumn_Summa);
                gridColumn_Summa.SummaryItem.DisplayFormat = VDorletor_BLL.VGetSummaryItemDisplayFormat(Options_Global);
                VDorletor_BLL.VSetCurrencyFormat(Options_Global, gridColumn_CheqSum);
                gridColumn_CheqSum.SummaryItem.DisplayFormat = VDorletor_BLL.VGetSummaryItemDisplayFormat(Options_Global);
                // One query fills the receipt customer combo, and its items are copied into the
                // invoice customer combo, so both lists always match.
                Program.VFillComboWithListItem<TableLakohot>(fld_txtCabLakoah.Properties.Items, "TableLakohot", "LakName", null, true);
                fld_txtHeshLakoah.Properties.Items.Clear();
                fld_txtHeshLakoah.Properties.Items.AddRange(fld_txtCabLakoah.Properties.Items);
                // Grid option menus are available only to the listed user levels.
                mnuOptions.Enabled = VIsUser(enLevel.boss, enLevel.auditor);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
            }
        }


        // Close Form
        private void frmHeshbonit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Layouts are saved with an empty postfix, which the next Load restores, and then
            // cmdUpdate_Click runs as the form closes.
            GridLayoutXML_Save(gridView_Hesh, "");
            GridLayoutXML_Save(gridView_Cab, "");
            cmdUpdate_Click(sender, e); 
        }


        private void mnuOptions_Grid1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the grid options dialog for the invoice grid; control states are reapplied
                // afterwards in any case.
                dlgGridOptions.ShowDialog(this, gridView_Hesh, sender);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                Cursor = Cursors.Default;
            }
        }
        private void mnuOptions_Grid2_Click(object sender, EventArgs e)
        {
            try
            {
                dlgGridOptions.ShowDialog(this, gridView_Cab, sender);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                Cursor = Cursors.Default;
            }
        }


        #endregion Form operations

        // Data operations
        #region Data operations

        private void VRefreshCabala()
        {
            // Reloading the list first lets the nCurCabIndex getter clamp against the new count
            // before the child rows are chosen by that record's PrimKey.
            sql = "SELECT * FROM TableCabalot WHERE OrgKey=" + OrgKey.ToString() + " ORDER BY MsCabala DESC";
            lstCabalot = Program.VGetList<TableCabalot>(sql, true);
            // With no receipts the payment list is cleared instead of queried, so the grid shows
            // no stale rows.
            int k;
            if (nCurCabIndex == -1)
                lstTashlumim.Clear();
            else
            {
                k = lstCabalot[nCurCabIndex].PrimKey;
                sql = "SELECT * FROM TableTashlumim WHERE KeyToCabala=" + k.ToString() + " ORDER BY PrimKey";
                lstTashlumim = Program.VGetList<TableTashlumim>(sql, true);
            }
            // The grid is rebound and refreshed before VShowCabFields, and the order matters: the
            // header totals read the grid's summaries.
            gridControl_Cab.DataSource = lstTashlumim;
            gridView_Cab.RefreshData();
            VShowCabFields();
        }
        private void VRefreshHeshbonit()
        {
            // Same sequence as for receipts: reload newest-first, clamp the index, load the
            // TableSherut rows of that invoice and rebind the grid before showing its fields.
            sql = "SELECT * FROM TableHeshboniot WHERE OrgKey=" + OrgKey.ToString() + " ORDER BY MsHeshbonit DESC";
            lstHeshboniot = Program.VGetList<TableHeshboniot>(sql, true);
            int k;
            if (nCurHeshIndex == -1)
                lstSherut.Clear();
            else
            {
                k = lstHeshboniot[nCurHeshIndex].PrimKey;
                sql = "SELECT * FROM TableSherut WHERE KeyToHeshbonit=" + k.ToString() + " ORDER BY PrimKey";
                lstSherut = Program.VGetList<TableSherut>(sql, true);
            }
            gridControl_Hesh.DataSource = lstSherut;
            gridView_Hesh.RefreshData();
            VShowHeshFields();
        }
        /// <summary>
        /// Shared refresh for both tabs: only the active tab's data is reloaded, and control states
        /// are reset even after an error.
        /// </summary>
        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (VIsCabala)
                    VRefreshCabala();
                if (VIsHeshbonit)
                    VRefreshHeshbonit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                Cursor = Cursors.Default;
            }
        }
        

        #endregion Data operations

        // Reporting
        #region Reporting

        protected override void OnPrint_SetParameters(LocalReport rpt)
        {
            // Reads the current record without checking for -1; print commands are enabled only
            // for a locked record, so an index exists when this runs.
            if (VIsHeshbonit)
            {
                TableHeshboniot r = lstHeshboniot[nCurHeshIndex];
                rpt.VSetParameter("MsHeshbonit", groupControlHesh.Text);
                // A cancelled document prints the cancelled label whatever its bMakor value;
                // otherwise a missing bMakor counts as original.
                if (r.Mevutal.VParse(false))
                    rpt.VSetParameter("Makor", "מבוטלת");
                else
                    rpt.VSetParameter("Makor", r.bMakor.VParse(true) ? "מקור" : "העתק");
                rpt.VSetParameter("TaarihTo", r.Taarih == null ? "" : ((DateTime)r.Taarih).ToString("dd/MM/yyyy"));
                rpt.VSetParameter("OsekMurshe", Program.Org.org_tik_mym);
                rpt.VSetParameter("SDOrganization", r.LakName);
                rpt.VSetParameter("LakAddress", r.LakAddress);
                rpt.VSetParameter("MsAzmana", r.MsAzmana);
                rpt.VSetParameter("LakTelephone", r.LakTelephone);
                rpt.VSetParameter("Avur", r.Avur);
                // Sum before tax is TotalDue minus SumMyM, both formatted with the organization's
                // currency format; missing values count as 0.
                rpt.VSetParameter("Sum", (r.TotalDue.VParse(0) - r.SumMyM.VParse(0)).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)));
                rpt.VSetParameter("SumMyM", r.SumMyM.VParse(0).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)));
                rpt.VSetParameter("SumTotal", r.TotalDue.VParse(0).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)));
                // Any later print of this document shows "copy": the record is saved with the
                // cleared flag.
                r.bMakor = false;
                // The returned save result is not checked, so printing continues even when storing
                // the cleared flag fails.
                bool b_save = Program.VSaveObject<TableHeshboniot>(r, true);
            }
            if (VIsCabala)
            {
                TableCabalot r = lstCabalot[nCurCabIndex];
                rpt.VSetParameter("MsCabala", groupControlCab.Text);
                if (((bool?)r.Mevutal).VParse(false))
                    rpt.VSetParameter("Makor", "מבוטלת");
                else
                    rpt.VSetParameter("Makor", ((bool?)r.bMakor).VParse(true) ? "מקור" : "העתק");
                rpt.VSetParameter("TaarihTo", r.Taarih == null ? "" : ((DateTime)r.Taarih).ToString("dd/MM/yyyy"));
                rpt.VSetParameter("OsekMurshe", Program.Org.org_tik_mym);
                rpt.VSetParameter("SDOrganization", r.LakName);
                rpt.VSetParameter("LakAddress", r.LakAddress);
                rpt.VSetParameter("MsAzmana", r.MsAzmana);
                rpt.VSetParameter("LakTelephone", r.LakTelephone);
                rpt.VSetParameter("Avur", r.Avur);
                rpt.VSetParameter("SumTotal", r.SumTashlumim.VParse(0).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)));
                r.bMakor = false;
                bool b_save = Program.VSaveObject<TableCabalot>(r, true);
            }
            rpt.VSetParameter("Title", Program.Org.org_title.VParse(""));
            rpt.VSetParameter("SubTitle", Program.Org.org_subtitle.VParse(""));
            // Address line joins address, phones and email with spaces, trimming after each join
            // so missing parts leave no leading or trailing spaces.
            string s = Program.Org.org_address.VParse("") + " " + Program.Org.org_telephones.VParse("");
            s = s.Trim() + " " + Program.Org.org_email.VParse("");
            rpt.VSetParameter("Address", s.Trim());
        }

        /// <summary>
        /// Writes one grid cell's display text into print column text&lt;nCol&gt;. The numbering
        /// columns get the 1-based row number, and a display text of Indeterminate becomes empty.
        /// </summary>
        private bool OnPrint_SaveFieldsForPrinting(DataRow rw, int nRow, int nCol)
        {
            // The active tab picks the grid, so the printed rows match the document being printed.
            GridView grid = VIsHeshbonit ? gridView_Hesh : gridView_Cab;
            object o = grid.GetRowCellValue(nRow, grid.Columns[nCol]);
            string s_text = grid.GetRowCellDisplayText(nRow, grid.Columns[nCol]);
            string s_name = grid.Columns[nCol].Name;
            string s_field = grid.Columns[nCol].FieldName;
            string s_text_field = "text" + nCol.ToString();
            if ((s_name == GRID1_NUM_COLUMN_NAME) || (s_name == GRID2_NUM_COLUMN_NAME))
            {
                rw[s_text_field] = (nRow + 1).ToString();
                return true;
            }
            rw[s_text_field] = s_text == "Indeterminate" ? "" : s_text;
            return true;
        }
        /// <summary>
        /// Builds the print DataSet with one tbl_print row per grid data row, mapping grid column n
        /// to field text&lt;n&gt;. tbl_print needs a text column for every grid column.
        /// </summary>
        override protected printDataSet VFill_DataSet()
        {
            printDataSet pDS = new printDataSet();
            try
            {
                Cursor = Cursors.WaitCursor;
                DataRow rw = null;
                object cellValue = null;
                pDS.tbl_print.Rows.Clear();
                GridView grid = VIsHeshbonit ? gridView_Hesh : gridView_Cab;
                // Rows are read by handle 0..DataRowCount-1, following the grid's current sort
                // order.
                for (int nRow = 0; nRow < grid.DataRowCount; nRow++)
                {
                    rw = pDS.tbl_print.NewRow();

                    for (int nCol = 0; nCol < grid.Columns.Count; nCol++)
                    {
                        if (OnPrint_SaveFieldsForPrinting(rw,nRow,nCol) == false)
                        {
                            cellValue = grid.GetRowCellValue(nRow, grid.Columns[nCol]);
                            rw["text" + nCol.ToString()] = (cellValue == null ? "" : cellValue.ToString());
                        }
                    }
                    pDS.tbl_print.Rows.Add(rw);
                }
            }
            catch (Exception ex)
            {
                ex.VErrorShow(null);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            return pDS;
        }
        /// <summary>
        /// Prints the current document to a PDF file and passes its path to VRunApplication to open
        /// it.
        /// </summary>
        private void mnuPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string s_file = VPrintToPDFFile();
                VExt.VRunApplication(s_file, "", "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                Cursor = Cursors.Default;
            }
        }
        private void mnuPrintToMail_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string s_file = VPrintToPDFFile();
                // The shared sql field holds the customer name and mail query when
                // VSendFileViaEmail runs.
                sql = "SELECT DISTINCT LakName,LakMail FROM TableLakohot WHERE OrgKey=" + OrgKey.ToString() + " ORDER BY LakName";
                // The PDF path and the active document's group caption, such as the invoice number
                // text, are passed to the mail helper.
                VSendFileViaEmail(s_file, VIsHeshbonit ? groupControlHesh.Text : groupControlCab.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                Cursor = Cursors.Default;
            }
        }

        #endregion Reporting

    }
}
