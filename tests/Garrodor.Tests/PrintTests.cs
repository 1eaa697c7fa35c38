/*
 * These tests drive the contractors' list and the mail dialog while Ui.Answer catches each window
 * they open, reads what it shows and replies. The preview and mail tests first save a contractor
 * through OpenWith, then look for that row in the preview's grid or in the mailed PDF. Sent mail
 * is detected as files in the mail directory's "new" folder, counted before and after each action.
 * Hebrew in the PDF is matched through Visual, since PdfText returns those letters reversed.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Garrodor.WCFGeneric;
using UglyToad.PdfPig;
using Xunit;

namespace Garrodor.Tests
{
    /// <summary>Print preview, the PDF and its e-mail, through the contractors' list.</summary>
    public class PrintTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so TestServer.Ensure is called before each
        /// one.
        /// </summary>
        public PrintTests() { TestServer.Ensure(); }

        /// <summary>Saves a contractor, then opens the contractors' list as frmMain's button does.</summary>
        static frmCablanim OpenWith(string psName, string psPhone)
        {
            Program.VSaveObject(new TableCablans { OrgKey = Program.OrgKey, CabName = psName, CabTelephone = psPhone });
            return (frmCablanim)Program.VShowNonModalForm(typeof(frmCablanim), new SimpleButton { Text = "קבלנים" });
        }

        /// <summary>
        /// An absent folder gives an empty array, so a count taken before the first mail is 0
        /// rather than an exception.
        /// </summary>
        static string[] Mails()
        {
            string dir = Path.Combine(TestServer.MailDir, "new");
            return Directory.Exists(dir) ? Directory.GetFiles(dir) : new string[0];
        }

        /// <summary>The PDF's text as PdfPig reads it; Hebrew words come out in visual order, letters reversed.</summary>
        static string PdfText(byte[] pdf)
        {
            using (PdfDocument d = PdfDocument.Open(pdf))
                return string.Join("\n", d.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))));
        }

        /// <summary>
        /// Reverses the whole string, e.g. "abc" becomes "cba", so a logical-order word matches
        /// PdfPig's output.
        /// </summary>
        static string Visual(string s) { return new string(s.Reverse().ToArray()); }

        [Fact]
        public void PreviewShowsTheListRowsAndTheParameters()
        {
            frmCablanim frm = OpenWith("Preview Tours", "03-5551234");
            string[] rows = null;
            string pars = null;
            try
            {
                // The handler sees every window shown; setting Cancel closes the viewer so that
                // PerformClick returns.
                using (Ui ui = Ui.Answer(f =>
                {
                    // The viewer's parameters box and rows grid; another window first leaves both null.
                    foreach (DataGridView grid in f.Controls.Find("gridRows", true).OfType<DataGridView>())
                        rows = grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                    foreach (Control c in f.Controls.Find("txtParameters", true)) pars = c.Text;
                    f.DialogResult = DialogResult.Cancel;
                }))
                {
                    Screen.Get<ToolStripMenuItem>(frm, "mnuPrintPreview").PerformClick();
                    // Any window the handler did not expect would mean the preview opened
                    // something else too.
                    Assert.Empty(ui.Unexpected);
                }
            }
            finally { frm.Close(); }
            // Cells are joined with "|", so one row holding both name and phone shows the saved
            // contractor was listed.
            Assert.Contains(rows, r => r.Contains("Preview Tours") && r.Contains("03-5551234"));
            Assert.Contains("Title: " + Program.Org.org_title, pars);
            Assert.Contains("SubTitle: " + Program.Org.org_subtitle, pars);
        }

        [Fact]
        public void MailedListArrivesWithThePdfOfItsRowsAndHeading()
        {
            frmCablanim frm = OpenWith("Mail Tours", "04-8887777");
            int before = Mails().Length;
            try
            {
                // The first answer fills the mail dialog's address and the second replies OK to a
                // later window, whose text is then checked for the success message.
                using (Ui ui = Ui.Answer(Ui.Then<dlg_PrintMail>(d => d.cbMails.Text = "office@example.com"), Ui.Reply(DialogResult.OK)))
                {
                    Screen.Get<ToolStripMenuItem>(frm, "mnuPrintSendMail").PerformClick();
                    Assert.Contains("נשלח בהצלחה", ui.Texts.Last());
                }
            }
            finally { frm.Close(); }
            Assert.Equal(before + 1, Mails().Length);
            // The newest file by write time is taken as the mail just sent.
            string mail = File.ReadAllText(Mails().OrderBy(File.GetLastWriteTimeUtc).Last());
            Assert.Contains("X-RcptTo: office@example.com", mail);
            // Lazily skips to the first blank line after the PDF part's content type, then
            // captures base64 characters and line breaks until another character, such as the
            // boundary's dashes, ends the body.
            Match m = Regex.Match(mail, @"application/pdf.*?\r?\n\r?\n(?<b>[A-Za-z0-9+/=\r\n]+)", RegexOptions.Singleline);
            Assert.True(m.Success);
            string text = PdfText(Convert.FromBase64String(m.Groups["b"].Value));
            Assert.Contains("Mail Tours", text);
            Assert.Contains("04-8887777", text);
            // Each title word is reversed and searched on its own, because the PDF gives words in
            // visual order.
            foreach (string w in Program.Org.org_title.Split(' ')) Assert.Contains(Visual(w), text);
        }

        [Fact]
        public void MailDialogOffersOnlyCustomersWithAnAddressAndCancelSendsNothing()
        {
            // Three customers: one with an address, one whose address is a single space, one with
            // none.
            Program.VSaveObject(new TableLakohot { OrgKey = Program.OrgKey, LakName = "לקוח עם מייל", LakMail = "client@example.com" });
            Program.VSaveObject(new TableLakohot { OrgKey = Program.OrgKey, LakName = "לקוח בלי מייל", LakMail = " " });
            Program.VSaveObject(new TableLakohot { OrgKey = Program.OrgKey, LakName = "לקוח בלי כתובת" });
            object[] names = null, mails = null;
            int before = Mails().Length;
            using (FormBase frm = new FormBase())
            using (Ui ui = Ui.Answer(Ui.Then<dlg_PrintMail>(d =>
            {
                names = d.cbNames.Properties.Items.Cast<object>().ToArray();
                mails = d.cbMails.Properties.Items.Cast<object>().ToArray();
            }, DialogResult.Cancel)))
                typeof(FormBase).GetMethod("VSendFileViaEmail", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { Path.GetTempFileName(), "" });
            // The names and mails lists are parallel, so the name's index picks out its address.
            Assert.Equal("client@example.com", mails[Array.IndexOf(names, "לקוח עם מייל")]);
            Assert.DoesNotContain("לקוח בלי מייל", names);
            Assert.DoesNotContain("לקוח בלי כתובת", names);
            Assert.Equal(before, Mails().Length);
        }

        [Fact]
        public void PdfThatCannotBeWrittenShowsTheErrorAndGivesNoPath()
        {
            // The output path is the temp directory itself rather than a file, where the test
            // expects writing to fail.
            var rpt = new VPrintReport { PathToReport = Program.AppPath + "\\frmCablanim.rdlc", PathToOutputFile = Path.GetTempPath() };
            using (Ui ui = Ui.Answer(Ui.Reply(DialogResult.OK)))
            {
                Assert.Null(rpt.PrintToPDFFile());
                // Exactly one message, the error, must be shown and answered.
                Assert.Single(ui.Texts);
            }
        }
    }
}
