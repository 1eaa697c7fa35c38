/*
 * Exercises the price list screen and the price quote screen end to end against the shared test
 * server. Rows are seeded with VSaveObject, each screen is opened the way the main window's button
 * opens it, and its buttons and menu items are clicked through Screen.Click. Results are read back
 * from the grids and from the database. Unique adds a random suffix to client names, so each test
 * can filter down to its own rows in a shared database. Modal dialogs are answered through
 * Ui.Answer scopes, and Dispose resets the user level and closes the forms still listed as open
 * after each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Garrodor.WCFGeneric;
using UglyToad.PdfPig;
using Xunit;

namespace Garrodor.Tests
{
    /// <summary>The price list (frmMehiron) and the price quotes (frmAtzaatMehir).</summary>
    public class PriceListTests : IDisposable
    {
        public PriceListTests() { TestServer.Ensure(); }

        /// <summary>
        /// xUnit calls Dispose after each test, so a lowered usr_level or a screen left open does
        /// not carry into the next test. ToList copies the list first, so closing forms does not
        /// change the collection being looped over.
        /// </summary>
        public void Dispose()
        {
            Program.User.usr_level = (int)enLevel.boss;
            foreach (Form f in Program.lst_openedForms.ToList()) f.Close();
        }

        static void Click(object o, string name) { Screen.Click(o, name); }

        /// <summary>
        /// The suffix is the first six hex digits of a new Guid, e.g. s + " 3fa9c1", so names do
        /// not clash with rows left by other tests.
        /// </summary>
        static string Unique(string s) { return s + " " + Guid.NewGuid().ToString("N").Substring(0, 6); }

        static TableMehiron Price(string client, string from, string to, decimal price)
        {
            // Saves a price row for the current organisation and returns it, with its PrimKey as
            // set by the save.
            var m = new TableMehiron { OrgKey = Program.OrgKey, MehClientName = client, MehFromPlace = from, MehToPlace = to, MehPrice = price };
            Program.VSaveObject(m);
            return m;
        }

        static TableMehiron[] Prices(string client)
        {
            // The client name passes through VToSQLSyntax before it goes into the SQL, and rows
            // come back ordered by PrimKey.
            return Program.VGetList<TableMehiron>("SELECT * FROM TableMehiron WHERE OrgKey=" + Program.OrgKey + " AND MehClientName=" + client.VToSQLSyntax() + " ORDER BY PrimKey").ToArray();
        }

        /// <summary>The screen as frmMain's button opens it.</summary>
        static T Open<T>(string title) where T : Form
        {
            // The button is passed as the sender, and its Text becomes the screen title, which the
            // listing test checks through frm.Text. DoEvents lets the screen's pending messages
            // run before the test reads it.
            T f = (T)Program.VShowNonModalForm(typeof(T), new SimpleButton { Text = title });
            Application.DoEvents();
            return f;
        }

        static string[] Column(GridView g, string field)
        {
            // Every cell is turned into text, so columns compare with string arrays; a price of
            // 3000m becomes "3000".
            return Enumerable.Range(0, g.RowCount).Select(i => Convert.ToString(g.GetRowCellValue(i, field))).ToArray();
        }

        static void Edit(GridView g, int row, string field, object value)
        {
            // The row is focused first because SetFocusedRowCellValue writes to the focused row;
            // UpdateCurrentRow then posts the edit to the data source.
            g.FocusedRowHandle = row;
            g.SetFocusedRowCellValue(g.Columns[field], value);
            g.UpdateCurrentRow();
        }

        static void ChooseClient(Form f, string client)
        {
            ComboBoxEdit cb = Screen.Get<ComboBoxEdit>(f, "txtFind");
            // On this screen txtFind is a combo box. Selecting the client's item applies the
            // client filter, and an unlisted client gives index -1, which selects nothing.
            cb.SelectedIndex = cb.Properties.Items.IndexOf(client);
        }

        // ---------------------------------------------------------------- the price list

        [Fact]
        public void PriceList_ListsAndFiltersByClientAndDestination()
        {
            // lak exists only as a customer, and a and b only in prices, so the client editor must
            // merge both sources.
            string a = Unique("עירייה"), b = Unique("בית ספר"), lak = Unique("לקוח");
            Program.VSaveObject(new TableLakohot { OrgKey = Program.OrgKey, LakName = lak });
            Price(a, "חיפה", "ירושלים", 1200m);
            Price(a, "חיפה", "אילת", 3000m);
            Price(b, "עכו", "תל אביב", 800m);
            frmMehiron frm = Open<frmMehiron>("מחירון");
            GridView g = Screen.Get<GridView>(frm, "gridView1");
            Assert.Equal("מחירון", frm.Text);
            Assert.Contains(b, Column(g, "MehClientName"));
            // The client editor offers the price list's clients and the customers.
            string[] editor = Screen.Get<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(frm, "cbLakohot").Items.Cast<object>().Select(o => o.ToString()).ToArray();
            Assert.Contains(a, editor);
            Assert.Contains(lak, editor);

            // Client a leaves its two rows. The destination box then narrows them to the one row
            // priced 3000.
            ChooseClient(frm, a);
            Assert.Equal(new[] { a, a }, Column(g, "MehClientName"));
            Screen.Get<TextEdit>(frm, "txtFindToPlace").Text = "אילת";
            Assert.Equal(new[] { "3000" }, Column(g, "MehPrice"));
        }

        [Fact]
        public void PriceList_UnlockEditAndSave()
        {
            string a = Unique("לקוח עריכה");
            TableMehiron m = Price(a, "חיפה", "נצרת", 500m);
            frmMehiron frm = Open<frmMehiron>("מחירון");
            GridView g = Screen.Get<GridView>(frm, "gridView1");
            // The list opens read-only; one mnuLock click makes the grid editable.
            Assert.False(g.OptionsBehavior.Editable);
            Click(frm, "mnuLock");
            Assert.True(g.OptionsBehavior.Editable);
            // The row is found by its PrimKey text, since grid order is not fixed. Its price
            // becomes 650 and cmdUpdate saves it.
            Edit(g, Array.IndexOf(Column(g, "PrimKey"), m.PrimKey.ToString()), "MehPrice", 650m);
            Click(frm, "cmdUpdate");
            // The status text in txtCounter reports the save, and the stored row then holds 650.
            Assert.StartsWith("עדכנו", Screen.Get<ToolStripTextBox>(frm, "txtCounter").Text);
            Assert.Equal(650m, Prices(a)[0].MehPrice);
        }

        [Fact]
        public void PriceList_AddCopyAndDeleteRows()
        {
            string a = Unique("לקוח העתקה"), b = Unique("לקוח אחר");
            // b's row keeps other clients in the unfiltered list, so the copy's position is
            // checked among them.
            Price(b, "עכו", "צפת", 100m);
            Price(a, "חיפה", "טבריה", 200m);
            TableMehiron orig = Price(a, "חיפה", "אילת", 300m);
            frmMehiron frm = Open<frmMehiron>("מחירון");
            GridView g = Screen.Get<GridView>(frm, "gridView1");
            Click(frm, "mnuLock");

            // A row copied under a client filter sits beside its original once the filter is cleared.
            ChooseClient(frm, a);
            g.FocusedRowHandle = Array.IndexOf(Column(g, "PrimKey"), orig.PrimKey.ToString());
            // mnuCopyRow stores the copy at once: a now has three rows, and the copy has the
            // highest PrimKey.
            Click(frm, "mnuCopyRow");
            Assert.Equal(3, Prices(a).Length);
            // Index -1 clears the client filter and shows every row.
            Screen.Get<ComboBoxEdit>(frm, "txtFind").SelectedIndex = -1;
            string[] keys = Column(g, "PrimKey");
            int copy = Array.IndexOf(keys, Prices(a)[2].PrimKey.ToString());
            // In the full list the copy comes directly before its original: with keys [.., copy,
            // orig, ..], keys[copy + 1] is the original's key.
            Assert.Equal(orig.PrimKey.ToString(), keys[copy + 1]);

            int before = g.RowCount;
            // cmdAddNew adds a grid row, focuses it and saves it, so its PrimKey is already in the
            // table.
            Click(frm, "cmdAddNew");
            Assert.Equal(before + 1, g.RowCount);
            int added = Convert.ToInt32(g.GetFocusedRowCellValue("PrimKey"));
            Assert.Equal(1, (int)Program.VGetDBSValue("SELECT COUNT(*) FROM TableMehiron WHERE PrimKey=" + added, 0));

            // cmdDelete acts on the focused new row. The confirmation is answered Yes, and the row
            // leaves both the grid and the table.
            using (Ui.Answer(Ui.Reply(DialogResult.Yes))) Click(frm, "cmdDelete");
            Assert.DoesNotContain(added.ToString(), Column(g, "PrimKey"));
            Assert.Equal(0, (int)Program.VGetDBSValue("SELECT COUNT(*) FROM TableMehiron WHERE PrimKey=" + added, 0));
        }

        [Fact]
        public void PriceList_DeleteAllOfTheChosenClient()
        {
            string a = Unique("לקוח מחיקה"), b = Unique("לקוח נשאר");
            Price(a, "חיפה", "עכו", 10m);
            Price(a, "חיפה", "צפת", 20m);
            Price(b, "חיפה", "עכו", 30m);
            frmMehiron frm = Open<frmMehiron>("מחירון");
            ChooseClient(frm, a);
            // With client a chosen, mnuDeleteAll removes only a's rows; b's one row on the same
            // route stays.
            using (Ui.Answer(Ui.Reply(DialogResult.Yes))) Click(frm, "mnuDeleteAll");
            Assert.Empty(Prices(a));
            Assert.Single(Prices(b));
        }

        [Fact]
        public void PriceList_PrintPreviewShowsTheRows()
        {
            string a = Unique("לקוח הדפסה");
            Price(a, "חיפה", "מודיעין", 450m);
            frmMehiron frm = Open<frmMehiron>("מחירון");
            dlgPrintPreview shown = null;
            // This handler receives the dialog itself: it keeps it for the checks below and closes
            // it with Cancel.
            using (Ui ui = Ui.Answer(f => { shown = (dlgPrintPreview)f; f.DialogResult = DialogResult.Cancel; }))
            {
                Click(frm, "mnuPrint");
                Assert.Empty(ui.Unexpected);
            }
            // The preview must use the frmMehiron.rdlc report and the organisation title as its
            // Title parameter, and carry the seeded client and destination in its data table.
            Assert.EndsWith("frmMehiron.rdlc", shown.ReportPath);
            Assert.Equal(Program.Org.org_title, shown.Parameters["Title"]);
            Assert.Contains(shown.DataSource.Rows.Cast<System.Data.DataRow>(), r => r.ItemArray.Contains(a) && r.ItemArray.Contains("מודיעין"));
        }

        [Fact]
        public void PriceList_GridOptionsOpenOnTheList()
        {
            frmMehiron frm = Open<frmMehiron>("מחירון");
            dlgGridOptions shown = null;
            using (Ui ui = Ui.Answer(f => { shown = (dlgGridOptions)f; f.DialogResult = DialogResult.Cancel; }))
            {
                Click(frm, "mnuOptions_Grid");
                Assert.Empty(ui.Unexpected);
            }
            // The options dialog must work on the screen's own GridView instance.
            Assert.Same(Screen.Get<GridView>(frm, "gridView1"), shown.gridView);
        }

        [Fact]
        public void PriceList_AsPicker_HandsBackTheChosenRow()
        {
            string a = Unique("לקוח בחירה");
            Price(a, "חיפה", "עפולה", 111m);
            TableMehiron chosen = Price(a, "חיפה", "בית שאן", 222m);
            // As the schedule and the fixed orders open it.
            frmMehiron frm = new frmMehiron();
            // The picker set-up: cmdExit takes the text stored in its Tag, and cmdCancel is shown.
            frm.cmdExit.Text = (string)frm.cmdExit.Tag;
            frm.cmdCancel.Visible = true;
            try
            {
                DialogResult res;
                // The handler runs once the modal form is showing. It focuses the chosen row and
                // presses cmdExit, which returns OK and leaves that row in CurMehiron.
                using (Ui.Answer(f =>
                {
                    GridView g = Screen.Get<GridView>(f, "gridView1");
                    g.FocusedRowHandle = Array.IndexOf(Column(g, "PrimKey"), chosen.PrimKey.ToString());
                    ((frmMehiron)f).cmdExit.PerformClick();
                }))
                    res = frm.ShowDialog();
                Assert.Equal(DialogResult.OK, res);
                Assert.Equal("בית שאן", frm.CurMehiron.MehToPlace);
                Assert.Equal(222m, frm.CurMehiron.MehPrice);

                // The same form is shown again, and cmdCancel closes it with Cancel.
                using (Ui.Answer(f => ((frmMehiron)f).cmdCancel.PerformClick()))
                    Assert.Equal(DialogResult.Cancel, frm.ShowDialog());
            }
            finally { frm.Dispose(); }
        }

        [Fact]
        public void PriceList_CheckedRowsUpdateTheScheduleInThePeriod()
        {
            string a = Unique("לקוח סידור");
            // The priced route has price 900, driver price 400 and contractor price 700. Today's
            // trip has SDCamut 2 and a two-month-old trip has SDCamut 1, both at price 1, and
            // today's trip gets a driver row and a contractor row.
            Program.VSaveObject(new TableMehiron { OrgKey = Program.OrgKey, MehClientName = a, MehFromPlace = "חיפה", MehToPlace = "ירושלים", MehPrice = 900m, MehDrivPrice = 400m, MehCabPrice = 700m });
            var trip = new TableSD { OrgKey = Program.OrgKey, SDDate = DateTime.Today, SDOrganization = a, SDFromPlace = "חיפה", SDToPlace = "ירושלים", SDCamut = 2, SDPrice = 1m };
            var old = new TableSD { OrgKey = Program.OrgKey, SDDate = DateTime.Today.AddMonths(-2), SDOrganization = a, SDFromPlace = "חיפה", SDToPlace = "ירושלים", SDCamut = 1, SDPrice = 1m };
            Program.VSaveObject(trip); Program.VSaveObject(old);
            Program.VSaveObject(new TableBuca { BuMainKey = trip.PrimKey, BuDriver = "נהג", BuPrice = 1m });
            Program.VSaveObject(new TableBuca { BuMainKey = trip.PrimKey, BuCablan = "קבלן", BuPrice = 1m });

            frmMehiron frm = Open<frmMehiron>("מחירון");
            GridView g = Screen.Get<GridView>(frm, "gridView1");
            Click(frm, "mnuLock");
            ChooseClient(frm, a);
            // Ticking MehChecker on the client's only row marks it for the schedule update.
            Edit(g, 0, "MehChecker", true);
            MehironData sent = null;
            using (Ui ui = Ui.Answer(f =>
            {
                // The dialog receives the checked rows in lst, and the handler keeps the one row.
                // AcceptButton is pressed through BeginInvoke, so the click runs once the dialog
                // has finished opening; the OK reply then answers the result message.
                var d = (dlgMehironSD)f;
                sent = d.lst.Single();
                d.BeginInvoke((Action)(() => d.AcceptButton.PerformClick()));
            }, Ui.Reply(DialogResult.OK)))
            {
                Click(frm, "cmdUpdateSD");
                Assert.Empty(ui.Unexpected);
                Assert.Contains("עודכנו 1 נסיעות", ui.Texts.Last());
            }
            Assert.Equal(a, sent.MehClientName);
            Assert.Equal(900m, sent.MehPrice);
            TableSD back = Program.VGetItem<TableSD>("SELECT * FROM TableSD WHERE PrimKey=" + trip.PrimKey);
            // The trip takes MehPrice 900, and its sum becomes 900 × SDCamut 2 = 1800. The old
            // trip lies outside the period and keeps price 1.
            Assert.Equal(900m, back.SDPrice);
            Assert.Equal(1800m, back.SDSum);
            Assert.Equal(1m, Program.VGetItem<TableSD>("SELECT * FROM TableSD WHERE PrimKey=" + old.PrimKey).SDPrice);
            var bucas = Program.VGetList<TableBuca>("SELECT * FROM TableBuca WHERE BuMainKey=" + trip.PrimKey);
            // The driver row takes MehDrivPrice and the contractor row takes MehCabPrice.
            Assert.Equal(400m, bucas.Single(x => x.BuDriver == "נהג").BuPrice);
            Assert.Equal(700m, bucas.Single(x => x.BuCablan == "קבלן").BuPrice);
        }

        [Fact]
        public void PriceList_UpdateScheduleWithNoCheckedRowAsksForRows()
        {
            frmMehiron frm = Open<frmMehiron>("מחירון");
            Click(frm, "mnuLock");
            // No row matches this destination, so no row can be checked.
            Screen.Get<TextEdit>(frm, "txtFindToPlace").Text = "אין יעד כזה";
            using (Ui ui = Ui.Answer(Ui.Reply(DialogResult.OK)))
            {
                Click(frm, "cmdUpdateSD");
                // Exactly one message is shown, asking the user to pick rows.
                Assert.Single(ui.Texts);
                Assert.Contains("חובה לבחור שורות", ui.Texts[0]);
            }
        }

        [Fact]
        public void Prices_HiddenBelowBossAndAuditor()
        {
            Price(Unique("לקוח מחיר"), "חיפה", "לוד", 5m);
            // The sadran level is set for this test; Dispose sets boss back afterwards.
            Program.User.usr_level = (int)enLevel.sadran;
            frmMehiron meh = Open<frmMehiron>("מחירון");
            frmAtzaatMehir atz = Open<frmAtzaatMehir>("הצעות מחיר");
            foreach (var c in new[] { Screen.Get<DevExpress.XtraGrid.Columns.GridColumn>(meh, "gridColumn_MehPrice"), Screen.Get<DevExpress.XtraGrid.Columns.GridColumn>(atz, "gridColumn_Mehir") })
            {
                // Both price columns are hidden and their FieldName is emptied, so the column is
                // not bound to the price field at all.
                Assert.False(c.Visible);
                Assert.Equal("", c.FieldName);
            }
            // At this level the quote screen cannot be unlocked.
            Assert.False(Screen.Get<ToolStripMenuItem>(atz, "mnuLock").Enabled);
        }

        // ---------------------------------------------------------------- the price quotes

        static tblAtcaotMehir Quote(string lecavod, params string[] lines)
        {
            // Every quote gets the same phone, today's date, bColelMaam true and TnaiTashlum 30.
            // Each line string becomes a detail row's Comments, with a fixed route and price.
            var q = new tblAtcaotMehir { OrgKey = Program.OrgKey, Lecavod = lecavod, Tel = "04-5550001", Taarih = DateTime.Today, bColelMaam = true, TnaiTashlum = 30 };
            Program.VSaveObject(q);
            foreach (string l in lines)
                Program.VSaveObject(new tblAtcaotMehirDetails { KeyToAtcaotMehir = q.PrimKey, Comments = l, LMakom = "ירושלים", MMakom = "חיפה", Mehir = 4321m, Taarih = DateTime.Today });
            return q;
        }

        static tblAtcaotMehirDetails[] Lines(int quote)
        {
            return Program.VGetList<tblAtcaotMehirDetails>("SELECT * FROM tblAtcaotMehirDetails WHERE KeyToAtcaotMehir=" + quote + " ORDER BY PrimKey").ToArray();
        }

        static int QuoteCount() { return (int)Program.VGetDBSValue("SELECT COUNT(*) FROM tblAtcaotMehir WHERE OrgKey=" + Program.OrgKey, 0); }

        /// <summary>
        /// Reads the label that shows the current quote's position and the total count.
        /// </summary>
        static string RecNumber(Form f) { return Screen.Get<LabelControl>(f, "fld_RecNumber").Text; }

        [Fact]
        public void Quotes_BrowseFirstPreviousNextLast()
        {
            string a = Unique("לכבוד"), b = Unique("לכבוד");
            Quote(a, "Line-A");
            Quote(b, "Line-B");
            frmAtzaatMehir frm = Open<frmAtzaatMehir>("הצעות מחיר");
            // n counts all of the organisation's quotes. The screen opens on record 1, and cmdLast
            // reaches n, which is b because b was saved after a.
            int n = QuoteCount();
            Assert.Equal("הצעה מס' 1 סה''כ " + n, RecNumber(frm));
            Click(frm, "cmdLast");
            Assert.Equal("הצעה מס' " + n + " סה''כ " + n, RecNumber(frm));
            Assert.Equal(b, Screen.Get<TextEdit>(frm, "fld_Lecavod").Text);
            // Only the shown quote's own line appears in the grid.
            Assert.Equal(new[] { "Line-B" }, Column(Screen.Get<GridView>(frm, "gridView1"), "Comments"));
            Click(frm, "cmdPrev");
            Assert.Equal(a, Screen.Get<TextEdit>(frm, "fld_Lecavod").Text);
            Click(frm, "cmdNext");
            Assert.Equal(b, Screen.Get<TextEdit>(frm, "fld_Lecavod").Text);
            Click(frm, "cmdFirst");
            Assert.Equal("הצעה מס' 1 סה''כ " + n, RecNumber(frm));
        }

        [Fact]
        public void Quotes_NewQuote_HeaderSavedOrCancelled()
        {
            Quote(Unique("לכבוד"), "Line-Old");
            frmAtzaatMehir frm = Open<frmAtzaatMehir>("הצעות מחיר");
            Click(frm, "mnuLock");
            Click(frm, "cmdLast");
            int before = QuoteCount();
            // cmdAddAtzaa stores a new header at once, so the count rises by one; the new quote
            // shows no lines, and fld_MsAtzaa shows its key.
            Click(frm, "cmdAddAtzaa");
            Assert.Equal(before + 1, QuoteCount());
            Assert.Equal(0, Screen.Get<GridView>(frm, "gridView1").RowCount);
            int key = int.Parse(Screen.Get<LabelControl>(frm, "fld_MsAtzaa").Text);

            string a = Unique("לכבוד");
            Screen.Get<TextEdit>(frm, "fld_Lecavod").Text = a;
            // cmdEndEditAtzaa saves the typed Lecavod, and the stored quote has bColelMaam true.
            Click(frm, "cmdEndEditAtzaa");
            tblAtcaotMehir q = Program.VGetItem<tblAtcaotMehir>("SELECT * FROM tblAtcaotMehir WHERE PrimKey=" + key);
            Assert.Equal(a, q.Lecavod);
            Assert.True(q.bColelMaam);

            Click(frm, "cmdLast");
            Screen.Get<TextEdit>(frm, "fld_Lecavod").Text = "לא נשמר";
            // cmdCancelEditAtzaa discards the typed text: the field reverts and the stored value
            // is unchanged.
            Click(frm, "cmdCancelEditAtzaa");
            Assert.NotEqual("לא נשמר", Screen.Get<TextEdit>(frm, "fld_Lecavod").Text);
            Assert.Equal(a, Program.VGetItem<tblAtcaotMehir>("SELECT * FROM tblAtcaotMehir WHERE PrimKey=" + key).Lecavod);
        }

        [Fact]
        public void Quotes_DeleteAndCopyQuote()
        {
            tblAtcaotMehir gone = Quote(Unique("לכבוד"), "Line-X");
            string a = Unique("לכבוד");
            tblAtcaotMehir src = Quote(a, "Line-1", "Line-2");
            frmAtzaatMehir frm = Open<frmAtzaatMehir>("הצעות מחיר");
            Click(frm, "mnuLock");
            Click(frm, "cmdLast");
            Click(frm, "cmdPrev");
            // Stepping back from the last quote reaches gone, which was saved just before src.
            Assert.Equal(gone.Lecavod, Screen.Get<TextEdit>(frm, "fld_Lecavod").Text);
            // The removal is confirmed with Yes, and afterwards VGetItem finds no header with that
            // key.
            using (Ui.Answer(Ui.Reply(DialogResult.Yes))) Click(frm, "cmdRemoveAtzaa");
            Assert.Null(Program.VGetItem<tblAtcaotMehir>("SELECT * FROM tblAtcaotMehir WHERE PrimKey=" + gone.PrimKey));

            Click(frm, "cmdLast");
            // Copying the last quote (src) creates a new header with the same Lecavod and copies
            // both lines in order. The copy is the highest PrimKey with that Lecavod.
            Click(frm, "mnuCopyRow");
            tblAtcaotMehir copy = Program.VGetList<tblAtcaotMehir>("SELECT * FROM tblAtcaotMehir WHERE OrgKey=" + Program.OrgKey + " AND Lecavod=" + a.VToSQLSyntax() + " ORDER BY PrimKey").Last();
            Assert.NotEqual(src.PrimKey, copy.PrimKey);
            Assert.Equal(new[] { "Line-1", "Line-2" }, Lines(copy.PrimKey).Select(l => l.Comments));
        }

        [Fact]
        public void Quotes_AddEditDeleteLines_SavedAlsoOnClosing()
        {
            tblAtcaotMehir q = Quote(Unique("לכבוד"), "Line-Keep", "Line-Drop");
            frmAtzaatMehir frm = Open<frmAtzaatMehir>("הצעות מחיר");
            GridView g = Screen.Get<GridView>(frm, "gridView1");
            Click(frm, "mnuLock");
            Click(frm, "cmdLast");
            // cmdAddNew stores a new line straight away, making three.
            Click(frm, "cmdAddNew");
            Assert.Equal(3, Lines(q.PrimKey).Length);
            // The new line is focused, so its Comments is set there. The phone change is saved by
            // the same cmdUpdate as the line.
            Edit(g, g.FocusedRowHandle, "Comments", "Line-New");
            Screen.Get<TextEdit>(frm, "fld_Tel").Text = "04-5550002";
            Click(frm, "cmdUpdate");
            Assert.Equal("Line-New", Lines(q.PrimKey)[2].Comments);
            Assert.Equal("04-5550002", Program.VGetItem<tblAtcaotMehir>("SELECT * FROM tblAtcaotMehir WHERE PrimKey=" + q.PrimKey).Tel);

            using (Ui.Answer(Ui.Reply(DialogResult.Yes)))
            {
                // The line is found by its text, and the Yes reply confirms its delete.
                g.FocusedRowHandle = Array.IndexOf(Column(g, "Comments"), "Line-Drop");
                Click(frm, "cmdDelete");
            }
            Assert.Equal(new[] { "Line-Keep", "Line-New" }, Lines(q.PrimKey).Select(l => l.Comments));

            // This edit is posted to the row but saved by no button; closing the form must write
            // it. Line-Keep is the first line by PrimKey.
            Edit(g, Array.IndexOf(Column(g, "Comments"), "Line-Keep"), "Comments", "Line-Closed");
            frm.Close();
            Assert.Equal("Line-Closed", Lines(q.PrimKey)[0].Comments);
        }

        [Fact]
        public void Quotes_PdfIsWrittenAndMailed()
        {
            Quote(Unique("לכבוד"), "Line-Pdf");
            frmAtzaatMehir frm = Open<frmAtzaatMehir>("הצעות מחיר");
            Click(frm, "cmdLast");
            // The PDF is written under the app's temp folder, and the newest .pdf by write time is
            // taken as this one.
            string temp = Path.Combine(Program.AppPath, "temp");
            // No PDF viewer may be here: the error it gives is answered.
            using (Ui.Answer(Ui.Reply(DialogResult.OK)))
                Click(frm, "mnuPrintPreview");
            string pdf = Directory.GetFiles(temp, "*.pdf").OrderBy(File.GetLastWriteTimeUtc).Last();
            string text;
            using (PdfDocument d = PdfDocument.Open(pdf))
                text = string.Join(" ", d.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text));
            Assert.Contains("Line-Pdf", text);
            Assert.Contains("04-5550001", text);

            // Mail reaches the test server's "new" folder as files. The count taken before lets
            // the test check that exactly one message was added.
            string inbox = Path.Combine(TestServer.MailDir, "new");
            int before = Directory.Exists(inbox) ? Directory.GetFiles(inbox).Length : 0;
            // The recipient is typed into cbMails on dlg_PrintMail, and the OK reply answers the
            // message that follows.
            using (Ui ui = Ui.Answer(Ui.Then<dlg_PrintMail>(d => d.cbMails.Text = "quote@example.com"), Ui.Reply(DialogResult.OK)))
            {
                Click(frm, "mnuPrintSendMail");
                Assert.Contains("נשלח בהצלחה", ui.Texts.Last());
            }
            string mail = File.ReadAllText(Directory.GetFiles(inbox).OrderBy(File.GetLastWriteTimeUtc).Last());
            Assert.Equal(before + 1, Directory.GetFiles(inbox).Length);
            // The stored message must name the recipient in an X-RcptTo header and contain an
            // application/pdf part.
            Assert.Contains("X-RcptTo: quote@example.com", mail);
            Assert.Contains("application/pdf", mail);
        }
    }
}
