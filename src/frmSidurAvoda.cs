/*
 * Shows one day's trips in a main grid and, in a second grid, the TableBuca rows linked to the
 * focused trip through BuMainKey. Each grid is driven by a vwList whose filter callback picks
 * which loaded rows appear: trips by the customer search box and trip-type combo, buca rows by the
 * focused trip's key. Loading fills the lookup combos, keeps the designer grid layouts as
 * "_Default", restores the user layout, then creates both lists and runs the refresh handler.
 * VSetControlsStatus is rerun after loads and queries to fit buttons and price columns to the
 * user's level, the lock menu and the focused row. Closing saves the layouts and, while the lock
 * menu is checked, runs the update handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using DevExpress.Utils;
using Garrodor.WCFGeneric;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Columns;

namespace Garrodor
{
    public partial class frmSidurAvoda : FormBase
    {
        #region Variables
        private const string REPORT_NAME = "frmSidurAvoda.rdlc";
        private const string GRID_NUM_COLUMN_NAME = "gridColumn_num";

        /// <summary>
        /// Trips bound to gridView_SD, and buca rows bound to gridView_Buca. Both stay null until
        /// the Load handler creates them, so the properties and filters below need Load to have
        /// run.
        /// </summary>
        vwList<TableSD> lstSD = null;
        vwList<TableBuca> lstBuca = null;

        frmMehiron frm_Mehiron = null;

        private List<TableDrivers> _lstDrivers_ = null;
        private List<TableCablans> _lstCablans_ = null;

        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Controls
        private SimpleButton cmdExit;
        private SimpleButton cmdRefreshTrips;
        private SimpleButton cmdUpdateTrips;
        private SimpleButton cmdAddNewTrip;
        private SimpleButton cmdDeleteTrip;
        private MenuStrip mnuStrip;
        private ToolStripMenuItem mnuOptions;
        private ToolStripMenuItem mnuOptions_Grid;
        private ToolStripMenuItem mnuPrint;
        private ToolStripMenuItem mnuLock;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Buca;
        private GridColumn gridColumn2_PrimKeyBuca;
        private GridColumn gridColumn2_Comments;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn gridColumn2_BuPrice;
        private GridColumn gridColumn2_BuCablan;
        private GridColumn gridColumn2_BuDriver;
        private RepositoryItemComboBox cbBuDriver;
        private GridColumn gridColumn2_num;
        private SimpleButton cmdDeleteBuca;
        private SimpleButton cmdAddBuca;
        private LabelControl labelControl1;
        private ComboBoxEdit cbSadran;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private ComboBoxEdit cbSugNosea;
        private LabelControl labelControl4;
        private TextEdit txtSearchLakoah;
        private RepositoryItemSpinEdit spinCurrency;
        private RepositoryItemComboBox cbBuCablan;
        private RepositoryItemComboBox cbBuRehev;
        private ToolStripMenuItem mnuOptions_Grid2;
        private LabelControl labelControl5;
        private TimeEdit dtSDTime1;
        private GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_SD;
        private GridColumn gridColumn_PrimKey;
        private GridColumn gridColumn_Sadran;
        private GridColumn gridColumn_TeudatMishloah;
        private GridColumn gridColumn_SDOrder;
        private GridColumn gridColumn_SDWant;
        private RepositoryItemComboBox cbCarType;
        private GridColumn gridColumn_SDToPlace;
        private GridColumn gridColumn_SDFromPlace;
        private GridColumn gridColumn_SDClientName;
        private GridColumn gridColumn_SDOrganization;
        private GridColumn gridColumn_SDType;
        private RepositoryItemComboBox cbSDType;
        private GridColumn gridColumn_ZmanNosiya;
        private RepositoryItemTimeEdit dtTime;
        private GridColumn gridColumn_SDTime;
        private GridColumn gridColumn_LakNumAllow;
        private GridColumn gridColumn_num;
        private RepositoryItemDateEdit dtTaarih;
        private GroupBox groupBox2;
        private ComboBoxEdit fld_cbSDWant;
        private ComboBoxEdit fld_cbToPlace;
        private ComboBoxEdit fld_cbFromPlace;
        private TextEdit fld_txt_SDClientName;
        private ComboBoxEdit fld_cbSDType;
        private TimeEdit fld_tmZmanNosiya;
        private TimeEdit fld_tmSDDate;
        private ComboBoxEdit fld_cbLakoah;
        private TextEdit fld_txtComments;
        private SimpleButton cmdShowCalculator;
        private LabelControl labelControl15;
        private TextEdit fld_txtSDOrder;
        private LabelControl labelControl19;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private LabelControl labelControl10;
        private LabelControl labelControl12;
        private LabelControl labelControl9;
        private LabelControl labelControl7;
        private LabelControl labelControl11;
        private SimpleButton cmdCalendarUp;
        private SimpleButton cmdCalendarDown;
        private LabelControl fld_dtPanel;
        private LabelControl labelControl6;
        private GroupBox groupBox_Mehir;
        private LabelControl labelControl25;
        private LabelControl labelControl24;
        private TextEdit fld_txtSDSum;
        private PictureEdit pictureEdit5;
        private PictureEdit pictureEdit4;
        private LabelControl labelControl23;
        private LabelControl labelControl22;
        private PictureEdit pictureEdit2;
        private PictureEdit pictureEdit1;
        private TimeEdit fld_txtZmanAmtana;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl18;
        private LabelControl labelControl17;
        private LabelControl labelControl16;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private RepositoryItemComboBox cbSDSadran;
        private RepositoryItemComboBox cbSDOrganization;
        private RepositoryItemComboBox cbSDToPlace;
        private RepositoryItemComboBox cbSDFromPlace;
        private TimeEdit dtSDTime2;
        private LabelControl labelControl8;
        private ToolStripMenuItem mnuGeneral;
        private ToolStripMenuItem mnuAddBackTrip;
        private ToolStripMenuItem mnuCopyTrip;
        private ToolStripMenuItem mnuCopyToOtherDate;
        private ToolStripMenuItem mnuDeleteAllTrips;
        private TableLayoutPanel tableLayoutPanel2;
        private SimpleButton cmdLastSD;
        private SimpleButton cmdNextSD;
        private SimpleButton cmdPrevSD;
        private SimpleButton cmdFirstSD;
        private LabelControl fld_RecNumber;
        private ComboBoxEdit fld_cbSadran;
        private LabelControl labelControl26;
        private GridColumn gridColumn_SDSum;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuImport;
        private ToolStripTextBox txtCounter;
        private LabelControl cmdImportConstTrips;
        private ToolStripMenuItem mnuImportConstToPeriod;
        private ToolStripMenuItem mnuValidateData;
        private GridColumn gridColumn2_BuRehev;
        private LabelControl lblCamut;
        private GridColumn gridColumn_SDPrice;
        private GridColumn gridColumn_SDCamut;
        public DateEdit dtSDDate;
        private SpinEdit fld_SDPrice;
        private SimpleButton cmdCalc;
        private PictureEdit pictureEdit3;
        private LabelControl cmdPrevDay;
        private LabelControl cmdNextDay;
        private LabelControl lblDayName;
        private ToolStripSeparator toolStripSeparator2;
        private LabelControl cmdFromMehiron;
        private RepositoryItemSpinEdit spinDecimal;
        private RepositoryItemSpinEdit spinInt;
        private SpinEdit fld_MehirKm;
        private SpinEdit fld_MehirAmtana;
        private SpinEdit fld_MehirBilvad;
        private SpinEdit fld_KiloMeters;
        private SpinEdit fld_SDCamut;
        private SpinEdit txtCamut;
        private Panel panel1;
        private ToolStripMenuItem mnuDeleteAllPeriod;
        private GridColumn gridColumn_SDDate;
        private ToolStripMenuItem mnuJump;
        private ToolStripMenuItem mnuGoToCars;
        private ToolStripMenuItem mnuGoToDrivers;
        private ToolStripMenuItem mnuGoToCablanim;
        private ToolStripMenuItem mnuGoToLakohot;
        private ToolStripMenuItem mnuGoToMehiron;
        private ToolStripMenuItem mnuGoToAzmanotKvuot;
        private ToolStripMenuItem mnuGoToAtcaatMehir;
        private GridColumn gridColumn_Color;
        #endregion
        #region Properties
        /// <summary>
        /// Key of the focused trip row, or -1 when no row is focused or the cell is empty. The
        /// filters and CurSD rely on this -1 when nothing is selected.
        /// </summary>
        private int PrimKeySD { get { return gridView_SD.GetFocusedRowCellValue("PrimKey") == null ? -1 : (int)gridView_SD.GetFocusedRowCellValue("PrimKey"); } }
        /// <summary>
        /// Looks the focused key up in the list's current view, so it yields null when no trip is
        /// focused or the row is not in the view.
        /// </summary>
        private TableSD CurSD { get { return lstSD.View.Find(c => c.PrimKey == PrimKeySD); } }

        /// <summary>
        /// Same pattern as the trip key, read from the buca grid's PrimKeyBuca column.
        /// </summary>
        private int PrimKeyBuca { get { return gridView_Buca.GetFocusedRowCellValue("PrimKeyBuca") == null ? -1 : (int)gridView_Buca.GetFocusedRowCellValue("PrimKeyBuca"); } }
        private TableBuca CurBuca { get { return lstBuca.View.Find(c => c.PrimKeyBuca == PrimKeyBuca); } }
        #endregion
        #region Functions
        /// <summary>
        /// Focuses the trip with the given key and reports whether it was found. The index in the
        /// list's view is used directly as a grid row handle, so this relies on the view and the
        /// grid keeping the same row order. When the key is absent, FindIndex gives -1, focus moves
        /// to no row and the result is false.
        /// </summary>
        public bool VFindTrip(int nPrimKey)
        {
            int nMyRow = 0;
            try
            {
                nMyRow = lstSD.View.FindIndex(c => c.PrimKey == nPrimKey);
                gridView_SD.FocusedRowHandle = nMyRow;
                return nMyRow >= 0;
            }
            catch (Exception ex) { VExt.VErrorShow(ex); return false; }
        }
        /// <summary>
        /// Loads a given set of trips for a date, along with their buca rows, for callers outside
        /// the form. PrimKeys is a comma-separated key list.
        /// </summary>
        public void VRefreshOutside(DateTime dt, string PrimKeys)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                dtSDDate.DateTime = dt;

                // Keeps only the entries that parse as integers before they go into the SQL text.
                // For example, "12, x ,7" becomes "12,7". A null argument is treated as empty.
                string safeKeys = string.Join(",", (PrimKeys ?? "").Split(',')
                    .Select(k => k.Trim())
                    .Where(k => { int n; return int.TryParse(k, out n); }));

                sql = "SELECT * FROM TableSD WHERE OrgKey=" + OrgKey + " AND PrimKey IN (" + safeKeys + ") ORDER BY LakNumAllow";
                lstSD.Query(sql);

                // Builds the buca query by reusing the trip query as a subquery. "*" becomes
                // "PrimKey" and the ORDER BY clause is removed, giving "BuMainKey IN (SELECT
                // PrimKey FROM TableSD WHERE ...)". Any change to the text of the trip query must
                // keep exactly that ORDER BY string and a single asterisk, or this subquery
                // breaks.
                string s = "SELECT * FROM TableBuca WHERE BuMainKey IN ("
                        + sql.Replace("*", "PrimKey")
                            .Replace(" ORDER BY LakNumAllow", "")
                        + ") ORDER BY PrimKeyBuca";
                lstBuca.Query(s);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace); }
            finally { VSetControlsStatus(); Cursor = Cursors.Default; }
        }
        /// <summary>
        /// Matches control state to the user level, the lock menu (checked means editing is
        /// allowed) and the focused rows. It also updates the record label and date panel, then
        /// repaints in the finally block.
        /// </summary>
        private void VSetControlsStatus()
        {
            try
            {
                mnuLock.Enabled = VIsUser(enLevel.boss, enLevel.sadran);
                bool IsShowMehir = VIsUser(enLevel.boss, enLevel.auditor);

                // The counter box is shown through its Tag. A null Tag hides it. A true Tag shows
                // it once and resets the Tag to null, so the next call hides it again. A false Tag
                // leaves the box as it is.
                if (txtCounter.Tag == null)
                    txtCounter.Visible = false;
                else
                    if ((bool)txtCounter.Tag)
                    {
                        txtCounter.Visible = true;
                        txtCounter.Tag = null;
                    }

                // The &= can only switch a price column off, never back on. A column the user hid
                // stays hidden, and users without price rights lose these columns.
                gridColumn_SDSum.Visible &= IsShowMehir;
                gridColumn_SDPrice.Visible &= IsShowMehir;
                gridColumn2_BuPrice.Visible &= IsShowMehir;
                groupBox_Mehir.Visible = IsShowMehir;
                // The quantity label and box are the reverse of the price group: they appear only
                // for users who may not see prices.
                lblCamut.Visible = 
                    txtCamut.Visible = 
                    !IsShowMehir;
                // For users without price rights, the price columns are also unbound by clearing
                // FieldName, and marked with the "X" Tag, so hiding alone is not the only guard.
                if (!IsShowMehir)
                {
                    gridColumn_SDSum.Tag = "X";
                    gridColumn_SDSum.FieldName = "";
                    gridColumn_SDPrice.Tag = "X";
                    gridColumn_SDPrice.FieldName = "";
                    gridColumn2_BuPrice.Tag = "X";
                    gridColumn2_BuPrice.FieldName = "";
                }

                // Both grids and every add, delete, copy and import action follow the lock menu.
                // Row-level actions also need a focused row, and deleting all trips also needs at
                // least one trip in view.
                gridView_SD.OptionsBehavior.Editable = mnuLock.Checked;
                gridView_Buca.OptionsBehavior.Editable = mnuLock.Checked;
                cmdDeleteTrip.Enabled = gridView_SD.FocusedRowHandle >= 0 && mnuLock.Checked;
                mnuAddBackTrip.Enabled = gridView_SD.FocusedRowHandle >= 0 && mnuLock.Checked;
                mnuCopyTrip.Enabled = gridView_SD.FocusedRowHandle >= 0 && mnuLock.Checked;
                mnuCopyToOtherDate.Enabled = gridView_SD.FocusedRowHandle >= 0 && mnuLock.Checked;
                mnuDeleteAllTrips.Enabled = mnuLock.Checked && lstSD.View.Count > 0;
                mnuDeleteAllPeriod.Enabled = mnuLock.Checked;
                mnuImportConstToPeriod.Enabled = mnuLock.Checked;
                mnuImport.Enabled = mnuLock.Checked;
                cmdAddNewTrip.Enabled = mnuLock.Checked;
                cmdFromMehiron.Enabled = mnuLock.Checked;
                cmdUpdateTrips.Enabled = mnuLock.Checked;
                cmdImportConstTrips.Enabled = mnuLock.Checked;
                cmdAddBuca.Enabled = mnuLock.Checked;
                cmdDeleteBuca.Enabled = gridView_Buca.FocusedRowHandle >= 0 && mnuLock.Checked;

                // Navigation from the focused row. First and Prev need a row above it. Next and
                // Last need a row below it. With 5 trips, handle 0 disables First/Prev and handle
                // 4 disables Next/Last. With no focus (-1), all four are disabled.
                cmdFirstSD.Enabled = gridView_SD.FocusedRowHandle > 0;
                cmdPrevSD.Enabled = gridView_SD.FocusedRowHandle > 0;
                cmdNextSD.Enabled = gridView_SD.FocusedRowHandle >= 0 && gridView_SD.FocusedRowHandle < lstSD.View.Count - 1;
                cmdLastSD.Enabled = gridView_SD.FocusedRowHandle >= 0 && gridView_SD.FocusedRowHandle < lstSD.View.Count - 1;

                // Row handles start at 0, so the label adds 1. For example, handle 2 shows trip
                // number 3. With no focused row, the no-trips text is shown.
                fld_RecNumber.Text = gridView_SD.FocusedRowHandle < 0 ? "אין הסעות" : "נסיעה מס' " + (gridView_SD.FocusedRowHandle + 1);

                fld_dtPanel.Text = dtSDDate.DateTime.ToString("dd ddd MM yyyy");
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace); }
            finally { Refresh(); }
        }
        #endregion
        #region Form
        public frmSidurAvoda()
        {
            InitializeComponent();
        }
        #region FormActions
        private void frmSidurAvoda_Load(object sender, EventArgs e)
        {
            try
            {
                // The Tag is set before the date is assigned, then the day name and its colour
                // (red for Saturday) are set. The time range covers the whole day, 00:00:00 to
                // 23:59:59.
                dtSDDate.Tag = "NoProc";
                dtSDDate.DateTime = DateTime.Today;
                lblDayName.Text = VExt.VDayOfWeek(dtSDDate.DateTime);
                lblDayName.ForeColor = dtSDDate.DateTime.DayOfWeek == DayOfWeek.Saturday ? Color.Red : Color.Blue;
                dtSDTime1.Time = dtSDDate.DateTime.VSetTimeTo(0, 0, 0);
                dtSDTime2.Time = dtSDDate.DateTime.VSetTimeTo(23, 59, 59);
                
                // Each editor in the detail panel copies its items from the matching grid combo,
                // so grid cells and panel fields offer the same lists.
                Program.VFillComboText(cbSDOrganization, "TableLakohot", "LakName", Options_Local.TableLakohot_SortKey, true);
                fld_cbLakoah.Properties.Items.Clear();
                fld_cbLakoah.Properties.Items.AddRange(cbSDOrganization.Items);

                Program.VFillComboText(cbCarType, "TableRehevUzman", "RehevUsman", "PrimKey DESC", true);
                fld_cbSDWant.Properties.Items.Clear();
                fld_cbSDWant.Properties.Items.AddRange(cbCarType.Items);

                // Vehicle entries are the type and number joined and left-trimmed. A row with no
                // type and number "123" yields "123". Rows where both are null are skipped.
                sql = "SELECT LTRIM(ISNULL(CarType,'') + ' ' + ISNULL(CarNumber,'')) AS fld FROM TableRehev WHERE OrgKey=" + OrgKey +
                    " AND ((Not CarType Is Null) OR (Not CarNumber Is Null)) ORDER BY CarType,CarNumber";
                Program.VFillComboText(cbBuRehev, sql, true);

                Program.VFillComboText(cbBuDriver, "TableDrivers", "DrivName", Options_Local.TableDrivers_SortKey, true);
                Program.VFillComboText(cbBuCablan, "TableCablans", "CabName", Options_Local.TableCablans_SortKey, true);

                // The designer layout is stored as "_Default" before the saved user layout ("") is
                // restored over it, so a default layout is always kept alongside the user's own.
                GridLayoutXML_Save(gridView_SD, "_Default");
                GridLayoutXML_Save(gridView_Buca, "_Default");

                GridLayoutXML_Restore(gridView_SD, "");
                GridLayoutXML_Restore(gridView_Buca, "");

                VSetControlsStatus();

                // The lists must exist before the refresh handler runs. Each registers its filter
                // callback here.
                lstSD = new vwList<TableSD>(gridView_SD);
                lstSD.OnFilter += lstSD_OnFilter;

                lstBuca = new vwList<TableBuca>(gridView_Buca);
                lstBuca.OnFilter += lstBuca_OnFilter;

                cmdRefresh_Click(sender, e);

                // These place, coordinator and trip-type combos are filled from TableSD columns
                // after the refresh. Each list is then copied to the grid combo and the panel
                // editor that share it.
                Program.VFillComboText(cbSDToPlace.Items, "TableSD", "SDToPlace");
                fld_cbToPlace.Properties.Items.Clear();
                fld_cbToPlace.Properties.Items.AddRange(cbSDToPlace.Items);

                Program.VFillComboText(cbSDFromPlace.Items, "TableSD", "SDFromPlace");
                fld_cbFromPlace.Properties.Items.Clear();
                fld_cbFromPlace.Properties.Items.AddRange(cbSDFromPlace.Items);

                Program.VFillComboText(cbSadran.Properties.Items, "TableSD", "Sadran");
                fld_cbSadran.Properties.Items.Clear();
                fld_cbSadran.Properties.Items.AddRange(cbSadran.Properties.Items);
                cbSDSadran.Items.Clear();
                cbSDSadran.Items.AddRange(cbSadran.Properties.Items);

                Program.VFillComboText(cbSugNosea.Properties.Items, "TableSD", "SDType");
                cbSDType.Items.Clear();
                cbSDType.Items.AddRange(cbSugNosea.Properties.Items);
                fld_cbSDType.Properties.Items.Clear();
                fld_cbSDType.Properties.Items.AddRange(cbSugNosea.Properties.Items);

                // Applies the global currency format to every price column and price editor.
                VDorletor_BLL.VSetCurrencyFormat(Options_Global, gridColumn_SDSum);
                VDorletor_BLL.VSetCurrencyFormat(Options_Global, gridColumn_SDPrice);
                VDorletor_BLL.VSetCurrencyFormat(Options_Global, gridColumn2_BuPrice);
                VDorletor_BLL.VSetCurrencyFormat(Options_Global, spinDecimal);
                VDorletor_BLL.VSetCurrencyFormat(Options_Global, spinCurrency);
                VDorletor_BLL.VSetCurrencyFormat(Options_Global, fld_SDPrice);
                VDorletor_BLL.VSetCurrencyFormat(Options_Global, fld_MehirKm);
                VDorletor_BLL.VSetCurrencyFormat(Options_Global, fld_MehirAmtana);
                VDorletor_BLL.VSetCurrencyFormat(Options_Global, fld_MehirBilvad);

                // Lock, import and options menus are open only to the boss and coordinator levels.
                // The finally block then reruns VSetControlsStatus now that both lists exist.
                mnuLock.Enabled = VIsUser(enLevel.boss, enLevel.sadran);
                mnuImport.Enabled = VIsUser(enLevel.boss, enLevel.sadran);
                mnuOptions.Enabled = VIsUser(enLevel.boss, enLevel.sadran);

            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace); }
            finally { VSetControlsStatus(); }
        }
        /// <summary>
        /// Saves both layouts under the user name ("") that the Load handler restores. When editing
        /// is unlocked, the update handler runs before the form closes.
        /// </summary>
        private void frmSidurAvoda_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridLayoutXML_Save(gridView_SD, "");
            GridLayoutXML_Save(gridView_Buca, "");

            if (mnuLock.Checked)
                cmdUpdate_Click(sender, e);
        }
        /// <summary>
        /// Shows only the buca rows of the focused trip, ordered by key. With no focused trip the
        /// key is -1, so only rows whose BuMainKey is -1 would pass.
        /// </summary>
        private List<TableBuca> lstBuca_OnFilter(List<TableBuca> pLst)
        {
            return pLst.Where(p => p.BuMainKey == PrimKeySD).OrderBy(p => p.PrimKeyBuca).ToList();
        }
        private List<TableSD> lstSD_OnFilter(List<TableSD> pLst)
        {
            // Both filters are skipped when their box is empty. The customer filter matches a
            // substring and is case sensitive, while the trip type must match exactly. A trip with
            // no customer matches no search text.
            return pLst.Where(
                p => (txtSearchLakoah.Text == "" || (p.SDOrganization ?? "").Contains(txtSearchLakoah.Text))
                    &&
                    (cbSugNosea.Text == "" || p.SDType == cbSugNosea.Text)
                ).ToList();
        }
        #endregion
        #endregion
        #region Buttons
        /// <summary>
        /// Closing raises FormClosing, which saves the layouts and, when unlocked, runs the update
        /// handler.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
