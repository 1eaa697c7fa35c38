/*
 * Static helpers for a WinForms app built on DevExpress editors. Currency masks come from the
 * TableWork decimals setting and are applied to spin edits, calc edits and grid columns. Decimal
 * values are kept in an editor's Tag so a change can be detected against what was typed. The
 * Import_ methods copy tables from an Access .mdb file into objects and save each one with
 * Program.VSaveObject. Each child row is then pointed at the key its parent received on save.
 * VPathTo_mdb_file must be set before any import, because every import reads through
 * VGetConStringTo_mdb_file.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.IO;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using Garrodor.WCFGeneric;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.XtraScheduler;

namespace Garrodor
{
    /// <summary>
    /// Holds only static members, so the mdb path in pathTo_mdb_file is one value shared by every
    /// caller. Most methods are extension methods on DevExpress editors, grid views, TableWork,
    /// tbl_Orgs and tbl_Users.
    /// </summary>
    public static class VDorletor_BLL
    {
        #region VGetCurrencyFormat, VSetCurrencyFormat, VGetSummaryItemDisplayFormat

        /////////////////////////
        /// VGetCurrencyFormat
        public static string VGetCurrencyFormat(this TableWork options)
        {
            // A null nCurrencyDecimals becomes -1, which matches no case, so it falls to the
            // zero-decimal mask below, as does any value above 2. For example, 2 gives
            // "###,##0.00", so 1234.5 shows as 1,234.50.
            switch (options.nCurrencyDecimals??-1)
            {
                case 0: return "###,##0";
                case 1: return "###,##0.0";
                case 2: return "###,##0.00";
            }
            return "###,##0";
        }
        public static string VGetSummaryItemDisplayFormat(this TableWork options)
        {
            // Wraps the mask as a composite format item, for use where a string.Format pattern is
            // expected rather than a bare mask. For example, two decimals gives "{0:###,##0.00}".
            return "{0:" + VGetCurrencyFormat(options) + "}";
        }
        /// VGetCurrencyFormat
        /////////////////////////
        /// VSetCurrencyFormat
        public static void VSetCurrencyFormat(this TableWork options, RepositoryItemSpinEdit spinCurrency)
        {
            // The same mask is used for the edit mask, the edit format and the display format, so
            // a value looks the same whether or not the editor is focused.
            spinCurrency.EditMask = VGetCurrencyFormat(options);
            spinCurrency.EditFormat.FormatType = FormatType.Custom;
            spinCurrency.EditFormat.FormatString = VGetCurrencyFormat(options);
            spinCurrency.DisplayFormat.FormatType = FormatType.Custom;
            spinCurrency.DisplayFormat.FormatString = VGetCurrencyFormat(options);
        }
        public static void VSetCurrencyFormat(this TableWork options, SpinEdit spinCurrency)
        {
            // Same settings as the repository-item overload, reached through Properties because a
            // standalone SpinEdit keeps them there.
            spinCurrency.Properties.EditMask = VGetCurrencyFormat(options);
            spinCurrency.Properties.EditFormat.FormatType = FormatType.Custom;
            spinCurrency.Properties.EditFormat.FormatString = VGetCurrencyFormat(options);
            spinCurrency.Properties.DisplayFormat.FormatType = FormatType.Custom;
            spinCurrency.Properties.DisplayFormat.FormatString = VGetCurrencyFormat(options);
        }
        public static void VSetCurrencyFormat(this TableWork options, DevExpress.XtraGrid.Columns.GridColumn gridColumn)
        {
            // The column's own display format applies when it has no editor; an attached spin or
            // calc editor has its formats set as well below.
            gridColumn.DisplayFormat.FormatString = VGetCurrencyFormat(options);
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            if (gridColumn.ColumnEdit != null)
            {
                // Only spin and calc editors are formatted, and any other ColumnEdit type keeps
                // its own formats. An item has a single type, so at most one of the two blocks
                // runs.
                if (gridColumn.ColumnEdit is RepositoryItemSpinEdit)
                {
                    RepositoryItemSpinEdit spinCurrency = gridColumn.ColumnEdit as RepositoryItemSpinEdit;
                    spinCurrency.DisplayFormat.FormatString = VGetCurrencyFormat(options);
                    spinCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    spinCurrency.EditFormat.FormatString = VGetCurrencyFormat(options);
                    spinCurrency.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                }
                if (gridColumn.ColumnEdit is RepositoryItemCalcEdit)
                {
                    RepositoryItemCalcEdit spinCurrency = gridColumn.ColumnEdit as RepositoryItemCalcEdit;
                    spinCurrency.DisplayFormat.FormatString = VGetCurrencyFormat(options);
                    spinCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    spinCurrency.EditFormat.FormatString = VGetCurrencyFormat(options);
                    spinCurrency.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                }
            }
        }
        #endregion

        #region VFill_ComboBoxCollection, VUserLevel
        public static void VFill_ComboBoxCollection(this DevExpress.XtraEditors.Controls.ComboBoxItemCollection lst, string psSQL)
        {
            // Only the first column of each result row is read; true is passed through unchanged
            // to Program.VDataTable_Get.
            DataTable dt = Program.VDataTable_Get(psSQL, true);
            if (dt == null) return;
            foreach (DataRow rec in dt.Rows)
            {
                // Rows whose first column is DBNull or renders as empty text are skipped.
                // Duplicates are added as often as they occur, and the list is not cleared, so
                // existing items stay.
                if (rec.IsNull(0) == false && rec[0].ToString() != "")
                    lst.Add(rec[0].ToString());
            }
        }
        public static string VUserLevel(this tbl_Users user)
        {
            // The stored integer level is compared with the enLevel values cast to int, and each
            // match returns a fixed display label.
            switch (user.usr_level)
            {
                case (int)enLevel.boss: return "מנהל חברה";
                case (int)enLevel.auditor: return "רואה חשבון";
                case (int)enLevel.sadran: return "סדרן";
            }

            // Any level other than boss, auditor or sadran shows as a guest, including a null level.
            return "אורח";
        }
        #endregion VFill_ComboBoxCollection, VFunctions
        /// <summary>
        /// Updates whatever control is passed, chosen by its type. A ToolStripTextBox or TextBox
        /// shows "value / total", and a ProgressBarControl moves its bar. Any other type, including
        /// null, is ignored.
        /// </summary>
        public static void VUpdateCounter(object txtCounter, int nCountValue, int nCountTotal)
        {
            if (txtCounter is ToolStripTextBox)
            {
                ((ToolStripTextBox)txtCounter).Visible = true;
                ((ToolStripTextBox)txtCounter).Tag = true;
                ((ToolStripTextBox)txtCounter).Text = nCountValue.ToString() + " / " + nCountTotal.ToString() ;
                // Application.DoEvents lets the form repaint and handle queued UI events while a
                // long import loop keeps the UI thread busy.
                Application.DoEvents();
            }
            else if (txtCounter is TextBox)
            {
                ((TextBox)txtCounter).Visible = true;
                ((TextBox)txtCounter).Text = nCountValue.ToString() + " / " + nCountTotal.ToString() ;
                Application.DoEvents();
            }
            else if(txtCounter is ProgressBarControl)
            {
                ((ProgressBarControl)txtCounter).Visible = true;
                // A count of 0 or 1 marks the start of a run: it resets the range to
                // 0..nCountTotal and puts the bar at zero. This lets the same bar be reused for
                // each pass of an import.
                if (nCountValue <= 1)
                {
                    ((ProgressBarControl)txtCounter).Properties.Maximum = nCountTotal;
                    ((ProgressBarControl)txtCounter).Properties.Minimum = 0;
                    ((ProgressBarControl)txtCounter).Position = 0;
                }
                else
                {
                    // Only every tenth count advances the bar by its step. With a total of 250,
                    // calls 1 to 250 reset the bar once at 1 and then step it 25 times, at 10, 20
                    // and so on up to 250.
                    if(nCountValue % 10 == 0)
                        ((ProgressBarControl)txtCounter).PerformStep();
                }
                Application.DoEvents();
            }
        }
        /// <summary>
        /// פונקציית חיפוש עבור אובייקט מסוג פונקציות סדרן לפי המאפיינים
        /// </summary>
        public static TableSD VFind(this vwList<TableSD> lstSD, TableSD pConst)
        {
            // Searches lstSD.View, so only rows in the current view are considered. It returns the
            // first match in that order, or null if none matches.
            foreach (TableSD sd in lstSD.View)
            {
                // Date, organization, from-place and to-place must all match exactly.
                if (sd.SDDate != pConst.SDDate) continue;
                if (sd.SDOrganization != pConst.SDOrganization) continue;
                if (sd.SDFromPlace != pConst.SDFromPlace) continue;
                if (sd.SDToPlace != pConst.SDToPlace) continue;
                // For want, order and type, an empty value on the list row acts as a wildcard;
                // only a non-empty value must equal pConst's. A row with an empty SDOrder matches
                // any pConst order, but a row with SDOrder "A" is skipped when pConst has "B".
                if (!string.IsNullOrEmpty(sd.SDWant) && sd.SDWant != pConst.SDWant) continue;
                if (!string.IsNullOrEmpty(sd.SDOrder) && sd.SDOrder != pConst.SDOrder) continue;
                if (!string.IsNullOrEmpty(sd.SDType) && sd.SDType != pConst.SDType) continue;

                return sd;
            }
            return null;
        }

        #region Import_mdb_old
        /// <summary>
        /// Backing field for VPathTo_mdb_file. It is static, so it is set once before any Import_
        /// method and shared by all of them.
        /// </summary>
        private static string pathTo_mdb_file;
        public static string VPathTo_mdb_file { get { return VDorletor_BLL.pathTo_mdb_file; } set { VDorletor_BLL.pathTo_mdb_file = value; } }
        public static string VGetConStringTo_mdb_file
        {
            get
            {
                // Builds a Jet 4.0 OLE DB connection string around the file at VPathTo_mdb_file.
                // Every import opens the file through this property.
                return @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + VPathTo_mdb_file + @";User ID=Admin;Password=;";
            }
        }
        #region Import_TableSD_TableBuca
        /// <summary>
        /// Imports TableSD rows and their TableBuca detail rows for a date range. Pass
        /// DateTime.MinValue or DateTime.MaxValue to leave that bound open. Returns false after a
        /// message if a table can't be read, or after showing the error if an exception escapes;
        /// rows saved before a failure stay saved.
        /// </summary>
        public static bool Import_TableSD_TableBuca(DateTime dt1, DateTime dt2, object txtCounter)
        {
            try
            {
                //import
                string sql = "SELECT * FROM TableSD";
                string where = "";
                // Jet SQL date literals sit between # signs in month/day/year order. The lower
                // bound starts at 00:00:00 and the upper bound ends at 23:59:59, so both end days
                // are included in full.
                if (dt1 > DateTime.MinValue)
                    where = " WHERE (SDDate>=#" + dt1.ToString("MM/dd/yyyy") + " 00:00:00#)";
                // The second condition is joined with WHERE or AND depending on whether the first
                // was added, so either bound can be open on its own.
                if (dt2 < DateTime.MaxValue)
                    where += (where == "" ? " WHERE " : " AND ") + "(SDDate<=#" + dt2.ToString("MM/dd/yyyy") + " 23:59:59#)";
                
                DataTable dt = VExt.VGetDataTable(sql + where, VGetConStringTo_mdb_file);
                if (dt == null)
                {
                    MessageBox.Show("Can not read TableSD\r\n" + sql);
                    return false;
                }
                //...buca
                sql = "SELECT * FROM TableBuca";
                // The detail query reuses the same date filter as a subquery on TableSD, so only
                // details of the selected rows are loaded. With both bounds open, every detail row
                // is loaded.
                if (where != "")
                    sql += " WHERE TableBuca.BuMainKey IN (SELECT TableSD.PrimKey FROM TableSD" + where + ")";
                DataTable dtBuca = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                if (dtBuca == null)
                {
                    MessageBox.Show("Can not read TableBuca\r\n" + sql);
                    return false;
                }
                // One view over all loaded detail rows; its RowFilter is changed for each parent
                // row below instead of querying the file again.
                DataView dv = new DataView(dtBuca);

                // The counter starts at 1, so the first update shows "1 / total".
                int nCounter = 1;

                ReturnStruct rtn = new ReturnStruct();
                rtn.OrgKey = Program.OrgKey;
                rtn.Action = "add_update";

                // The ride row is saved before its details, because sd.PrimKey is only the new
                // key after the save. The details are then pointed at that key and not at the old
                // PrimKey.
                foreach (DataRow rec in dt.Rows)
                {
                    TableSD sd = new TableSD();
                    // Copies matching columns of the source row into the new object; false is
                    // passed through unchanged.
                    VExt.VCopyDataRowFieldsTo(rec, sd, false);
                    // Every imported row is stamped with the current organization key, whatever
                    // the source row held.
                    sd.OrgKey = Program.OrgKey;
                    Program.VSaveObject<TableSD>(sd, true);

                    // current row
                    dv.RowFilter = "BuMainKey=" + rec["PrimKey"].ToString();
                    foreach(DataRowView rec1 in dv)
                    {
                        TableBuca buca = new TableBuca();
                        VExt.VCopyDataRowFieldsTo(rec1.Row, buca, false);
                        buca.BuMainKey = sd.PrimKey;
                        Program.VSaveObject<TableBuca>(buca, true);
                    }

                    // Only the two text box types get the counter here, so a progress bar passed
                    // to this import is not updated. The control is one type or the other, so
                    // nCounter grows by one per parent row.
                    if (txtCounter is ToolStripTextBox)
                        ((ToolStripTextBox)txtCounter).Text = (nCounter++).ToString() + " / " + dt.Rows.Count.ToString();
                    if (txtCounter is TextBox)
                        ((TextBox)txtCounter).Text = (nCounter++).ToString() + " / " + dt.Rows.Count.ToString();
                    Application.DoEvents();
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception ends the whole import at that row; the error is shown and false is
                // returned.
                VExt.VErrorShow(ex);
                return false;
            }
            finally
            {
            }
        }
        #endregion Import_TableSD_TableBuca
        #region Import_TableConst_TableBuConst
        /// <summary>
        /// Same parent-then-details pattern as Import_TableSD_TableBuca, for TableConst and
        /// TableBuConst, with no date filter.
        /// </summary>
        public static bool Import_TableConst_TableBuConst(object txtCounter)
        {
            try
            {
                //import
                string sql = "SELECT * FROM TableConst";
                DataTable dt = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                if (dt == null)
                {
                    MessageBox.Show("Can not read TableConst\r\n" + sql);
                    return false;
                }
                //...buca
                sql = "SELECT * FROM TableBuConst";
                DataTable dtBuca = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                if (dtBuca == null)
                {
                    MessageBox.Show("Can not read TableBuConst\r\n" + sql);
                    return false;
                }
                DataView dv = new DataView(dtBuca);

                int nCounter = 1;

                ReturnStruct rtn = new ReturnStruct();
                rtn.OrgKey = Program.OrgKey;
                rtn.Action = "add_update";

                foreach (DataRow rec in dt.Rows)
                {
                    TableConst const1 = new TableConst();

                    VExt.VCopyDataRowFieldsTo(rec, const1, false);
                    // SDTime is read as text. When VParse returns null, the time is today at
                    // midnight. Otherwise today's date is joined to the text, so "07:30" becomes
                    // today at 07:30:00, and the source therefore holds hours and minutes only.
                    string strTime = VExt.VParse(rec, "SDTime");
                    if (strTime == null)
                        const1.SDTime = DateTime.Today;
                    else
                    {
                        const1.SDTime = DateTime.Parse(DateTime.Today.ToString("dd/MM/yyyy") + " " + strTime + ":00");
                    }

                    const1.OrgKey = Program.OrgKey;
                    Program.VSaveObject<TableConst>(const1, true);

                    // current row
                    dv.RowFilter = "BuMainKey=" + rec["PrimKey"].ToString();
                    foreach (DataRowView rec1 in dv)
                    {
                        TableBuConst buca = new TableBuConst();
                        VExt.VCopyDataRowFieldsTo(rec1.Row, buca, false);
                        buca.BuMainKey = const1.PrimKey;
                        Program.VSaveObject<TableBuConst>(buca, true);
                    }

                    if (txtCounter is ToolStripTextBox)
                        ((ToolStripTextBox)txtCounter).Text = (nCounter++).ToString() + " / " + dt.Rows.Count.ToString();
                    if (txtCounter is TextBox)
                        ((TextBox)txtCounter).Text = (nCounter++).ToString() + " / " + dt.Rows.Count.ToString();
                    Application.DoEvents();
                }

                return true;
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
                return false;
            }
            finally
            {
            }
        }
        #endregion Import_TableConst_TableBuConst
        #region Import_TableRehev
        /// <summary>
        /// Imports TableRehev rows with three detail tables. Each detail table is matched through
        /// its own view on KeyToRehev and pointed at the vehicle's saved key.
        /// </summary>
        public static bool Import_TableRehev(object txtCounter)
        {
            try
            {
                //import
                string sql = "SELECT * FROM TableRehev";
                DataTable dt = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                if (dt == null)
                {
                    MessageBox.Show("Can not read TableRehev\r\n" + sql);
                    return false;
                }
                //isur 
                sql = "SELECT * FROM tbl_AtcaotDelek";
                // The three detail tables are loaded whole, once, before the loop; each view's
                // RowFilter is reset for every parent row.
                DataTable dtIsur = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                DataView dvIsur = new DataView(dtIsur);
                //RecOverTime
                sql = "SELECT * FROM TableRehOver";
                DataTable dtOverTime = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                DataView dvOverTime = new DataView(dtOverTime);
                //exceptions
                sql = "SELECT * FROM TableTipulim";
                DataTable dtExceptions = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                DataView dvExceptions = new DataView(dtExceptions);

                int nCounter = 1;

                ReturnStruct rtn = new ReturnStruct();
                rtn.OrgKey = Program.OrgKey;
                rtn.Action = "add_update";

                foreach (DataRow rec in dt.Rows)
                {
                    TableRehev veh = new TableRehev();

                    VExt.VCopyDataRowFieldsTo(rec, veh, false);
                    veh.OrgKey = Program.OrgKey;
                    // When a TableRehev row fails to save, its detail rows are skipped and the
                    // counter does not advance for it, so the final count can stay below the
                    // total.
                    if (Program.VSaveObject<TableRehev>(veh, true) == false) continue;

                    /// Isur
                    dvIsur.RowFilter = "KeyToRehev=" + rec["PrimKey"].ToString();
                    foreach (DataRowView rec1 in dvIsur)
                    {
                        tbl_AtcaotDelek isur = new tbl_AtcaotDelek();
                        VExt.VCopyDataRowFieldsTo(rec1.Row, isur, false);
                        isur.KeyToRehev = veh.PrimKey;
                        Program.VSaveObject<tbl_AtcaotDelek>(isur, true);
                    }

                    /// OverTime
                    dvOverTime.RowFilter = "KeyToRehev=" + rec["PrimKey"].ToString();
                    foreach (DataRowView rec2 in dvOverTime)
                    {
                        TableRehOver overTime = new TableRehOver();
                        VExt.VCopyDataRowFieldsTo(rec2.Row, overTime, false);
                        overTime.KeyToRehev = veh.PrimKey;
                        Program.VSaveObject<TableRehOver>(overTime, true);
                    }

                    /// Exceptions
                    dvExceptions.RowFilter = "KeyToRehev=" + rec["PrimKey"].ToString();
                    foreach (DataRowView rec3 in dvExceptions)
                    {
                        TableTipulim tipul = new TableTipulim();
                        VExt.VCopyDataRowFieldsTo(rec3.Row, tipul, false);
                        tipul.KeyToRehev = veh.PrimKey;
                        Program.VSaveObject<TableTipulim>(tipul, true);
                    }

                    // Progress goes through VUpdateCounter, so a progress bar passed here is
                    // updated too, unlike in the ride import.
                    VUpdateCounter(txtCounter, nCounter++, dt.Rows.Count);
                }

                return true;
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
                return false;
            }
            finally
            {
            }
        }
        #endregion Import_TableRehev
        #region Import_TableDrivers
        /// <summary>
        /// Imports TableDrivers and their TableAtcaotNehag rows, linked by KeyToDriver, using the
        /// same save-then-repoint pattern.
        /// </summary>
        public static bool Import_TableDrivers(object txtCounter)
        {
            try
            {
                //import
                string sql = "SELECT * FROM TableDrivers";
                DataTable dt = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                if (dt == null)
                {
                    MessageBox.Show("Can not read TableDrivers\r\n" + sql);
                    return false;
                }
                //isur 
                sql = "SELECT * FROM TableAtcaotNehag";
                DataTable dtIsur = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                DataView dvIsur = new DataView(dtIsur);

                int nCounter = 1;

                foreach (DataRow rec in dt.Rows)
                {
                    TableDrivers driver = new TableDrivers();

                    VExt.VCopyDataRowFieldsTo(rec, driver, false);
                    driver.OrgKey = Program.OrgKey;
                    Program.VSaveObject<TableDrivers>(driver, true);

                    /// Isur
                    dvIsur.RowFilter = "KeyToDriver=" + rec["PrimKey"].ToString();
                    foreach (DataRowView rec1 in dvIsur)
                    {
                        TableAtcaotNehag isur = new TableAtcaotNehag();
                        VExt.VCopyDataRowFieldsTo(rec1.Row, isur, false);
                        // The detail row takes driver.PrimKey, the key the driver received when it
                        // was saved.
                        isur.KeyToDriver = driver.PrimKey;
                        Program.VSaveObject<TableAtcaotNehag>(isur, true);
                    }


                    if (txtCounter is ToolStripTextBox)
                        ((ToolStripTextBox)txtCounter).Text = (nCounter++).ToString() + " / " + dt.Rows.Count.ToString();
                    if (txtCounter is TextBox)
                        ((TextBox)txtCounter).Text = (nCounter++).ToString() + " / " + dt.Rows.Count.ToString();
                    Application.DoEvents();
                }

                return true;
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
                return false;
            }
            finally
            {
            }
        }
        #endregion Import_TableDrivers
        #region Import_TableLakohot
        /// <summary>
        /// Same pattern for TableLakohot and TableAtcaotLakoah, linked by KeyToLakoah.
        /// </summary>
        public static bool Import_TableLakohot(object txtCounter)
        {
            try
            {
                //import
                string sql = "SELECT * FROM TableLakohot";
                DataTable dt = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                if (dt == null)
                {
                    MessageBox.Show("Can not read TableLakohot\r\n" + sql);
                    return false;
                }
                //isur 
                sql = "SELECT * FROM TableAtcaotLakoah";
                DataTable dtIsur = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                DataView dvIsur = new DataView(dtIsur);

                int nCounter = 1;

                foreach (DataRow rec in dt.Rows)
                {
                    TableLakohot lak = new TableLakohot();

                    VExt.VCopyDataRowFieldsTo(rec, lak, false);
                    lak.OrgKey = Program.OrgKey;
                    Program.VSaveObject<TableLakohot>(lak, true);

                    /// Isur
                    dvIsur.RowFilter = "KeyToLakoah=" + rec["PrimKey"].ToString();
                    foreach (DataRowView rec1 in dvIsur)
                    {
                        TableAtcaotLakoah isur = new TableAtcaotLakoah();
                        VExt.VCopyDataRowFieldsTo(rec1.Row, isur, false);
                        // The detail row takes lak.PrimKey, which is read after the parent's save
                        // above.
                        isur.KeyToLakoah = lak.PrimKey;
                        Program.VSaveObject<TableAtcaotLakoah>(isur, true);
                    }


                    if (txtCounter is ToolStripTextBox)
                        ((ToolStripTextBox)txtCounter).Text = (nCounter++).ToString() + " / " + dt.Rows.Count.ToString();
                    if (txtCounter is TextBox)
                        ((TextBox)txtCounter).Text = (nCounter++).ToString() + " / " + dt.Rows.Count.ToString();
                    Application.DoEvents();
                }

                return true;
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
                return false;
            }
            finally
            {
            }
        }
        #endregion Import_TableLakohot
        #region Import_TableCablan
        /// <summary>
        /// Same pattern for TableCablans and TableAtcaotCablan, linked by KeyToCablan, with
        /// progress reported through VUpdateCounter.
        /// </summary>
        public static bool Import_TableCablan(object txtCounter)
        {
            try
            {
                //import
                string sql = "SELECT * FROM TableCablans";
                DataTable dt = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                if (dt == null)
                {
                    MessageBox.Show("Can not read TableCablan\r\n" + sql);
                    return false;
                }
                //isur 
                sql = "SELECT * FROM TableAtcaotCablan";
                DataTable dtIsur = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                DataView dvIsur = new DataView(dtIsur);

                DataRow rec1 = null;

                int nCounter = 1;

                foreach (DataRow rec in dt.Rows)
                {
                    TableCablans cablan = new TableCablans();

                    VExt.VCopyDataRowFieldsTo(rec, cablan, false);
                    cablan.OrgKey = Program.OrgKey;
                    Program.VSaveObject<TableCablans>(cablan, true);

                    /// Isur
                    dvIsur.RowFilter = "KeyToCablan=" + rec["PrimKey"].ToString();
                    foreach (DataRowView dr in dvIsur)
                    {
                        rec1 = dr.Row;
                        TableAtcaotCablan isur = new TableAtcaotCablan();
                        VExt.VCopyDataRowFieldsTo(dr.Row, isur, false);
                        isur.KeyToCablan = cablan.PrimKey;
                        Program.VSaveObject<TableAtcaotCablan>(isur, true);
                    }

                    VUpdateCounter(txtCounter, nCounter++, dt.Rows.Count);
                }

                return true;
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
                return false;
            }
            finally
            {
            }
        }
        #endregion Import_TableCablan
        #region Import_TableMehiron
        /// <summary>
        /// Flat import with no detail table: each TableMehiron row gets the current OrgKey and is
        /// saved.
        /// </summary>
        public static bool Import_TableMehiron(object txtCounter)
        {
            try
            {
                //import
                string sql = "SELECT * FROM TableMehiron";
                DataTable dt = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                if (dt == null)
                {
                    MessageBox.Show("Can not read TableMehiron\r\n" + sql);
                    return false;
                }

                int nCounter = 1;

                foreach (DataRow rec in dt.Rows)
                {
                    TableMehiron Mehiron = new TableMehiron();

                    VExt.VCopyDataRowFieldsTo(rec, Mehiron, false);
                    Mehiron.OrgKey = Program.OrgKey;
                    Program.VSaveObject<TableMehiron>(Mehiron, true);

                    VUpdateCounter(txtCounter, nCounter++, dt.Rows.Count);
                }
                return true;
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
                return false;
            }
            finally
            {
            }
        }
        #endregion Import_TableMehiron
        #region Import_tblAtcaotMehir
        /// <summary>
        /// Imports tblAtcaotMehir with tblAtcaotMehirDetails rows, linked by KeyToAtcaotMehir.
        /// </summary>
        public static bool Import_tblAtcaotMehir(object txtCounter)
        {
            try
            {
                //import
                string sql = "SELECT * FROM tblAtcaotMehir";
                DataTable dt = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                if (dt == null)
                {
                    MessageBox.Show("Can not read tblAtcaotMehir\r\n" + sql);
                    return false;
                }
                //isur 
                sql = "SELECT * FROM tblAtcaotMehirDetails";
                DataTable dtIsur = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                DataView dvIsur = new DataView(dtIsur);

                int nCounter = 1;

                foreach (DataRow rec in dt.Rows)
                {
                    tblAtcaotMehir mehiron = new tblAtcaotMehir();

                    VExt.VCopyDataRowFieldsTo(rec, mehiron, false);
                    mehiron.OrgKey = Program.OrgKey;
                    Program.VSaveObject<tblAtcaotMehir>(mehiron, true);

                    /// Isur
                    dvIsur.RowFilter = "KeyToAtcaotMehir=" + rec["PrimKey"].ToString();
                    foreach (DataRowView rec1 in dvIsur)
                    {
                        tblAtcaotMehirDetails isur = new tblAtcaotMehirDetails();
                        VExt.VCopyDataRowFieldsTo(rec1.Row, isur, false);
                        isur.KeyToAtcaotMehir = mehiron.PrimKey;
                        Program.VSaveObject<tblAtcaotMehirDetails>(isur, true);
                    }

                    VUpdateCounter(txtCounter, nCounter++, dt.Rows.Count);
                }

                return true;
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
                return false;
            }
            finally
            {
            }
        }
        #endregion Import_tblAtcaotMehir
        #region Import_TableHeshboniot
        /// <summary>
        /// Imports TableHeshboniot and TableCabalot for a Taarih range, together with three detail
        /// tables. It saves in two passes. First both parent tables are saved while old keys are
        /// mapped to new ones. Then the detail keys are rewritten in memory and the details are
        /// saved. TableHeshCab refers to both parent tables, so it needs both maps filled before
        /// any of its rows is saved.
        /// </summary>
        public static bool Import_TableHeshboniot(DateTime dt1, DateTime dt2, object txtCounter)
        {
            try
            {
                //import
                string sql = "SELECT * FROM TableHeshboniot";
                string where = "";
                if (dt1 > DateTime.MinValue)
                    where = " WHERE (Taarih>=#" + dt1.ToString("MM/dd/yyyy") + " 00:00:00#)";
                if (dt2 < DateTime.MaxValue)
                    where += (where == "" ? " WHERE " : " AND ") + "(Taarih<=#" + dt2.ToString("MM/dd/yyyy") + " 23:59:59#)";

                sql += where;
                DataTable dt = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);

                // Replacing "SELECT * " with "SELECT MsHeshbonit " turns the filtered parent query
                // into a key list for the IN clause. For example, "SELECT * FROM TableHeshboniot
                // WHERE (...)" becomes "SELECT MsHeshbonit FROM TableHeshboniot WHERE (...)", so
                // only TableSherut rows of the selected parents load.
                string sql2 = "SELECT * FROM TableSherut WHERE KeyToHeshbonit IN (" + sql.Replace("SELECT * ", "SELECT MsHeshbonit ") + ")";
                DataTable dt2_tableSherut = VExt.VGetDataTable(sql2, VGetConStringTo_mdb_file);


                // The date bounds are built again for TableCabalot. Its query then serves as the
                // key subquery for TableTashlumim and TableHeshCab.
                string sql3 = "SELECT * FROM TableCabalot";
                if (dt1 > DateTime.MinValue)
                    where = " WHERE (Taarih>=#" + dt1.ToString("MM/dd/yyyy") + " 00:00:00#)";
                if (dt2 < DateTime.MaxValue)
                    where += (where == "" ? " WHERE " : " AND ") + "(Taarih<=#" + dt2.ToString("MM/dd/yyyy") + " 23:59:59#)";
                sql3 += where;
                DataTable dt3 = VExt.VGetDataTable(sql3, VGetConStringTo_mdb_file);

                string sql4 = "SELECT * FROM TableTashlumim WHERE KeyToCabala IN (" + sql3.Replace("SELECT * ", "SELECT MsCabala ") + ")";
                DataTable dt4_tableTashlumim = VExt.VGetDataTable(sql4, VGetConStringTo_mdb_file);


                // A TableHeshCab row is loaded only when its KeyToHeshbonit and its KeyToCabala
                // both fall within the selected parents.
                string sql5 = "SELECT * FROM TableHeshCab WHERE KeyToHeshbonit IN ("
                    + sql.Replace("SELECT * ", "SELECT MsHeshbonit ")
                    + ") AND KeyToCabala IN ("
                    + sql3.Replace("SELECT * ", "SELECT MsCabala ")
                    + ")";

                DataTable dt5_tableHeshCab = VExt.VGetDataTable(sql5, VGetConStringTo_mdb_file);

                // Map source keys (MsHeshbonit, MsCabala) to the PrimKey each saved object
                // received. The values are typed as object so VRemapKeys can write them straight
                // into DataRow cells.
                Dictionary<int, object> mapHeshbonit = new Dictionary<int, object>();
                Dictionary<int, object> mapCabala = new Dictionary<int, object>();
                int nCounter = 1;
                foreach (DataRow rec in dt.Rows)
                {
                    TableHeshboniot heshbon = new TableHeshboniot();

                    VExt.VCopyDataRowFieldsTo(rec, heshbon, false);
                    heshbon.OrgKey = Program.OrgKey;
                    // Each saved parent gets a freshly generated Guid rather than any value copied
                    // from the source row.
                    heshbon.Guid = Guid.NewGuid().ToString();
                    Program.VSaveObject<TableHeshboniot>(heshbon, true);

                    // The cast to int needs the source key column to hold Int32. A repeated source
                    // key would replace the earlier mapping.
                    mapHeshbonit[(int)rec["MsHeshbonit"]] = heshbon.PrimKey;
                    VUpdateCounter(txtCounter, nCounter++, dt.Rows.Count);

                }

                // The counter restarts for each pass, so a progress bar is reset at count 1 at the
                // start of every pass.
                nCounter = 1;
                foreach (DataRow rec in dt3.Rows)
                {
                    TableCabalot cabala = new TableCabalot();
                    VExt.VCopyDataRowFieldsTo(rec, cabala, false);
                    cabala.OrgKey = Program.OrgKey;
                    cabala.Guid = Guid.NewGuid().ToString();
                    Program.VSaveObject<TableCabalot>(cabala, true);

                    mapCabala[(int)rec["MsCabala"]] = cabala.PrimKey;
                    VUpdateCounter(txtCounter, nCounter++, dt3.Rows.Count);
                }

                // Keys are rewritten in the loaded DataTables before any detail object is built,
                // so VCopyDataRowFieldsTo below copies the new keys. TableHeshCab is remapped
                // twice, once for each of its two foreign keys.
                VRemapKeys(dt2_tableSherut, "KeyToHeshbonit", mapHeshbonit);
                VRemapKeys(dt5_tableHeshCab, "KeyToHeshbonit", mapHeshbonit);
                VRemapKeys(dt4_tableTashlumim, "KeyToCabala", mapCabala);
                VRemapKeys(dt5_tableHeshCab, "KeyToCabala", mapCabala);

                nCounter = 1;
                // After remapping, detail rows are copied and saved as they stand; this pass and
                // the two after it each report their own progress.
                foreach (DataRow rec in dt2_tableSherut.Rows)
                {
                    TableSherut sherut = new TableSherut();
                    VExt.VCopyDataRowFieldsTo(rec, sherut, false);
                    Program.VSaveObject<TableSherut>(sherut, true);

                    VUpdateCounter(txtCounter, nCounter++, dt2_tableSherut.Rows.Count);
                }

                nCounter = 1;
                foreach (DataRow rec in dt5_tableHeshCab.Rows)
                {
                    TableHeshCab heshCab = new TableHeshCab();
                    VExt.VCopyDataRowFieldsTo(rec, heshCab, false);

                    VUpdateCounter(txtCounter, nCounter++, dt5_tableHeshCab.Rows.Count);
                    Program.VSaveObject<TableHeshCab>(heshCab, true);
                }

                nCounter = 1;
                foreach (DataRow rec in dt4_tableTashlumim.Rows)
                {
                    TableTashlumim tashlum = new TableTashlumim();
                    VExt.VCopyDataRowFieldsTo(rec, tashlum, false);
                    Program.VSaveObject<TableTashlumim>(tashlum, true);

                    VUpdateCounter(txtCounter, nCounter++, dt4_tableTashlumim.Rows.Count);
                }

                return true;
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Rewrites fieldName in every row of dt through map; DBNull cells and keys not in map are
        /// left unchanged. With map {17 → 5032}, a row holding 17 becomes 5032 and a row holding 99
        /// stays 99. Convert.ToInt32 accepts any numeric column type.
        /// </summary>
        private static void VRemapKeys(DataTable dt, string fieldName, Dictionary<int, object> map)
        {
            foreach (DataRow row in dt.Rows)
            {
                if (row.IsNull(fieldName)) continue;
                int oldKey = Convert.ToInt32(row[fieldName]);
                if (map.ContainsKey(oldKey)) row[fieldName] = map[oldKey];
            }
        }
        #endregion Import_TableHeshboniot
        #region Import_TableMaslulim
        /// <summary>
        /// Flat import of TableMaslulim: each row gets the current OrgKey and is saved, with
        /// progress through VUpdateCounter.
        /// </summary>
        public static bool Import_TableMaslulim(object txtCounter)
        {
            try
            {
                //import
                string sql = "SELECT * FROM TableMaslulim";
                DataTable dt = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                if (dt == null)
                {
                    MessageBox.Show("Can not read TableMaslulim\r\n" + sql);
                    return false;
                }

                int nCounter = 1;

                foreach (DataRow rec in dt.Rows)
                {
                    TableMaslulim maslul = new TableMaslulim();

                    VExt.VCopyDataRowFieldsTo(rec, maslul, false);
                    maslul.OrgKey = Program.OrgKey;
                    Program.VSaveObject<TableMaslulim>(maslul, true);
                    
                    VUpdateCounter(txtCounter, nCounter++, dt.Rows.Count);
                }

                return true;
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
                return false;
            }
            finally
            {
            }
        }
        #endregion Import_TableMaslulim
        #region Import_TableCount_TableWork
        /// <summary>
        /// Loads organization details and work options from the source file. The last TableCount
        /// row overwrites fields of the current tbl_Orgs, which is then saved. The first TableWork
        /// row is then copied into Program.Options_Local.
        /// </summary>
        public static bool Import_TableCount_TableWork(object txtCounter)
        {
            try
            {
                //import
                string sql = "SELECT * FROM TableCount";
                DataTable dt = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                // An empty TableCount is treated like an unreadable one: the import stops with a
                // message.
                if (!(dt.Rows.Count>0))
                {
                    MessageBox.Show("Can not read TableCount\r\n" + sql);
                    return false;
                }
                try
                {
                    // Any exception while loading the organization record is reported as the
                    // organization not being found. Program.Org is replaced only if the call
                    // returns.
                    sql = "SELECT * FROM tbl_Orgs WHERE org_key=" + Program.OrgKey.ToString().VToSQLSyntax();
                    Program.Org = Program.VGetItem<tbl_Orgs>(sql, false);
                }
                catch (Exception)
                {
                    MessageBox.Show("האירגון לא נמצא במערכת\r\norg_key=" + Program.OrgKey);
                    return false;
                }

                // When TableCount has several rows, only the last one is used.
                DataRow recOrg = dt.Rows[dt.Rows.Count - 1];
                // Each field is copied only when its source text is non-empty, so blank source
                // fields keep the organization's current value.
                if (VExt.VParse(recOrg, "Cl_Title") != "") Program.Org.org_title = VExt.VParse(recOrg, "Cl_Title");
                if (VExt.VParse(recOrg, "Cl_SubTitle") != "") Program.Org.org_subtitle = VExt.VParse(recOrg, "Cl_SubTitle");
                if (VExt.VParse(recOrg, "Cl_Address") != "") Program.Org.org_address = VExt.VParse(recOrg, "Cl_Address");
                if (VExt.VParse(recOrg, "Cl_Telephones") != "") Program.Org.org_telephones = VExt.VParse(recOrg, "Cl_Telephones");
                if (VExt.VParse(recOrg, "Cl_Email") != "") Program.Org.org_email = VExt.VParse(recOrg, "Cl_Email");

                if (VExt.VParse(recOrg, "Cl_EsekMursha") != "") Program.Org.org_tik_mym = VExt.VParse(recOrg, "Cl_EsekMursha");
                if (VExt.VParse(recOrg, "Cl_MsTikBL") != "") Program.Org.org_tik_bituah_leumi = VExt.VParse(recOrg, "Cl_MsTikBL");
                if (VExt.VParse(recOrg, "Cl_MsTikMasAhnasa") != "") Program.Org.org_tik_mas_hanasa = VExt.VParse(recOrg, "Cl_MsTikMasAhnasa");
                
                // The updated organization is saved with false as the second argument, whereas the
                // imported rows use true.
                Program.VSaveObject<tbl_Orgs>(Program.Org, false);

                // Progress has two fixed steps. With a progress bar, count 1 sets its range to
                // 0..2, and count 2 does not step it because 2 is not a multiple of 10.
                VUpdateCounter(txtCounter, 1, 2);

                //Work
                sql = "SELECT * FROM TableWork";
                DataTable dtWork = VExt.VGetDataTable(sql, VGetConStringTo_mdb_file);
                if (!(dtWork.Rows.Count > 0))
                {
                    MessageBox.Show("Can not read TableWork\r\n" + sql);
                    return false;
                }
                DataRow recWork = dtWork.Rows[0];

                // The options are copied into Program.Options_Local only; nothing in this method
                // saves them.
                VExt.VCopyDataRowFieldsTo(recWork, Program.Options_Local, false);
                
                VUpdateCounter(txtCounter, 2, 2);

                return true;
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex);
                return false;
            }
            finally
            {
            }
        }
        #endregion Import_TableCount_TableWork
        #endregion


        #region VGetValue, VGetText, VSetValue, VGetValue, VLoad_DEF_Image, VLoad_ImageSizeMode

        /// <summary>
        /// Reads a grid cell and unboxes it to T; null, DBNull and any exception all give Default.
        /// Unboxing needs the exact stored type, so an int cell read as decimal returns Default
        /// rather than a converted value.
        /// </summary>
        public static T VGetValue<T>(this DevExpress.XtraGrid.Views.Grid.GridView gridView, int rowHandle, string fieldName, T Default)
        {
            try
            {
                object obj = gridView.GetRowCellValue(rowHandle, fieldName);
                if (obj == DBNull.Value || obj == null)
                    return Default;
                return (T)obj;
            }
            catch (Exception)
            {
                return Default;
            }
        }
        /// <summary>
        /// Returns the formatted display text of the cell; a null value, empty text or an exception
        /// gives "".
        /// </summary>
        public static string VGetText(this DevExpress.XtraGrid.Views.Grid.GridView gridView, int rowHandle, string fieldName)
        {
            try
            {
                string val = gridView.GetRowCellDisplayText(rowHandle, fieldName);
                if (String.IsNullOrEmpty(val))
                    return "";
                return val;
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// The value lives in Tag as a boxed decimal, put there by VSetValue or VTextChanged; a
        /// null Tag reads as 0.
        /// </summary>
        public static decimal VGetValue(this DevExpress.XtraEditors.TextEdit txt)
        {
            if (txt.Tag == null) return 0;
            else return (decimal)txt.Tag;
        }
        /// <summary>
        /// True only when Tag holds a non-zero decimal.
        /// </summary>
        public static bool VIsValue(this DevExpress.XtraEditors.TextEdit txt)
        {
            if (txt.Tag == null) return false;
            else return (decimal)txt.Tag != 0;
        }
        /// <summary>
        /// Stores the exact value in Tag and shows it with the global currency mask, so the text
        /// can be rounded while Tag keeps full precision. With zero decimals, 1234.567 shows as
        /// "1,235" while Tag keeps 1234.567.
        /// </summary>
        public static void VSetValue(this DevExpress.XtraEditors.TextEdit txt, decimal pVal)
        {
            txt.Tag = pVal;
            txt.Text = pVal.ToString(Program.Options_Global.VGetCurrencyFormat());
        }
        /// <summary>
        /// Compares the typed text with the Tag value formatted the same way, both trimmed and
        /// stripped of commas. With Tag 1234 and zero decimals, both sides become "1234" even when
        /// "1,234" was typed, so no change is reported.
        /// </summary>
        public static bool VTextChanged(this DevExpress.XtraEditors.TextEdit txt)
        {
            string strnew = txt.Text.Trim().Replace(",","");
            string strOld = txt.Tag == null ? "0" :((decimal)txt.Tag).ToString(Program.Options_Global.VGetCurrencyFormat()).Trim().Replace(",","");
            if (strnew == strOld) return false;

            // Both branches convert to decimal, so Tag always ends up holding a decimal that
            // VGetValue can unbox. Text that decimal.Parse cannot read throws here.
            txt.Tag = strnew == "" || strnew == "0" ? 0 : decimal.Parse(strnew);
                return true;
        }
        /// <summary>
        /// Tag keeps the value last set from code, so VTextChanged can tell whether the user
        /// altered it.
        /// </summary>
        public static void VSetValue(this DevExpress.XtraEditors.SpinEdit txt, decimal pVal)
        {
            txt.Tag = pVal;
            txt.Value = pVal;
        }
        public static bool VTextChanged(this DevExpress.XtraEditors.SpinEdit txt)
        {
            // Tag must have been set by VSetValue first, since a null Tag cannot be unboxed to
            // decimal.
            if ((decimal)txt.Tag == txt.Value) return false;
            return true;
        }
        #endregion

        /// <summary>
        /// Builds an HTML help page from a template beside the program, fills its placeholders,
        /// writes it to the user's Personal folder and opens it with iexplore.exe.
        /// </summary>
        public static void VShowErrorPermissionHelp(Exception ex=null, string psMsg=null)
        {
            string destFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\error_permission.htm";
            string strHTML = "";
            try
            {
                // Encoding.GetEncoding(0) reads the template with the system's default code page.
                strHTML = File.ReadAllText(Program.AppPath + "\\temp_error_permission.htm", Encoding.GetEncoding(0));
                strHTML = strHTML.Replace("#path_to_dir#", Path.GetDirectoryName(Program.AppPath));
                strHTML = strHTML.Replace("#dir_name#", Path.GetFileName(Program.AppPath));
                // Image names in the template become full paths under Program.AppPath, so the page
                // finds them when opened from the Personal folder.
                strHTML = strHTML.Replace("perm1.png", Program.AppPath + "\\perm1.png");
                strHTML = strHTML.Replace("perm2.png", Program.AppPath + "\\perm2.png");
                strHTML = strHTML.Replace("perm3.png", Program.AppPath + "\\perm3.png");
                string strDevPhone = VExt.VParse(Program.Org.org_developer_details);
                strHTML = strHTML.Replace("#dev_telephone#", strDevPhone);
                string strErr = String.IsNullOrEmpty(psMsg) ? "" : psMsg;
                // The optional message comes first, then the exception's message, inner exception
                // and stack trace, separated by HTML line breaks.
                strErr += ex==null ? "" : "<br /><br />" + ex.Message + "<br /><br />"  + ex.InnerException + "<br /><br />" + ex.StackTrace;
                strHTML = strHTML.Replace("#Error#", strErr);
                File.WriteAllText(destFile, strHTML);
                return;
            }
            catch (Exception)
            {
            }
            finally
            {
                // The finally block opens the file whenever it exists, even after a failure in the
                // try block, so a page written by an earlier call can be shown again.
                if (File.Exists(destFile))
                    VExt.VRunApplication("iexplore.exe", destFile, "");

            }
        }
        public static DateTime VGetServerTime()
        {
            // The response text is parsed with DateTime.Parse, which throws if it is not a date in
            // a form the current culture accepts.
            string str = VExt.VGetResponse("http://vendor.example/App_Forms/info.aspx?action=time");
            return DateTime.Parse(str);

        }
        public static string VGetMyIP()
        {
            // Returns the service's response text unchanged.
            return VExt.VGetResponse("http://vendor.example/App_Forms/info.aspx?action=ip");
        }

        public static bool VIsValid_OsekMurshe(this tbl_Orgs org)
        {
            // Valid means a non-null organization whose value is exactly 9 characters long; the
            // characters themselves are not checked.
            if (org == null || String.IsNullOrEmpty(org.org_tik_mym)) return false;
            if (org.org_tik_mym.Length != 9) return false;
            return true;
        }

        public static bool VIsValid_TikMasAhnasa(this tbl_Orgs org)
        {
            // Same rule as VIsValid_OsekMurshe, applied to org_tik_mas_hanasa.
            if (org == null || String.IsNullOrEmpty(org.org_tik_mas_hanasa)) return false;
            if (org.org_tik_mas_hanasa.Length != 9) return false;
            return true;
        }

        public static bool VIsValid_TikNicuim(this tbl_Orgs org)
        {
            // Same length rule, and additionally the first character must be "9".
            if (org == null || String.IsNullOrEmpty(org.org_tik_nicuim)) return false;
            if (org.org_tik_nicuim.Length != 9) return false;
            if (org.org_tik_nicuim.Substring(0,1) != "9") return false;
            return true;
        }

        /// VSetFont  
        #region vSetFont
        public static void VSetFont(this RepositoryItemDateEdit dtEdit, Font font)
        {
            // The same font goes on the editor and on each drop-down appearance, so the calendar
            // popup matches the cell.
            dtEdit.Appearance.Font = font;
            dtEdit.AppearanceDropDown.Font = font;
            dtEdit.AppearanceDropDownHeader.Font = font;
            dtEdit.AppearanceDropDownHeaderHighlight.Font = font;
            dtEdit.AppearanceDropDownHighlight.Font = font;
        }
        public static void VSetFont(this RepositoryItemComboBox cb, Font font)
        {
            // Besides the font, the combo's normal, drop-down and focused text is aligned Far.
            cb.Appearance.Font = font;
            cb.AppearanceDropDown.Font = font;
            cb.AppearanceFocused.Font = font;
            cb.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            cb.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Far;
            cb.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
        }
        public static void VSetFont(this RepositoryItemSpinEdit spEdit, Font font)
        {
            // Font for the normal and focused states; the Far alignment is set on the normal
            // appearance only. The time and calc overloads below do the same.
            spEdit.Appearance.Font = font;
            spEdit.AppearanceFocused.Font = font;
            spEdit.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        }
        public static void VSetFont(this RepositoryItemTimeEdit spTime, Font font)
        {
            spTime.Appearance.Font = font;
            spTime.AppearanceFocused.Font = font;
            spTime.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        }
        public static void VSetFont(this RepositoryItemCalcEdit calcEdit, Font font)
        {
            calcEdit.Appearance.Font = font;
            calcEdit.AppearanceFocused.Font = font;
            calcEdit.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        }
        #endregion vSetFont

        public static void VRTL(this DevExpress.XtraEditors.ComboBoxEdit cb)
        {
            // Sets RightToLeft on the control, Near alignment for the edit box in every state and
            // Far for the drop-down list. Each UseTextOptions = true makes DevExpress apply the
            // alignment set just before it.
            cb.RightToLeft = RightToLeft.Yes;
            cb.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            cb.Properties.Appearance.Options.UseTextOptions = true;
            cb.Properties.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Far;
            cb.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cb.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Near;
            cb.Properties.AppearanceFocused.Options.UseTextOptions = true;
            cb.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Near;
            cb.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            cb.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Near;
            cb.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
        }

        public static void VRTL(this DevExpress.XtraEditors.Repository.RepositoryItemComboBox cb)
        {
            // Same alignments as the ComboBoxEdit overload; a repository item has no RightToLeft
            // property, so only the appearances are set.
            cb.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            cb.Appearance.Options.UseTextOptions = true;
            cb.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Far;
            cb.AppearanceDropDown.Options.UseTextOptions = true;
            cb.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Near;
            cb.AppearanceFocused.Options.UseTextOptions = true;
            cb.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Near;
            cb.AppearanceDisabled.Options.UseTextOptions = true;
            cb.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Near;
            cb.AppearanceReadOnly.Options.UseTextOptions = true;
        }

        public static DateTime VMax(DateEdit dE1, DateEdit dE2)
        {
            // Takes the later of the two dates and passes it through VSetTimeTo(23, 59, 59). On a
            // tie dE2 is returned, which holds the same date.
            return (dE1.DateTime <= dE2.DateTime ? dE2.DateTime : dE1.DateTime).VSetTimeTo(23, 59, 59);
        }
        public static DateTime VMin(DateEdit dE1, DateEdit dE2)
        {
            // Takes the earlier date and passes it through VSetTimeTo(0, 0, 0). Used with VMax,
            // two date edits filled in either order give a start and an end of the range.
            return (dE1.DateTime > dE2.DateTime ? dE2.DateTime : dE1.DateTime).VSetTimeTo(0, 0, 0);
        }

    }

}
