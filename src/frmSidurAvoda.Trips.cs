/*
 * Loads the rows of TableSD for one organisation and time range into lstSD, and the TableBuca rows
 * whose BuMainKey points at those rows' PrimKey into lstBuca. The focused TableSD row is copied
 * into a detail panel by VInstanceToForm and written back by VFormToInstance, and cmdUpdate_Click
 * pushes the panel into the current row before saving both lists. Rows can also be created from
 * TableConst templates for a given weekday, together with their TableBuConst children. Most
 * actions end by calling VSetControlsStatus in a finally block, so control states follow the lists
 * even after an error.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Garrodor
{
    public partial class frmSidurAvoda : Garrodor.FormBase
    {
        public void cmdRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The date bounds come from dtSDTime1 and dtSDTime2, which
                // dtSDDate_EditValueChanged moves onto the chosen day while keeping their times.
                // The Sadran filter is added only when its combo box is not empty.
                sql = "SELECT * FROM TableSD WHERE OrgKey=" + OrgKey +
                " AND SDDate>=" + dtSDTime1.Time.VToSQLSyntax() +
                " AND SDDate<=" + dtSDTime2.Time.VToSQLSyntax() +
                ((cbSadran.Text == "") ? "" : (" AND Sadran=" + cbSadran.Text.VToSQLSyntax())) +
                " ORDER BY LakNumAllow";

                lstSD.Query(sql);

                // Reuses the parent query as a subquery. Replacing "*" with "PrimKey" and dropping
                // the ORDER BY turns "SELECT * FROM TableSD WHERE ..." into "SELECT PrimKey FROM
                // TableSD WHERE ...", so only children of the rows just loaded are fetched.
                string _sql_b = "SELECT * FROM TableBuca WHERE BuMainKey IN (" +
                sql.Replace("*", "PrimKey").Replace(" ORDER BY LakNumAllow", "") + ") ORDER BY PrimKeyBuca";
                lstBuca.Query(_sql_b);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                // Runs even when the query throws, so the buttons match whatever the lists now
                // hold and the wait cursor is always cleared.
                VSetControlsStatus();
                this.Cursor = Cursors.Default;
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("?האם ברצונך למחוק את השורה", "מחק שורה נוכחית", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

                // The handle is read before removal so that focus can move to the row above once
                // the row is gone.
                int rh = gridView_SD.FocusedRowHandle;
                int MyPrimKey = (int)gridView_SD.GetFocusedRowCellValue("PrimKey");
                // The row is found by its PrimKey in the view rather than by its handle, because
                // the handle is a grid position and not a key.
                WCFGeneric.TableSD pSD = lstSD.View.Find(delegate(WCFGeneric.TableSD o) { return (o.PrimKey == MyPrimKey); });
                if (pSD == null)
                {
                    MessageBox.Show("הפריט לא נמצא במערכת");
                    return;
                }

                lstSD.Remove(pSD);
                // Deleting handle 3 of 5 rows leaves 4, and focus goes to Math.Min(2, 3) = 2, the
                // row above. Deleting the last of 3 rows (handle 2) gives Math.Min(1, 1) = 1.
                gridView_SD.FocusedRowHandle = Math.Min(rh - 1, lstSD.View.Count - 1);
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
                WCFGeneric.TableSD pNew = new WCFGeneric.TableSD();
                pNew.OrgKey = OrgKey;
                // Numbers new rows in steps of ten: with 4 rows stored, the new one gets 50. This
                // sorts it after them under ORDER BY LakNumAllow when the existing numbers follow
                // the same steps.
                pNew.LakNumAllow = (short)(10 * (lstSD.Store.Count + 1));
                pNew.SDDate = dtSDDate.DateTime;
                pNew.SDCamut = 1;
                // Defaults the requested type to the first car type in the list, or to an empty
                // string when the list is empty.
                pNew.SDWant = (cbCarType.Items.Count > 0) ? cbCarType.Items[0].ToString() : "";

                lstSD.Add(pNew);
                // The focus handler does not read its event args, so passing null is enough to
                // reload the panel from CurSD.
                gridView_SD_FocusedRowChanged(sender, null);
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

        private void OnPrint_SetParameters(NameValueCollection Parameters)
        {
            // Report parameters come from the organisation record. Address joins the address and
            // telephones with a space, and DateFrom is the date editor's displayed text.
            Parameters.Add("Title", Program.Org.org_title.VParse());
            Parameters.Add("SubTitle", Program.Org.org_subtitle.VParse());
            Parameters.Add("Address", Program.Org.org_address.VParse() + " " + Program.Org.org_telephones.VParse());
            Parameters.Add("DateFrom", dtSDDate.Text.VParse());
        }

        /// <summary>
        /// Fills one print row from one grid cell. nRow and nCol address gridView_SD, and nRow2 and
        /// nCol2 address gridView_Buca, where -1 means unused. When both pairs are given, the Buca
        /// cell wins because its values are assigned second. It always returns true.
        /// </summary>
        private bool OnPrint_SaveFieldsForPrinting(System.Data.DataRow rw, int nRow, int nCol, int nRow2 = -1, int nCol2 = -1)
        {
            object Display = null;
            if (nCol >= 0 && nRow >= 0) Display = gridView_SD.GetRowCellDisplayText(nRow, gridView_SD.Columns[nCol]);
            if (nCol2 >= 0 && nRow2 >= 0) Display = gridView_Buca.GetRowCellDisplayText(nRow2, gridView_Buca.Columns[nCol2]);

            string COL_NAME = "";
            if (nCol >= 0) COL_NAME = gridView_SD.Columns[nCol].Name;
            if (nCol2 >= 0) COL_NAME = gridView_Buca.Columns[nCol2].Name;

            switch (COL_NAME)
            {
                case frmSidurAvoda.GRID_NUM_COLUMN_NAME:
                    // The number column prints nRow + 1, so the first grid row prints "1".
                    rw["text6"] = (nRow + 1).ToString();
                    return true;

                case "gridColumn_SDTime":
                    rw["text5"] = ((Display == null) ? "" : Display.ToString());
                    return true;

                case "gridColumn_SDOrganization":
                    rw["text4"] = ((Display == null) ? "" : Display.ToString());
                    return true;

                case "gridColumn_SDFromPlace":
                    rw["text3"] = ((Display == null) ? "" : Display.ToString());
                    return true;

                case "gridColumn_SDToPlace":
                    rw["text2"] = ((Display == null) ? "" : Display.ToString());
                    return true;

                // Driver and contractor both map to text1. Only a non-blank value is written, so a
                // blank cell never erases text already placed there by the other column.
                case "gridColumn2_BuDriver":
                case "gridColumn2_BuCablan":
                    if (Display != null && Display.ToString().Trim() != "") rw["text1"] = Display.ToString();
                    return true;

                case "gridColumn2_BuRehev":
                    rw["text0"] = ((Display == null) ? "" : Display.ToString());
                    return true;

                default:
                    return true;
            }
        }

        /// <summary>
        /// A null pSD clears the panel: texts become empty, numbers become 0, and times become
        /// midnight of the day in dtSDDate.
        /// </summary>
        private void VInstanceToForm(WCFGeneric.TableSD pSD)
        {
            try
            {
                // The format "dd ddd MM yyyy" shows the day number, the abbreviated day name, the
                // month and the year.
                fld_dtPanel.Text = dtSDDate.DateTime.ToString("dd ddd MM yyyy");
                fld_tmSDDate.Time = (pSD == null) ? dtSDDate.DateTime.VSetTimeTo(0, 0, 0) : pSD.SDDate;
                fld_cbFromPlace.Text = (pSD == null) ? "" : pSD.SDFromPlace.VParse();
                fld_cbLakoah.Text = (pSD == null) ? "" : pSD.SDOrganization.VParse();
                fld_cbSDType.Text = (pSD == null) ? "" : pSD.SDType.VParse();
                fld_cbSDWant.Text = (pSD == null) ? "" : pSD.SDWant.VParse();
                fld_cbToPlace.Text = (pSD == null) ? "" : pSD.SDToPlace.VParse();
                fld_cbSadran.Text = (pSD == null) ? "" : pSD.Sadran.VParse();

                // When the row has no ZmanNosiya, today's date is used as the fallback value.
                fld_tmZmanNosiya.Time = (pSD == null) ? dtSDDate.DateTime.VSetTimeTo(0, 0, 0) : pSD.ZmanNosiya.VParse(DateTime.Today);

                fld_txt_SDClientName.Text = (pSD == null) ? "" : pSD.SDClientName.VParse();
                fld_txtComments.Text = (pSD == null) ? "" : pSD.Comments.VParse();
                fld_txtSDOrder.Text = (pSD == null) ? "" : pSD.SDOrder.VParse();
                fld_MehirKm.Value = (pSD == null) ? 0 : pSD.MehirKm.VParse(0);
                fld_MehirAmtana.Value = (pSD == null) ? 0 : pSD.MehirAmtana.VParse(0);
                fld_MehirBilvad.Value = (pSD == null) ? 0 : pSD.MehirBilvad.VParse(0);
                fld_KiloMeters.Value = (pSD == null) ? 0 : ((decimal?)pSD.KiloMeters).VParse(0);

                // ZmanAmtana is stored as total minutes and split here into hours and minutes: 135
                // gives min = 15 and hr = 2, shown as 02:15.
                short zmanAmtana = (pSD == null) ? ((short)0) : pSD.ZmanAmtana.VParse((short)0);
                short min = (short)(zmanAmtana % 60);
                short hr = (short)((zmanAmtana - min) / 60);
                fld_txtZmanAmtana.Time = fld_txtZmanAmtana.Time.VSetTimeTo(hr, min, 0);

                fld_SDPrice.Value = (pSD == null) ? 0 : pSD.SDPrice.VParse(0);

                fld_SDCamut.Value = (pSD == null) ? 0 : pSD.SDCamut.VParse((short)0);
                // Both quantity editors get the same value, so whichever one VSetControlsStatus
                // exposes shows the row's quantity.
                txtCamut.Value = fld_SDCamut.Value;

                // The shown sum is quantity times price, in the currency format from
                // Options_Global.
                fld_txtSDSum.Text = (fld_SDCamut.Value * fld_SDPrice.Value).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global));
            }
            catch (Exception ex) { ex.VErrorShow(); }
        }

        private void VFormToInstance(WCFGeneric.TableSD pSD)
        {
            try
            {
                // With no current row, nothing is written.
                if (pSD == null) return;
                // Marked as changed, so the next Update saves what the panel holds.
                pSD.IsChanged = true;

                // The date part comes from dtSDDate and the time part from the panel's time
                // editor.
                pSD.SDDate = dtSDDate.DateTime.VSetTimeTo(fld_tmSDDate.Time);
                pSD.SDFromPlace = fld_cbFromPlace.Text.Trim();
                pSD.SDOrganization = fld_cbLakoah.Text.Trim();
                pSD.SDType = fld_cbSDType.Text.Trim();
                pSD.SDWant = fld_cbSDWant.Text.Trim();
                pSD.SDToPlace = fld_cbToPlace.Text.Trim();
                pSD.Sadran = fld_cbSadran.Text.Trim();

                // Only the time of day comes from the panel. The stored date is always today.
                pSD.ZmanNosiya = DateTime.Today.VSetTimeTo(fld_tmZmanNosiya.Time);

                pSD.SDOrder = fld_txtSDOrder.Text.Trim();
                pSD.SDClientName = fld_txt_SDClientName.Text.Trim();
                pSD.Comments = fld_txtComments.Text.Trim();
                pSD.MehirKm = fld_MehirKm.Value;
                pSD.MehirAmtana = fld_MehirAmtana.Value;
                pSD.MehirBilvad = fld_MehirBilvad.Value;
                pSD.KiloMeters = (short)fld_KiloMeters.Value;

                // The text is read as "HH:MM", with hours before the colon and minutes after it.
                // "02:15" gives 2 * 60 + 15 = 135, the same minutes that VInstanceToForm splits
                // back. A non-numeric part makes short.Parse throw, and VErrorShow reports it.
                // Fields assigned above are already changed and IsChanged is already true by then.
                short hours = short.Parse(fld_txtZmanAmtana.Text.Trim().VHTML_ExtractFragment("", ":"));
                short minutes = short.Parse(fld_txtZmanAmtana.Text.Trim().VHTML_ExtractFragment(":", ""));
                pSD.ZmanAmtana = (short)(60 * hours + minutes);

                pSD.SDPrice = fld_SDPrice.Value;
                // The quantity comes from the editor this kind of user has (VSetControlsStatus),
                // so the stored value is the one the user typed, whichever tab is shown.
                pSD.SDCamut = VIsUser(enLevel.boss, enLevel.auditor) ? (short)fld_SDCamut.Value : (short)txtCamut.Value;

                // SDSum is recomputed from the two values just stored, so it always matches them.
                pSD.SDSum = pSD.SDCamut * pSD.SDPrice;
                fld_txtSDSum.Text = pSD.SDSum.Value.ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global));
            }
            catch (Exception ex) { ex.VErrorShow(); }
        }

        private void gridView_SD_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (view == null) return;
                // Row handles below zero are not data rows, so they get no numbering or colouring.
                if (e.RowHandle < 0) return;

                if (e.Column.Name == frmSidurAvoda.GRID_NUM_COLUMN_NAME)
                    e.DisplayText = (e.RowHandle + 1).ToString();

                // The sum column is drawn from the price and quantity cells instead of a stored
                // sum: a price of 120.5 with a quantity of 3 shows 361.50 in the currency format.
                // If either cell is null, the default text is left as it is.
                if (e.Column.Name == this.gridColumn_SDSum.Name)
                {
                    if (view.GetRowCellValue(e.RowHandle, this.gridColumn_SDPrice) == null ||
                        view.GetRowCellValue(e.RowHandle, this.gridColumn_SDCamut) == null) return;

                    decimal _price = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, this.gridColumn_SDPrice));
                    decimal _camut = Convert.ToInt32(view.GetRowCellValue(e.RowHandle, this.gridColumn_SDCamut));
                    e.DisplayText = (_price * _camut).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global));
                    return;
                }

                // The colour cell is yellow when any loaded TableBuca row points at this row's
                // PrimKey, and green otherwise. Store is searched, not View, so children hidden by
                // the child grid's view still count.
                if (e.Column.Name == "gridColumn_Color")
                {
                    if (gridView_SD.GetRowCellValue(e.RowHandle, gridColumn_PrimKey) == null) return;
                    int nPrimKey = (int)gridView_SD.GetRowCellValue(e.RowHandle, gridColumn_PrimKey);

                    bool _exists = (lstBuca.Store.FirstOrDefault(o => o.BuMainKey == nPrimKey) != null);
                    e.Appearance.BackColor = (_exists) ? Color.Yellow : Color.Green;
                }
            }
            catch (Exception) { }
        }

        private void gridView_SD_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // The panel is reloaded before lstSD records the edit, so a change typed into the grid
            // shows in the panel at once.
            VInstanceToForm(CurSD);
            lstSD.gridView_RowUpdated(e);
        }

        private void gridView_SD_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Each focus change reloads the panel from the new current row and redraws the
                // child list.
                VInstanceToForm(CurSD);
                lstBuca.RefreshView();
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

        private void gridView_Buca_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "gridColumn2_num")
            {
                // Numbers the child rows from 1 by their row handle.
                e.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gridView_Buca_RowUpdated(object sender, RowObjectEventArgs e)
        {
            lstBuca.gridView_RowUpdated(e);
        }

        private void gridView_Buca_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Follows the same steps as cmdDelete_Click, for the child grid.
        /// </summary>
        private void cmdDeleteBuca_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("?האם ברצונך למחוק את השורה", "מחק שורה נוכחית", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

                int rh = gridView_Buca.FocusedRowHandle;
                int MyPrimKey = (int)gridView_Buca.GetFocusedRowCellValue("PrimKeyBuca");
                WCFGeneric.TableBuca pBuca = lstBuca.View.Find(delegate(WCFGeneric.TableBuca o) { return (o.PrimKeyBuca == MyPrimKey); });
                if (pBuca == null)
                {
                    MessageBox.Show("הפריט לא נמצא במערכת");
                    return;
                }

                lstBuca.Remove(pBuca);
                // The grid is refreshed before focus is set, so the handle arithmetic below uses
                // the list after removal.
                gridView_Buca.RefreshData();
                gridView_Buca.FocusedRowHandle = Math.Min(rh - 1, lstBuca.View.Count - 1);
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

        private void cmdAddBuca_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                WCFGeneric.TableBuca pBuca = new WCFGeneric.TableBuca();
                // A new child row is linked to the focused parent through PrimKeySD. When
                // MehirAzmanaToNehag is set, it starts with the parent's price.
                pBuca.BuMainKey = PrimKeySD;
                if (MehirAzmanaToNehag) pBuca.BuPrice = CurSD.SDPrice;
                lstBuca.Add(pBuca);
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
                // The order matters: the panel is written into the current row first, so the price
                // copy and the save below both see the user's last edits.
                VFormToInstance(CurSD);
                gridView_SD.RefreshRow(gridView_SD.FocusedRowHandle);

                // When the option is on, every loaded child takes its parent's SDPrice and is
                // marked changed. Children whose parent is not in lstSD.Store are skipped.
                if (Options_Global.MehirAzmanaToNehag.GetValueOrDefault() == true)
                {
                    WCFGeneric.TableSD pTemp;
                    foreach (var bu in lstBuca.Store)
                    {
                        pTemp = lstSD.Store.FirstOrDefault(o => o.PrimKey == bu.BuMainKey);
                        if (pTemp == null) continue;

                        bu.BuPrice = pTemp.SDPrice;
                        bu.IsChanged = true;
                    }
                    gridView_Buca.RefreshData();
                }

                txtCounter.Tag = true;
                // With &&, a failed lstSD.Update means lstBuca.Update is never called. The success
                // message counts every row in both stores, not only the changed ones.
                bool IsOk = lstSD.Update() && lstBuca.Update();
                if (IsOk) txtCounter.Text = "עדכנו " + (lstSD.Store.Count + lstBuca.Store.Count).ToString() + " רשימות";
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

        /// <summary>
        /// Empty fields are first set to zero so the parses below succeed. Commas are stripped as
        /// thousands separators before parsing.
        /// </summary>
        private void VCalcPrice(object sender, EventArgs e)
        {
            if (fld_MehirKm.Text.Trim() == "") fld_MehirKm.Text = "0";
            decimal _km = decimal.Parse(fld_MehirKm.Text.Trim().Replace(",", ""));

            if (fld_MehirAmtana.Text.Trim() == "") fld_MehirAmtana.Text = "0";
            decimal _hr = decimal.Parse(fld_MehirAmtana.Text.Trim().Replace(",", ""));

            if (fld_MehirBilvad.Text.Trim() == "") fld_MehirBilvad.Text = "0";
            decimal _bilVad = decimal.Parse(fld_MehirBilvad.Text.Trim().Replace(",", ""));

            if (fld_KiloMeters.Text.Trim() == "") fld_KiloMeters.Text = "0";
            short _KmAssum = short.Parse(fld_KiloMeters.Text.Trim().Replace(",", ""));

            if (fld_txtZmanAmtana.Text.Trim() == "") fld_txtZmanAmtana.Text = "00:00";
            short hours = short.Parse(fld_txtZmanAmtana.Text.VHTML_ExtractFragment("", ":"));
            short minutes = short.Parse(fld_txtZmanAmtana.Text.VHTML_ExtractFragment(":", ""));
            // "02:15" gives 135 minutes, the same encoding VFormToInstance stores.
            short ZmanAmtana = (short)(60 * hours + minutes);

            // Price is the per-km rate times km, plus the hourly rate times whole hours, plus a
            // fixed amount. ZmanAmtana / 60 divides integers, so 135 minutes counts as 2 hours.
            // For example, 2.5 * 100 + 80 * 2 + 50 = 460.
            fld_SDPrice.Value = _km * _KmAssum + _hr * (ZmanAmtana / 60) + _bilVad;

            if (fld_SDCamut.Text.Trim() == "") fld_SDCamut.Text = "0";
            if (txtCamut.Text.Trim() == "") txtCamut.Text = "0";
            // Quantity is read from the editor matching the user level, the same rule
            // VFormToInstance uses.
            short _camut = VIsUser(enLevel.boss, enLevel.auditor) ? short.Parse(fld_SDCamut.Text.Trim()) : short.Parse(txtCamut.Text.Trim());
            fld_txtSDSum.Text = ((decimal)_camut * fld_SDPrice.Value).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global));

            // Recalculating also writes the whole panel into CurSD and redraws its grid row, so
            // the new price reaches the list without pressing update.
            VFormToInstance(CurSD);
            gridView_SD.RefreshRow(gridView_SD.FocusedRowHandle);
        }

        private void dtSDDate_EditValueChanged(object sender, EventArgs e)
        {
            // The "NoProc" tag skips exactly one change: the tag is cleared, so the next change is
            // processed normally.
            if (dtSDDate.Tag != null && dtSDDate.Tag.ToString() == "NoProc")
            {
                dtSDDate.Tag = "";
                return;
            }
            dtSDTime1.Time = dtSDDate.DateTime.VSetTimeTo(dtSDTime1.Time);
            dtSDTime2.Time = dtSDDate.DateTime.VSetTimeTo(dtSDTime2.Time);
            lblDayName.Text = dtSDDate.DateTime.VDayOfWeek();
            // Saturday's name is drawn in red and other days in blue.
            lblDayName.ForeColor = (dtSDDate.DateTime.DayOfWeek == DayOfWeek.Saturday) ? Color.Red : Color.Blue;
            // Lets the label repaint before the refresh query blocks the UI thread.
            Application.DoEvents();
            cmdRefresh_Click(sender, e);
        }

        private void ImportConstTrips(DateTime dt, string pMsAzmana = null)
        {
            List<WCFGeneric.TableConst> MyList = null;

            sql = "SELECT * FROM TableConst WHERE OrgKey=" + OrgKey;
            // Maps the weekday to a template flag column, d1 for Sunday through d6 for Friday. The
            // default branch covers Saturday with d7.
            switch (dt.DayOfWeek)
            {
                case System.DayOfWeek.Sunday:
                    sql += " AND d1=1";
                    break;

                case System.DayOfWeek.Monday:
                    sql += " AND d2=1";
                    break;

                case System.DayOfWeek.Tuesday:
                    sql += " AND d3=1";
                    break;

                case System.DayOfWeek.Wednesday:
                    sql += " AND d4=1";
                    break;

                case System.DayOfWeek.Thursday:
                    sql += " AND d5=1";
                    break;

                case System.DayOfWeek.Friday:
                    sql += " AND d6=1";
                    break;

                default:
                    sql += " AND d7=1";
                    break;
            }
            // Templates without SDTime are excluded, because SDTime.Value is read for every
            // template below.
            sql += " AND Not SDTime Is Null";
            // Single quotes are doubled so the order value stays inside the SQL string literal.
            if (!string.IsNullOrEmpty(pMsAzmana)) sql += " AND SDOrder='" + pMsAzmana.Replace("'", "''") + "'";
            sql += " ORDER BY LakNumAllow";

            MyList = Program.VGetList<WCFGeneric.TableConst>(sql, true);
            // Uses the same subquery rewrite as cmdRefresh_Click, fetching the children of exactly
            // the templates selected.
            sql = "SELECT * FROM TableBuConst WHERE BuMainKey IN (" + sql.Replace("*", "PrimKey").Replace(" ORDER BY LakNumAllow", "") + ")";
            List<WCFGeneric.TableBuConst> MyList_bu = Program.VGetList<WCFGeneric.TableBuConst>(sql, true);


            WCFGeneric.TableSD pNew = null;
            WCFGeneric.TableBuca pNewBuca = null;
            int i = 0;
            foreach (WCFGeneric.TableConst pConst in MyList)
            {
                pNew = new WCFGeneric.TableSD();
                // Copies every property except PrimKey, then sets OrgKey to this form's
                // organisation.
                pConst.VCopyEntityPropertiesAndFieldsFromTo(pNew, "PrimKey");
                pNew.OrgKey = OrgKey;

                // Keeps the template's other fields but sets the date to dt and the time to the
                // template's SDTime.
                pNew.SDDate = pNew.SDDate.VSetDateTo(dt).VSetTimeTo(pConst.SDTime.Value);
                // A missing quantity or price counts as 0, so the sum is 0 instead of null.
                pNew.SDSum = (pConst.SDCamut ?? 0) * (pConst.SDPrice ?? 0);

                // A row that VFind matches to the new one is removed first, so importing the same
                // day again replaces it instead of adding a second copy.
                WCFGeneric.TableSD pItemExists = VDorletor_BLL.VFind(lstSD, pNew);
                if (pItemExists != null) lstSD.Remove(pItemExists);

                // Children are added only when the parent was accepted. They link to pNew.PrimKey,
                // which is read after Add.
                if (lstSD.Add(pNew) == true)
                {
                    var NewBuca = from o in MyList_bu where o.BuMainKey == pConst.PrimKey select o;
                    foreach (WCFGeneric.TableBuConst pBuca in NewBuca)
                    {
                        pNewBuca = new WCFGeneric.TableBuca();
                        pBuca.VCopyEntityPropertiesAndFieldsFromTo(pNewBuca, "PrimKeyBuca");
                        // RehevBuca is copied into BuRehev explicitly.
                        pNewBuca.BuRehev = pBuca.RehevBuca;
                        pNewBuca.BuMainKey = pNew.PrimKey;

                        lstBuca.Add(pNewBuca);
                    }
                }
                i++;
                // Shows progress as i out of the number of templates.
                VDorletor_BLL.VUpdateCounter(txtCounter, i, MyList.Count);
            }
        }

        private void cmdImportConstTrips_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A null order value imports every template for the chosen day, not one order.
                ImportConstTrips(dtSDDate.DateTime, null);
                gridView_SD.RefreshData();
                // The update runs at once, so imported rows and children are saved without a
                // separate click.
                cmdUpdate_Click(sender, e);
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

        private void cmdShowCalculator_Click(object sender, EventArgs e)
        {
            // Starts calc.exe from the Windows system directory.
            VExt.VRunApplication("calc.exe", Environment.SystemDirectory, "");
        }
    }
}
