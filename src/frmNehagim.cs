/*
 * Lists, edits, prints and imports the drivers of the current OrgKey in a DevExpress grid bound to
 * lstDrivers, a List<TableDrivers> that every handler reads or replaces. Load fills the car combo
 * editor, stores and restores the grid layout, then loads the list through cmdRefresh_Click, which
 * later actions such as import and delete-all call again to reload. Editing is gated by mnuLock:
 * while it is checked, VSetControlsStatus makes the grid editable and enables add, save, delete,
 * import and delete-all, and closing the form in that state saves changed rows first. Printing
 * copies each grid cell into a column named "text" plus the column index of a printDataSet table
 * and shows it with a local report file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Garrodor.WCFGeneric;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;


namespace Garrodor
{
    public class frmNehagim : FormBase
    {
        /// <summary>
        /// Report file name, joined to Program.AppPath in mnuPrint_Click.
        /// </summary>
        private const string REPORT_NAME = "frmNehagim.rdlc";
        /// <summary>
        /// Name of the unbound row-number column; InitializeComponent assigns it as the column's
        /// Name, and both CustomDrawCell and printing detect that column by this name rather than
        /// by a field.
        /// </summary>
        private const string GRID_NUM_COLUMN_NAME = "gridColumn_num";

        // data members
        private List<TableDrivers> lstDrivers = null;

        public frmNehagim()
        {
            InitializeComponent();
        }

        private void frmNehagim_Load(object sender, EventArgs e)
        {
            try
            {
                // Each combo item is CarType and CarNumber joined by a space, with nulls turned
                // into empty strings; LTRIM only removes the leading space, so a row with no
                // CarType and number 123 yields "123", while a row with no number keeps a trailing
                // space after the type.
                sql = @"SELECT DISTINCT LTRIM(ISNULL(CarType,'') + ' ' + ISNULL(CarNumber,'')) AS fld FROM TableRehev WHERE OrgKey=" + OrgKey + @" ORDER BY fld";
                Program.VFillComboText(cbCarType, sql, true);


                // The "_Default" save comes before the restore, so it sees the designer layout and
                // not the one restored over it.
                GridLayoutXML_Save(gridView1, "_Default");
                GridLayoutXML_Restore(gridView1, "");
                // In-cell editors take the grid's row font so editing text matches the displayed
                // rows; mnuOptions_Grid_Click repeats this after the font may change.
                VDorletor_BLL.VSetFont(cbCarType, gridView1.Appearance.Row.Font);
                VDorletor_BLL.VSetFont(dtTokef, gridView1.Appearance.Row.Font);

                // Initial load reuses the refresh handler, which also restores focus and control
                // states.
                cmdRefresh_Click(sender, e);

                // These menus depend on the user level, but the VSetControlsStatus call in the
                // finally then sets mnuImport.Enabled again from mnuLock alone.
                mnuLock.Enabled = VIsUser(enLevel.boss, enLevel.sadran);
                mnuImport.Enabled = VIsUser(enLevel.boss, enLevel.sadran);
                mnuOptions.Enabled = VIsUser(enLevel.boss, enLevel.sadran);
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

        private void frmNehagim_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Layout is saved with the empty key, the same key Load restores from. When mnuLock is
            // checked, meaning editing is open, pending changes are saved without a prompt.
            GridLayoutXML_Save(gridView1, "");
            if (mnuLock.Checked) cmdUpdate_Click(sender, e);
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Replaces the whole list from the database, so edits not yet saved through
                // cmdUpdate_Click are dropped.
                sql = @"SELECT * FROM TableDrivers WHERE OrgKey=" + OrgKey + @" ORDER BY DrivName";
                lstDrivers = Program.VGetList<TableDrivers>(sql, true);
                // The focused handle is a row position captured before rebinding; after reload the
                // same position may hold a different driver, and a negative handle, such as when
                // no row was focused, becomes 0.
                int nRow = gridView1.FocusedRowHandle;

                gridControl1.DataSource = lstDrivers;
                gridView1.RefreshData();
                gridView1.FocusedRowHandle = nRow >= 0 ? nRow : 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = Cursors.Default;
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("?האם ברצונך למחוק את השורה", "מחק שורה נוכחית", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

                // retreive selected row
                int PrimKey = (int)gridView1.GetFocusedRowCellValue("PrimKey");
                // The driver is found in lstDrivers by the PrimKey value of the focused grid row.
                var row = lstDrivers.Find(c => c.PrimKey == PrimKey);
                if (row == null)
                {
                    MessageBox.Show("הפריט לא נמצא במערכת");
                    return;
                }
                // delete from DB
                bool ok = Program.VDeleteItem("TableDrivers", row);
                // The row leaves the list only after a successful database delete; the grid is
                // refreshed in both cases.
                if (ok) lstDrivers.Remove(row);
                gridView1.RefreshData();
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

        private void cmdAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // A new driver carries only OrgKey; it is added to the bound list before saving so
                // the grid shows it after RefreshData.
                TableDrivers row = new TableDrivers();
                row.OrgKey = OrgKey;

                lstDrivers.Add(row);
                bool ok = Program.VSaveObject(row, true);

                gridView1.RefreshData();
                // Scans row handles 0 to Count-1, reading PrimKey with -1 as default, and focuses
                // the first row whose key equals the saved row's; e.g. with 5 drivers and the new
                // one sorted to handle 0, i stops at 0. With no match, i ends at Count and focus
                // stays where it was.
                int i = 0;
                for (; i < lstDrivers.Count; i++)
                {
                    if (VDorletor_BLL.VGetValue<int>(gridView1, i, "PrimKey", -1) == row.PrimKey)
                    {
                        break;
                    }
                }
                if (i < lstDrivers.Count) gridView1.FocusedRowHandle = i;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = Cursors.Default;
            }
        }

        private void cmdUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                bool ok = Program.VSaveChangedObjects(lstDrivers, true);
                // The message reports lstDrivers.Count, the full list size, not how many rows
                // changed: 40 drivers with 2 edits still shows 40.
                if (ok) txtCounter.Text = @"עדכנו " + lstDrivers.Count + @" רשימות";
                else txtCounter.Text = "העדכון נכשל";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = Cursors.Default;
            }
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes one grid cell into the print row and returns true on every branch, so
        /// mnuPrint_Click moves straight to the next column. The fixed target names equal each
        /// field's index in the designer column order (MsPelaphone 1, IshurMishtara 8, IshurRofe 9,
        /// Takana168 10, TokefRishionNehiga 11), so they land where the default "text" plus nCol
        /// branch would put them. Dates become dd/MM/yyyy, booleans "V" or a space, and a missing
        /// mobile number falls back to DrivTelephone.
        /// </summary>
        private bool OnPrint_SaveFieldsForPrinting(System.Data.DataRow rw, int nRow, int nCol)
        {
            object val = gridView1.GetRowCellValue(nRow, gridView1.Columns[nCol]);
            string sDisplayText = gridView1.GetRowCellDisplayText(nRow, gridView1.Columns[nCol]);
            string sColumnName = gridView1.Columns[nCol].Name;
            string sFieldName = gridView1.Columns[nCol].FieldName;
            if (sFieldName == "TokefRishionNehiga")
            {
                rw["text11"] = val == null ? "" : ((DateTime)val).ToString("dd/MM/yyyy");
                return true;
            }
            else if (sFieldName == "IshurMishtara")
            {
                rw["text8"] = val != null && (bool)val ? "V" : " ";
                return true;
            }
            else if (sFieldName == "IshurRofe")
            {
                rw["text9"] = val != null && (bool)val ? "V" : " ";
                return true;
            }
            else if (sFieldName == "Takana168")
            {
                rw["text10"] = val != null && (bool)val ? "V" : " ";
                return true;
            }
            else if (sFieldName == "MsPelaphone")
            {
                if (val == null) val = gridView1.GetRowCellValue(nRow, gridView1.Columns["DrivTelephone"]);
                rw["text1"] = val == null ? "" : val.ToString();
                return true;
            }
            else if (sColumnName == GRID_NUM_COLUMN_NAME)
            {
                // The row-number column has no field, so it prints the position nRow + 1, matching
                // what CustomDrawCell shows.
                rw["text" + nCol] = (nRow + 1).ToString();
                return true;
            }
            else
            {
                rw["text" + nCol] = val == null ? "" : val.ToString();
                return true;
            }
        }

        private void OnPrint_SetParameters(System.Collections.Specialized.NameValueCollection Parameters)
        {
            // Report header parameters come from Program.Org; Address joins the address and
            // telephones with a single space.
            Parameters.Add("Title", Program.Org.org_title.VParse());
            Parameters.Add("SubTitle", Program.Org.org_subtitle.VParse());
            Parameters.Add("Address", Program.Org.org_address.VParse() + " " + Program.Org.org_telephones.VParse());
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Numbers follow visible position, so they stay 1, 2, 3 under any sort; the column
            // itself cannot be sorted.
            if (e.Column.Name == GRID_NUM_COLUMN_NAME) e.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gridView1_RowUpdated(object sender, RowObjectEventArgs e)
        {
            Program.gridView_RowUpdated(lstDrivers, gridView1, e);
        }

        private void gridView1_EndSorting(object sender, EventArgs e)
        {
            // The stored key is built from the focused column, e.g. "DrivName DESC".
            var col = (sender as GridView).FocusedColumn;
            Options_Local.TableDrivers_SortKey =
                col.FieldName + " " + (col.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? "DESC" : "ASC");
        }

        private void mnuOptions_Grid_Click(object sender, EventArgs e)
        {
            try
            {
                dlgGridOptions.ShowDialog(this, gridView1, sender);
                VDorletor_BLL.VSetFont(cbCarType, gridView1.Appearance.Row.Font);
                VDorletor_BLL.VSetFont(dtTokef, gridView1.Appearance.Row.Font);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                VSetControlsStatus();
                this.Cursor = Cursors.Default;
            }
        }

        private void mnuPrint_Click(object sender, EventArgs e)
        {
            System.Data.OleDb.OleDbConnection cnn = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // dataset
                Garrodor.Data.printDataSet dsTemp = new Garrodor.Data.printDataSet();

                // fill data for report
                System.Data.DataRow rw = null;
                object val = null;
                dsTemp.tbl_print.Rows.Clear();
                // nRow is used as a grid row handle, so printed order follows the grid's current
                // sort; each of the 18 columns writes text0 to text17, which the print table must
                // define.
                for (int nRow = 0; nRow < gridView1.DataRowCount; nRow++)
                {
                    rw = dsTemp.tbl_print.NewRow();
                    for (int nCol = 0; nCol < gridView1.Columns.Count; nCol++)
                    {
                        if (OnPrint_SaveFieldsForPrinting(rw, nRow, nCol)) continue;

                        val = gridView1.GetRowCellValue(nRow, gridView1.Columns[nCol]);
                        rw["text" + nCol] = val == null ? "" : val.ToString();
                    }
                    dsTemp.tbl_print.Rows.Add(rw);
                }

                // print preview dialog
                dlgPrintPreview dlg = new dlgPrintPreview();
                dlg.ReportPath = Program.AppPath + @"\" + REPORT_NAME;
                dlg.DataSource = dsTemp.tbl_print;
                var parameters = new System.Collections.Specialized.NameValueCollection();
                OnPrint_SetParameters(parameters);
                dlg.Parameters = parameters;
                dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                if (cnn != null && cnn.State == System.Data.ConnectionState.Open) cnn.Close();
                VSetControlsStatus();
                this.Cursor = Cursors.Default;
            }
        }

        private void mnuLock_Click(object sender, EventArgs e)
        {
            // Checked means the form is open for edits; the image and caption swap with each
            // toggle, and VSetControlsStatus applies the new state.
            mnuLock.Checked = !mnuLock.Checked;
            mnuLock.Image = mnuLock.Checked ? Properties.Resources.Unlock4 : Properties.Resources.Lock4;
            mnuLock.Text = mnuLock.Checked ? "סגור לשינוים" : "פתח לשינוים";
            VSetControlsStatus();
        }

        private void mnuImport_Click(object sender, EventArgs e)
        {
            bool bFileChosen = false;
            try
            {
                // select import file
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.CheckFileExists = true;
                dlg.DefaultExt = "mdb";
                // The registry value holds the last imported file's folder, and the dialog opens from
                // it. The first run falls back to the current directory.
                dlg.InitialDirectory = (string)Program.m_RegKey.GetValue("Import", System.Environment.CurrentDirectory);
                dlg.Multiselect = false;
                dlg.Filter = "Access files (*.mdb)|*.mdb";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                bFileChosen = true;
                // The chosen file's folder is stored for the next dialog.
                Program.m_RegKey.SetValue("Import", System.IO.Path.GetDirectoryName(dlg.FileName));
                // Import_TableDrivers receives only txtCounter, so the chosen file path reaches it
                // through this property.
                VDorletor_BLL.VPathTo_mdb_file = dlg.FileName;

                // call to import function
                this.Cursor = Cursors.WaitCursor;
                txtCounter.Visible = true;
                if (!VDorletor_BLL.Import_TableDrivers(txtCounter)) return;

                // refresh and show message
                cmdRefresh_Click(sender, e);
                MessageBox.Show(@"יבוא נהגים הסתיים בהצלחה");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                txtCounter.Visible = false;
                // Reloads whenever a file was chosen, even after the import returned false or
                // threw, so the grid shows whatever the database now holds.
                if (bFileChosen) cmdRefresh_Click(sender, e);
                VSetControlsStatus();
                this.Cursor = Cursors.Default;
            }
        }

        private void mnuDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show(@"?האם ברצונך למחוק כל הנהגים", "מחק הכל", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

                this.Cursor = Cursors.WaitCursor;
                // Removes every driver of this OrgKey in the database directly; the refresh then
                // rebuilds lstDrivers from the now empty table.
                Program.VExecuteUpdateableSQL(@"DELETE FROM TableDrivers WHERE OrgKey=" + OrgKey, true);
                cmdRefresh_Click(sender, e);
            }
            catch (Exception ex)
            {
                ex.VErrorShow(null);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void mnuAtcaotNehag_Click(object sender, EventArgs e)
        {
            try
            {
                // VShowNonModalForm may return null, in which case nothing is passed on.
                var frm = Program.VShowNonModalForm(typeof(frmNehagimExp), FormWindowState.Normal, sender) as frmNehagimExp;
                if (frm == null) return;

                // The other form gets the same list instance, not a copy of its items, and a data
                // source index converted from the visible handle, because after sorting, handle 0
                // can be any index in lstDrivers.
                frm.lstDrivers = lstDrivers;
                frm.FocusedRowHandle = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Single place that applies mnuLock and focus to the controls; every handler calls it in
        /// its finally block. Delete needs both a focused row and open editing, while the expenses
        /// menu needs only a focused row.
        /// </summary>
        private void VSetControlsStatus()
        {
            try
            {
                cmdDelete.Enabled = gridView1.FocusedRowHandle >= 0 && mnuLock.Checked;
                gridView1.OptionsBehavior.Editable = mnuLock.Checked;
                cmdAddNew.Enabled = mnuLock.Checked;
                cmdUpdate.Enabled = mnuLock.Checked;
                mnuDeleteAll.Enabled = mnuLock.Checked;
                mnuImport.Enabled = mnuLock.Checked;
                mnuAtcaotNehag.Enabled = gridView1.FocusedRowHandle >= 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                // Forces a repaint so the changed enabled states show at once.
                this.Refresh();
            }
        }

        private IContainer components = null;

        /// <summary>
        /// Standard designer disposal of the components container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The grid starts read-only, and the order of gridView1.Columns
        /// fixes the nCol indices that printing maps to "text" columns, so reordering columns here
        /// shifts the printed layout.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNehagim));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new GridView();
            this.gridColumn_MsTik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MsPelaphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BetekNehiga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Darga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RshionNehiga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DrivAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DrivComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IshurMishtara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chCheckBox = new RepositoryItemCheckEdit();
            this.gridColumn_IshurRofe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Takana168 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TokefRishionNehiga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtTokef = new RepositoryItemDateEdit();
            this.gridColumn_DrivMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DrivTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MsZeut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RehevBuca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbCarType = new RepositoryItemComboBox();
            this.gridColumn_DrivName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdExit = new SimpleButton();
            this.cmdRefresh = new SimpleButton();
            this.cmdUpdate = new SimpleButton();
            this.cmdAddNew = new SimpleButton();
            this.cmdDelete = new SimpleButton();
            this.mnuStrip = new MenuStrip();
            this.mnuOptions = new ToolStripMenuItem();
            this.mnuOptions_Grid = new ToolStripMenuItem();
            this.mnuValidateData = new ToolStripMenuItem();
            this.mnuPrint = new ToolStripMenuItem();
            this.mnuLock = new ToolStripMenuItem();
            this.כלליToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.mnuImport = new ToolStripMenuItem();
            this.mnuDeleteAll = new ToolStripMenuItem();
            this.txtCounter = new ToolStripTextBox();
            this.mnuAtcaotNehag = new ToolStripMenuItem();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.chCheckBox)).BeginInit();
            ((ISupportInitialize)(this.dtTokef)).BeginInit();
            ((ISupportInitialize)(this.cbCarType)).BeginInit();
            this.mnuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Font = new Font("Arial", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.gridControl1.Location = new Point(14, 32);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new Padding(3, 4, 3, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
                this.cbCarType,
                this.dtTokef,
                this.chCheckBox});
            this.gridControl1.Size = new Size(984, 349);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
                this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new Font("Tahoma", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new Font("Tahoma", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.ColumnPanelRowHeight = 40;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn_MsTik,
                this.gridColumn_MsPelaphone,
                this.gridColumn_BetekNehiga,
                this.gridColumn_Darga,
                this.gridColumn_RshionNehiga,
                this.gridColumn_DrivAddress,
                this.gridColumn1,
                this.gridColumn_DrivComments,
                this.gridColumn_IshurMishtara,
                this.gridColumn_IshurRofe,
                this.gridColumn_Takana168,
                this.gridColumn_TokefRishionNehiga,
                this.gridColumn_DrivMail,
                this.gridColumn_DrivTelephone,
                this.gridColumn_MsZeut,
                this.gridColumn_RehevBuca,
                this.gridColumn_DrivName,
                this.gridColumn_num});
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.EndSorting += new EventHandler(this.gridView1_EndSorting);
            this.gridView1.RowUpdated += new RowObjectEventHandler(this.gridView1_RowUpdated);
            // 
            // gridColumn_MsTik
            // 
            this.gridColumn_MsTik.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_MsTik.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_MsTik.Caption = "מס' תיק";
            this.gridColumn_MsTik.FieldName = "MsTik";
            this.gridColumn_MsTik.Name = "gridColumn_MsTik";
            // 
            // gridColumn_MsPelaphone
            // 
            this.gridColumn_MsPelaphone.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_MsPelaphone.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_MsPelaphone.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_MsPelaphone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_MsPelaphone.Caption = "נייד";
            this.gridColumn_MsPelaphone.FieldName = "MsPelaphone";
            this.gridColumn_MsPelaphone.Name = "gridColumn_MsPelaphone";
            // 
            // gridColumn_BetekNehiga
            // 
            this.gridColumn_BetekNehiga.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_BetekNehiga.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_BetekNehiga.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_BetekNehiga.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_BetekNehiga.Caption = "ותק";
            this.gridColumn_BetekNehiga.FieldName = "BetekNehiga";
            this.gridColumn_BetekNehiga.Name = "gridColumn_BetekNehiga";
            // 
            // gridColumn_Darga
            // 
            this.gridColumn_Darga.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Darga.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Darga.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Darga.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Darga.Caption = "דרגה";
            this.gridColumn_Darga.FieldName = "Darga";
            this.gridColumn_Darga.Name = "gridColumn_Darga";
            // 
            // gridColumn_RshionNehiga
            // 
            this.gridColumn_RshionNehiga.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_RshionNehiga.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_RshionNehiga.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_RshionNehiga.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_RshionNehiga.Caption = "מס' רישיון";
            this.gridColumn_RshionNehiga.FieldName = "RshionNehiga";
            this.gridColumn_RshionNehiga.Name = "gridColumn_RshionNehiga";
            // 
            // gridColumn_DrivAddress
            // 
            this.gridColumn_DrivAddress.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DrivAddress.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_DrivAddress.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DrivAddress.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_DrivAddress.Caption = "כתובת";
            this.gridColumn_DrivAddress.FieldName = "DrivAddress";
            this.gridColumn_DrivAddress.Name = "gridColumn_DrivAddress";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "PrimKey";
            this.gridColumn1.FieldName = "PrimKey";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn_DrivComments
            // 
            this.gridColumn_DrivComments.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DrivComments.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_DrivComments.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DrivComments.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_DrivComments.Caption = "הערות";
            this.gridColumn_DrivComments.FieldName = "DrivComments";
            this.gridColumn_DrivComments.MinWidth = 60;
            this.gridColumn_DrivComments.Name = "gridColumn_DrivComments";
            this.gridColumn_DrivComments.Visible = true;
            this.gridColumn_DrivComments.VisibleIndex = 0;
            this.gridColumn_DrivComments.Width = 123;
            // 
            // gridColumn_IshurMishtara
            // 
            this.gridColumn_IshurMishtara.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_IshurMishtara.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_IshurMishtara.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_IshurMishtara.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_IshurMishtara.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn_IshurMishtara.Caption = "אישור משטרה";
            this.gridColumn_IshurMishtara.ColumnEdit = this.chCheckBox;
            this.gridColumn_IshurMishtara.FieldName = "IshurMishtara";
            this.gridColumn_IshurMishtara.MinWidth = 60;
            this.gridColumn_IshurMishtara.Name = "gridColumn_IshurMishtara";
            this.gridColumn_IshurMishtara.OptionsColumn.FixedWidth = true;
            this.gridColumn_IshurMishtara.Visible = true;
            this.gridColumn_IshurMishtara.VisibleIndex = 1;
            this.gridColumn_IshurMishtara.Width = 60;
            // 
            // chCheckBox
            // 
            this.chCheckBox.AutoHeight = false;
            this.chCheckBox.CheckStyle = CheckStyles.UserDefined;
            this.chCheckBox.FullFocusRect = true;
            this.chCheckBox.Name = "chCheckBox";
            this.chCheckBox.PictureChecked = Properties.Resources.CHECKON_1;
            this.chCheckBox.PictureUnchecked = Properties.Resources.CHECKOFF;
            // 
            // gridColumn_IshurRofe
            // 
            this.gridColumn_IshurRofe.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_IshurRofe.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_IshurRofe.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_IshurRofe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_IshurRofe.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn_IshurRofe.Caption = "אישור רפואי";
            this.gridColumn_IshurRofe.ColumnEdit = this.chCheckBox;
            this.gridColumn_IshurRofe.FieldName = "IshurRofe";
            this.gridColumn_IshurRofe.MinWidth = 60;
            this.gridColumn_IshurRofe.Name = "gridColumn_IshurRofe";
            this.gridColumn_IshurRofe.OptionsColumn.FixedWidth = true;
            this.gridColumn_IshurRofe.Visible = true;
            this.gridColumn_IshurRofe.VisibleIndex = 2;
            this.gridColumn_IshurRofe.Width = 60;
            // 
            // gridColumn_Takana168
            // 
            this.gridColumn_Takana168.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Takana168.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Takana168.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Takana168.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Takana168.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn_Takana168.Caption = "תקנה 168";
            this.gridColumn_Takana168.ColumnEdit = this.chCheckBox;
            this.gridColumn_Takana168.FieldName = "Takana168";
            this.gridColumn_Takana168.MinWidth = 50;
            this.gridColumn_Takana168.Name = "gridColumn_Takana168";
            this.gridColumn_Takana168.OptionsColumn.FixedWidth = true;
            this.gridColumn_Takana168.Visible = true;
            this.gridColumn_Takana168.VisibleIndex = 3;
            this.gridColumn_Takana168.Width = 50;
            // 
            // gridColumn_TokefRishionNehiga
            // 
            this.gridColumn_TokefRishionNehiga.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_TokefRishionNehiga.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_TokefRishionNehiga.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_TokefRishionNehiga.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_TokefRishionNehiga.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn_TokefRishionNehiga.Caption = "תוקף רישיון נהיגה";
            this.gridColumn_TokefRishionNehiga.ColumnEdit = this.dtTokef;
            this.gridColumn_TokefRishionNehiga.FieldName = "TokefRishionNehiga";
            this.gridColumn_TokefRishionNehiga.MinWidth = 90;
            this.gridColumn_TokefRishionNehiga.Name = "gridColumn_TokefRishionNehiga";
            this.gridColumn_TokefRishionNehiga.OptionsColumn.FixedWidth = true;
            this.gridColumn_TokefRishionNehiga.Visible = true;
            this.gridColumn_TokefRishionNehiga.VisibleIndex = 4;
            this.gridColumn_TokefRishionNehiga.Width = 80;
            // 
            // dtTokef
            // 
            this.dtTokef.AutoHeight = false;
            this.dtTokef.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dtTokef.Name = "dtTokef";
            // 
            // gridColumn_DrivMail
            // 
            this.gridColumn_DrivMail.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DrivMail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_DrivMail.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DrivMail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_DrivMail.Caption = "מייל";
            this.gridColumn_DrivMail.FieldName = "DrivMail";
            this.gridColumn_DrivMail.Name = "gridColumn_DrivMail";
            this.gridColumn_DrivMail.Visible = true;
            this.gridColumn_DrivMail.VisibleIndex = 5;
            // 
            // gridColumn_DrivTelephone
            // 
            this.gridColumn_DrivTelephone.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DrivTelephone.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_DrivTelephone.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DrivTelephone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_DrivTelephone.Caption = "טלפון";
            this.gridColumn_DrivTelephone.FieldName = "DrivTelephone";
            this.gridColumn_DrivTelephone.MinWidth = 90;
            this.gridColumn_DrivTelephone.Name = "gridColumn_DrivTelephone";
            this.gridColumn_DrivTelephone.OptionsColumn.FixedWidth = true;
            this.gridColumn_DrivTelephone.Visible = true;
            this.gridColumn_DrivTelephone.VisibleIndex = 6;
            this.gridColumn_DrivTelephone.Width = 90;
            // 
            // gridColumn_MsZeut
            // 
            this.gridColumn_MsZeut.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_MsZeut.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_MsZeut.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_MsZeut.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_MsZeut.Caption = "תעודת זהות";
            this.gridColumn_MsZeut.FieldName = "MsZeut";
            this.gridColumn_MsZeut.MinWidth = 100;
            this.gridColumn_MsZeut.Name = "gridColumn_MsZeut";
            this.gridColumn_MsZeut.OptionsColumn.FixedWidth = true;
            this.gridColumn_MsZeut.Visible = true;
            this.gridColumn_MsZeut.VisibleIndex = 7;
            this.gridColumn_MsZeut.Width = 100;
            // 
            // gridColumn_RehevBuca
            // 
            this.gridColumn_RehevBuca.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_RehevBuca.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_RehevBuca.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_RehevBuca.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_RehevBuca.Caption = "רכב ביצעה";
            this.gridColumn_RehevBuca.ColumnEdit = this.cbCarType;
            this.gridColumn_RehevBuca.FieldName = "RehevBuca";
            this.gridColumn_RehevBuca.MinWidth = 160;
            this.gridColumn_RehevBuca.Name = "gridColumn_RehevBuca";
            this.gridColumn_RehevBuca.OptionsColumn.FixedWidth = true;
            this.gridColumn_RehevBuca.Visible = true;
            this.gridColumn_RehevBuca.VisibleIndex = 8;
            this.gridColumn_RehevBuca.Width = 160;
            // 
            // cbCarType
            // 
            this.cbCarType.AppearanceDropDown.Options.UseTextOptions = true;
            this.cbCarType.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cbCarType.AutoHeight = false;
            this.cbCarType.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cbCarType.Name = "cbCarType";
            // 
            // gridColumn_DrivName
            // 
            this.gridColumn_DrivName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DrivName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_DrivName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DrivName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_DrivName.Caption = "שם הנהג";
            this.gridColumn_DrivName.FieldName = "DrivName";
            this.gridColumn_DrivName.MinWidth = 150;
            this.gridColumn_DrivName.Name = "gridColumn_DrivName";
            this.gridColumn_DrivName.OptionsColumn.FixedWidth = true;
            this.gridColumn_DrivName.Visible = true;
            this.gridColumn_DrivName.VisibleIndex = 9;
            this.gridColumn_DrivName.Width = 160;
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
            this.gridColumn_num.VisibleIndex = 10;
            this.gridColumn_num.Width = 60;
            // 
            // cmdExit
            // 
            this.cmdExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmdExit.Appearance.Font = new Font("Arial", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.cmdExit.Appearance.Options.UseFont = true;
            this.cmdExit.Location = new Point(12, 392);
            this.cmdExit.Margin = new Padding(3, 4, 3, 4);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new Size(123, 44);
            this.cmdExit.TabIndex = 1;
            this.cmdExit.Text = "יציאה";
            this.cmdExit.Click += new EventHandler(this.cmdExit_Click);
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmdRefresh.Appearance.Font = new Font("Arial", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.cmdRefresh.Appearance.Options.UseFont = true;
            this.cmdRefresh.Location = new Point(188, 392);
            this.cmdRefresh.Margin = new Padding(3, 4, 3, 4);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new Size(123, 44);
            this.cmdRefresh.TabIndex = 2;
            this.cmdRefresh.Text = "רענן";
            this.cmdRefresh.Click += new EventHandler(this.cmdRefresh_Click);
            // 
            // cmdUpdate
            // 
            this.cmdUpdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdUpdate.Appearance.Font = new Font("Arial", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.cmdUpdate.Appearance.Options.UseFont = true;
            this.cmdUpdate.Location = new Point(577, 392);
            this.cmdUpdate.Margin = new Padding(3, 4, 3, 4);
            this.cmdUpdate.Name = "cmdUpdate";
            this.cmdUpdate.Size = new Size(123, 44);
            this.cmdUpdate.TabIndex = 3;
            this.cmdUpdate.Text = "שמור";
            this.cmdUpdate.Click += new EventHandler(this.cmdUpdate_Click);
            // 
            // cmdAddNew
            // 
            this.cmdAddNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdAddNew.Appearance.Font = new Font("Arial", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.cmdAddNew.Appearance.Options.UseFont = true;
            this.cmdAddNew.Location = new Point(726, 392);
            this.cmdAddNew.Margin = new Padding(3, 4, 3, 4);
            this.cmdAddNew.Name = "cmdAddNew";
            this.cmdAddNew.Size = new Size(123, 44);
            this.cmdAddNew.TabIndex = 4;
            this.cmdAddNew.Text = "הוסף חדש";
            this.cmdAddNew.Click += new EventHandler(this.cmdAddNew_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdDelete.Appearance.Font = new Font("Arial", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.cmdDelete.Appearance.Options.UseFont = true;
            this.cmdDelete.Location = new Point(875, 392);
            this.cmdDelete.Margin = new Padding(3, 4, 3, 4);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new Size(123, 44);
            this.cmdDelete.TabIndex = 5;
            this.cmdDelete.Text = "מחק";
            this.cmdDelete.Click += new EventHandler(this.cmdDelete_Click);
            // 
            // mnuStrip
            // 
            this.mnuStrip.Items.AddRange(new ToolStripItem[] {
                this.mnuOptions,
                this.mnuPrint,
                this.mnuLock,
                this.כלליToolStripMenuItem,
                this.toolStripMenuItem1,
                this.txtCounter,
                this.mnuAtcaotNehag});
            this.mnuStrip.Location = new Point(0, 0);
            this.mnuStrip.Name = "mnuStrip";
            this.mnuStrip.Size = new Size(1014, 31);
            this.mnuStrip.TabIndex = 11;
            this.mnuStrip.Text = "אפשרויות";
            // 
            // mnuOptions
            // 
            this.mnuOptions.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuOptions_Grid,
                this.mnuValidateData});
            this.mnuOptions.Image = ((Image)(resources.GetObject("mnuOptions.Image")));
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Size = new Size(99, 27);
            this.mnuOptions.Text = "אפשרויות";
            // 
            // mnuOptions_Grid
            // 
            this.mnuOptions_Grid.Name = "mnuOptions_Grid";
            this.mnuOptions_Grid.Size = new Size(194, 24);
            this.mnuOptions_Grid.Text = "אפשרויות טבלה ...";
            this.mnuOptions_Grid.Click += new EventHandler(this.mnuOptions_Grid_Click);
            // 
            // mnuValidateData
            // 
            this.mnuValidateData.Name = "mnuValidateData";
            this.mnuValidateData.Size = new Size(194, 24);
            this.mnuValidateData.Text = "בדוק תקינות";
            // 
            // mnuPrint
            // 
            this.mnuPrint.Image = Properties.Resources.PRINT;
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new Size(73, 27);
            this.mnuPrint.Text = "הדפס";
            this.mnuPrint.Click += new EventHandler(this.mnuPrint_Click);
            // 
            // mnuLock
            // 
            this.mnuLock.Image = Properties.Resources.Lock4;
            this.mnuLock.Name = "mnuLock";
            this.mnuLock.Size = new Size(119, 27);
            this.mnuLock.Text = "פתח לשינוים";
            this.mnuLock.Click += new EventHandler(this.mnuLock_Click);
            // 
            // כלליToolStripMenuItem
            // 
            this.כלליToolStripMenuItem.Name = "כלליToolStripMenuItem";
            this.כלליToolStripMenuItem.Size = new Size(12, 27);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuImport,
                this.mnuDeleteAll});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(49, 27);
            this.toolStripMenuItem1.Text = "כללי";
            // 
            // mnuImport
            // 
            this.mnuImport.Name = "mnuImport";
            this.mnuImport.Size = new Size(214, 24);
            this.mnuImport.Text = "יבוא נהגים מהקובץ ...";
            this.mnuImport.Click += new EventHandler(this.mnuImport_Click);
            // 
            // mnuDeleteAll
            // 
            this.mnuDeleteAll.Name = "mnuDeleteAll";
            this.mnuDeleteAll.Size = new Size(214, 24);
            this.mnuDeleteAll.Text = "מחק הכל ...";
            this.mnuDeleteAll.Click += new EventHandler(this.mnuDeleteAll_Click);
            // 
            // txtCounter
            // 
            this.txtCounter.Name = "txtCounter";
            this.txtCounter.ReadOnly = true;
            this.txtCounter.RightToLeft = RightToLeft.No;
            this.txtCounter.Size = new Size(180, 27);
            // 
            // mnuAtcaotNehag
            // 
            this.mnuAtcaotNehag.Name = "mnuAtcaotNehag";
            this.mnuAtcaotNehag.Size = new Size(96, 27);
            this.mnuAtcaotNehag.Text = "הוצאות נהג";
            this.mnuAtcaotNehag.Click += new EventHandler(this.mnuAtcaotNehag_Click);
            // 
            // frmNehagim
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1014, 452);
            this.Controls.Add(this.mnuStrip);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdAddNew);
            this.Controls.Add(this.cmdUpdate);
            this.Controls.Add(this.cmdRefresh);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.gridControl1);
            this.Font = new Font("Arial", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MinimumSize = new Size(1030, 490);
            this.Name = "frmNehagim";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "נהגים";
            this.FormClosing += new FormClosingEventHandler(this.frmNehagim_FormClosing);
            this.Load += new EventHandler(this.frmNehagim_Load);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.chCheckBox)).EndInit();
            ((ISupportInitialize)(this.dtTokef)).EndInit();
            ((ISupportInitialize)(this.cbCarType)).EndInit();
            this.mnuStrip.ResumeLayout(false);
            this.mnuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private SimpleButton cmdExit;
        private SimpleButton cmdRefresh;
        private SimpleButton cmdUpdate;
        private SimpleButton cmdAddNew;
        private SimpleButton cmdDelete;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DrivComments;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TokefRishionNehiga;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DrivTelephone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MsZeut;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RehevBuca;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DrivName;
        /// <summary>
        /// Unbound row-number column, found by GRID_NUM_COLUMN_NAME rather than by this field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_num;
        private RepositoryItemDateEdit dtTokef;
        private RepositoryItemComboBox cbCarType;
        /// <summary>
        /// Hidden, non-editable PrimKey column; delete and add read the key of the focused or
        /// scanned row through it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Takana168;
        /// <summary>
        /// One check editor with custom pictures, shared by the three boolean approval columns.
        /// </summary>
        private RepositoryItemCheckEdit chCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IshurMishtara;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IshurRofe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MsTik;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MsPelaphone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BetekNehiga;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Darga;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RshionNehiga;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DrivAddress;
        private MenuStrip mnuStrip;
        private ToolStripMenuItem mnuOptions;
        private ToolStripMenuItem mnuOptions_Grid;
        private ToolStripMenuItem mnuValidateData;
        private ToolStripMenuItem mnuPrint;
        private ToolStripMenuItem mnuLock;
        private ToolStripMenuItem כלליToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem mnuImport;
        private ToolStripTextBox txtCounter;
        private ToolStripMenuItem mnuDeleteAll;
        private ToolStripMenuItem mnuAtcaotNehag;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DrivMail;
    }
}
