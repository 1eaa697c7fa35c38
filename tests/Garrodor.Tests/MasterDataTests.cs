/*
 * Drives the vehicle, contractor, driver, customer and route screens as a user would, against the
 * shared test server, and checks what the grids show as well as what reaches the database. The
 * helpers find controls by name through Screen.Get. They type into the DataGridView held inside
 * the GridControl and raise header clicks by reflection, while row values are read from the
 * GridView. Dialogs a screen shows are answered in order inside Ui.Answer scopes. Tests that
 * change shared settings (user level, driver sort key) put them back in finally blocks, which also
 * close the screen under test.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Garrodor.WCFGeneric;
using Xunit;

namespace Garrodor.Tests
{
    /// <summary>Customers, contractors, vehicles, routes and drivers, through their screens.</summary>
    public class MasterDataTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so TestServer.Ensure runs
        /// before every test.
        /// </summary>
        public MasterDataTests()
        {
            TestServer.Ensure();
        }

        static T Get<T>(Form f, string psName) { return Screen.Get<T>(f, psName); }
        static GridView View(Form f) { return Get<GridView>(f, "gridView1"); }
        /// <summary>
        /// The GridControl hosts a WinForms DataGridView as a child control; typing and header
        /// clicks go through that inner grid, and First throws if the grid has none.
        /// </summary>
        static DataGridView Cells(Form f) { return Get<GridControl>(f, "gridControl1").Controls.OfType<DataGridView>().First(); }
        /// <summary>
        /// psWhere follows FROM directly, so it carries the table name and any WHERE condition; the
        /// scalar result is cast to int.
        /// </summary>
        static int Count(string psWhere) { return (int)Program.VGetDBSValue("SELECT COUNT(*) FROM " + psWhere, 0); }
        static int Handle(GridView v, string psField, object pValue)
        {
            // Cells are compared with object.Equals, so a boxed value must match in type as well
            // as value (an int key does not equal a long). First throws if no row matches.
            return Enumerable.Range(0, v.RowCount).First(h => Equals(v.GetRowCellValue(h, psField), pValue));
        }

        /// <summary>Types into a cell of the row as the user does; the editor is left open.</summary>
        static void TypeInto(Form f, int pnRow, string psCaption, string psText)
        {
            DataGridView b = Cells(f);
            // The column is found by its header caption, not by field name, and the cell at that
            // column and pnRow becomes current, so BeginEdit opens exactly that cell.
            b.CurrentCell = b[b.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == psCaption).Index, pnRow];
            b.BeginEdit(true);
            b.EditingControl.Text = psText;
            // This marks the current cell as holding uncommitted changes, so the grid takes the
            // typed text as an edit that is committed when the editor is left.
            b.NotifyCurrentCellDirty(true);
        }

        static void ClickHeader(Form f, string psCaption)
        {
            DataGridView b = Cells(f);
            int col = b.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == psCaption).Index;
            // OnColumnHeaderMouseClick is protected, so it is invoked by reflection with a left
            // single click at row index -1, the header row, which raises the same event a real
            // header click does.
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(b, new object[] { new DataGridViewCellMouseEventArgs(col, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }

        static void SortDescending(Form f, string psCaption, string psField)
        {
            // The header is clicked until the DevExpress column reports Descending, so the test
            // does not depend on the sort order the column starts with. psCaption picks the
            // DataGridView column and psField the GridView column.
            do ClickHeader(f, psCaption);
            while (View(f).Columns[psField].SortOrder != DevExpress.Data.ColumnSortOrder.Descending);
        }

        /// <summary>
        /// From the state a screen opens in, one click turns editing on, as the vehicle test
        /// checks.
        /// </summary>
        static void Unlock(Form f) { Get<ToolStripMenuItem>(f, "mnuLock").PerformClick(); }

        /// <summary>Clicks a button as the user does: focus leaves the grid first.</summary>
        static void Press(Form f, string psName)
        {
            var c = Get<SimpleButton>(f, psName);
            c.Focus();
            c.PerformClick();
        }

        [Fact]
        public void VehiclesAreListedNumberedAndUnlockedOnlyForBossAndSadran()
        {
            Program.VSaveObject(new TableRehev { OrgKey = Program.OrgKey, CarType = "אוטובוס", CarNumber = "11-222-33" });
            Program.VSaveObject(new TableRehev { OrgKey = Program.OrgKey, CarType = "מיניבוס", CarNumber = "44-555-66" });
            // The level is kept so the finally block can restore it after the test lowers it to
            // auditor.
            int? level = Program.User.usr_level;
            frmRehavim frm = Screen.Open<frmRehavim>();
            try
            {
                DataGridView b = Cells(frm);
                // The grid holds only this organisation's vehicles, so its row count must equal
                // the database count for OrgKey.
                Assert.Equal(Count("TableRehev WHERE OrgKey=" + Program.OrgKey), View(frm).RowCount);
                // The last DataGridView column holds a running row number starting at 1 in grid
                // order, so the first row shows "1" and the second "2".
                Assert.Equal("1", b[b.ColumnCount - 1, 0].FormattedValue);
                Assert.Equal("2", b[b.ColumnCount - 1, 1].FormattedValue);
                // The screen opens locked: the view cannot be edited and cmdAddNew is disabled
                // until Unlock.
                Assert.False(View(frm).OptionsBehavior.Editable);
                Assert.False(Get<SimpleButton>(frm, "cmdAddNew").Enabled);
                Unlock(frm);
                Assert.True(View(frm).OptionsBehavior.Editable);
                Assert.True(Get<SimpleButton>(frm, "cmdAddNew").Enabled);
                frm.Close();
                // At the auditor level a newly opened screen disables mnuLock, so the grid cannot
                // be unlocked at all.
                Program.User.usr_level = (int)enLevel.auditor;
                frm = Screen.Open<frmRehavim>();
                Assert.False(Get<ToolStripMenuItem>(frm, "mnuLock").Enabled);
            }
            finally { Program.User.usr_level = level; frm.Close(); }
        }

        [Fact]
        public void AddedVehicleIsStoredAndFocusedAndDeleteAsksFirst()
        {
            frmRehavim frm = Screen.Open<frmRehavim>();
            try
            {
                Unlock(frm);
                // Adding stores the row at once: the new row is focused, and its PrimKey is
                // already in the table for this organisation.
                Get<SimpleButton>(frm, "cmdAddNew").PerformClick();
                int key = (int)View(frm).GetFocusedRowCellValue("PrimKey");
                Assert.Equal(1, Count("TableRehev WHERE OrgKey=" + Program.OrgKey + " AND PrimKey=" + key));
                // Replies go to the screen's dialogs in order. The first delete prompt gets No and
                // the row stays; the second gets Yes and the row is removed. ui.Texts[1] is the
                // second prompt's text.
                using (Ui ui = Ui.Answer(Ui.Reply(DialogResult.No), Ui.Reply(DialogResult.Yes)))
                {
                    Get<SimpleButton>(frm, "cmdDelete").PerformClick();
                    Assert.Equal(1, Count("TableRehev WHERE PrimKey=" + key));
                    Get<SimpleButton>(frm, "cmdDelete").PerformClick();
                    Assert.Equal(0, Count("TableRehev WHERE PrimKey=" + key));
                    Assert.Contains("?האם ברצונך למחוק את השורה", ui.Texts[1]);
                }
                // The deleted row must be gone from the grid as well as from the table.
                Assert.DoesNotContain(Enumerable.Range(0, View(frm).RowCount), h => (int)View(frm).GetRowCellValue(h, "PrimKey") == key);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void DeleteAllEmptiesTheOrganisationsVehicles()
        {
            // One vehicle is saved first, so there is at least one row for the delete to remove.
            Program.VSaveObject(new TableRehev { OrgKey = Program.OrgKey, CarType = "מיניבוס" });
            frmRehavim frm = Screen.Open<frmRehavim>();
            try
            {
                Unlock(frm);
                // The confirmation shown by mnuDeleteAll is answered Yes; afterwards both the
                // organisation's rows and the grid are empty.
                using (Ui.Answer(Ui.Reply(DialogResult.Yes)))
                    Get<ToolStripMenuItem>(frm, "mnuDeleteAll").PerformClick();
                Assert.Equal(0, Count("TableRehev WHERE OrgKey=" + Program.OrgKey));
                Assert.Equal(0, View(frm).RowCount);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void EditInTheGridIsSavedBySaveAndByClosingTheUnlockedScreen()
        {
            var cab = new TableCablans { OrgKey = Program.OrgKey, CabName = "קבלן עריכה" };
            // cab.PrimKey is read after this call, so the save is expected to fill it in.
            Program.VSaveObject(cab);
            frmCablanim frm = Screen.Open<frmCablanim>();
            try
            {
                Unlock(frm);
                int row = Handle(View(frm), "PrimKey", cab.PrimKey);
                // The value is typed into the column found by its caption. Press then moves focus
                // and clicks cmdUpdate, and the value is read back from CabTelephone.
                TypeInto(frm, row, "טלפון", "03-7654321");
                Press(frm, "cmdUpdate");
                Assert.Equal("03-7654321", Program.VGetDBSValue("SELECT CabTelephone FROM TableCablans WHERE PrimKey=" + cab.PrimKey, ""));
                // This second edit is left open with no save button pressed. mnuImport's dialog is
                // cancelled, and the value is checked only after the finally block has closed the
                // unlocked screen, so closing must store it.
                TypeInto(frm, row, "הערות", "נסגר עם עריכה פתוחה");
                using (Ui.Answer(Ui.Reply(DialogResult.Cancel))) Get<ToolStripMenuItem>(frm, "mnuImport").PerformClick();
            }
            finally { frm.Close(); }
            Assert.Equal("נסגר עם עריכה פתוחה", Program.VGetDBSValue("SELECT CabComments FROM TableCablans WHERE PrimKey=" + cab.PrimKey, ""));
        }

        [Fact]
        public void SortPickedOnTheDriversListOrdersTheDriverListsOfOtherScreens()
        {
            // The driver sort key is a local option shared with other screens, so it is saved here
            // and restored in finally.
            string key = Program.Options_Local.TableDrivers_SortKey;
            Program.VSaveObject(new TableDrivers { OrgKey = Program.OrgKey, DrivName = "אהרון" });
            Program.VSaveObject(new TableDrivers { OrgKey = Program.OrgKey, DrivName = "תמר" });
            frmNehagim frm = Screen.Open<frmNehagim>();
            try
            {
                // Sorting the driver grid by name, descending, stores the sort in
                // TableDrivers_SortKey as a field name followed by a direction.
                SortDescending(frm, "שם הנהג", "DrivName");
                Assert.Equal("DrivName DESC", Program.Options_Local.TableDrivers_SortKey);
                // As the work schedule fills its drivers.
                var cb = new RepositoryItemComboBox();
                // The stored key is passed as the order for the combo's names, so with DESC the
                // name that sorts later must be listed first.
                Program.VFillComboText(cb, "TableDrivers", "DrivName", Program.Options_Local.TableDrivers_SortKey, true);
                var names = cb.Items.Cast<string>().ToList();
                Assert.True(names.IndexOf("תמר") < names.IndexOf("אהרון"));
            }
            finally { Program.Options_Local.TableDrivers_SortKey = key; frm.Close(); }
        }

        [Fact]
        public void CustomersFindBoxFiltersAndAddedCustomerIsStoredOnce()
        {
            Program.VSaveObject(new TableLakohot { OrgKey = Program.OrgKey, LakName = "מתנ\"ס הגליל" });
            Program.VSaveObject(new TableLakohot { OrgKey = Program.OrgKey, LakName = "מתנ\"ס הכרמל" });
            frmLakohot frm = Screen.Open<frmLakohot>();
            try
            {
                Unlock(frm);
                Get<SimpleButton>(frm, "cmdAddNew").PerformClick();
                int key = (int)View(frm).GetFocusedRowCellValue("PrimKey");
                // Assert.Single checks that the new customer shows up exactly once in the grid
                // after adding.
                Assert.Single(Enumerable.Range(0, View(frm).RowCount), h => (int)View(frm).GetRowCellValue(h, "PrimKey") == key);
                // The row count equals the organisation's customers in the table, the new one
                // included.
                Assert.Equal(Count("TableLakohot WHERE OrgKey=" + Program.OrgKey), View(frm).RowCount);
                // Setting the find text filters the grid at once. The search text contains a
                // double quote, which must be matched literally, and only the two seeded names
                // remain, in the order given.
                Get<TextBox>(frm, "txtFind").Text = "מתנ\"ס";
                Assert.Equal(new[] { "מתנ\"ס הגליל", "מתנ\"ס הכרמל" }, Enumerable.Range(0, View(frm).RowCount).Select(h => (string)View(frm).GetRowCellValue(h, "LakName")));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void CustomerCardOpensOnTheFocusedCustomer()
        {
            Program.VSaveObject(new TableLakohot { OrgKey = Program.OrgKey, LakName = "מועצה אזורית" });
            // An invoice under the same customer name is also saved. The test only checks which
            // customer the card opens on.
            Program.VSaveObject(new TableHeshboniot { OrgKey = Program.OrgKey, LakName = "מועצה אזורית", Taarih = DateTime.Today.AddMonths(-1), TotalDue = 300m, bLock = true });
            frmLakohot frm = Screen.Open<frmLakohot>();
            try
            {
                // Focusing the customer's row is what selects the customer that mnuCartisLakoah
                // opens.
                View(frm).FocusedRowHandle = Handle(View(frm), "LakName", "מועצה אזורית");
                Get<ToolStripMenuItem>(frm, "mnuCartisLakoah").PerformClick();
                // The card opens non-modally and is found in Program.lst_openedForms; Single
                // requires exactly one card to be open.
                var card = (frmCartisLakoah)Program.lst_openedForms.Single(f => f is frmCartisLakoah);
                Assert.Equal("מועצה אזורית", card.cbLakoah.Text);
                card.Close();
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void ExpensesOpenOnTheFocusedDriverOfTheSortedListAndKeepAddedRows()
        {
            var d1 = new TableDrivers { OrgKey = Program.OrgKey, DrivName = "אאא נהג" };
            var d2 = new TableDrivers { OrgKey = Program.OrgKey, DrivName = "תתת נהג" };
            Program.VSaveObject(d1);
            Program.VSaveObject(d2);
            // Only d1 gets an expense. d2 lets the test check that the new expense is stored under
            // d1 and not under another driver.
            Program.VSaveObject(new TableAtcaotNehag { KeyToDriver = d1.PrimKey, Taarih = new DateTime(2026, 2, 1), Shum = 120m, Comments = "חניה" });
            string key = Program.Options_Local.TableDrivers_SortKey;
            frmNehagim frm = Screen.Open<frmNehagim>();
            try
            {
                // Sorting in descending order moves the drivers to different row handles, so the
                // expenses screen must follow the focused driver's key rather than a row position.
                SortDescending(frm, "שם הנהג", "DrivName");
                View(frm).FocusedRowHandle = Handle(View(frm), "PrimKey", d1.PrimKey);
                Get<ToolStripMenuItem>(frm, "mnuAtcaotNehag").PerformClick();
                var exp = (frmNehagimExp)Program.lst_openedForms.Single(f => f is frmNehagimExp);
                // The expenses screen lists only d1's one seeded expense.
                Assert.Equal("חניה", View(exp).GetRowCellValue(0, "Comments"));
                Assert.Equal(1, View(exp).RowCount);
                Get<SimpleButton>(exp, "cmdAddNew").PerformClick();
                // The new row's amount column, found by caption, gets 75. It is saved with
                // cmdUpdate and then counted in the table for d1 only.
                TypeInto(exp, View(exp).FocusedRowHandle, "סכום", "75");
                Press(exp, "cmdUpdate");
                exp.Close();
                Assert.Equal(1, Count("TableAtcaotNehag WHERE KeyToDriver=" + d1.PrimKey + " AND Shum=75"));
                Assert.Equal(0, Count("TableAtcaotNehag WHERE KeyToDriver=" + d2.PrimKey));
            }
            finally { Program.Options_Local.TableDrivers_SortKey = key; frm.Close(); }
        }

        [Fact]
        public void ChoosingARouteListsItsStopsInOrderAndPrintsItsName()
        {
            // Route 7 gets two stops saved in reverse NumAllow order, and route 8 gets one.
            // Choosing route 7 must list only its stops, ascending by NumAllow.
            Program.VSaveObject(new TableMaslulim { OrgKey = Program.OrgKey, MaslulName = "קו 7", StopPlace = "מסוף", NumAllow = 2 });
            Program.VSaveObject(new TableMaslulim { OrgKey = Program.OrgKey, MaslulName = "קו 7", StopPlace = "מרכז", NumAllow = 1 });
            Program.VSaveObject(new TableMaslulim { OrgKey = Program.OrgKey, MaslulName = "קו 8", StopPlace = "שוק", NumAllow = 1 });
            frmMaslulim frm = Screen.Open<frmMaslulim>();
            string pars = null;
            try
            {
                var cb = Get<ComboBoxEdit>(frm, "cbMaslulim");
                cb.SelectedIndex = cb.Properties.Items.IndexOf("קו 7");
                Assert.Equal(new[] { "מרכז", "מסוף" }, Enumerable.Range(0, View(frm).RowCount).Select(h => (string)View(frm).GetRowCellValue(h, "StopPlace")));
                // Ui.Then handles the dlgPrintPreview when it shows: it records the MaslulName
                // report parameter and then closes the dialog with Cancel.
                using (Ui.Answer(Ui.Then<dlgPrintPreview>(d => pars = d.Parameters["MaslulName"], DialogResult.Cancel)))
                    Get<ToolStripMenuItem>(frm, "mnuPrint").PerformClick();
            }
            finally { frm.Close(); }
            Assert.Equal("קו 7", pars);
        }

        [Fact]
        public void DriversPrintMarksApprovalsAndFallsBackToTheLandline()
        {
            // Only DrivTelephone is given as a phone here. One approval flag is true and the other
            // false.
            Program.VSaveObject(new TableDrivers { OrgKey = Program.OrgKey, DrivName = "נהג הדפסה", DrivTelephone = "08-6543210", IshurRofe = true, IshurMishtara = false });
            frmNehagim frm = Screen.Open<frmNehagim>();
            string[] row = null;
            try
            {
                // The report row for this driver is found by its text16 cell, and text1, text8 and
                // text9 are kept. text1 must hold DrivTelephone, the false approval prints as a
                // single space and the true one as V.
                using (Ui.Answer(Ui.Then<dlgPrintPreview>(d => row = d.DataSource.Rows.Cast<System.Data.DataRow>()
                    .Where(r => (string)r["text16"] == "נהג הדפסה").Select(r => new[] { (string)r["text1"], (string)r["text8"], (string)r["text9"] }).Single(), DialogResult.Cancel)))
                    Get<ToolStripMenuItem>(frm, "mnuPrint").PerformClick();
            }
            finally { frm.Close(); }
            Assert.Equal(new[] { "08-6543210", " ", "V" }, row);
        }
    }
}
