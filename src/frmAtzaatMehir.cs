/*
 * Lets the user browse, edit, print and email price quotes for the current organization. Each
 * quote is a header record with a grid of detail lines. cmdRefresh_Click loads the headers.
 * VShowControlsValues copies the header at CurIndex into the edit fields, and VRetrieveBottomTable
 * loads that header's lines into the grid. The two lists and m_Index are the state all handlers
 * share. Most handlers end with VSetControlsStatus, which recomputes the enabled and read-only
 * state from CurIndex, the user level and mnuLock. Header edits reach the record only through
 * cmdEndEditAtzaa_Click. Printing flattens the grid rows and takes its report parameters from the
 * current header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Garrodor
{
    /// <summary>
    /// Members used but not declared here, such as sql, OrgKey, VIsUser, Options_Global, the grid
    /// layout helpers and the PDF and mail helpers, come from FormBase or its bases.
    /// </summary>
    public class frmAtzaatMehir : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Detail lines of the current quote, used as the grid's data source. VRetrieveBottomTable
        /// replaces this list with a new one whenever quotes exist, so a reference to the old list
        /// no longer matches the grid.
        /// </summary>
        List<WCFGeneric.tblAtcaotMehirDetails> lstAtcaotMehirDetails = null;
        /// <summary>
        /// Quote headers for OrgKey, loaded by cmdRefresh_Click. Many handlers read Count or index
        /// into this list, so it must be loaded first; Load does that by calling cmdRefresh_Click.
        /// </summary>
        List<WCFGeneric.tblAtcaotMehir> lstAtcaotMehir = null;
        public frmAtzaatMehir()
        {
            InitializeComponent();
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Used both as the row-number column's Name in InitializeComponent and in the draw and
        /// print checks, so all three stay in step.
        /// </summary>
        const string GRID_NUM_COLUMN_NAME = "gridColumn_num";
        /// <summary>
        /// The row-number column has no FieldName, so its text is supplied at draw time rather than
        /// read from the data.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Row handles are zero-based positions of data rows in the view, so handle 0 shows "1"
            // and the numbers follow the current sort.
            if (e.Column.Name == GRID_NUM_COLUMN_NAME) e.DisplayText = (e.RowHandle + 1).ToString();
        }


        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Passes the edited row, together with the bound list and the view, to the shared
            // Program.gridView_RowUpdated helper.
            Program.gridView_RowUpdated<WCFGeneric.tblAtcaotMehirDetails>(lstAtcaotMehirDetails, gridView1, e);
        }

        private void cmdUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The header fields go into the current quote first. With no quotes, the header
                // save is skipped and treated as successful, so only changed detail lines are saved.
                if (lstAtcaotMehir.Count > 0) cmdEndEditAtzaa_Click(sender, e);
                // If the header save returns false, the && on the next line short-circuits and the
                // detail lines are not saved.
                bool b = (lstAtcaotMehir.Count > 0) ? Program.VSaveObject<WCFGeneric.tblAtcaotMehir>(lstAtcaotMehir[CurIndex]) : true;
                // Only objects that the helper treats as changed are sent, not the whole list.
                b = b && Program.VSaveChangedObjects<WCFGeneric.tblAtcaotMehirDetails>(lstAtcaotMehirDetails);
                // The count shown is the sum of both list sizes. For example, 3 quotes and 5 lines
                // show 8, whether or not each one changed.
                if (b) txtCounter.Text = "עדכנו " + (lstAtcaotMehir.Count + lstAtcaotMehirDetails.Count).ToString() + " רשימות"; else
                    txtCounter.Text = "העדכון נכשל";
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { VSetControlsStatus(); this.Cursor = Cursors.Default; }

        }

        private void frmAtzaatMehir_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the user's grid layout under the empty suffix, which Load restores on the
            // next opening.
            GridLayoutXML_Save(gridView1, "");
            // A checked mnuLock means editing is open, so closing in that state runs the full save
            // first.
            if (mnuLock.Checked) cmdUpdate_Click(sender, e);
        }

        private void mnuOptions_Grid_Click(object sender, EventArgs e)
        {
            try
            {
                // The options dialog can change the row font. The four repository editors are then
                // given the same font so in-cell editors match the rows.
                dlgGridOptions.ShowDialog(this, gridView1, sender);
                VDorletor_BLL.VSetFont(decMoney, gridView1.Appearance.Row.Font);
                VDorletor_BLL.VSetFont(dtTime, gridView1.Appearance.Row.Font);
                VDorletor_BLL.VSetFont(dtTokef, gridView1.Appearance.Row.Font);
                VDorletor_BLL.VSetFont(cbCarType, gridView1.Appearance.Row.Font);
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { VSetControlsStatus(); this.Cursor = Cursors.Default; }

        }
        /// <summary>
        /// Report parameters for the LocalReport path. All quote values come from the header at
        /// CurIndex, so at least one quote must be loaded.
        /// </summary>
        protected override void OnPrint_SetParameters(Microsoft.Reporting.WinForms.LocalReport rpt)
        {
            VExt.VSetParameter(rpt, "Title", VExt.VParse(Program.Org.org_title));
            VExt.VSetParameter(rpt, "SubTitle", VExt.VParse(Program.Org.org_subtitle));
            VExt.VSetParameter(rpt, "Address", VExt.VParse(Program.Org.org_address) + " " + VExt.VParse(Program.Org.org_telephones));
            // The quote number is the header's PrimKey, formatted with a custom digit pattern.
            VExt.VSetParameter(rpt, "MisparAtzaa", "מס' " + VExt.VToString(lstAtcaotMehir[CurIndex].PrimKey, "", "### ##0"));
            // The VAT sentence is picked by bColelMaam; VParse supplies false when the value
            // cannot be read.
            VExt.VSetParameter(rpt, "MaamComments", VExt.VParse(lstAtcaotMehir[CurIndex].bColelMaam, false) ? "המחירים כוללים מע''מ" : "המחירים לא כוללים מע''מ");
            VExt.VSetParameter(rpt, "Taarih", VExt.VToString(lstAtcaotMehir[CurIndex].Taarih, "", null));
            VExt.VSetParameter(rpt, "Telephone", VExt.VParse(lstAtcaotMehir[CurIndex].Tel));
            VExt.VSetParameter(rpt, "Fax", VExt.VParse(lstAtcaotMehir[CurIndex].Fax));
            VExt.VSetParameter(rpt, "Lehvod", VExt.VParse(lstAtcaotMehir[CurIndex].Lecavod));
            VExt.VSetParameter(rpt, "Mail", VExt.VParse(lstAtcaotMehir[CurIndex].Email));
            VExt.VSetParameter(rpt, "TnaiTashlum", VExt.VToString(lstAtcaotMehir[CurIndex].TnaiTashlum, "", "##0"));
        }
        /// <summary>
        /// Builds the flat print table with one tbl_print row per grid data row. The value of grid
        /// column nCol goes to field "text"+nCol.
        /// </summary>
        override protected Data.printDataSet VFill_DataSet()
        {
            Data.printDataSet ds = new Data.printDataSet();
            try
            {
                DataRow rw = null;
                object o = null;
                ds.tbl_print.Rows.Clear();
                // DataRowCount and the row handles follow the view's current filter and sort, so
                // the report matches what the user sees.
                for (int nRow = 0; nRow < gridView1.DataRowCount; nRow++)
                {
                    rw = ds.tbl_print.NewRow();
                    // Loops over every column by its index in Columns, hidden ones included. For
                    // example, text3 is AdShaa, the fourth column added to the view, whatever its
                    // on-screen position.
                    for (int nCol = 0; nCol < gridView1.Columns.Count; nCol++)
                    {
                        // The helper writes the cell itself. When it returns true, the generic
                        // conversion below is skipped for that column.
                        if (OnPrint_SaveFieldsForPrinting(rw, nRow, nCol)) continue;
                        o = gridView1.GetRowCellValue(nRow, gridView1.Columns[nCol]);
                        rw["text" + nCol.ToString()] = ((o==null)? "" :o.ToString());
                    }
                    ds.tbl_print.Rows.Add(rw);
                }
            }
            catch (Exception exc) { VExt.VErrorShow(exc); }
            // After an error shown by VErrorShow, whatever rows were filled before the failure are
            // still returned.
            return ds;
        }
        private void mnuPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Renders the current quote to a PDF file and opens it with the program the system
                // assigns to that file type.
                string PdfFilePath = VPrintToPDFFile();
                VExt.VRunApplication(PdfFilePath);
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { VSetControlsStatus(); this.Cursor = Cursors.Default; }
        }

        private void mnuPrintSendMail_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string PdfFilePath = VPrintToPDFFile();
                // The customer name and mail query is left in the shared sql field just before
                // VSendFileViaEmail runs.
                sql = "SELECT DISTINCT LakName,LakMail FROM TableLakohot WHERE OrgKey=" + OrgKey.ToString() + " ORDER BY LakName";
                VSendFileViaEmail(PdfFilePath, "ההצעת מחיר");
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { VSetControlsStatus(); this.Cursor = Cursors.Default; }
        }

        private void mnuLock_Click(object sender, EventArgs e)
        {
            // Checked means editing is open. VSetControlsStatus enables the fields and buttons
            // only in that state, and the icon and caption are flipped to match.
            mnuLock.Checked = !mnuLock.Checked;
            mnuLock.Image = (mnuLock.Checked) ? Properties.Resources.Unlock4 : Properties.Resources.Lock4;
            mnuLock.Text = (mnuLock.Checked) ? "סגור לשינוים" : "פתח לשינוים";
            VSetControlsStatus();
        }
        /// <summary>
        /// Copies the header at CurIndex into the edit fields. With bClearFields, or with no quotes
        /// (CurIndex -1), the fields get blanks, today's date, 0 and unchecked. Any unsaved edits
        /// in the fields are overwritten.
        /// </summary>
        void VShowControlsValues(bool bClearFields = false)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!bClearFields)
                {
                    fld_Fax.Text = (CurIndex < 0) ? "" : VExt.VParse(lstAtcaotMehir[CurIndex].Fax);
                    fld_Lecavod.Text = (CurIndex < 0) ? "" : VExt.VParse(lstAtcaotMehir[CurIndex].Lecavod);
                    fld_Mail.Text = (CurIndex < 0) ? "" : VExt.VParse(lstAtcaotMehir[CurIndex].Email);
                    // A missing or unreadable date falls back to today rather than leaving the
                    // editor empty.
                    fld_Taarih.DateTime = (CurIndex < 0) ? DateTime.Today : VExt.VParse(lstAtcaotMehir[CurIndex].Taarih, DateTime.Today);
                    fld_Tel.Text = (CurIndex < 0) ? "" : VExt.VParse(lstAtcaotMehir[CurIndex].Tel);
                    fld_TnaiTashlum.Value = (CurIndex < 0) ? 0 : VExt.VParse(lstAtcaotMehir[CurIndex].TnaiTashlum, 0);
                    fld_bColelMaam.Checked = (CurIndex >= 0) ? lstAtcaotMehir[CurIndex].bColelMaam : false;
                    fld_MsAtzaa.Text = (CurIndex < 0) ? "" : lstAtcaotMehir[CurIndex].PrimKey.ToString();
                }
                else
                {
                    fld_Fax.Text = "";
                    fld_Lecavod.Text = "";
                    fld_Mail.Text ="";
                    fld_Taarih.DateTime = DateTime.Today;
                    fld_Tel.Text = "";
                    fld_TnaiTashlum.Value = 0;
                    fld_bColelMaam.Checked = false;
                    fld_MsAtzaa.Text ="";
                }
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally
            {
                this.Cursor = Cursors.Default;
                VSetControlsStatus();
            }               
        }

        /// <summary>
        /// Recomputes every enabled or read-only flag from three inputs: the user level,
        /// mnuLock.Checked and CurIndex (-1 when there are no quotes).
        /// </summary>
        void VSetControlsStatus()
        {
            try
            {
                // Only the boss level may open or close editing.
                mnuLock.Enabled = VIsUser(enLevel.boss);
                // The price column is shown only to boss or auditor users.
                bool bShowMehir = VIsUser(enLevel.boss,enLevel.auditor);
                gridColumn_Mehir.Visible = bShowMehir;
                if(!bShowMehir)
                {
                    gridColumn_Mehir.Tag = "X";
                    // Clearing FieldName unbinds the column from Mehir. Nothing in this form sets
                    // it back, so a later call with a higher level shows an empty column.
                    gridColumn_Mehir.FieldName = "";
                }
                // Header fields are editable only when a quote is shown and editing is open.
                fld_bColelMaam.Enabled = (CurIndex >= 0) && mnuLock.Checked;
                fld_Fax.Properties.ReadOnly = (CurIndex < 0) || !mnuLock.Checked;
                fld_Lecavod.Properties.ReadOnly = (CurIndex < 0) || !mnuLock.Checked;
                fld_Mail.Properties.ReadOnly = (CurIndex < 0) || !mnuLock.Checked;
                fld_Taarih.Properties.ReadOnly = (CurIndex < 0) || !mnuLock.Checked;
                fld_Tel.Properties.ReadOnly = (CurIndex < 0) || !mnuLock.Checked;
                fld_TnaiTashlum.Properties.ReadOnly = (CurIndex < 0) || !mnuLock.Checked;

                cmdAddAtzaa.Enabled = mnuLock.Checked;
                cmdRemoveAtzaa.Enabled = mnuLock.Checked && !(CurIndex < 0);
                cmdCancelEditAtzaa.Enabled = mnuLock.Checked && !(CurIndex < 0);
                cmdEndEditAtzaa.Enabled = mnuLock.Checked && !(CurIndex < 0);

                // Navigation example: with 3 quotes at index 0, First and Prev are off and Next
                // and Last are on. With no quotes, CurIndex -1 and Count-1 = -1 turn all four off.
                cmdFirst.Enabled = CurIndex > 0;
                cmdPrev.Enabled = CurIndex > 0;
                cmdLast.Enabled = CurIndex < lstAtcaotMehir.Count - 1;
                cmdNext.Enabled = CurIndex < lstAtcaotMehir.Count - 1;

                // Shows a 1-based position, so index 1 of 3 reads as 2 of 3.
                fld_RecNumber.Text = (lstAtcaotMehir.Count <= 0) ? "אין הצעות" : "הצעה מס' " + (CurIndex + 1).ToString() + " סה''כ " + lstAtcaotMehir.Count.ToString();
                // A negative FocusedRowHandle means no data row is focused, so deleting is
                // disabled.
                cmdDelete.Enabled = ((gridView1.FocusedRowHandle >= 0) && (mnuLock.Checked));
                gridView1.OptionsBehavior.Editable = mnuLock.Checked;
                cmdAddNew.Enabled = mnuLock.Checked && !(CurIndex < 0);
                cmdUpdate.Enabled = mnuLock.Checked;
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { this.Refresh(); }

        }
        /// <summary>
        /// Raw index as last assigned. It may be out of range, because CurIndex clamps it on every
        /// read.
        /// </summary>
        int m_Index = -1;
        private int CurIndex
        {
            get
            {
                // Clamping examples: no quotes gives -1; m_Index -1 or 0 with quotes gives 0;
                // m_Index 5 with 3 quotes gives 2. A negative value therefore reads back as -1
                // only when the list is empty.
                return (m_Index <= 0) ? (lstAtcaotMehir.Count <= 0) ? -1 :
                    0 : (m_Index >= lstAtcaotMehir.Count) ? lstAtcaotMehir.Count - 1 : m_Index;
            }
            set
            {
                m_Index = value;
            }
        } 
        /// <summary>
        /// Loads the detail lines of the quote at CurIndex into the grid, or empties the grid when
        /// there are no quotes.
        /// </summary>
        void VRetrieveBottomTable()
        {
            if (lstAtcaotMehir.Count <= 0) 
            {
                // On the first load with no quotes, the details list is still null, so it is
                // created before clearing.
                if (lstAtcaotMehirDetails == null) lstAtcaotMehirDetails = new List<WCFGeneric.tblAtcaotMehirDetails>();
                lstAtcaotMehirDetails.Clear(); 
            }
            else
            {
                int nAtzaaKey = lstAtcaotMehir[CurIndex].PrimKey;
                sql = "SELECT * FROM tblAtcaotMehirDetails WHERE KeyToAtcaotMehir=" + nAtzaaKey.ToString();
                // The query matches lines by KeyToAtcaotMehir against the header's PrimKey and
                // returns a new list, which replaces the old one.
                lstAtcaotMehirDetails = Program.VGetList<WCFGeneric.tblAtcaotMehirDetails>(sql);
            }

            // The data source is reassigned because the list object may have changed above;
            // RefreshData alone would keep showing the old list.
            gridControl1.DataSource = lstAtcaotMehirDetails;
            gridView1.RefreshData();
        } 

        private void frmAtzaatMehir_Load(object sender, EventArgs e)
        {
            try
            {
                sql = "SELECT RehevUsman FROM TableRehevUzman WHERE OrgKey=" + OrgKey.ToString();
                // Fills the car-type combo used by the SugRehev column with the organization's
                // values.
                Program.VFillComboText(cbCarType.Items, sql);

                // Saves the layout from InitializeComponent as "_Default" before restoring the
                // user's saved layout. In the reverse order the default would be overwritten by
                // the user layout.
                GridLayoutXML_Save(gridView1, "_Default");
                GridLayoutXML_Restore(gridView1, "");
                
                // Gives the in-cell editors the grid's row font, as the grid options handler does.
                VDorletor_BLL.VSetFont(decMoney, gridView1.Appearance.Row.Font);
                VDorletor_BLL.VSetFont(dtTime, gridView1.Appearance.Row.Font);
                VDorletor_BLL.VSetFont(dtTokef, gridView1.Appearance.Row.Font);
                VDorletor_BLL.VSetFont(cbCarType, gridView1.Appearance.Row.Font);
                // Loads the quotes, fields and grid, then the finally block sets the control
                // states.
                cmdRefresh_Click(sender, e);
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally
            {
                VSetControlsStatus();
            }
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // m_Index is not reset here, so the previous position is kept. CurIndex clamps it
                // if the reloaded list is shorter.
                sql = "SELECT * FROM tblAtcaotMehir WHERE OrgKey=" + OrgKey.ToString();
                lstAtcaotMehir = Program.VGetList<WCFGeneric.tblAtcaotMehir>(sql);
                VShowControlsValues();
                VRetrieveBottomTable();
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { VSetControlsStatus(); this.Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Deletes the focused detail line after a Yes answer, removing it from the bound list and
        /// from the table directly, without going through the save path.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("?האם ברצונך למחוק את השורה", "מחק שורה נוכחית", MessageBoxButtons.YesNo) !=
                    DialogResult.Yes) return;
                // The row is found by PrimKey rather than by row handle, because handles follow
                // the view's sort and do not match list positions.
                int PrimKey = (int)gridView1.GetFocusedRowCellValue("PrimKey");
                var o = lstAtcaotMehirDetails.Find(c => c.PrimKey == PrimKey);
                if (o == null) { MessageBox.Show("הפריט לא נמצא במערכת"); return; }
                // The line is removed from the bound list before the delete statement runs;
                // RefreshData then drops it from the grid.
                lstAtcaotMehirDetails.Remove(o);
                int retValue = Program.VExecuteUpdateableSQL("DELETE FROM tblAtcaotMehirDetails WHERE PrimKey=" + PrimKey.ToString());
                gridView1.RefreshData();

            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally
            {
                VSetControlsStatus();
            }


        }

        /// <summary>
        /// Adds an empty detail line to the current quote. It is saved at once, and then the grid
        /// focus moves to it.
        /// </summary>
        private void cmdAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                WCFGeneric.tblAtcaotMehirDetails r = new WCFGeneric.tblAtcaotMehirDetails();
                lstAtcaotMehirDetails.Add(r);
                // Links the new line to the header shown; this requires a current quote, which
                // VSetControlsStatus enforces by enabling the button only when CurIndex >= 0.
                r.KeyToAtcaotMehir = lstAtcaotMehir[CurIndex].PrimKey;
                // The search below compares PrimKey, so this save must fill in the new row's key
                // first.
                Program.VSaveObject<WCFGeneric.tblAtcaotMehirDetails>(r);
                gridView1.RefreshData();
                int rowHandle = 0;
                // Scans row handles because the view's sort can place the new line anywhere. If it
                // is not found, the focus stays where it was.
                for (; rowHandle < lstAtcaotMehirDetails.Count; rowHandle++)
                {
                    if (VDorletor_BLL.VGetValue<int>(gridView1, rowHandle, "PrimKey", -1) == r.PrimKey)
                    { break; }
                }
                if (rowHandle < lstAtcaotMehirDetails.Count)
                    gridView1.FocusedRowHandle = rowHandle;
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { VSetControlsStatus(); this.Cursor = Cursors.Default; }

        }

        /// <summary>
        /// Shows the report in a preview dialog. The report file is REPORT_NAME under the
        /// application folder, and the parameters come from the NameValueCollection overload.
        /// </summary>
        private void mnuPrint_Click_old(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Data.printDataSet ds = VFill_DataSet();
                dlgPrintPreview frm = new dlgPrintPreview();
                frm.ReportPath = Program.AppPath + "\\" + REPORT_NAME;
                frm.DataSource = ds.tbl_print;
                OnPrint_SetParameters(frm.Parameters);
                frm.ShowDialog();
                // The finally block still runs after this return and restores the cursor and
                // control states.
                return;
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally
            {
                VSetControlsStatus();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Renders the PDF, lets the user choose a recipient from the organization's customers and
        /// sends it from the logged-in user's address.
        /// </summary>
        private void mnuPrintSendMail_Click_old(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                VPrintReport printRep = new VPrintReport();
                printRep.PathToReport = Program.AppPath + "\\" + REPORT_NAME;
                printRep.PathToOutputFile = Program.GetPathToNewTempPDFFile;
                Data.printDataSet ds = VFill_DataSet();
                printRep.DataSource = ds.tbl_print;
                OnPrint_SetParameters(printRep.Parameters);
                string PdfFilePath = printRep.PrintToPDFFile();

                dlg_PrintMail dlg = new dlg_PrintMail();
                sql = "SELECT DISTINCT LakName,LakMail FROM TableLakohot WHERE OrgKey=" + OrgKey.ToString() + " ORDER BY LakName";
                DataTable dt = Program.VDataTable_Get(sql);
                dlg.cbNames.Properties.Items.Clear();
                dlg.cbMails.Properties.Items.Clear();
                // Names and mails go into two separate combos in the same row order, so matching
                // entries share an index.
                foreach(DataRow r in dt.Rows)
                {
                    dlg.cbNames.Properties.Items.Add(VExt.VParse(r, "LakName"));
                    dlg.cbMails.Properties.Items.Add(VExt.VParse(r, "LakMail"));
                }

                // Both combos are prefilled with the current quote's addressee and email fields.
                dlg.cbNames.Text = fld_Lecavod.Text.Trim();
                dlg.cbMails.Text = fld_Mail.Text.Trim();
                if (dlg.ShowDialog() != DialogResult.OK) return;

                // UTF-8 is set for body and subject so the Hebrew subject survives transport.
                var email = new System.Net.Mail.MailMessage
                {
                    From = new System.Net.Mail.MailAddress(Program.User.usr_email),
                    Attachments = { new System.Net.Mail.Attachment(PdfFilePath) },
                    BodyEncoding = Encoding.GetEncoding("utf-8"),
                    SubjectEncoding = Encoding.GetEncoding("utf-8"),
                    Subject ="ההצעת מחיר",
                    To = { dlg.cbMails.Text }
                };
                string err = VExt.VEmailSend(email);
                // A non-empty string returned by VEmailSend is shown as the error text; otherwise
                // a success message is shown.
                if (err != "") MessageBox.Show(err); else MessageBox.Show("ההצעת מחיר נשלח בהצלחה");
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { VSetControlsStatus(); this.Cursor = Cursors.Default; }
        }
        /// <summary>
        /// Same parameters as the LocalReport overload above, for the paths that take a
        /// NameValueCollection. The names must match the .rdlc parameters in both places.
        /// </summary>
        void OnPrint_SetParameters(System.Collections.Specialized.NameValueCollection Parameters)
        {
            Parameters.Add("Title", VExt.VParse(Program.Org.org_title));
            Parameters.Add("SubTitle", VExt.VParse(Program.Org.org_subtitle));
            Parameters.Add("Address", VExt.VParse(Program.Org.org_address) + " " + VExt.VParse(Program.Org.org_telephones));
            Parameters.Add("MisparAtzaa", "מס' " + VExt.VToString(lstAtcaotMehir[CurIndex].PrimKey, "", "### ##0"));
            Parameters.Add("MaamComments", VExt.VParse(lstAtcaotMehir[CurIndex].bColelMaam, false) ? "המחירים כוללים מע''מ" : "המחירים לא כוללים מע''מ");
            Parameters.Add("Taarih", VExt.VToString(lstAtcaotMehir[CurIndex].Taarih, "", null));
            Parameters.Add("Telephone", VExt.VParse(lstAtcaotMehir[CurIndex].Tel));
            Parameters.Add("Fax", VExt.VParse(lstAtcaotMehir[CurIndex].Fax));
            Parameters.Add("Lehvod", VExt.VParse(lstAtcaotMehir[CurIndex].Lecavod));
            Parameters.Add("Mail", VExt.VParse(lstAtcaotMehir[CurIndex].Email));
            Parameters.Add("TnaiTashlum", VExt.VToString(lstAtcaotMehir[CurIndex].TnaiTashlum, "", "##0"));
        }
        /// <summary>
        /// Writes one cell of the print row, formatted by the column's Name. Dates become
        /// dd/MM/yyyy, the two time columns become HH:mm (for example 14:05), the price uses the
        /// global currency format, and the number column gets nRow+1. Every branch returns true.
        /// </summary>
        bool OnPrint_SaveFieldsForPrinting(DataRow rw, int nRow, int nCol)
        {
            object o = gridView1.GetRowCellValue(nRow, gridView1.Columns[nCol]);
            string sTxt = gridView1.GetRowCellDisplayText(nRow, gridView1.Columns[nCol]);
            string sColName = gridView1.Columns[nCol].Name;
            string sKey = "text" + nCol.ToString();
            if (sColName == "gridColumn_Taarih")
            {
                // A non-null value is cast directly, so it must be a DateTime for the date and
                // time columns and a decimal for the price.
                rw[sKey] = (o == null) ? "" : ((DateTime)o).ToString("dd/MM/yyyy");
                return true;
            }
            if (sColName == "gridColumn_MShaa")
            {
                rw[sKey] = (o == null) ? "" : ((DateTime)o).ToString("HH:mm");
                return true;
            }
            if (sColName == "gridColumn_AdShaa")
            {
                rw[sKey] = (o == null) ? "" : ((DateTime)o).ToString("HH:mm");
                return true;
            }
            if (sColName == "gridColumn_Mehir")
            {
                rw[sKey] = (o == null) ? "" : ((decimal)o).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global));
                return true;
            }
            if (sColName == GRID_NUM_COLUMN_NAME)
            {
                // Matches the number drawn by gridView1_CustomDrawCell, because nRow is also a row
                // handle here.
                rw[sKey] = (nRow + 1).ToString();
                return true;
            }
            rw[sKey] = o == null ? "" : o.ToString();
            return true;
        }



        /// <summary>
        /// Disposes the components container when disposing from code, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtzaatMehir));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_PrimKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Comments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Mehir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.decMoney = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn_AdShaa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.gridColumn_MShaa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LMakom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MMakom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Taarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtTokef = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn_SugRehev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbCarType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdExit = new DevExpress.XtraEditors.SimpleButton();
            this.cmdRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.cmdUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.cmdDelete = new DevExpress.XtraEditors.SimpleButton();
            this.fld_Lecavod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.fld_Tel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.fld_Fax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.fld_Mail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.fld_MsAtzaa = new DevExpress.XtraEditors.LabelControl();
            this.fld_TnaiTashlum = new DevExpress.XtraEditors.SpinEdit();
            this.fld_Taarih = new DevExpress.XtraEditors.DateEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdAddAtzaa = new DevExpress.XtraEditors.SimpleButton();
            this.cmdEndEditAtzaa = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancelEditAtzaa = new DevExpress.XtraEditors.SimpleButton();
            this.cmdRemoveAtzaa = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.fld_RecNumber = new DevExpress.XtraEditors.LabelControl();
            this.cmdLast = new DevExpress.XtraEditors.SimpleButton();
            this.cmdNext = new DevExpress.XtraEditors.SimpleButton();
            this.cmdPrev = new DevExpress.XtraEditors.SimpleButton();
            this.cmdFirst = new DevExpress.XtraEditors.SimpleButton();
            this.fld_bColelMaam = new System.Windows.Forms.CheckBox();
            this.mnuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptions_Grid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintSendMail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLock = new System.Windows.Forms.ToolStripMenuItem();
            this.כלליToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyRow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImport = new System.Windows.Forms.ToolStripMenuItem();
            this.txtCounter = new System.Windows.Forms.ToolStripTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.decMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTokef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCarType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld_Lecavod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld_Tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld_Fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld_Mail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld_TnaiTashlum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld_Taarih.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.mnuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(14, 238);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cbCarType,
            this.dtTokef,
            this.dtTime,
            this.decMoney});
            this.gridControl1.Size = new System.Drawing.Size(986, 196);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_PrimKey,
            this.gridColumn_Comments,
            this.gridColumn_Mehir,
            this.gridColumn_AdShaa,
            this.gridColumn_MShaa,
            this.gridColumn_LMakom,
            this.gridColumn_MMakom,
            this.gridColumn_Taarih,
            this.gridColumn_SugRehev,
            this.gridColumn_num});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            // 
            // gridColumn_PrimKey
            // 
            this.gridColumn_PrimKey.Caption = "PrimKey";
            this.gridColumn_PrimKey.FieldName = "PrimKey";
            this.gridColumn_PrimKey.Name = "gridColumn_PrimKey";
            this.gridColumn_PrimKey.OptionsColumn.AllowEdit = false;
            this.gridColumn_PrimKey.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn_Comments
            // 
            this.gridColumn_Comments.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Comments.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_Comments.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Comments.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_Comments.Caption = "הערות";
            this.gridColumn_Comments.FieldName = "Comments";
            this.gridColumn_Comments.MinWidth = 80;
            this.gridColumn_Comments.Name = "gridColumn_Comments";
            this.gridColumn_Comments.Visible = true;
            this.gridColumn_Comments.VisibleIndex = 0;
            this.gridColumn_Comments.Width = 160;
            // 
            // gridColumn_Mehir
            // 
            this.gridColumn_Mehir.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Mehir.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_Mehir.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Mehir.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_Mehir.Caption = "מחיר";
            this.gridColumn_Mehir.ColumnEdit = this.decMoney;
            this.gridColumn_Mehir.FieldName = "Mehir";
            this.gridColumn_Mehir.MinWidth = 60;
            this.gridColumn_Mehir.Name = "gridColumn_Mehir";
            this.gridColumn_Mehir.Visible = true;
            this.gridColumn_Mehir.VisibleIndex = 1;
            this.gridColumn_Mehir.Width = 118;
            // 
            // decMoney
            // 
            this.decMoney.AutoHeight = false;
            this.decMoney.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.decMoney.DisplayFormat.FormatString = "###,##0.00";
            this.decMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.decMoney.EditFormat.FormatString = "###,##0.00";
            this.decMoney.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.decMoney.Mask.EditMask = "###,##0.00";
            this.decMoney.Name = "decMoney";
            // 
            // gridColumn_AdShaa
            // 
            this.gridColumn_AdShaa.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_AdShaa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_AdShaa.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_AdShaa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_AdShaa.Caption = "עד שעה";
            this.gridColumn_AdShaa.ColumnEdit = this.dtTime;
            this.gridColumn_AdShaa.FieldName = "AdShaa";
            this.gridColumn_AdShaa.MinWidth = 100;
            this.gridColumn_AdShaa.Name = "gridColumn_AdShaa";
            this.gridColumn_AdShaa.OptionsColumn.FixedWidth = true;
            this.gridColumn_AdShaa.Visible = true;
            this.gridColumn_AdShaa.VisibleIndex = 2;
            this.gridColumn_AdShaa.Width = 100;
            // 
            // dtTime
            // 
            this.dtTime.AutoHeight = false;
            this.dtTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtTime.DisplayFormat.FormatString = "HH:mm";
            this.dtTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtTime.EditFormat.FormatString = "hh:mm";
            this.dtTime.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtTime.Mask.EditMask = "HH:mm";
            this.dtTime.Name = "dtTime";
            // 
            // gridColumn_MShaa
            // 
            this.gridColumn_MShaa.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_MShaa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_MShaa.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_MShaa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_MShaa.Caption = "משעה";
            this.gridColumn_MShaa.ColumnEdit = this.dtTime;
            this.gridColumn_MShaa.FieldName = "MShaa";
            this.gridColumn_MShaa.MinWidth = 100;
            this.gridColumn_MShaa.Name = "gridColumn_MShaa";
            this.gridColumn_MShaa.OptionsColumn.FixedWidth = true;
            this.gridColumn_MShaa.Visible = true;
            this.gridColumn_MShaa.VisibleIndex = 3;
            this.gridColumn_MShaa.Width = 100;
            // 
            // gridColumn_LMakom
            // 
            this.gridColumn_LMakom.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_LMakom.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_LMakom.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_LMakom.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_LMakom.Caption = "למקום";
            this.gridColumn_LMakom.FieldName = "LMakom";
            this.gridColumn_LMakom.MinWidth = 80;
            this.gridColumn_LMakom.Name = "gridColumn_LMakom";
            this.gridColumn_LMakom.Visible = true;
            this.gridColumn_LMakom.VisibleIndex = 4;
            this.gridColumn_LMakom.Width = 102;
            // 
            // gridColumn_MMakom
            // 
            this.gridColumn_MMakom.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_MMakom.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_MMakom.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_MMakom.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_MMakom.Caption = "ממקום";
            this.gridColumn_MMakom.FieldName = "MMakom";
            this.gridColumn_MMakom.MinWidth = 80;
            this.gridColumn_MMakom.Name = "gridColumn_MMakom";
            this.gridColumn_MMakom.Visible = true;
            this.gridColumn_MMakom.VisibleIndex = 5;
            this.gridColumn_MMakom.Width = 103;
            // 
            // gridColumn_Taarih
            // 
            this.gridColumn_Taarih.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Taarih.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_Taarih.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Taarih.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_Taarih.Caption = "תאריך";
            this.gridColumn_Taarih.ColumnEdit = this.dtTokef;
            this.gridColumn_Taarih.FieldName = "Taarih";
            this.gridColumn_Taarih.MinWidth = 100;
            this.gridColumn_Taarih.Name = "gridColumn_Taarih";
            this.gridColumn_Taarih.OptionsColumn.FixedWidth = true;
            this.gridColumn_Taarih.Visible = true;
            this.gridColumn_Taarih.VisibleIndex = 6;
            this.gridColumn_Taarih.Width = 100;
            // 
            // dtTokef
            // 
            this.dtTokef.AutoHeight = false;
            this.dtTokef.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTokef.Name = "dtTokef";
            // 
            // gridColumn_SugRehev
            // 
            this.gridColumn_SugRehev.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_SugRehev.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_SugRehev.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_SugRehev.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_SugRehev.Caption = "סוג רכב";
            this.gridColumn_SugRehev.ColumnEdit = this.cbCarType;
            this.gridColumn_SugRehev.FieldName = "SugRehev";
            this.gridColumn_SugRehev.MinWidth = 80;
            this.gridColumn_SugRehev.Name = "gridColumn_SugRehev";
            this.gridColumn_SugRehev.OptionsColumn.FixedWidth = true;
            this.gridColumn_SugRehev.Visible = true;
            this.gridColumn_SugRehev.VisibleIndex = 7;
            this.gridColumn_SugRehev.Width = 120;
            // 
            // cbCarType
            // 
            this.cbCarType.AutoHeight = false;
            this.cbCarType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCarType.Name = "cbCarType";
            // 
            // gridColumn_num
            // 
            this.gridColumn_num.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_num.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_num.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_num.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_num.Caption = "'מס";
            this.gridColumn_num.MinWidth = 60;
            this.gridColumn_num.Name = GRID_NUM_COLUMN_NAME;
            this.gridColumn_num.OptionsColumn.AllowEdit = false;
            this.gridColumn_num.OptionsColumn.AllowFocus = false;
            this.gridColumn_num.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_num.OptionsColumn.FixedWidth = true;
            this.gridColumn_num.Visible = true;
            this.gridColumn_num.VisibleIndex = 8;
            this.gridColumn_num.Width = 60;
            // 
            // cmdExit
            // 
            this.cmdExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdExit.Appearance.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmdExit.Appearance.Options.UseFont = true;
            this.cmdExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdExit.Image = global::Garrodor.Properties.Resources.EXIT;
            this.cmdExit.Location = new System.Drawing.Point(12, 442);
            this.cmdExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(123, 44);
            this.cmdExit.TabIndex = 11;
            this.cmdExit.Text = "יציאה";
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdRefresh.Appearance.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmdRefresh.Appearance.Options.UseFont = true;
            this.cmdRefresh.Image = global::Garrodor.Properties.Resources.Refresh1;
            this.cmdRefresh.Location = new System.Drawing.Point(188, 442);
            this.cmdRefresh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(123, 44);
            this.cmdRefresh.TabIndex = 10;
            this.cmdRefresh.Text = "רענן";
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // cmdUpdate
            // 
            this.cmdUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdUpdate.Appearance.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmdUpdate.Appearance.Options.UseFont = true;
            this.cmdUpdate.Image = global::Garrodor.Properties.Resources.Update1;
            this.cmdUpdate.Location = new System.Drawing.Point(453, 442);
            this.cmdUpdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdUpdate.Name = "cmdUpdate";
            this.cmdUpdate.Size = new System.Drawing.Size(123, 44);
            this.cmdUpdate.TabIndex = 7;
            this.cmdUpdate.Text = "שמור הצעה";
            this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
            // 
            // cmdAddNew
            // 
            this.cmdAddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddNew.Appearance.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmdAddNew.Appearance.Options.UseFont = true;
            this.cmdAddNew.Image = global::Garrodor.Properties.Resources.Insert_Row;
            this.cmdAddNew.Location = new System.Drawing.Point(618, 442);
            this.cmdAddNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdAddNew.Name = "cmdAddNew";
            this.cmdAddNew.Size = new System.Drawing.Size(178, 44);
            this.cmdAddNew.TabIndex = 8;
            this.cmdAddNew.Text = "הוסף שורה חדשה";
            this.cmdAddNew.Click += new System.EventHandler(this.cmdAddNew_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDelete.Appearance.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmdDelete.Appearance.Options.UseFont = true;
            this.cmdDelete.Image = global::Garrodor.Properties.Resources.Delete_Row1;
            this.cmdDelete.Location = new System.Drawing.Point(818, 442);
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(185, 44);
            this.cmdDelete.TabIndex = 9;
            this.cmdDelete.Text = "מחק שורה נוכחית";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // fld_Lecavod
            // 
            this.fld_Lecavod.Location = new System.Drawing.Point(521, 38);
            this.fld_Lecavod.Name = "fld_Lecavod";
            this.fld_Lecavod.Size = new System.Drawing.Size(387, 20);
            this.fld_Lecavod.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(918, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 12);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = ":לכבוד";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(414, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 12);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = ":תאריך";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(918, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 12);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = ":טלפון";
            // 
            // fld_Tel
            // 
            this.fld_Tel.Location = new System.Drawing.Point(740, 66);
            this.fld_Tel.Name = "fld_Tel";
            this.fld_Tel.Properties.Appearance.Options.UseTextOptions = true;
            this.fld_Tel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fld_Tel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fld_Tel.Size = new System.Drawing.Size(168, 20);
            this.fld_Tel.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(697, 72);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(25, 12);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Text = ":פקס";
            // 
            // fld_Fax
            // 
            this.fld_Fax.Location = new System.Drawing.Point(521, 69);
            this.fld_Fax.Name = "fld_Fax";
            this.fld_Fax.Properties.Appearance.Options.UseTextOptions = true;
            this.fld_Fax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fld_Fax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fld_Fax.Size = new System.Drawing.Size(168, 20);
            this.fld_Fax.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(223, 40);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 12);
            this.labelControl5.TabIndex = 20;
            this.labelControl5.Text = ":דוא''ל";
            // 
            // fld_Mail
            // 
            this.fld_Mail.Location = new System.Drawing.Point(12, 39);
            this.fld_Mail.Name = "fld_Mail";
            this.fld_Mail.Properties.Appearance.Options.UseTextOptions = true;
            this.fld_Mail.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fld_Mail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fld_Mail.Size = new System.Drawing.Size(205, 20);
            this.fld_Mail.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(82, 73);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(108, 12);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = ": + תנאי תשלום שוטף";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(353, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(166, 25);
            this.labelControl7.TabIndex = 23;
            this.labelControl7.Text = "'הצעת מחיר מס";
            // 
            // fld_MsAtzaa
            // 
            this.fld_MsAtzaa.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.fld_MsAtzaa.Appearance.ForeColor = System.Drawing.Color.Purple;
            this.fld_MsAtzaa.Appearance.Options.UseFont = true;
            this.fld_MsAtzaa.Appearance.Options.UseForeColor = true;
            this.fld_MsAtzaa.Location = new System.Drawing.Point(583, 30);
            this.fld_MsAtzaa.Name = "fld_MsAtzaa";
            this.fld_MsAtzaa.Size = new System.Drawing.Size(60, 29);
            this.fld_MsAtzaa.TabIndex = 24;
            this.fld_MsAtzaa.Text = "1203";
            // 
            // fld_TnaiTashlum
            // 
            this.fld_TnaiTashlum.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fld_TnaiTashlum.Location = new System.Drawing.Point(12, 69);
            this.fld_TnaiTashlum.Name = "fld_TnaiTashlum";
            this.fld_TnaiTashlum.Properties.Appearance.Options.UseTextOptions = true;
            this.fld_TnaiTashlum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fld_TnaiTashlum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fld_TnaiTashlum.Properties.IsFloatValue = false;
            this.fld_TnaiTashlum.Properties.Mask.EditMask = "N00";
            this.fld_TnaiTashlum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fld_TnaiTashlum.Size = new System.Drawing.Size(59, 20);
            this.fld_TnaiTashlum.TabIndex = 5;
            // 
            // fld_Taarih
            // 
            this.fld_Taarih.EditValue = null;
            this.fld_Taarih.Location = new System.Drawing.Point(290, 39);
            this.fld_Taarih.Name = "fld_Taarih";
            this.fld_Taarih.Properties.Appearance.Options.UseTextOptions = true;
            this.fld_Taarih.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fld_Taarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fld_Taarih.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fld_Taarih.Size = new System.Drawing.Size(119, 20);
            this.fld_Taarih.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.Controls.Add(this.cmdAddAtzaa, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmdEndEditAtzaa, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmdCancelEditAtzaa, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmdRemoveAtzaa, 4, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(448, 118);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(500, 31);
            this.tableLayoutPanel1.TabIndex = 27;
            // 
            // cmdAddAtzaa
            // 
            this.cmdAddAtzaa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdAddAtzaa.Image = global::Garrodor.Properties.Resources.PLUS_20x20;
            this.cmdAddAtzaa.Location = new System.Drawing.Point(263, 3);
            this.cmdAddAtzaa.Name = "cmdAddAtzaa";
            this.cmdAddAtzaa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdAddAtzaa.Size = new System.Drawing.Size(114, 25);
            this.cmdAddAtzaa.TabIndex = 2;
            this.cmdAddAtzaa.Text = "הוסף הצעה";
            this.cmdAddAtzaa.ToolTip = "הוסף הצעה";
            this.cmdAddAtzaa.Click += new System.EventHandler(this.cmdAddAtzaa_Click);
            // 
            // cmdEndEditAtzaa
            // 
            this.cmdEndEditAtzaa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdEndEditAtzaa.Image = global::Garrodor.Properties.Resources.CHECK_20x20;
            this.cmdEndEditAtzaa.Location = new System.Drawing.Point(383, 3);
            this.cmdEndEditAtzaa.Name = "cmdEndEditAtzaa";
            this.cmdEndEditAtzaa.Size = new System.Drawing.Size(114, 25);
            this.cmdEndEditAtzaa.TabIndex = 1;
            this.cmdEndEditAtzaa.Text = "שמור";
            this.cmdEndEditAtzaa.ToolTip = "שמור שינוים";
            this.cmdEndEditAtzaa.Click += new System.EventHandler(this.cmdEndEditAtzaa_Click);
            // 
            // cmdCancelEditAtzaa
            // 
            this.cmdCancelEditAtzaa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdCancelEditAtzaa.Image = global::Garrodor.Properties.Resources.CANCEL_20x20;
            this.cmdCancelEditAtzaa.Location = new System.Drawing.Point(143, 3);
            this.cmdCancelEditAtzaa.Name = "cmdCancelEditAtzaa";
            this.cmdCancelEditAtzaa.Size = new System.Drawing.Size(114, 25);
            this.cmdCancelEditAtzaa.TabIndex = 0;
            this.cmdCancelEditAtzaa.Text = "בטל שינוים";
            this.cmdCancelEditAtzaa.ToolTip = "בטל שינוים";
            this.cmdCancelEditAtzaa.Click += new System.EventHandler(this.cmdCancelEditAtzaa_Click);
            // 
            // cmdRemoveAtzaa
            // 
            this.cmdRemoveAtzaa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdRemoveAtzaa.Image = global::Garrodor.Properties.Resources.Minus_20x20;
            this.cmdRemoveAtzaa.Location = new System.Drawing.Point(3, 3);
            this.cmdRemoveAtzaa.Name = "cmdRemoveAtzaa";
            this.cmdRemoveAtzaa.Size = new System.Drawing.Size(114, 25);
            this.cmdRemoveAtzaa.TabIndex = 3;
            this.cmdRemoveAtzaa.Text = "מחק הצעה";
            this.cmdRemoveAtzaa.ToolTip = "מחק הצעה";
            this.cmdRemoveAtzaa.Click += new System.EventHandler(this.cmdRemoveAtzaa_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Controls.Add(this.fld_bColelMaam);
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Controls.Add(this.fld_TnaiTashlum);
            this.groupBox1.Controls.Add(this.fld_Taarih);
            this.groupBox1.Controls.Add(this.fld_Tel);
            this.groupBox1.Controls.Add(this.fld_Lecavod);
            this.groupBox1.Controls.Add(this.fld_Mail);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.fld_Fax);
            this.groupBox1.Location = new System.Drawing.Point(14, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(986, 158);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.Controls.Add(this.fld_RecNumber, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmdLast, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmdNext, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmdPrev, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmdFirst, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 117);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(352, 32);
            this.tableLayoutPanel2.TabIndex = 75;
            // 
            // fld_RecNumber
            // 
            this.fld_RecNumber.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.fld_RecNumber.Appearance.Font = new System.Drawing.Font("David", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.fld_RecNumber.Appearance.ForeColor = System.Drawing.Color.SlateGray;
            this.fld_RecNumber.Appearance.Options.UseBackColor = true;
            this.fld_RecNumber.Appearance.Options.UseFont = true;
            this.fld_RecNumber.Appearance.Options.UseForeColor = true;
            this.fld_RecNumber.Appearance.Options.UseTextOptions = true;
            this.fld_RecNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fld_RecNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.fld_RecNumber.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.fld_RecNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fld_RecNumber.Location = new System.Drawing.Point(99, 3);
            this.fld_RecNumber.Name = "fld_RecNumber";
            this.fld_RecNumber.Size = new System.Drawing.Size(154, 26);
            this.fld_RecNumber.TabIndex = 52;
            // 
            // cmdLast
            // 
            this.cmdLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdLast.Image = global::Garrodor.Properties.Resources.FIRST_20x20;
            this.cmdLast.Location = new System.Drawing.Point(3, 3);
            this.cmdLast.Name = "cmdLast";
            this.cmdLast.Size = new System.Drawing.Size(42, 26);
            this.cmdLast.TabIndex = 4;
            this.cmdLast.ToolTip = "נסיעה אחרונה";
            this.cmdLast.Click += new System.EventHandler(this.cmdLastAtzaa_Click);
            // 
            // cmdNext
            // 
            this.cmdNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdNext.Image = global::Garrodor.Properties.Resources.PREV_20x20;
            this.cmdNext.Location = new System.Drawing.Point(51, 3);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new System.Drawing.Size(42, 26);
            this.cmdNext.TabIndex = 5;
            this.cmdNext.ToolTip = "נסיעה הבאה";
            this.cmdNext.Click += new System.EventHandler(this.cmdNextAtzaa_Click);
            // 
            // cmdPrev
            // 
            this.cmdPrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdPrev.Image = global::Garrodor.Properties.Resources.NEXT_20x20;
            this.cmdPrev.Location = new System.Drawing.Point(259, 3);
            this.cmdPrev.Name = "cmdPrev";
            this.cmdPrev.Size = new System.Drawing.Size(42, 26);
            this.cmdPrev.TabIndex = 6;
            this.cmdPrev.ToolTip = "נסיעה קודמת";
            this.cmdPrev.Click += new System.EventHandler(this.cmdPrevAtzaa_Click);
            // 
            // cmdFirst
            // 
            this.cmdFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdFirst.Image = global::Garrodor.Properties.Resources.LAST_20x20;
            this.cmdFirst.Location = new System.Drawing.Point(307, 3);
            this.cmdFirst.Name = "cmdFirst";
            this.cmdFirst.Size = new System.Drawing.Size(42, 26);
            this.cmdFirst.TabIndex = 7;
            this.cmdFirst.ToolTip = "נסיעה ראשונה";
            this.cmdFirst.Click += new System.EventHandler(this.cmdFirstAtzaa_Click);
            // 
            // fld_bColelMaam
            // 
            this.fld_bColelMaam.AutoSize = true;
            this.fld_bColelMaam.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fld_bColelMaam.Checked = true;
            this.fld_bColelMaam.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fld_bColelMaam.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.fld_bColelMaam.Location = new System.Drawing.Point(290, 73);
            this.fld_bColelMaam.Name = "fld_bColelMaam";
            this.fld_bColelMaam.Size = new System.Drawing.Size(146, 17);
            this.fld_bColelMaam.TabIndex = 6;
            this.fld_bColelMaam.Text = "המחירים כוללים מע\'\'מ";
            this.fld_bColelMaam.UseVisualStyleBackColor = true;
            // 
            // mnuStrip
            // 
            this.mnuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOptions,
            this.mnuPrint,
            this.mnuLock,
            this.כלליToolStripMenuItem,
            this.txtCounter});
            this.mnuStrip.Location = new System.Drawing.Point(0, 0);
            this.mnuStrip.Name = "mnuStrip";
            this.mnuStrip.Size = new System.Drawing.Size(1014, 27);
            this.mnuStrip.TabIndex = 29;
            this.mnuStrip.Text = "אפשרויות";
            // 
            // mnuOptions
            // 
            this.mnuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOptions_Grid});
            this.mnuOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuOptions.Image")));
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Size = new System.Drawing.Size(87, 23);
            this.mnuOptions.Text = "אפשרויות";
            // 
            // mnuOptions_Grid
            // 
            this.mnuOptions_Grid.Name = "mnuOptions_Grid";
            this.mnuOptions_Grid.Size = new System.Drawing.Size(174, 22);
            this.mnuOptions_Grid.Text = "אפשרויות טבלה ...";
            this.mnuOptions_Grid.Click += new System.EventHandler(this.mnuOptions_Grid_Click);
            // 
            // mnuPrint
            // 
            this.mnuPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPrintPreview,
            this.mnuPrintSendMail});
            this.mnuPrint.Image = global::Garrodor.Properties.Resources.PRINT;
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new System.Drawing.Size(68, 23);
            this.mnuPrint.Text = "הדפס";
            // 
            // mnuPrintPreview
            // 
            this.mnuPrintPreview.Name = "mnuPrintPreview";
            this.mnuPrintPreview.Size = new System.Drawing.Size(175, 22);
            this.mnuPrintPreview.Text = "הצגה לפני הדפסה";
            this.mnuPrintPreview.Click += new System.EventHandler(this.mnuPrint_Click);
            // 
            // mnuPrintSendMail
            // 
            this.mnuPrintSendMail.Name = "mnuPrintSendMail";
            this.mnuPrintSendMail.Size = new System.Drawing.Size(175, 22);
            this.mnuPrintSendMail.Text = "שלח במייל דוא''ל";
            this.mnuPrintSendMail.Click += new System.EventHandler(this.mnuPrintSendMail_Click);
            // 
            // mnuLock
            // 
            this.mnuLock.Image = global::Garrodor.Properties.Resources.Lock4;
            this.mnuLock.Name = "mnuLock";
            this.mnuLock.Size = new System.Drawing.Size(104, 23);
            this.mnuLock.Text = "פתח לשינוים";
            this.mnuLock.Click += new System.EventHandler(this.mnuLock_Click);
            // 
            // כלליToolStripMenuItem
            // 
            this.כלליToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopyRow,
            this.toolStripSeparator1,
            this.mnuImport});
            this.כלליToolStripMenuItem.Name = "כלליToolStripMenuItem";
            this.כלליToolStripMenuItem.Size = new System.Drawing.Size(43, 23);
            this.כלליToolStripMenuItem.Text = "כללי";
            // 
            // mnuCopyRow
            // 
            this.mnuCopyRow.Name = "mnuCopyRow";
            this.mnuCopyRow.Size = new System.Drawing.Size(196, 22);
            this.mnuCopyRow.Text = "העתק הצעה";
            this.mnuCopyRow.Click += new System.EventHandler(this.mnuCopyRow_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(193, 6);
            // 
            // mnuImport
            // 
            this.mnuImport.Name = "mnuImport";
            this.mnuImport.Size = new System.Drawing.Size(196, 22);
            this.mnuImport.Text = "יבוא הצעות מהקובץ ...";
            this.mnuImport.Click += new System.EventHandler(this.mnuImport_Click);
            // 
            // txtCounter
            // 
            this.txtCounter.Name = "txtCounter";
            this.txtCounter.ReadOnly = true;
            this.txtCounter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCounter.Size = new System.Drawing.Size(180, 23);
            this.txtCounter.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frmAtzaatMehir
            // 
            this.AcceptButton = this.cmdUpdate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdExit;
            this.ClientSize = new System.Drawing.Size(1014, 502);
            this.Controls.Add(this.mnuStrip);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.fld_MsAtzaa);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdAddNew);
            this.Controls.Add(this.cmdUpdate);
            this.Controls.Add(this.cmdRefresh);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.gridControl1);
            this.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(1030, 540);
            this.Name = "frmAtzaatMehir";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "הצעות מחיר";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAtzaatMehir_FormClosing);
            this.Load += new System.EventHandler(this.frmAtzaatMehir_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.decMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTokef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCarType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld_Lecavod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld_Tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld_Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld_Mail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld_TnaiTashlum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld_Taarih.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.mnuStrip.ResumeLayout(false);
            this.mnuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        /// <summary>
        /// File name of the report definition; the print paths join it to Program.AppPath.
        /// </summary>
        public override string REPORT_NAME
        {
            get
            {
                return "frmAtzaatMehir.rdlc";
            }
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton cmdExit;
        private DevExpress.XtraEditors.SimpleButton cmdRefresh;
        private DevExpress.XtraEditors.SimpleButton cmdUpdate;
        private DevExpress.XtraEditors.SimpleButton cmdAddNew;
        private DevExpress.XtraEditors.SimpleButton cmdDelete;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Comments;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MShaa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Taarih;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LMakom;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MMakom;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SugRehev;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_num;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtTokef;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbCarType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PrimKey;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AdShaa;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit dtTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Mehir;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit decMoney;
        private DevExpress.XtraEditors.TextEdit fld_Lecavod;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit fld_Tel;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit fld_Fax;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit fld_Mail;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl fld_MsAtzaa;
        private DevExpress.XtraEditors.SpinEdit fld_TnaiTashlum;
        private DevExpress.XtraEditors.DateEdit fld_Taarih;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton cmdCancelEditAtzaa;
        private DevExpress.XtraEditors.SimpleButton cmdEndEditAtzaa;
        private DevExpress.XtraEditors.SimpleButton cmdRemoveAtzaa;
        private DevExpress.XtraEditors.SimpleButton cmdAddAtzaa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox fld_bColelMaam;
        private System.Windows.Forms.MenuStrip mnuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuOptions;
        private System.Windows.Forms.ToolStripMenuItem mnuOptions_Grid;
        private System.Windows.Forms.ToolStripMenuItem mnuLock;
        private System.Windows.Forms.ToolStripMenuItem כלליToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuImport;
        private System.Windows.Forms.ToolStripTextBox txtCounter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl fld_RecNumber;
        private DevExpress.XtraEditors.SimpleButton cmdLast;
        private DevExpress.XtraEditors.SimpleButton cmdNext;
        private DevExpress.XtraEditors.SimpleButton cmdPrev;
        private DevExpress.XtraEditors.SimpleButton cmdFirst;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyRow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintPreview;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintSendMail;

        /// <summary>
        /// Moves to the first quote and reloads the fields and grid. Unsaved header edits in the
        /// fields are replaced.
        /// </summary>
        private void cmdFirstAtzaa_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                CurIndex = 0;
                VShowControlsValues();
                VRetrieveBottomTable();
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { VSetControlsStatus(); this.Cursor = Cursors.Default; }
        }

        private void cmdPrevAtzaa_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Steps back one. From index 0 the raw value becomes -1, which CurIndex reads as 0
                // when quotes exist.
                CurIndex = ((lstAtcaotMehir.Count >= 0) ? CurIndex - 1 : -1);
                // With no quotes CurIndex reads -1, so the raw index is reset to 0, which still
                // reads -1.
                if(CurIndex<0)CurIndex = 0;
                VShowControlsValues();
                VRetrieveBottomTable();
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { VSetControlsStatus(); this.Cursor = Cursors.Default; }
        }

        private void cmdNextAtzaa_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Steps forward one. From the last index the raw value goes one past the end, and
                // the next line stores Count-1 explicitly.
                CurIndex = (lstAtcaotMehir.Count >= 0) ? CurIndex + 1: -1;
                if(CurIndex > lstAtcaotMehir.Count -1) CurIndex = lstAtcaotMehir.Count -1;
                VShowControlsValues();
                VRetrieveBottomTable();
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { VSetControlsStatus(); this.Cursor = Cursors.Default; }
        }

        private void cmdLastAtzaa_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // With no quotes this stores -1, and the reload then shows blank fields and an
                // empty grid.
                CurIndex = lstAtcaotMehir.Count -1;
                VShowControlsValues();
                VRetrieveBottomTable();
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { VSetControlsStatus(); this.Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Asks for confirmation before deleting the current quote's record; a No answer exits
        /// before any change.
        /// </summary>
        private void cmdRemoveAtzaa_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("האם ברצונך למחוק את ההצעה?", "", MessageBoxButtons.YesNo) !=
                DialogResult.Yes) return;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                bool b = Program.VDeleteItem("tblAtcaotMehir", lstAtcaotMehir[CurIndex]);
                // If the delete reports failure, the in-memory list is left unchanged.
                if (!b) return;
                lstAtcaotMehir.RemoveAt(CurIndex);
                // Reuses the Prev handler to step back and reload, and its finally updates the
                // controls. For example, deleting index 1 of 3 shows index 0 of the 2 that remain.
                cmdPrevAtzaa_Click(sender, e);
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { this.Cursor = Cursors.Default; }
        }

        private void cmdAddAtzaa_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Both lists are emptied, so only the new quote is in memory. The other quotes
                // return only on the next refresh.
                lstAtcaotMehir.Clear();
                lstAtcaotMehirDetails.Clear();
                gridView1.RefreshData();
                WCFGeneric.tblAtcaotMehir rw = new WCFGeneric.tblAtcaotMehir();
                rw.OrgKey = OrgKey;
                // New quotes default to prices that include VAT.
                rw.bColelMaam = true;
                // Saved at once so the header has a PrimKey before any detail line is linked to
                // it.
                bool b = Program.VSaveObject<WCFGeneric.tblAtcaotMehir>(rw);
                lstAtcaotMehir.Add(rw);
                // The grid is not reloaded; it stays empty from the Clear above.
                CurIndex = 0;
                VShowControlsValues();
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { VSetControlsStatus(); this.Cursor = Cursors.Default;}
        }

        /// <summary>
        /// Copies the edit fields into the header at CurIndex and saves it. cmdUpdate_Click also
        /// calls this first so the header save includes the fields.
        /// </summary>
        private void cmdEndEditAtzaa_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                WCFGeneric.tblAtcaotMehir tbl = lstAtcaotMehir[CurIndex];
                // bClose is always written as false when the header is saved from this form.
                tbl.bClose = false;
                tbl.bColelMaam = fld_bColelMaam.Checked;
                tbl.Email = fld_Mail.Text.Trim();
                tbl.Fax = fld_Fax.Text.Trim();
                tbl.Lecavod = fld_Lecavod.Text.Trim();
                tbl.Taarih = fld_Taarih.DateTime;
                tbl.Tel = fld_Tel.Text.Trim();
                // The cast drops any fraction, so 30.7 becomes 30. The editor's N00 mask and
                // IsFloatValue false already keep the value whole.
                tbl.TnaiTashlum = (int)fld_TnaiTashlum.Value;
                bool b = Program.VSaveObject<WCFGeneric.tblAtcaotMehir>(tbl);
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { VSetControlsStatus(); this.Cursor = Cursors.Default; }
        }

        private void cmdCancelEditAtzaa_Click(object sender, EventArgs e)
        {
            // Discards unsaved header field edits by reloading the quotes, fields and grid from
            // storage.
            cmdRefresh_Click(sender, e);
        }

        /// <summary>
        /// Imports quotes from an Access .mdb file picked by the user, showing progress in
        /// txtCounter and reloading the quotes afterward.
        /// </summary>
        private void mnuImport_Click(object sender, EventArgs e)
        {
            bool bFileChosen = false;
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.CheckFileExists = true;
                dlg.DefaultExt = "mdb";
                // Starts in the last imported path stored in the registry, or in the current
                // directory the first time.
                dlg.InitialDirectory = (string)Program.m_RegKey.GetValue("Import", System.Environment.CurrentDirectory);
                dlg.Multiselect = false;
                dlg.Filter = "Access files (*.mdb)|*.mdb";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                bFileChosen = true;
                // The full chosen file path is stored and then reused as the next dialog's start
                // location.
                Program.m_RegKey.SetValue("Import", dlg.FileName);
                VDorletor_BLL.VPathTo_mdb_file = dlg.FileName;
                this.Cursor = Cursors.WaitCursor;
                txtCounter.Visible = true;
                // On failure the method returns, but the finally block still reloads the list
                // because a file was chosen.
                if (!VDorletor_BLL.Import_tblAtcaotMehir(txtCounter)) return;
                // On success the list is loaded here and again in the finally block.
                cmdRefresh_Click(sender, e);
                MessageBox.Show("יבוא הצעות מחיר הסתיים בהצלחה");
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { txtCounter.Visible = false; if (bFileChosen) cmdRefresh_Click(sender,e);  VSetControlsStatus(); this.Cursor = Cursors.Default; }                    

        }

        /// <summary>
        /// Duplicates the current quote and all its loaded detail lines as new records.
        /// </summary>
        private void mnuCopyRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurIndex < 0) return;
                this.Cursor = Cursors.WaitCursor;
                WCFGeneric.tblAtcaotMehir rw = lstAtcaotMehir[CurIndex];
                WCFGeneric.tblAtcaotMehir newRw = new WCFGeneric.tblAtcaotMehir();
                // Every field except PrimKey is copied, so the save below creates a new header
                // with its own key.
                VExt.VCopyTo<WCFGeneric.tblAtcaotMehir>(rw, newRw, "PrimKey");
                bool b = Program.VSaveObject<WCFGeneric.tblAtcaotMehir>(newRw);
                // The copy is appended at the end; CurIndex is unchanged, so the original stays on
                // screen and Last shows the copy.
                lstAtcaotMehir.Add(newRw);
                WCFGeneric.tblAtcaotMehirDetails newRw1 = null;
                foreach (WCFGeneric.tblAtcaotMehirDetails rw1 in lstAtcaotMehirDetails)
                {
                    newRw1 = new WCFGeneric.tblAtcaotMehirDetails();
                    VExt.VCopyTo<WCFGeneric.tblAtcaotMehirDetails>(rw1, newRw1, "PrimKey");
                    // Each copied line is pointed at the new header's key, which the header save
                    // above has to fill in first.
                    newRw1.KeyToAtcaotMehir = newRw.PrimKey;
                    b = Program.VSaveObject<WCFGeneric.tblAtcaotMehirDetails>(newRw1);
                }



            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
            finally { VSetControlsStatus(); this.Cursor = Cursors.Default; }

        }

    }
}
