/*
 * Handles the date stepping, row navigation and menu actions of frmSidurAvoda. Trip rows are held
 * in lstSD, which keeps a View list and a Store list, and their child TableBuca rows in lstBuca.
 * Handlers build SQL in the shared sql field and run it through Program helpers, so each query
 * overwrites the last one. Most handlers catch their own exceptions and end in a finally block
 * that calls VSetControlsStatus and restores the cursor, so enabled states follow the new data
 * even after an error. The driver and cablan lists at the end are loaded lazily and feed the two
 * combo handlers, which fill cells of the focused gridView_Buca row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Garrodor.WCFGeneric;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Garrodor
{
    public partial class frmSidurAvoda : FormBase
    {
        #region Events
        /// <summary>
        /// Moves the date forward one day, reloads through cmdRefresh_Click, then calls the focus
        /// handler with null event args so the detail controls match whichever row has focus after
        /// the reload.
        /// </summary>
        private void cmdCalendarUp_Click(object sender, EventArgs e)
        {
            dtSDDate.DateTime = dtSDDate.DateTime.AddDays(1);
            cmdRefresh_Click(sender, e);
            gridView_SD_FocusedRowChanged(sender, null);
        }
        /// <summary>
        /// Steps the date back one day; unlike cmdCalendarUp_Click it calls only the focus handler,
        /// not cmdRefresh_Click.
        /// </summary>
        private void cmdCalendarDown_Click(object sender, EventArgs e)
        {
            dtSDDate.DateTime = dtSDDate.DateTime.AddDays(-1);
            gridView_SD_FocusedRowChanged(sender, null);
        }
        /// <summary>
        /// Row handle 0 is the first data row of the grid.
        /// </summary>
        private void cmdFirstSD_Click(object sender, EventArgs e)
        {
            gridView_SD.FocusedRowHandle = 0;
            VSetControlsStatus();
        }
        private void cmdPrevSD_Click(object sender, EventArgs e)
        {
            // The guard stops at handle 0, so on the first row the click only refreshes control
            // status.
            int PosRec = gridView_SD.FocusedRowHandle;
            if (PosRec > 0)
                gridView_SD.FocusedRowHandle = PosRec - 1;
            VSetControlsStatus();
        }
        private void cmdNextSD_Click(object sender, EventArgs e)
        {
            int PosRec = gridView_SD.FocusedRowHandle;
            // The upper bound comes from lstSD.View.Count. With 5 rows the handles are 0 to 4, and
            // at handle 4 the test 4 < 4 fails, so focus stays put.
            if (PosRec < lstSD.View.Count - 1)
                gridView_SD.FocusedRowHandle = PosRec + 1;
            VSetControlsStatus();
        }
        private void cmdLastSD_Click(object sender, EventArgs e)
        {
            // With an empty View this sets the handle to -1.
            gridView_SD.FocusedRowHandle = lstSD.View.Count - 1;
            VSetControlsStatus();
        }
        /// <summary>
        /// Computes a one-trip price as flat rate, plus waiting hours times the waiting rate, plus
        /// kilometers times the per-km rate, and writes it to fld_SDPrice. A parse error in any
        /// field jumps to the catch, is shown by VErrorShow, and leaves the price unchanged.
        /// </summary>
        private void cmdCalc_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Blank text counts as 0, and commas are stripped as thousands separators, so
                // "1,250" parses as 1250.
                decimal deMehirKm = fld_MehirKm.Text.Trim() == "" ? 0 : decimal.Parse(fld_MehirKm.Text.Trim().Replace(",", ""));
                decimal deMehirAmtana = fld_MehirAmtana.Text.Trim() == "" ? 0 : decimal.Parse(fld_MehirAmtana.Text.Trim().Replace(",", ""));
                decimal deMehirBilvad = fld_MehirBilvad.Text.Trim() == "" ? 0 : decimal.Parse(fld_MehirBilvad.Text.Trim().Replace(",", ""));
                // Kilometers go through Int16.Parse, so a value above 32767 or one with a decimal
                // part throws and lands in the catch.
                decimal deKiloMeters = fld_KiloMeters.Text.Trim() == "" ? 0 : Int16.Parse(fld_KiloMeters.Text.Trim().Replace(",", ""));

                // The waiting time is read as hours:minutes, with the text before the colon as
                // hours and the text after it as minutes. Unlike the rate fields, it has no
                // default for empty text.
                short AmtanaHours = Int16.Parse(fld_txtZmanAmtana.Text.Trim().VHTML_ExtractFragment("", ":"));
                short AmtanaMinutes = Int16.Parse(fld_txtZmanAmtana.Text.Trim().VHTML_ExtractFragment(":", ""));
                // Converts to fractional hours. For example, "1:30" gives 60*1+30 = 90 minutes,
                // and 90/60 = 1.5. The decimal cast before the division keeps the fraction.
                decimal deAmtanaMinutes = (decimal)(60 * AmtanaHours + AmtanaMinutes) / 60;
                // Example: a flat rate of 200, 1.5 waiting hours at 60 and 40 km at 2.5 give 200 +
                // 90 + 100 = 390.
                decimal dePrice = deMehirBilvad + deAmtanaMinutes * deMehirAmtana + deMehirKm * deKiloMeters;

                // The quantity comes from fld_SDCamut for users who see prices, otherwise from
                // txtCamut, so the same calculation serves both layouts.
                short SDCamut = VIsUser(enLevel.boss, enLevel.auditor) ? Int16.Parse(fld_SDCamut.Text.Trim()) : Int16.Parse(txtCamut.Text.Trim());

                // The stored price is the price of one trip; the quantity multiplies it only in
                // the sum, so with a quantity of 2 the 370 above is stored as 370.
                fld_SDPrice.Value = dePrice;
            }
            catch (Exception ex) { ex.VErrorShow(); }
            finally { VSetControlsStatus(); Cursor = Cursors.Default; }
        }
        /// <summary>
        /// These two only change the date and call neither the refresh nor the focus handler.
        /// </summary>
        private void cmdPrevDay_Click(object sender, EventArgs e) { dtSDDate.DateTime = dtSDDate.DateTime.AddDays(-1); }
        private void cmdNextDay_Click(object sender, EventArgs e) { dtSDDate.DateTime = dtSDDate.DateTime.AddDays(1); }
        /// <summary>
        /// Opens frm_Mehiron as a maximized dialog, creating it on first use and reusing it on
        /// later clicks. On OK it builds a new trip for the shown date from its CurMehiron, saves
        /// it and refreshes the focused row.
        /// </summary>
        private void cmdFromMehiron_Click(object sender, EventArgs e)
        {
            try
            {
                if (frm_Mehiron == null)
                    frm_Mehiron = new frmMehiron();
                // The exit button's caption is replaced with the text held in its Tag, and Cancel
                // is shown, so the form can be closed with either result.
                frm_Mehiron.cmdExit.Text = (string)frm_Mehiron.cmdExit.Tag;
                frm_Mehiron.cmdCancel.Visible = true;
                frm_Mehiron.WindowState = FormWindowState.Maximized;
                if (frm_Mehiron.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // LakNumAllow steps by ten: with 3 trips in Store the new one gets 10*(3+1) =
                    // 40. MehZmanNosiya in decimal hours becomes today's time, so 2.25 gives 2:15
                    // via round(0.25*60) = 15. A null or non-positive value leaves ZmanNosiya
                    // null, and unparsable kilometers fall back to 0.
                    TableSD sd = new TableSD()
                    {
                        OrgKey = OrgKey,
                        LakNumAllow = (short)(10 * (lstSD.Store.Count + 1)),
                        SDDate = dtSDDate.DateTime,
                        SDCamut = 1,
                        SDOrganization = frm_Mehiron.CurMehiron.MehClientName,
                        SDFromPlace = frm_Mehiron.CurMehiron.MehFromPlace,
                        SDToPlace = frm_Mehiron.CurMehiron.MehToPlace,
                        SDWant = frm_Mehiron.CurMehiron.MehCarType,
                        MehirBilvad = frm_Mehiron.CurMehiron.MehirBilvad,
                        MehirAmtana = frm_Mehiron.CurMehiron.MehirAmtana,
                        MehirKm = frm_Mehiron.CurMehiron.MehirKm,
                        KiloMeters = (short)VExt.VParse(frm_Mehiron.CurMehiron.KiloMeters, 0),
                        MehirD = frm_Mehiron.CurMehiron.MehirD,
                        ZmanAmtana = frm_Mehiron.CurMehiron.ZmanAmtana,
                        ZmanNosiya = frm_Mehiron.CurMehiron.MehZmanNosiya > 0 ? VExt.VSetTimeTo(DateTime.Today, (int)frm_Mehiron.CurMehiron.MehZmanNosiya.Value, (int)Math.Round((decimal)(frm_Mehiron.CurMehiron.MehZmanNosiya.Value - (int)frm_Mehiron.CurMehiron.MehZmanNosiya.Value) * 60), 0) : default(DateTime?),
                        SDPrice = frm_Mehiron.CurMehiron.MehPrice,
                    };
                    // SDCamut was set to 1 above, so the sum equals the price.
                    sd.SDSum = sd.SDCamut * sd.SDPrice;
                    sd.Comments = frm_Mehiron.CurMehiron.MehComments;
                    // Add then Update stores the trip before the grid row is redrawn and the focus
                    // handler re-run.
                    lstSD.Add(sd);
                    lstSD.Update();
                    gridView_SD.RefreshRow(gridView_SD.FocusedRowHandle);
                    gridView_SD_FocusedRowChanged(sender, null);
                }
            }
            catch (Exception ex) { ex.VErrorShow(); }
            finally { VSetControlsStatus(); }
        }

        /// <summary>
        /// After a Yes confirmation, deletes every TableSD row of this OrgKey on the shown date,
        /// narrowed to cbSadran when it is not empty, then reloads the grid.
        /// </summary>
        private void mnuDeleteAllTrips_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("?האם ברצונך למחוק כל הנסיעות בטבלה", "", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;
                Cursor = Cursors.WaitCursor;
                // The lower bound is the dtSDDate value as it stands and the upper bound is that
                // day at 23:59:59, so a date at 00:00 covers the whole day.
                sql = "DELETE FROM TableSD WHERE OrgKey=" + OrgKey + " AND SDDate>=" + dtSDDate.DateTime.VToSQLSyntax() +
                    " AND SDDate<=" + dtSDDate.DateTime.VSetTimeTo(23, 59, 59).VToSQLSyntax() +
                    (cbSadran.Text == "" ? "" : " AND Sadran=" + cbSadran.Text.VToSQLSyntax());
                // The affected-row count is passed to VUpdateCounter as both progress and total.
                int ret = Program.VExecuteUpdateableSQL(sql);
                VDorletor_BLL.VUpdateCounter(txtCounter, ret, ret);
                cmdRefresh_Click(sender, e);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace); }
            finally { VSetControlsStatus(); Cursor = Cursors.Default; }
        }
        /// <summary>
        /// Opens the grid options dialog for gridView_SD, passing the menu item as sender.
        /// </summary>
        private void mnuOptions_GridSD_Click(object sender, EventArgs e)
        {
            try
            {
                dlgGridOptions.ShowDialog(this, gridView_SD, sender);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace); }
            finally { VSetControlsStatus(); Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Same as mnuOptions_GridSD_Click, but for gridView_Buca.
        /// </summary>
        private void mnuOptions_GridBuca_Click(object sender, EventArgs e)
        {
            try
            {
                dlgGridOptions.ShowDialog(this, gridView_Buca, sender);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace); }
            finally { VSetControlsStatus(); Cursor = Cursors.Default; }
        }
        /// <summary>
        /// Flattens the grid into printDataSet.tbl_print and shows it with the frmSidurAvoda.rdlc
        /// report from Program.AppPath. Each trip row is focused in turn so gridView_Buca shows its
        /// child rows. Focus is left on the last trip afterwards.
        /// </summary>
        private void mnuPrint_Click(object sender, EventArgs e)
        {
            OleDbConnection conn = null;
            try
            {
                Cursor = Cursors.WaitCursor;
                Data.printDataSet printDataSet = new Data.printDataSet();
                DataRow row = null;
                printDataSet.tbl_print.Rows.Clear();
                for (int rel = 0; rel < gridView_SD.DataRowCount; rel++)
                {
                    // Focusing the trip is what changes the rows shown in gridView_Buca. DoEvents
                    // processes pending messages before the child count is read.
                    gridView_SD.FocusedRowHandle = rel;
                    Application.DoEvents();
                    // A trip with 3 child rows yields 3 print rows, each repeating the trip's
                    // columns. A trip with none yields a single row.
                    if (gridView_Buca.DataRowCount > 0)
                    {
                        for (int relBuca = 0; relBuca < gridView_Buca.DataRowCount; relBuca++)
                        {
                            row = printDataSet.tbl_print.NewRow();
                            for (int col = 0; col < gridView_SD.Columns.Count; col++)
                            {
                                OnPrint_SaveFieldsForPrinting(row, rel, col);
                            }
                            for (int colBuca = 0; colBuca < gridView_Buca.Columns.Count; colBuca++)
                            {
                                // The trip row and column are passed as -1 together with the Buca
                                // row and column, so this call fills the Buca part of the same
                                // print row.
                                OnPrint_SaveFieldsForPrinting(row, -1, -1, relBuca, colBuca);
                            }
                            printDataSet.tbl_print.Rows.Add(row);
                        }
                    }
                    else
                    {
                        row = printDataSet.tbl_print.NewRow();
                        for (int col = 0; col < gridView_SD.Columns.Count; col++)
                        {
                            OnPrint_SaveFieldsForPrinting(row, rel, col);
                        }
                        printDataSet.tbl_print.Rows.Add(row);
                    }
                }

                dlgPrintPreview rfrm = new dlgPrintPreview();
                rfrm.ReportPath = Program.AppPath + "\\frmSidurAvoda.rdlc";
                rfrm.DataSource = printDataSet.tbl_print;
                System.Collections.Specialized.NameValueCollection parameters = new System.Collections.Specialized.NameValueCollection();
                // OnPrint_SetParameters fills the report parameters before they are handed to the
                // preview.
                OnPrint_SetParameters(parameters);
                rfrm.Parameters = parameters;
                rfrm.ShowDialog();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace); }
            finally
            {
                if (conn != null && conn.State == ConnectionState.Open) conn.Close();
                VSetControlsStatus(); Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Toggles mnuLock and sets its image and caption from the new checked state, then
        /// VSetControlsStatus and Refresh apply it to the controls.
        /// </summary>
        private void mnuLock_Click(object sender, EventArgs e)
        {
            mnuLock.Checked = !mnuLock.Checked;
            mnuLock.Image = mnuLock.Checked ? Properties.Resources.Unlock4 : Properties.Resources.Lock4;
            mnuLock.Text = mnuLock.Checked ? "סגור לשינוים" : "פתח לשינוים";
            VSetControlsStatus(); Refresh();
        }
        
        /// <summary>
        /// Creates the return trip of the focused trip: a copy with from and to swapped, inserted
        /// at the focused position and saved. Copies of its TableBuca rows, pointed at the new
        /// trip, are then added to lstBuca. With no current trip it returns at once.
        /// </summary>
        private void mnuAddBackTrip_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                TableSD sd = CurSD;
                if (sd == null) return;
                int PosInsert = gridView_SD.FocusedRowHandle;
                TableSD sd1 = new TableSD();
                // PrimKey is excluded from the copy, so sd1 starts with its own key value rather
                // than the source's.
                sd.VCopyTo<TableSD>(sd1, "PrimKey");
                sd1.SDFromPlace = sd.SDToPlace;
                sd1.SDToPlace = sd.SDFromPlace;
                // Inserting at the same index in both View and Store keeps the two lists aligned.
                // The new trip takes the focused slot and pushes the source down by one.
                lstSD.View.Insert(PosInsert, sd1);
                lstSD.Store.Insert(PosInsert, sd1);
                bool flag = Program.VSaveObject<TableSD>(sd1);
                // The children are read after the save, so each copy takes sd1.PrimKey as it
                // stands after VSaveObject.
                sql = "SELECT * FROM TableBuca WHERE BuMainKey=" + sd.PrimKey;
                List<TableBuca> lst = Program.VGetList<TableBuca>(sql);
                TableBuca bu = null;
                foreach (TableBuca b in lst)
                {
                    bu = new TableBuca();
                    b.VCopyTo<TableBuca>(bu, "PrimKeyBuca");
                    bu.BuMainKey = sd1.PrimKey;
                    lstBuca.Add(bu);
                }
                gridView_SD.RefreshData();
                // PosInsert + 1 is where the source trip now sits, so focus returns to it.
                gridView_SD.FocusedRowHandle = PosInsert + 1;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace); }
            finally { VSetControlsStatus(); Cursor = Cursors.Default; }
        }
        /// <summary>
        /// Duplicates the focused trip with the same places, inserting it at the focused position
        /// and saving it. Each copied TableBuca row is pointed at the new trip, added to lstBuca
        /// and saved.
        /// </summary>
        private void mnuCopyTrip_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                TableSD sd = CurSD;
                if (sd == null) return;
                int PosInsert = gridView_SD.FocusedRowHandle;
                TableSD sd1 = new TableSD();
                sd.VCopyTo<TableSD>(sd1, "PrimKey");
                lstSD.View.Insert(PosInsert, sd1);
                lstSD.Store.Insert(PosInsert, sd1);
                bool flag = Program.VSaveObject<TableSD>(sd1);
                // Children are looked up by the source key and re-pointed to sd1.PrimKey after sd1
                // has been saved.
                sql = "SELECT * FROM TableBuca WHERE BuMainKey=" + sd.PrimKey;
                List<TableBuca> lst = Program.VGetList<TableBuca>(sql);
                TableBuca bu = null;
                foreach (TableBuca b in lst)
                {
                    bu = new TableBuca();
                    b.VCopyTo<TableBuca>(bu, "PrimKeyBuca");
                    bu.BuMainKey = sd1.PrimKey;
                    lstBuca.Add(bu);
                    flag = Program.VSaveObject<TableBuca>(bu);
                }
                gridView_SD.RefreshData();
                gridView_SD.FocusedRowHandle = PosInsert + 1;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace); }
            finally { VSetControlsStatus(); Cursor = Cursors.Default; }
        }
        /// <summary>
        /// Copies every trip in lstSD.View, not just the focused one, to the day picked in
        /// dlgNewDate. It saves each copy and copies and saves its TableBuca rows. The copies are
        /// not inserted into lstSD.
        /// </summary>
        private void mnuCopyToOtherDate_Click(object sender, EventArgs e)
        {
            try
            {
                dlgNewDate dlg = new dlgNewDate();
                // The calendar opens on the shown date, and only SelectionEnd is read after OK.
                dlg.monthCalendar1.SetDate(dtSDDate.DateTime);
                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                Cursor = Cursors.WaitCursor;
                int PosInsert = gridView_SD.FocusedRowHandle;
                TableSD sd1;
                List<TableBuca> lstBucaTmp;
                TableBuca bu = null;
                bool flag;
                foreach (TableSD s in lstSD.View)
                {
                    sd1 = new TableSD();
                    s.VCopyTo<TableSD>(sd1, "PrimKey");
                    // VSetDateTo replaces the date part, so a trip at 08:00 on the shown day
                    // becomes 08:00 on the chosen day.
                    sd1.SDDate = sd1.SDDate.VSetDateTo(dlg.monthCalendar1.SelectionEnd);
                    flag = Program.VSaveObject<TableSD>(sd1);
                    sql = "SELECT * FROM TableBuca WHERE BuMainKey=" + s.PrimKey;
                    lstBucaTmp = Program.VGetList<TableBuca>(sql);
                    foreach (TableBuca b in lstBucaTmp)
                    {
                        bu = new TableBuca();
                        // Child rows are copied with VCopyEntityPropertiesAndFieldsFromTo, still
                        // skipping PrimKeyBuca.
                        b.VCopyEntityPropertiesAndFieldsFromTo(bu, "PrimKeyBuca");
                        bu.BuMainKey = sd1.PrimKey;
                        lstBuca.Add(bu);
                        flag = Program.VSaveObject<TableBuca>(bu);
                    }
                }
                gridView_SD.RefreshData();
                gridView_SD.FocusedRowHandle = PosInsert + 1;
                MessageBox.Show("פעולה הצליחה");
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace); }
            finally { VSetControlsStatus(); Cursor = Cursors.Default; }
        }
        /// <summary>
        /// Imports trips and their TableBuca rows from a chosen .mdb file for a period, then
        /// reloads the grid. When Import_TableSD_TableBuca returns false, the method returns with
        /// no reload and no message.
        /// </summary>
        private void mnuImport_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.DefaultExt = "mdb";
                // The registry value "Import" holds the last full file name chosen. It is read
                // back here as the starting folder, with the current directory when absent.
                openFileDialog1.InitialDirectory = (string)Program.m_RegKey.GetValue("Import", Environment.CurrentDirectory);
                openFileDialog1.Multiselect = false;
                openFileDialog1.Filter = "Access files (*.mdb)|*.mdb";
                if (openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                Program.m_RegKey.SetValue("Import", openFileDialog1.FileName);
                // The chosen path is stored in VDorletor_BLL.VPathTo_mdb_file before the import
                // reads it.
                VDorletor_BLL.VPathTo_mdb_file = openFileDialog1.FileName;

                dlgSelectPeriod frmPeriod = new dlgSelectPeriod();
                // The period defaults to the current month from its first to its last day.
                frmPeriod.dateEdit1.DateTime = DateTime.Today.VSetToStartOfMonth();
                frmPeriod.dateEdit2.DateTime = DateTime.Today.VSetToEndOfMonth();
                // Cancelling the period dialog does not abort. It widens the range to
                // DateTime.MinValue through DateTime.MaxValue, so the import is not limited by
                // date.
                if (frmPeriod.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    frmPeriod.dateEdit1.DateTime = DateTime.MinValue;
                    frmPeriod.dateEdit2.DateTime = DateTime.MaxValue;
                }

                Cursor = Cursors.WaitCursor;
                this.txtCounter.Visible = true;
                if (VDorletor_BLL.Import_TableSD_TableBuca(frmPeriod.dateEdit1.DateTime, frmPeriod.dateEdit2.DateTime, this.txtCounter) == false)
                    return;
                cmdRefresh_Click(sender, e);
                MessageBox.Show("יבוא סידור עבודה הסתיים בהצלחה");
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace); }
            finally { VSetControlsStatus(); Cursor = Cursors.Default; }
        }
        /// <summary>
        /// For each day of the chosen range, bounds included, sets dtSDDate, runs ImportConstTrips
        /// with the cbMsAzmana text and saves through cmdUpdate_Click. dtSDDate is left on the last
        /// day. An end before the start runs no days.
        /// </summary>
        private void mnuImportConstToPeriod_Click(object sender, EventArgs e)
        {
            try
            {
                dlgSelectPeriod frm = new dlgSelectPeriod();
                frm.lblMsAzmana.Visible = frm.cbMsAzmana.Visible = true;
                // Both bounds start on the shown date, so accepting at once processes just that
                // day.
                frm.dateEdit1.DateTime = frm.dateEdit2.DateTime = dtSDDate.DateTime;
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                Cursor = Cursors.WaitCursor;
                this.txtCounter.Visible = true;
                for (DateTime dt = frm.dateEdit1.DateTime; dt <= frm.dateEdit2.DateTime; dt = dt.AddDays(1))
                {
                    dtSDDate.DateTime = dt;
                    // DoEvents lets the form react to the new date before trips are imported into
                    // it.
                    Application.DoEvents();
                    this.ImportConstTrips(dtSDDate.DateTime, frm.cbMsAzmana.Text);
                    gridView_SD.RefreshData();
                    cmdUpdate_Click(sender, e);
                    // Progress counts days from 1 and the total counts both bounds, so the last
                    // day shows the total.
                    VDorletor_BLL.VUpdateCounter(this.txtCounter, (dt - frm.dateEdit1.DateTime).Days + 1, (frm.dateEdit2.DateTime - frm.dateEdit1.DateTime).Days + 1);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace); }
            finally { VSetControlsStatus(); Cursor = Cursors.Default; }
        }

        /// <summary>
        /// After a period choice and a Yes confirmation, deletes this OrgKey's trips from the start
        /// value through the end day at 23:59:59. It narrows by cbSadran when set and by SDOrder
        /// when cbMsAzmana has text. The deleted count goes to the counter as progress and total.
        /// </summary>
        private void mnuDeleteAllPeriod_Click(object sender, EventArgs e)
        {
            try
            {
                dlgSelectPeriod frm = new dlgSelectPeriod();
                frm.lblMsAzmana.Visible = frm.cbMsAzmana.Visible = true;
                frm.dateEdit1.DateTime = frm.dateEdit2.DateTime = dtSDDate.DateTime;
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                if (MessageBox.Show("?האם ברצונך למחוק כל הנסיעות בתקופה", "", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;
                Cursor = Cursors.WaitCursor;
                sql = "DELETE FROM TableSD WHERE OrgKey=" + OrgKey + " AND SDDate>=" + frm.dateEdit1.DateTime.VToSQLSyntax() +
                    " AND SDDate<=" + frm.dateEdit2.DateTime.VSetTimeTo(23, 59, 59).VToSQLSyntax() +
                    (cbSadran.Text == "" ? "" : " AND Sadran=" + cbSadran.Text.VToSQLSyntax());
                // An empty cbMsAzmana adds no SDOrder condition, so trips of every order in the
                // period are deleted.
                if (!string.IsNullOrEmpty(frm.cbMsAzmana.Text))
                    sql += " AND SDOrder=" + frm.cbMsAzmana.Text.VToSQLSyntax();

                int ret = Program.VExecuteUpdateableSQL(sql);
                VDorletor_BLL.VUpdateCounter(txtCounter, ret, ret);
                cmdRefresh_Click(sender, e);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace); }
            finally { VSetControlsStatus(); Cursor = Cursors.Default; }
        }
        /// <summary>
        /// Picking a cablan puts its RehevBuca into BuRehev of the focused Buca row and clears
        /// BuDriver. An empty pick clears only BuRehev. A name not in lstCablans, or one with no
        /// RehevBuca, leaves the row unchanged.
        /// </summary>
        private void cbCablanName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // A null EditValue makes ToString throw, and the message box in the catch reports
                // it.
                string sCabName = (sender as ComboBoxEdit).EditValue.ToString();
                if (sCabName == "") gridView_Buca.SetFocusedRowCellValue(gridView_Buca.Columns["BuRehev"], "");
                else
                {
                    // Matching is by exact CabName, and the first match wins.
                    TableCablans tc = lstCablans.Find(x => x.CabName == sCabName);
                    if (tc == null || string.IsNullOrEmpty(tc.RehevBuca)) return;
                    gridView_Buca.SetFocusedRowCellValue(gridView_Buca.Columns["BuRehev"], tc.RehevBuca);
                    gridView_Buca.SetFocusedRowCellValue(gridView_Buca.Columns["BuDriver"], "");
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace); }
            finally { VSetControlsStatus(); Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Mirrors cbCablanName_SelectedIndexChanged for drivers: a driver's RehevBuca fills
        /// BuRehev and BuCablan is cleared.
        /// </summary>
        private void cbDriverName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string sDriverName = (sender as ComboBoxEdit).EditValue.ToString();
                if (sDriverName == "") gridView_Buca.SetFocusedRowCellValue(gridView_Buca.Columns["BuRehev"], "");
                else
                {
                    // Matching is by exact DrivName, and the first match wins.
                    TableDrivers td = lstDrivers.Find(x => x.DrivName == sDriverName);
                    if (td == null || string.IsNullOrEmpty(td.RehevBuca)) return;
                    gridView_Buca.SetFocusedRowCellValue(gridView_Buca.Columns["BuRehev"], td.RehevBuca);
                    gridView_Buca.SetFocusedRowCellValue(gridView_Buca.Columns["BuCablan"], "");
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace); }
            finally { VSetControlsStatus(); Cursor = Cursors.Default; }
        }
        #endregion

        /// <summary>
        /// Loads DrivName and RehevBuca for this OrgKey on first read and returns the same list on
        /// each later read. Only setting _lstDrivers_ back to null makes the next read query again.
        /// </summary>
        List<TableDrivers> lstDrivers
        {
            get
            {
                if (_lstDrivers_ == null)
                {
                    // The query goes through the shared sql field, so reading this property
                    // overwrites any SQL left there.
                    sql = "SELECT DrivName,RehevBuca FROM TableDrivers WHERE OrgKey=" + OrgKey;
                    _lstDrivers_ = Program.VGetList<TableDrivers>(sql);
                }
                return _lstDrivers_;
            }
        }

        /// <summary>
        /// Same lazy pattern as lstDrivers for TableCablans, caching CabName and RehevBuca in
        /// _lstCablans_ until it is set back to null.
        /// </summary>
        List<TableCablans> lstCablans
        {
            get
            {
                if (_lstCablans_ == null)
                {
                    sql = "SELECT CabName,RehevBuca FROM TableCablans WHERE OrgKey=" + OrgKey;
                    _lstCablans_ = Program.VGetList<TableCablans>(sql);
                }
                return _lstCablans_;
            }
        }

    }
}
