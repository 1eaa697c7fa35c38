/*
 * A settings dialog that loads company-wide options, per-workstation options, vehicle types and
 * user-management actions into its editors, and writes them back when OK is clicked. On Load, each
 * editor is filled from Options_Global, Options_Local and a query on TableRehevUzman. cmdOK_Click
 * copies the editors back, saves Options_Global through Program.VSaveObject and then fills
 * Options_Local. Vehicle-type links and user links write to the database as soon as they are
 * clicked, whether the dialog is later confirmed or cancelled. Every handler sets the wait cursor
 * inside try and resets it in finally, so the cursor is restored even on an early return or an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using Garrodor;
using Garrodor.WCFGeneric;

namespace Garrodor
{
    public partial class dlgOptions : FormBase
    {
        private SimpleButton cmdOK;
        private SimpleButton cmdCancel;
        private GroupBox groupBox4;
        private SpinEdit fldMehirKm;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private SpinEdit fldMehirAmtanaBeShya;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private SpinEdit fldAmalatMisrad;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private SpinEdit fldKtsinBatihut;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private SpinEdit fldNicuiMasBeMakor;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private MemoEdit fldHeshbonitComments;
        private SpinEdit fldMaam;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private RadioGroup fldIgulSfarim;
        private GroupBox groupBox3;
        private LinkLabel cmdDeleteSugMehonit;
        private LinkLabel cmdAddSugMehonit;
        private ListBoxControl fldSugeiMehoniot;
        private TextEdit fldSugMehonit;
        private GroupBox groupBox1;
        private LabelControl labelControl1;
        private CheckEdit fldPrintPreview;
        private SpinEdit fldPrintCopies;
        private GroupBox groupBox6;
        private LabelControl labelControl8;
        private ColorEdit fldErevColor;
        private TimeEdit fldErevEnd;
        private TimeEdit fldErevStart;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private GroupBox groupBox5;
        private LabelControl labelControl5;
        private ColorEdit fldTzohoraimColor;
        private TimeEdit fldTzohoraimEnd;
        private TimeEdit fldTzohoraimStart;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private GroupBox groupBox2;
        private LabelControl labelControl4;
        private ColorEdit fldBokerColor;
        private TimeEdit fldBokerEnd;
        private TimeEdit fldBokerStart;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private CheckEdit fldShowFormsMaximized;
        private GroupBox groupBox7;
        private LinkLabel cmdChangePassword;
        private LinkLabel cmdDeleteUser;
        private LinkLabel cmdAddUser;
		private SpinEdit fldValAtraotRishuiRehev;
		private CheckEdit fldChkAtraotRishuiRehev;
		private CheckEdit fldChkAtraotTahograph;
		private SpinEdit fldValAtraotTahograph;
		private CheckEdit fldChkAtraotPnevmaty;
		private SpinEdit fldValAtraotPneumaty;
		private CheckEdit fldChkAtraotBituah;
		private SpinEdit fldValAtraotBituah;
		private CheckEdit fldChkAtraotBlamim;
		private SpinEdit fldValAtraotBlamim;
		private CheckEdit fldChkAtraotKB;
		private SpinEdit fldValAtraotKB;
		private CheckEdit fldChkAtraotRishionNehiga;
		private SpinEdit fldValAtraotRishionNehiga;
		private GroupBox groupBox8;
		private LabelControl labelControl31;
		private LabelControl labelControl30;
		private LabelControl labelControl29;
		private LabelControl labelControl14;
		private LabelControl labelControl13;
		private LabelControl labelControl12;
		private LabelControl labelControl11;
		private LinkLabel cmdUserDetails;
		private LinkLabel cmdAddMessage;
		private CheckEdit fldMehirAzmanaToNehag;
		private CheckEdit fldIsPricesIncludeMyM;
		
		// The container to hold all our Controls.
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public dlgOptions()
		{
			// Only builds the controls; values are filled in later by dlgOptions_Load, so editors
			// briefly hold their designer defaults (for example 17 in fldMaam) until Load runs.
			InitializeComponent();
		}

        #region Form Events
	
        private void dlgOptions_Load(object sender, EventArgs e)
        {
            // All loading shares one try, so an exception partway through shows a message and
            // leaves every later editor at its designer default.
            try
            {
                this.Cursor = Cursors.WaitCursor;

				// The radio items carry values 0, 1 and 2 with captions 123, 123.4 and 123.45, so
				// the selected index equals the number of decimal places; a stored 2 selects
				// 123.45.
				fldIgulSfarim.SelectedIndex = Options_Global.nCurrencyDecimals.VParse((short)0);
				// Rates are stored as fractions and shown as percentages: a stored 0.18 becomes
				// 18.0 in the spin editor, whose designer MaxValue is 100. The .18 given to VParse
				// is the only non-zero default in this block.
				fldMaam.Value = (decimal)(100 * VExt.VParse(Options_Global.MyM, .18));
				fldNicuiMasBeMakor.Value = (decimal)(100 * VExt.VParse(Options_Global.NikuiMasBeMakor, 0d));
				fldAmalatMisrad.Value = (decimal)(100 * Options_Global.AmalatMisrad.VParse(0d));
				// Amounts are loaded without scaling, unlike the three percentage fields above.
				fldKtsinBatihut.Value = Options_Global.KzinBaTihut.VParse(0m);
				fldMehirAmtanaBeShya.Value = Options_Global.MehirAmtana.VParse(0m);
				fldMehirKm.Value = Options_Global.MehirKm.VParse(0m);
				fldHeshbonitComments.Text = Options_Global.HeshComments.VToString("");

                // These values come from Options_Local, not Options_Global, so they are kept apart
                // from the company-wide settings saved in cmdOK_Click.
                fldPrintPreview.Checked = Options_Local.PrintPreview;
                fldShowFormsMaximized.Checked = Options_Local.ShowFormsMaximized;
				fldPrintCopies.Value = Options_Local.PrintCopies;
				
				// Work Hours
				DateTime today = DateTime.Today;
				// Each default is built on today's date. Only the time matters, because the
				// editors show HH:mm. The three default shifts cover 00:00 to 23:59:59 with no
				// overlap: 08:00 to 15:59:59, 16:00 to 23:59:59, then 00:00 to 07:59:59.
				fldBokerStart.Time = Options_Global.dtStart_0.VParse(new DateTime(today.Year, today.Month, today.Day, 8, 0, 0));
				fldBokerEnd.Time = Options_Global.dtFinish_0.VParse(new DateTime(today.Year, today.Month, today.Day, 15, 59, 59));
				fldTzohoraimStart.Time = Options_Global.dtStart_1.VParse(new DateTime(today.Year, today.Month, today.Day, 16, 0, 0));
				fldTzohoraimEnd.Time = Options_Global.dtFinish_1.VParse(new DateTime(today.Year, today.Month, today.Day, 23, 59, 59));
				fldErevStart.Time = Options_Global.dtStart_2.VParse(new DateTime(today.Year, today.Month, today.Day, 0, 0, 0));
				fldErevEnd.Time = Options_Global.dtFinish_2.VParse(new DateTime(today.Year, today.Month, today.Day, 7, 59, 59));
				fldMehirAzmanaToNehag.Checked = Options_Global.MehirAzmanaToNehag.VParse(false);
				// Colours are stored as ARGB integers and default to white when VParse is given
				// nothing usable.
				fldBokerColor.Color = Color.FromArgb(Options_Global.BkColor_0.VParse(Color.White.ToArgb()));
				fldTzohoraimColor.Color = Color.FromArgb(Options_Global.BkColor_1.VParse(Color.White.ToArgb()));
				fldErevColor.Color = Color.FromArgb(Options_Global.BkColor_2.VParse(Color.White.ToArgb()));
				fldIsPricesIncludeMyM.Checked =Options_Global.IsPricesIncludeMyM.VParse(false);
				
				// Alerts
				fldChkAtraotBituah.Checked = Options_Local.AtraotBituahChecked;
				// Each alert has a pair of settings: a check box and a whole-number spin value
				// limited to 0–100 by the designer (IsFloatValue false, mask N00).
				fldChkAtraotBlamim.Checked = Options_Local.AtraotBlamimChecked;
				fldChkAtraotKB.Checked = Options_Local.AtraotKBChecked;
				fldChkAtraotPnevmaty.Checked = Options_Local.AtraotPnevmatyChecked;
				fldChkAtraotRishionNehiga.Checked = Options_Local.AtraotRishionNehigaChecked;
				fldChkAtraotRishuiRehev.Checked = Options_Local.AtraotRishuiRehevChecked;
				fldChkAtraotTahograph.Checked = Options_Local.AtraotTahographChecked;
				// Convert.ToDecimal is used because the stored values are written back as int in
				// cmdOK_Click.
				fldValAtraotRishuiRehev.Value = Convert.ToDecimal(Options_Local.AtraotRishuiRehevVal);
				fldValAtraotBlamim.Value = Convert.ToDecimal(Options_Local.AtraotBlamimVal);
				fldValAtraotKB.Value = Convert.ToDecimal(Options_Local.AtraotKBVal);
				fldValAtraotPneumaty.Value = Convert.ToDecimal(Options_Local.AtraotPneumatyVal);
				fldValAtraotRishionNehiga.Value = Convert.ToDecimal(Options_Local.AtraotRishionNehigaVal);
				fldValAtraotBituah.Value = Convert.ToDecimal(Options_Local.AtraotBituahVal);
				fldValAtraotTahograph.Value = Convert.ToDecimal(Options_Local.AtraotTahographVal);
				
				// Sugim
				DataTable dt = Program.VDataTable_Get("SELECT DISTINCT RehevUsman, PrimKey FROM TableRehevUzman WHERE OrgKey=" + OrgKey + " ORDER BY PrimKey DESC", true);
				// The list is rebuilt from the query above, which is filtered by OrgKey and sorted
				// by PrimKey descending, so the newest type comes first. Each ListItem shows
				// RehevUsman and keeps PrimKey as its value.
				fldSugeiMehoniot.Items.Clear();
				foreach (DataRow r in dt.Rows)
					fldSugeiMehoniot.Items.Add(new ListItem(r.VParse("RehevUsman"), r.VParse("PrimKey")));
				
				// User management
				cmdUserDetails.Enabled = cmdChangePassword.Enabled = cmdAddUser.Enabled = cmdDeleteUser.Enabled = !VIsUser(enLevel.guest);
				// The designer leaves all five user links disabled. The line above enables the
				// four user links for any level except guest, and this one enables messaging only
				// for boss.
				cmdAddMessage.Enabled = this.VIsUser(enLevel.boss);
            }
			catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
			finally { this.Cursor = Cursors.Default; }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Settings are written only when every step succeeds. An exception skips Close, so the
            // dialog stays open with the user's edits still in place.
            try
            {
                this.Cursor = Cursors.WaitCursor;
				// The radio index is stored directly as the number of decimals, mirroring the
				// load.
				Options_Global.nCurrencyDecimals = (short)fldIgulSfarim.SelectedIndex;
				// The reverse of the load scaling: an editor value of 18.0 is stored as 0.01 ×
				// 18.0 = 0.18. Decimal arithmetic is used before the cast to double.
				Options_Global.MyM = (double)(0.01m * fldMaam.Value);
				Options_Global.NikuiMasBeMakor = (double)(0.01m * fldNicuiMasBeMakor.Value);
				Options_Global.AmalatMisrad = (double)(0.01m * fldAmalatMisrad.Value);
				Options_Global.KzinBaTihut = fldKtsinBatihut.Value;
				Options_Global.MehirAmtana = fldMehirAmtanaBeShya.Value;
				Options_Global.MehirKm = fldMehirKm.Value;
				Options_Global.HeshComments = fldHeshbonitComments.Text;

				// Work Hours
				Options_Global.dtStart_0 = fldBokerStart.Time;
				// The full DateTime from each TimeEdit is stored, including its date part,
				// although only the time is displayed.
				Options_Global.dtFinish_0 = fldBokerEnd.Time;
				Options_Global.dtStart_1 = fldTzohoraimStart.Time;
				Options_Global.dtFinish_1 = fldTzohoraimEnd.Time;
				Options_Global.dtStart_2 = fldErevStart.Time;
				Options_Global.dtFinish_2 = fldErevEnd.Time;
				Options_Global.MehirAzmanaToNehag = fldMehirAzmanaToNehag.Checked;
				Options_Global.BkColor_0 = fldBokerColor.Color.ToArgb();
				Options_Global.BkColor_1 = fldTzohoraimColor.Color.ToArgb();
				Options_Global.BkColor_2 = fldErevColor.Color.ToArgb();
				Options_Global.IsPricesIncludeMyM = fldIsPricesIncludeMyM.Checked;
				// Program.Options_Global is replaced before the save, so the rest of the program
				// sees the new values even if VSaveObject then throws.
				Program.Options_Global = Options_Global;
				Program.VSaveObject<TableWork>(Program.Options_Global, true);
								
                // Options_Local is filled only after the global save returns. A failure in that
                // save leaves the local options unchanged. No save call for Options_Local appears
                // in this dialog.
                Options_Local.PrintPreview = fldPrintPreview.Checked;
                Options_Local.ShowFormsMaximized = fldShowFormsMaximized.Checked;
				Options_Local.PrintCopies = (int)fldPrintCopies.Value;
				
				// Alerts
				Options_Local.AtraotBituahChecked = fldChkAtraotBituah.Checked;
				// The (int) casts below truncate toward zero, but the spin editors accept whole
				// numbers only, so nothing is lost in practice.
				Options_Local.AtraotBlamimChecked = fldChkAtraotBlamim.Checked;
				Options_Local.AtraotKBChecked = fldChkAtraotKB.Checked;
				Options_Local.AtraotPnevmatyChecked = fldChkAtraotPnevmaty.Checked;
				Options_Local.AtraotRishionNehigaChecked = fldChkAtraotRishionNehiga.Checked;
				Options_Local.AtraotRishuiRehevChecked = fldChkAtraotRishuiRehev.Checked;
				Options_Local.AtraotTahographChecked = fldChkAtraotTahograph.Checked;
				Options_Local.AtraotRishuiRehevVal = (int)fldValAtraotRishuiRehev.Value;
				Options_Local.AtraotTahographVal = (int)fldValAtraotTahograph.Value;
				Options_Local.AtraotBlamimVal = (int)fldValAtraotBlamim.Value;
				Options_Local.AtraotKBVal = (int)fldValAtraotKB.Value;
				Options_Local.AtraotPneumatyVal = (int)fldValAtraotPneumaty.Value;
				Options_Local.AtraotRishionNehigaVal = (int)fldValAtraotRishionNehiga.Value;
				Options_Local.AtraotBituahVal = (int)fldValAtraotBituah.Value;
								
                // Close runs only after every assignment; Cancel closes without touching either
                // options object, because Load only reads from them.
                this.Close();
            }
			catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
			finally { this.Cursor = Cursors.Default; }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Nothing is rolled back here. Vehicle types and users changed through the links are
            // already in the database.
            this.Close();
        }

        private void cmdAddSugMehonit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Whitespace-only input is ignored. The return happens before the cursor changes,
                // but the finally block still resets it.
                if (fldSugMehonit.Text.Trim() == "")
                    return;
                this.Cursor = Cursors.WaitCursor;

                // The new record is tied to this form's OrgKey so that the Load query, filtered on
                // OrgKey, returns it next time.
                TableRehevUzman rehevUzman = new TableRehevUzman();
                rehevUzman.OrgKey = OrgKey;
                rehevUzman.RehevUsman = fldSugMehonit.Text.Trim();
                Program.VSaveObject<TableRehevUzman>(rehevUzman, true);
                // The item goes to index 0 to match the PrimKey-descending order of the Load
                // query. Its value is the PrimKey the record holds after VSaveObject returns.
                fldSugeiMehoniot.Items.Insert(0, new ListItem(rehevUzman.RehevUsman, rehevUzman.PrimKey.ToString()));
                fldSugMehonit.Text = "";
            }
			catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
			finally { this.Cursor = Cursors.Default; }
        }

        private void cmdDeleteSugMehonit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

				// With nothing selected, the cast yields null and reading ValueToObj throws; the
				// catch then shows the message and no delete is attempted.
				int ikey = Convert.ToInt32(((ListItem)fldSugeiMehoniot.SelectedItem).ValueToObj);
				sql = "DELETE FROM TableRehevUzman WHERE PrimKey=" + ikey;
				int res = Program.VExecuteUpdateableSQL(sql, true);
				// The item is removed only after the SQL call returns, so a failed delete leaves
				// the list unchanged.
				fldSugeiMehoniot.Items.Remove(fldSugeiMehoniot.SelectedItem);
            }
			catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
			finally { this.Cursor = Cursors.Default; }
		}

        private void cmdChangePassword_Click(object sender, EventArgs e)
        {
            try
            {
                dlg_ChangePassword f = new dlg_ChangePassword();
                if (f.ShowDialog() != DialogResult.OK)
                    return;
        		// The old password is compared untrimmed against the cached Program.User, while
        		// the two new entries are trimmed before they are compared and saved.
        		if (Program.User.usr_psw != f.txtPassword_old.Text)
				{
					MessageBox.Show("סיסמה נוכחית לא נכונה");
					return;
				}
				if (f.txtPassword1.Text.Trim() != f.txtPassword2.Text.Trim())
				{
					MessageBox.Show("סיסמה ואימוט סיסמה לא תואמים");
					return;
				}

                this.Cursor = Cursors.WaitCursor;
				
				// post to DB
				sql = "SELECT * FROM tbl_Users WHERE usr_guid=" + Program.User.usr_guid.VToSQLSyntax();
				// The user row is re-read by usr_guid so the save works on the current database
				// record, and Program.User is then replaced with it.
				tbl_Users x = Program.VGetItem<tbl_Users>(sql, false);
				x.usr_psw = f.txtPassword1.Text.Trim();
				Program.VSaveObject<tbl_Users>(x, false);
				Program.User = x;

				// Send mail
				System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage();
				// The template is read with Encoding.GetEncoding(0), the system default code page,
				// and the #user_name# and #user_password# placeholders are replaced before the
				// body is sent as UTF-8 HTML.
				string bod = System.IO.File.ReadAllText(Program.AppPath + "\\temp_mail_forgot_password.htm", Encoding.GetEncoding(0));
				message.Body = bod.Replace("#user_name#", x.usr_name).Replace("#user_password#", x.usr_psw);
				message.IsBodyHtml = true;
				message.BodyEncoding = Encoding.UTF8;
				message.SubjectEncoding = Encoding.UTF8;
				message.Subject = "שינוי סיסמה";
				message.To.Add(x.usr_email);
				// VEmailSend reports failure through a non-empty string rather than an exception.
				// The password change is already saved whatever the mail result.
				string sErr = VExt.VEmailSend(message);
				if (sErr != "") MessageBox.Show(sErr, "שליחת מייל");
				else MessageBox.Show("המייל עם סיסמה חדשה נשלח בהצלחה");
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
			finally { this.Cursor = Cursors.Default; }
		}

        private void cmdAddUser_Click(object sender, EventArgs e)
        {
            try
            {
                dlgUserDetails f = new dlgUserDetails();
                if (f.ShowDialog() != DialogResult.OK)
                    return;

                this.Cursor = Cursors.WaitCursor;
				tbl_Users usr = new tbl_Users();
				usr.org_key = this.OrgKey;
				usr.usr_email = f.txtMail.Text.Trim();
				// A fresh GUID identifies the user; other handlers here look users up and delete
				// them by usr_guid.
				usr.usr_guid = Guid.NewGuid().ToString();
				usr.usr_level = f.UserLevel;
				usr.usr_name = f.txtName.Text.Trim();
				usr.usr_psw = f.txtPassword.Text.Trim();
				usr.usr_telephones = f.txtTelephones.Text.Trim();
				// The user is saved before the activation mail is built, so a missing template
				// file or a failed send leaves the account in place.
				Program.VSaveObject<tbl_Users>(usr, false);

				// Send mail
				System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage();
				// Uses the same placeholder scheme as the password-change mail, with a different
				// template file.
				string bod = System.IO.File.ReadAllText(Program.AppPath + "\\temp_mail_activation.htm", Encoding.GetEncoding(0));
				message.Body = bod.Replace("#user_name#", usr.usr_name).Replace("#user_password#", usr.usr_psw);
				message.IsBodyHtml = true;
				message.BodyEncoding = Encoding.UTF8;
				message.SubjectEncoding = Encoding.UTF8;
				message.Subject = "משתמש חדש";
				message.To.Add(usr.usr_email);
				string sErr = VExt.VEmailSend(message);
				if (sErr != "") MessageBox.Show(sErr, "שליחת מייל");
				else MessageBox.Show("המייל עם סיסמה חדשה נשלח בהצלחה");
            }
            catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
			finally { this.Cursor = Cursors.Default; }
		}

        private void cmdDeleteUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                dlg_ListBox f = new dlg_ListBox();
				// The list offers users of the same OrgKey whose usr_level is at least the current
				// user's, and leaves out the current user, so nobody can delete their own account
				// here.
				sql = "SELECT * FROM tbl_Users WHERE org_key=" + OrgKey.ToString() + " AND usr_level>=" + Program.User.usr_level.ToString() + " AND usr_guid!='" + Program.User.usr_guid + "'";
				DataTable dt = Program.VDataTable_Get(sql, false);
				f.lstListBox.Items.Clear();
				foreach (DataRow r in dt.Rows)
				{
					f.lstListBox.Items.Add(new ListItem((r.VParse("usr_name") + " " + r.VParse("usr_email")), r.VParse("usr_guid")));
				}
				// The list shows name and email, right-aligned; each item keeps usr_guid as its
				// value for the delete.
				f.lstListBox.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
				f.cmdOK.Text = "מחק";
				if (f.ShowDialog() != DialogResult.OK)
					return;
				
				// Delete from DB
				ListItem li = (ListItem)f.lstListBox.Items[f.lstListBox.SelectedIndex];
                // A second Yes/No confirmation shows the chosen name and email; any answer but Yes
                // cancels.
                if (MessageBox.Show("?האם ברצונך למחוק את המשתמש\r\n" + li.ValueToDisplay, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
                // The row is deleted by usr_guid only; no OrgKey condition is added here.
                sql = "DELETE FROM tbl_Users WHERE usr_guid='" + li.ValueToObj + "'";
                Program.VExecuteUpdateableSQL(sql, false);
                MessageBox.Show("המשתמש נמחק בהצלחה\r\n" + li.ValueToDisplay);
            }
			catch (Exception exc) { MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace); }
			finally { this.Cursor = Cursors.Default; }
		}

        private void cmdUserDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                dlgUserDetails f = new dlgUserDetails();
				// Password, its visibility toggle and level are locked, so this dialog can only
				// change name, phones and email of the current user.
				f.txtPassword.Enabled = f.chShowPasswords.Enabled = f.cbLevel.Enabled = false;
				f.chShowPasswords.Checked = false;
				f.txtPassword.Text = Program.User.usr_psw;
				f.txtName.Text = Program.User.usr_name;
				f.txtTelephones.Text = Program.User.usr_telephones;
				f.txtMail.Text = Program.User.usr_email;
                if (f.ShowDialog() != DialogResult.OK)
                    return;
				
				// save info
                this.Cursor = Cursors.WaitCursor;
				// The record is re-read from the database so only the three edited fields
				// overwrite it.
				sql = "SELECT * FROM tbl_Users WHERE usr_guid=" + Program.User.usr_guid.VToSQLSyntax();
				tbl_Users x = Program.VGetItem<tbl_Users>(sql, false);
				// A missing record stops the update with a message; Program.User keeps its old
				// values.
				if (x == null)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("?המשתמש לא נמצא במערכת");
					return;
				}
				x.usr_name = f.txtName.Text.Trim();
				x.usr_telephones = f.txtTelephones.Text.Trim();
				x.usr_email = f.txtMail.Text.Trim();
				// The cached user is replaced only when VSaveObject reports success, so a failed
				// save leaves Program.User matching the database.
				if (Program.VSaveObject<tbl_Users>(x, false))
					Program.User = x;
            }
            catch (Exception exc) { VExt.VErrorShow(exc, null); }
			finally { this.Cursor = Cursors.Default; }
        }

        private void cmdAddMessage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
				dlg_Text f = new dlg_Text();
				f.txtText.Text = Program.User.usr_message;
                if (f.ShowDialog() != DialogResult.OK)
                    return;
                this.Cursor = Cursors.WaitCursor;
				
				// Post
				sql = "UPDATE tbl_Users SET usr_message=N'" + f.txtText.Text.Replace("'", "''") + "' WHERE org_key=" + Program.User.org_key.ToString();
				// The same message is written to every user row with the current user's org_key.
				// Single quotes in the text are doubled to fit the SQL literal, and the N prefix
				// marks it as a Unicode string.
				Program.VExecuteUpdateableSQL(sql, false);				
				// The in-memory copy is updated directly instead of re-reading the row.
				Program.User.usr_message = f.txtText.Text;
            }
            catch (Exception exc) { VExt.VErrorShow(exc, null); }
			finally { this.Cursor = Cursors.Default; }
        }

		#endregion

		#region Windows

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer's component container is disposed here; child controls are
			// released by base.Dispose.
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
			this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
			this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cmdDeleteSugMehonit = new System.Windows.Forms.LinkLabel();
			this.cmdAddSugMehonit = new System.Windows.Forms.LinkLabel();
			this.fldSugeiMehoniot = new DevExpress.XtraEditors.ListBoxControl();
			this.fldSugMehonit = new DevExpress.XtraEditors.TextEdit();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.fldIsPricesIncludeMyM = new DevExpress.XtraEditors.CheckEdit();
			this.fldMehirKm = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.fldMehirAmtanaBeShya = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.fldAmalatMisrad = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.fldKtsinBatihut = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.fldNicuiMasBeMakor = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
			this.fldHeshbonitComments = new DevExpress.XtraEditors.MemoEdit();
			this.fldMaam = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
			this.fldIgulSfarim = new DevExpress.XtraEditors.RadioGroup();
			this.fldPrintPreview = new DevExpress.XtraEditors.CheckEdit();
			this.fldPrintCopies = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.fldBokerColor = new DevExpress.XtraEditors.ColorEdit();
			this.fldBokerEnd = new DevExpress.XtraEditors.TimeEdit();
			this.fldBokerStart = new DevExpress.XtraEditors.TimeEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.fldTzohoraimColor = new DevExpress.XtraEditors.ColorEdit();
			this.fldTzohoraimEnd = new DevExpress.XtraEditors.TimeEdit();
			this.fldTzohoraimStart = new DevExpress.XtraEditors.TimeEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.fldErevColor = new DevExpress.XtraEditors.ColorEdit();
			this.fldErevEnd = new DevExpress.XtraEditors.TimeEdit();
			this.fldErevStart = new DevExpress.XtraEditors.TimeEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.fldShowFormsMaximized = new DevExpress.XtraEditors.CheckEdit();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.cmdUserDetails = new System.Windows.Forms.LinkLabel();
			this.cmdChangePassword = new System.Windows.Forms.LinkLabel();
			this.cmdDeleteUser = new System.Windows.Forms.LinkLabel();
			this.cmdAddUser = new System.Windows.Forms.LinkLabel();
			this.fldValAtraotRishuiRehev = new DevExpress.XtraEditors.SpinEdit();
			this.fldChkAtraotRishuiRehev = new DevExpress.XtraEditors.CheckEdit();
			this.fldChkAtraotTahograph = new DevExpress.XtraEditors.CheckEdit();
			this.fldValAtraotTahograph = new DevExpress.XtraEditors.SpinEdit();
			this.fldChkAtraotPnevmaty = new DevExpress.XtraEditors.CheckEdit();
			this.fldValAtraotPneumaty = new DevExpress.XtraEditors.SpinEdit();
			this.fldChkAtraotBituah = new DevExpress.XtraEditors.CheckEdit();
			this.fldValAtraotBituah = new DevExpress.XtraEditors.SpinEdit();
			this.fldChkAtraotBlamim = new DevExpress.XtraEditors.CheckEdit();
			this.fldValAtraotBlamim = new DevExpress.XtraEditors.SpinEdit();
			this.fldChkAtraotKB = new DevExpress.XtraEditors.CheckEdit();
			this.fldValAtraotKB = new DevExpress.XtraEditors.SpinEdit();
			this.fldChkAtraotRishionNehiga = new DevExpress.XtraEditors.CheckEdit();
			this.fldValAtraotRishionNehiga = new DevExpress.XtraEditors.SpinEdit();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.cmdAddMessage = new System.Windows.Forms.LinkLabel();
			this.fldMehirAzmanaToNehag = new DevExpress.XtraEditors.CheckEdit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fldSugeiMehoniot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSugMehonit.Properties)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fldIsPricesIncludeMyM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldMehirKm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldMehirAmtanaBeShya.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAmalatMisrad.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldKtsinBatihut.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNicuiMasBeMakor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHeshbonitComments.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldMaam.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIgulSfarim.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPrintPreview.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPrintCopies.Properties)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fldBokerColor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBokerEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBokerStart.Properties)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fldTzohoraimColor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTzohoraimEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTzohoraimStart.Properties)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fldErevColor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldErevEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldErevStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldShowFormsMaximized.Properties)).BeginInit();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fldValAtraotRishuiRehev.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldChkAtraotRishuiRehev.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldChkAtraotTahograph.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldValAtraotTahograph.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldChkAtraotPnevmaty.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldValAtraotPneumaty.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldChkAtraotBituah.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldValAtraotBituah.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldChkAtraotBlamim.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldValAtraotBlamim.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldChkAtraotKB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldValAtraotKB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldChkAtraotRishionNehiga.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldValAtraotRishionNehiga.Properties)).BeginInit();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fldMehirAzmanaToNehag.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdOK
			// 
			this.cmdOK.Location = new System.Drawing.Point(136, 571);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(128, 28);
			this.cmdOK.TabIndex = 1;
			this.cmdOK.Text = "אשר";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(560, 571);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(128, 28);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "בטל";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.cmdDeleteSugMehonit);
			this.groupBox3.Controls.Add(this.cmdAddSugMehonit);
			this.groupBox3.Controls.Add(this.fldSugeiMehoniot);
			this.groupBox3.Controls.Add(this.fldSugMehonit);
			this.groupBox3.Location = new System.Drawing.Point(10, 5);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(292, 205);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "סוגי מכוניות:";
			// 
			// cmdDeleteSugMehonit
			// 
			this.cmdDeleteSugMehonit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.cmdDeleteSugMehonit.AutoSize = true;
			this.cmdDeleteSugMehonit.Location = new System.Drawing.Point(68, 180);
			this.cmdDeleteSugMehonit.Name = "cmdDeleteSugMehonit";
			this.cmdDeleteSugMehonit.Size = new System.Drawing.Size(38, 19);
			this.cmdDeleteSugMehonit.TabIndex = 3;
			this.cmdDeleteSugMehonit.TabStop = true;
			this.cmdDeleteSugMehonit.Text = "מחק";
			this.cmdDeleteSugMehonit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdDeleteSugMehonit_LinkClicked);
			// 
			// cmdAddSugMehonit
			// 
			this.cmdAddSugMehonit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.cmdAddSugMehonit.AutoSize = true;
			this.cmdAddSugMehonit.Location = new System.Drawing.Point(202, 180);
			this.cmdAddSugMehonit.Name = "cmdAddSugMehonit";
			this.cmdAddSugMehonit.Size = new System.Drawing.Size(42, 19);
			this.cmdAddSugMehonit.TabIndex = 2;
			this.cmdAddSugMehonit.TabStop = true;
			this.cmdAddSugMehonit.Text = "הוסף";
			this.cmdAddSugMehonit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdAddSugMehonit_LinkClicked);
			// 
			// fldSugeiMehoniot
			// 
			this.fldSugeiMehoniot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.fldSugeiMehoniot.Appearance.Options.UseTextOptions = true;
			this.fldSugeiMehoniot.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.fldSugeiMehoniot.Location = new System.Drawing.Point(6, 55);
			this.fldSugeiMehoniot.Name = "fldSugeiMehoniot";
			this.fldSugeiMehoniot.Size = new System.Drawing.Size(280, 122);
			this.fldSugeiMehoniot.TabIndex = 1;
			// 
			// fldSugMehonit
			// 
			this.fldSugMehonit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.fldSugMehonit.EditValue = "";
			this.fldSugMehonit.Location = new System.Drawing.Point(6, 27);
			this.fldSugMehonit.Name = "fldSugMehonit";
			this.fldSugMehonit.Size = new System.Drawing.Size(280, 22);
			this.fldSugMehonit.TabIndex = 0;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.fldIsPricesIncludeMyM);
			this.groupBox4.Controls.Add(this.fldMehirKm);
			this.groupBox4.Controls.Add(this.labelControl15);
			this.groupBox4.Controls.Add(this.labelControl16);
			this.groupBox4.Controls.Add(this.fldMehirAmtanaBeShya);
			this.groupBox4.Controls.Add(this.labelControl17);
			this.groupBox4.Controls.Add(this.labelControl18);
			this.groupBox4.Controls.Add(this.labelControl19);
			this.groupBox4.Controls.Add(this.fldAmalatMisrad);
			this.groupBox4.Controls.Add(this.labelControl20);
			this.groupBox4.Controls.Add(this.labelControl21);
			this.groupBox4.Controls.Add(this.fldKtsinBatihut);
			this.groupBox4.Controls.Add(this.labelControl22);
			this.groupBox4.Controls.Add(this.labelControl23);
			this.groupBox4.Controls.Add(this.fldNicuiMasBeMakor);
			this.groupBox4.Controls.Add(this.labelControl24);
			this.groupBox4.Controls.Add(this.labelControl25);
			this.groupBox4.Controls.Add(this.labelControl26);
			this.groupBox4.Controls.Add(this.fldHeshbonitComments);
			this.groupBox4.Controls.Add(this.fldMaam);
			this.groupBox4.Controls.Add(this.labelControl27);
			this.groupBox4.Controls.Add(this.labelControl28);
			this.groupBox4.Controls.Add(this.fldIgulSfarim);
			this.groupBox4.Location = new System.Drawing.Point(308, 5);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(510, 205);
			this.groupBox4.TabIndex = 1;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "כספים:";
			// 
			// fldIsPricesIncludeMyM
			// 
			this.fldIsPricesIncludeMyM.EditValue = true;
			this.fldIsPricesIncludeMyM.Location = new System.Drawing.Point(129, 112);
			this.fldIsPricesIncludeMyM.Name = "fldIsPricesIncludeMyM";
			this.fldIsPricesIncludeMyM.Properties.Caption = "המחירים כוללים מע\'\'מ";
			this.fldIsPricesIncludeMyM.Size = new System.Drawing.Size(198, 21);
			this.fldIsPricesIncludeMyM.TabIndex = 25;
			// 
			// fldMehirKm
			// 
			this.fldMehirKm.EditValue = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			this.fldMehirKm.Location = new System.Drawing.Point(131, 84);
			this.fldMehirKm.Name = "fldMehirKm";
			this.fldMehirKm.Properties.Appearance.Options.UseTextOptions = true;
			this.fldMehirKm.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldMehirKm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldMehirKm.Properties.DisplayFormat.FormatString = "##0.00";
			this.fldMehirKm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldMehirKm.Properties.EditFormat.FormatString = "##0.00";
			this.fldMehirKm.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldMehirKm.Properties.Mask.EditMask = "##0.00";
			this.fldMehirKm.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fldMehirKm.Size = new System.Drawing.Size(67, 22);
			this.fldMehirKm.TabIndex = 24;
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(103, 87);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(26, 16);
			this.labelControl15.TabIndex = 23;
			this.labelControl15.Text = "ש\'\'ח";
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(201, 87);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(63, 16);
			this.labelControl16.TabIndex = 22;
			this.labelControl16.Text = ":מחיר ק\'\'מ";
			// 
			// fldMehirAmtanaBeShya
			// 
			this.fldMehirAmtanaBeShya.EditValue = new decimal(new int[] {
																			0,
																			0,
																			0,
																			0});
			this.fldMehirAmtanaBeShya.Location = new System.Drawing.Point(131, 56);
			this.fldMehirAmtanaBeShya.Name = "fldMehirAmtanaBeShya";
			this.fldMehirAmtanaBeShya.Properties.Appearance.Options.UseTextOptions = true;
			this.fldMehirAmtanaBeShya.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldMehirAmtanaBeShya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldMehirAmtanaBeShya.Properties.DisplayFormat.FormatString = "##0.00";
			this.fldMehirAmtanaBeShya.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldMehirAmtanaBeShya.Properties.EditFormat.FormatString = "##0.00";
			this.fldMehirAmtanaBeShya.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldMehirAmtanaBeShya.Properties.Mask.EditMask = "##0.00";
			this.fldMehirAmtanaBeShya.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fldMehirAmtanaBeShya.Size = new System.Drawing.Size(67, 22);
			this.fldMehirAmtanaBeShya.TabIndex = 20;
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(103, 59);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(26, 16);
			this.labelControl17.TabIndex = 19;
			this.labelControl17.Text = "ש\'\'ח";
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(201, 59);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(122, 16);
			this.labelControl18.TabIndex = 18;
			this.labelControl18.Text = ":מחיר המתנה לשעה";
			// 
			// labelControl19
			// 
			this.labelControl19.Location = new System.Drawing.Point(8, 18);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(89, 16);
			this.labelControl19.TabIndex = 16;
			this.labelControl19.Text = ":עיגול מספרים";
			// 
			// fldAmalatMisrad
			// 
			this.fldAmalatMisrad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fldAmalatMisrad.EditValue = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			this.fldAmalatMisrad.Location = new System.Drawing.Point(350, 80);
			this.fldAmalatMisrad.Name = "fldAmalatMisrad";
			this.fldAmalatMisrad.Properties.Appearance.Options.UseTextOptions = true;
			this.fldAmalatMisrad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldAmalatMisrad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldAmalatMisrad.Properties.DisplayFormat.FormatString = "##0.0";
			this.fldAmalatMisrad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldAmalatMisrad.Properties.EditFormat.FormatString = "##0.0";
			this.fldAmalatMisrad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldAmalatMisrad.Properties.Mask.EditMask = "##0.0";
			this.fldAmalatMisrad.Properties.MaxValue = new decimal(new int[] {
																				 100,
																				 0,
																				 0,
																				 0});
			this.fldAmalatMisrad.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fldAmalatMisrad.Size = new System.Drawing.Size(51, 22);
			this.fldAmalatMisrad.TabIndex = 15;
			// 
			// labelControl20
			// 
			this.labelControl20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl20.Location = new System.Drawing.Point(334, 83);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(12, 16);
			this.labelControl20.TabIndex = 14;
			this.labelControl20.Text = "%";
			// 
			// labelControl21
			// 
			this.labelControl21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl21.Location = new System.Drawing.Point(405, 83);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(82, 16);
			this.labelControl21.TabIndex = 13;
			this.labelControl21.Text = ":עמלת משרד";
			// 
			// fldKtsinBatihut
			// 
			this.fldKtsinBatihut.EditValue = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			this.fldKtsinBatihut.Location = new System.Drawing.Point(131, 26);
			this.fldKtsinBatihut.Name = "fldKtsinBatihut";
			this.fldKtsinBatihut.Properties.Appearance.Options.UseTextOptions = true;
			this.fldKtsinBatihut.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldKtsinBatihut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldKtsinBatihut.Properties.DisplayFormat.FormatString = "##0.00";
			this.fldKtsinBatihut.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldKtsinBatihut.Properties.EditFormat.FormatString = "##0.00";
			this.fldKtsinBatihut.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldKtsinBatihut.Properties.Mask.EditMask = "##0.00";
			this.fldKtsinBatihut.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fldKtsinBatihut.Size = new System.Drawing.Size(67, 22);
			this.fldKtsinBatihut.TabIndex = 12;
			// 
			// labelControl22
			// 
			this.labelControl22.Location = new System.Drawing.Point(103, 29);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(26, 16);
			this.labelControl22.TabIndex = 11;
			this.labelControl22.Text = "ש\'\'ח";
			// 
			// labelControl23
			// 
			this.labelControl23.Location = new System.Drawing.Point(201, 29);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(80, 16);
			this.labelControl23.TabIndex = 10;
			this.labelControl23.Text = ":קצין בטיחות";
			// 
			// fldNicuiMasBeMakor
			// 
			this.fldNicuiMasBeMakor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fldNicuiMasBeMakor.EditValue = new decimal(new int[] {
																		  0,
																		  0,
																		  0,
																		  0});
			this.fldNicuiMasBeMakor.Location = new System.Drawing.Point(350, 53);
			this.fldNicuiMasBeMakor.Name = "fldNicuiMasBeMakor";
			this.fldNicuiMasBeMakor.Properties.Appearance.Options.UseTextOptions = true;
			this.fldNicuiMasBeMakor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldNicuiMasBeMakor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldNicuiMasBeMakor.Properties.DisplayFormat.FormatString = "##0.0";
			this.fldNicuiMasBeMakor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldNicuiMasBeMakor.Properties.EditFormat.FormatString = "##0.0";
			this.fldNicuiMasBeMakor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldNicuiMasBeMakor.Properties.Mask.EditMask = "##0.0";
			this.fldNicuiMasBeMakor.Properties.MaxValue = new decimal(new int[] {
																					100,
																					0,
																					0,
																					0});
			this.fldNicuiMasBeMakor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fldNicuiMasBeMakor.Size = new System.Drawing.Size(51, 22);
			this.fldNicuiMasBeMakor.TabIndex = 9;
			// 
			// labelControl24
			// 
			this.labelControl24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl24.Location = new System.Drawing.Point(334, 56);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(12, 16);
			this.labelControl24.TabIndex = 8;
			this.labelControl24.Text = "%";
			// 
			// labelControl25
			// 
			this.labelControl25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl25.Location = new System.Drawing.Point(405, 56);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(96, 16);
			this.labelControl25.TabIndex = 7;
			this.labelControl25.Text = ":ניכוי מס במקור";
			// 
			// labelControl26
			// 
			this.labelControl26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl26.Location = new System.Drawing.Point(349, 124);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(155, 16);
			this.labelControl26.TabIndex = 6;
			this.labelControl26.Text = ":הערות קבעות בחשבונית";
			// 
			// fldHeshbonitComments
			// 
			this.fldHeshbonitComments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.fldHeshbonitComments.EditValue = "";
			this.fldHeshbonitComments.Location = new System.Drawing.Point(8, 146);
			this.fldHeshbonitComments.Name = "fldHeshbonitComments";
			this.fldHeshbonitComments.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.fldHeshbonitComments.Size = new System.Drawing.Size(496, 47);
			this.fldHeshbonitComments.TabIndex = 5;
			// 
			// fldMaam
			// 
			this.fldMaam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fldMaam.EditValue = new decimal(new int[] {
															   17,
															   0,
															   0,
															   0});
			this.fldMaam.Location = new System.Drawing.Point(350, 26);
			this.fldMaam.Name = "fldMaam";
			this.fldMaam.Properties.Appearance.Options.UseTextOptions = true;
			this.fldMaam.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldMaam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldMaam.Properties.DisplayFormat.FormatString = "##0.0";
			this.fldMaam.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldMaam.Properties.EditFormat.FormatString = "##0.0";
			this.fldMaam.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldMaam.Properties.Mask.EditMask = "##0.0";
			this.fldMaam.Properties.MaxLength = 5;
			this.fldMaam.Properties.MaxValue = new decimal(new int[] {
																		 100,
																		 0,
																		 0,
																		 0});
			this.fldMaam.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fldMaam.Size = new System.Drawing.Size(51, 22);
			this.fldMaam.TabIndex = 3;
			// 
			// labelControl27
			// 
			this.labelControl27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl27.Location = new System.Drawing.Point(334, 29);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(12, 16);
			this.labelControl27.TabIndex = 2;
			this.labelControl27.Text = "%";
			// 
			// labelControl28
			// 
			this.labelControl28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl28.Location = new System.Drawing.Point(405, 29);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new System.Drawing.Size(38, 16);
			this.labelControl28.TabIndex = 1;
			this.labelControl28.Text = ":מע\'\'מ";
			// 
			// fldIgulSfarim
			// 
			this.fldIgulSfarim.EditValue = ((double)(0));
			this.fldIgulSfarim.Location = new System.Drawing.Point(8, 34);
			this.fldIgulSfarim.Name = "fldIgulSfarim";
			this.fldIgulSfarim.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																												 new DevExpress.XtraEditors.Controls.RadioGroupItem(((double)(0)), "123"),
																												 new DevExpress.XtraEditors.Controls.RadioGroupItem(((double)(1)), "123.4"),
																												 new DevExpress.XtraEditors.Controls.RadioGroupItem(((double)(2)), "123.45")});
			this.fldIgulSfarim.Size = new System.Drawing.Size(89, 96);
			this.fldIgulSfarim.TabIndex = 0;
			// 
			// fldPrintPreview
			// 
			this.fldPrintPreview.EditValue = true;
			this.fldPrintPreview.Location = new System.Drawing.Point(335, 24);
			this.fldPrintPreview.Name = "fldPrintPreview";
			this.fldPrintPreview.Properties.Caption = "הצג לפני הדפסה";
			this.fldPrintPreview.Size = new System.Drawing.Size(137, 21);
			this.fldPrintPreview.TabIndex = 2;
			// 
			// fldPrintCopies
			// 
			this.fldPrintCopies.EditValue = new decimal(new int[] {
																	  1,
																	  0,
																	  0,
																	  0});
			this.fldPrintCopies.Location = new System.Drawing.Point(27, 23);
			this.fldPrintCopies.Name = "fldPrintCopies";
			this.fldPrintCopies.Properties.Appearance.Options.UseTextOptions = true;
			this.fldPrintCopies.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.fldPrintCopies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldPrintCopies.Properties.IsFloatValue = false;
			this.fldPrintCopies.Properties.Mask.EditMask = "N00";
			this.fldPrintCopies.Properties.MaxValue = new decimal(new int[] {
																				100,
																				0,
																				0,
																				0});
			this.fldPrintCopies.Properties.MinValue = new decimal(new int[] {
																				1,
																				0,
																				0,
																				0});
			this.fldPrintCopies.Size = new System.Drawing.Size(50, 22);
			this.fldPrintCopies.TabIndex = 3;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(83, 26);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(249, 16);
			this.labelControl1.TabIndex = 17;
			this.labelControl1.Text = ":כמות העתקים בהדפסה בברירת המחדל";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labelControl1);
			this.groupBox1.Controls.Add(this.fldPrintPreview);
			this.groupBox1.Controls.Add(this.fldPrintCopies);
			this.groupBox1.Location = new System.Drawing.Point(308, 216);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(510, 57);
			this.groupBox1.TabIndex = 18;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = ":הגדרות הדפסה";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.labelControl4);
			this.groupBox2.Controls.Add(this.fldBokerColor);
			this.groupBox2.Controls.Add(this.fldBokerEnd);
			this.groupBox2.Controls.Add(this.fldBokerStart);
			this.groupBox2.Controls.Add(this.labelControl3);
			this.groupBox2.Controls.Add(this.labelControl2);
			this.groupBox2.Location = new System.Drawing.Point(308, 275);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(509, 64);
			this.groupBox2.TabIndex = 19;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "שעות בוקר:";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(114, 35);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(61, 16);
			this.labelControl4.TabIndex = 29;
			this.labelControl4.Text = ":בחר צבע";
			// 
			// fldBokerColor
			// 
			this.fldBokerColor.EditValue = System.Drawing.Color.Empty;
			this.fldBokerColor.Location = new System.Drawing.Point(8, 32);
			this.fldBokerColor.Name = "fldBokerColor";
			this.fldBokerColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fldBokerColor.Size = new System.Drawing.Size(100, 22);
			this.fldBokerColor.TabIndex = 28;
			// 
			// fldBokerEnd
			// 
			this.fldBokerEnd.EditValue = new System.DateTime(2013, 6, 1, 0, 0, 0, 0);
			this.fldBokerEnd.Location = new System.Drawing.Point(195, 32);
			this.fldBokerEnd.Name = "fldBokerEnd";
			this.fldBokerEnd.Properties.Appearance.Options.UseTextOptions = true;
			this.fldBokerEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldBokerEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldBokerEnd.Properties.DisplayFormat.FormatString = "HH:mm";
			this.fldBokerEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldBokerEnd.Properties.EditFormat.FormatString = "HH:mm";
			this.fldBokerEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldBokerEnd.Size = new System.Drawing.Size(85, 22);
			this.fldBokerEnd.TabIndex = 27;
			// 
			// fldBokerStart
			// 
			this.fldBokerStart.EditValue = new System.DateTime(2013, 6, 1, 0, 0, 0, 0);
			this.fldBokerStart.Location = new System.Drawing.Point(364, 32);
			this.fldBokerStart.Name = "fldBokerStart";
			this.fldBokerStart.Properties.Appearance.Options.UseTextOptions = true;
			this.fldBokerStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldBokerStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldBokerStart.Properties.DisplayFormat.FormatString = "HH:mm";
			this.fldBokerStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldBokerStart.Properties.EditFormat.FormatString = "HH:mm";
			this.fldBokerStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldBokerStart.Size = new System.Drawing.Size(85, 22);
			this.fldBokerStart.TabIndex = 26;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(286, 35);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(56, 16);
			this.labelControl3.TabIndex = 25;
			this.labelControl3.Text = ":עד שעה";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(455, 35);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(43, 16);
			this.labelControl2.TabIndex = 24;
			this.labelControl2.Text = ":משעה";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.labelControl5);
			this.groupBox5.Controls.Add(this.fldTzohoraimColor);
			this.groupBox5.Controls.Add(this.fldTzohoraimEnd);
			this.groupBox5.Controls.Add(this.fldTzohoraimStart);
			this.groupBox5.Controls.Add(this.labelControl6);
			this.groupBox5.Controls.Add(this.labelControl7);
			this.groupBox5.Location = new System.Drawing.Point(308, 345);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(509, 64);
			this.groupBox5.TabIndex = 20;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "שעות צהריים:";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(114, 35);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(61, 16);
			this.labelControl5.TabIndex = 29;
			this.labelControl5.Text = ":בחר צבע";
			// 
			// fldTzohoraimColor
			// 
			this.fldTzohoraimColor.EditValue = System.Drawing.Color.Empty;
			this.fldTzohoraimColor.Location = new System.Drawing.Point(8, 32);
			this.fldTzohoraimColor.Name = "fldTzohoraimColor";
			this.fldTzohoraimColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fldTzohoraimColor.Size = new System.Drawing.Size(100, 22);
			this.fldTzohoraimColor.TabIndex = 28;
			// 
			// fldTzohoraimEnd
			// 
			this.fldTzohoraimEnd.EditValue = new System.DateTime(2013, 6, 1, 0, 0, 0, 0);
			this.fldTzohoraimEnd.Location = new System.Drawing.Point(195, 32);
			this.fldTzohoraimEnd.Name = "fldTzohoraimEnd";
			this.fldTzohoraimEnd.Properties.Appearance.Options.UseTextOptions = true;
			this.fldTzohoraimEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldTzohoraimEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldTzohoraimEnd.Properties.DisplayFormat.FormatString = "HH:mm";
			this.fldTzohoraimEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldTzohoraimEnd.Properties.EditFormat.FormatString = "HH:mm";
			this.fldTzohoraimEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldTzohoraimEnd.Size = new System.Drawing.Size(85, 22);
			this.fldTzohoraimEnd.TabIndex = 27;
			// 
			// fldTzohoraimStart
			// 
			this.fldTzohoraimStart.EditValue = new System.DateTime(2013, 6, 1, 0, 0, 0, 0);
			this.fldTzohoraimStart.Location = new System.Drawing.Point(364, 32);
			this.fldTzohoraimStart.Name = "fldTzohoraimStart";
			this.fldTzohoraimStart.Properties.Appearance.Options.UseTextOptions = true;
			this.fldTzohoraimStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldTzohoraimStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldTzohoraimStart.Properties.DisplayFormat.FormatString = "HH:mm";
			this.fldTzohoraimStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldTzohoraimStart.Properties.EditFormat.FormatString = "HH:mm";
			this.fldTzohoraimStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldTzohoraimStart.Size = new System.Drawing.Size(85, 22);
			this.fldTzohoraimStart.TabIndex = 26;
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(286, 35);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(56, 16);
			this.labelControl6.TabIndex = 25;
			this.labelControl6.Text = ":עד שעה";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(455, 35);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(43, 16);
			this.labelControl7.TabIndex = 24;
			this.labelControl7.Text = ":משעה";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.labelControl8);
			this.groupBox6.Controls.Add(this.fldErevColor);
			this.groupBox6.Controls.Add(this.fldErevEnd);
			this.groupBox6.Controls.Add(this.fldErevStart);
			this.groupBox6.Controls.Add(this.labelControl9);
			this.groupBox6.Controls.Add(this.labelControl10);
			this.groupBox6.Location = new System.Drawing.Point(308, 413);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(509, 64);
			this.groupBox6.TabIndex = 21;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "שעות ערב:";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(114, 35);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(61, 16);
			this.labelControl8.TabIndex = 29;
			this.labelControl8.Text = ":בחר צבע";
			// 
			// fldErevColor
			// 
			this.fldErevColor.EditValue = System.Drawing.Color.Empty;
			this.fldErevColor.Location = new System.Drawing.Point(8, 32);
			this.fldErevColor.Name = "fldErevColor";
			this.fldErevColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fldErevColor.Size = new System.Drawing.Size(100, 22);
			this.fldErevColor.TabIndex = 28;
			// 
			// fldErevEnd
			// 
			this.fldErevEnd.EditValue = new System.DateTime(2013, 6, 1, 0, 0, 0, 0);
			this.fldErevEnd.Location = new System.Drawing.Point(195, 32);
			this.fldErevEnd.Name = "fldErevEnd";
			this.fldErevEnd.Properties.Appearance.Options.UseTextOptions = true;
			this.fldErevEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldErevEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldErevEnd.Properties.DisplayFormat.FormatString = "HH:mm";
			this.fldErevEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldErevEnd.Properties.EditFormat.FormatString = "HH:mm";
			this.fldErevEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldErevEnd.Size = new System.Drawing.Size(85, 22);
			this.fldErevEnd.TabIndex = 27;
			// 
			// fldErevStart
			// 
			this.fldErevStart.EditValue = new System.DateTime(2013, 6, 1, 0, 0, 0, 0);
			this.fldErevStart.Location = new System.Drawing.Point(364, 32);
			this.fldErevStart.Name = "fldErevStart";
			this.fldErevStart.Properties.Appearance.Options.UseTextOptions = true;
			this.fldErevStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldErevStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldErevStart.Properties.DisplayFormat.FormatString = "HH:mm";
			this.fldErevStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldErevStart.Properties.EditFormat.FormatString = "HH:mm";
			this.fldErevStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fldErevStart.Size = new System.Drawing.Size(85, 22);
			this.fldErevStart.TabIndex = 26;
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(286, 35);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(56, 16);
			this.labelControl9.TabIndex = 25;
			this.labelControl9.Text = ":עד שעה";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(455, 35);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(43, 16);
			this.labelControl10.TabIndex = 24;
			this.labelControl10.Text = ":משעה";
			// 
			// fldShowFormsMaximized
			// 
			this.fldShowFormsMaximized.EditValue = true;
			this.fldShowFormsMaximized.Location = new System.Drawing.Point(58, 224);
			this.fldShowFormsMaximized.Name = "fldShowFormsMaximized";
			this.fldShowFormsMaximized.Properties.Caption = "הצג מסכים בגודל מקסימלי";
			this.fldShowFormsMaximized.Size = new System.Drawing.Size(198, 21);
			this.fldShowFormsMaximized.TabIndex = 22;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.cmdUserDetails);
			this.groupBox7.Controls.Add(this.cmdChangePassword);
			this.groupBox7.Controls.Add(this.cmdDeleteUser);
			this.groupBox7.Controls.Add(this.cmdAddUser);
			this.groupBox7.Location = new System.Drawing.Point(308, 483);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(509, 64);
			this.groupBox7.TabIndex = 23;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "ניהול משתמשים:";
			// 
			// cmdUserDetails
			// 
			this.cmdUserDetails.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cmdUserDetails.AutoSize = true;
			this.cmdUserDetails.Enabled = false;
			this.cmdUserDetails.Location = new System.Drawing.Point(264, 31);
			this.cmdUserDetails.Name = "cmdUserDetails";
			this.cmdUserDetails.Size = new System.Drawing.Size(133, 19);
			this.cmdUserDetails.TabIndex = 8;
			this.cmdUserDetails.TabStop = true;
			this.cmdUserDetails.Text = "שנה פרטי משתמש";
			this.cmdUserDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdUserDetails_LinkClicked);
			// 
			// cmdChangePassword
			// 
			this.cmdChangePassword.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cmdChangePassword.AutoSize = true;
			this.cmdChangePassword.Enabled = false;
			this.cmdChangePassword.Location = new System.Drawing.Point(412, 31);
			this.cmdChangePassword.Name = "cmdChangePassword";
			this.cmdChangePassword.Size = new System.Drawing.Size(85, 19);
			this.cmdChangePassword.TabIndex = 6;
			this.cmdChangePassword.TabStop = true;
			this.cmdChangePassword.Text = "שנה סיסמה";
			this.cmdChangePassword.Click += new System.EventHandler(this.cmdChangePassword_Click);
			// 
			// cmdDeleteUser
			// 
			this.cmdDeleteUser.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cmdDeleteUser.AutoSize = true;
			this.cmdDeleteUser.Enabled = false;
			this.cmdDeleteUser.Location = new System.Drawing.Point(8, 31);
			this.cmdDeleteUser.Name = "cmdDeleteUser";
			this.cmdDeleteUser.Size = new System.Drawing.Size(98, 19);
			this.cmdDeleteUser.TabIndex = 7;
			this.cmdDeleteUser.TabStop = true;
			this.cmdDeleteUser.Text = "מחק משתמש";
			this.cmdDeleteUser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdDeleteUser_LinkClicked);
			// 
			// cmdAddUser
			// 
			this.cmdAddUser.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cmdAddUser.AutoSize = true;
			this.cmdAddUser.Enabled = false;
			this.cmdAddUser.Location = new System.Drawing.Point(119, 31);
			this.cmdAddUser.Name = "cmdAddUser";
			this.cmdAddUser.Size = new System.Drawing.Size(100, 19);
			this.cmdAddUser.TabIndex = 5;
			this.cmdAddUser.TabStop = true;
			this.cmdAddUser.Text = "משתמש חדש";
			this.cmdAddUser.Click += new System.EventHandler(this.cmdAddUser_Click);
			// 
			// fldValAtraotRishuiRehev
			// 
			this.fldValAtraotRishuiRehev.EditValue = new decimal(new int[] {
																			   0,
																			   0,
																			   0,
																			   0});
			this.fldValAtraotRishuiRehev.Location = new System.Drawing.Point(49, 39);
			this.fldValAtraotRishuiRehev.Name = "fldValAtraotRishuiRehev";
			this.fldValAtraotRishuiRehev.Properties.Appearance.Options.UseTextOptions = true;
			this.fldValAtraotRishuiRehev.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldValAtraotRishuiRehev.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldValAtraotRishuiRehev.Properties.IsFloatValue = false;
			this.fldValAtraotRishuiRehev.Properties.Mask.EditMask = "N00";
			this.fldValAtraotRishuiRehev.Properties.MaxValue = new decimal(new int[] {
																						 100,
																						 0,
																						 0,
																						 0});
			this.fldValAtraotRishuiRehev.Size = new System.Drawing.Size(51, 22);
			this.fldValAtraotRishuiRehev.TabIndex = 26;
			// 
			// fldChkAtraotRishuiRehev
			// 
			this.fldChkAtraotRishuiRehev.Location = new System.Drawing.Point(107, 40);
			this.fldChkAtraotRishuiRehev.Name = "fldChkAtraotRishuiRehev";
			this.fldChkAtraotRishuiRehev.Properties.Caption = ":התראות רישיון רכב";
			this.fldChkAtraotRishuiRehev.Size = new System.Drawing.Size(151, 21);
			this.fldChkAtraotRishuiRehev.TabIndex = 27;
			// 
			// fldChkAtraotTahograph
			// 
			this.fldChkAtraotTahograph.Location = new System.Drawing.Point(107, 73);
			this.fldChkAtraotTahograph.Name = "fldChkAtraotTahograph";
			this.fldChkAtraotTahograph.Properties.Caption = ":חידוש תכוגראף";
			this.fldChkAtraotTahograph.Size = new System.Drawing.Size(151, 21);
			this.fldChkAtraotTahograph.TabIndex = 29;
			// 
			// fldValAtraotTahograph
			// 
			this.fldValAtraotTahograph.EditValue = new decimal(new int[] {
																			 0,
																			 0,
																			 0,
																			 0});
			this.fldValAtraotTahograph.Location = new System.Drawing.Point(49, 72);
			this.fldValAtraotTahograph.Name = "fldValAtraotTahograph";
			this.fldValAtraotTahograph.Properties.Appearance.Options.UseTextOptions = true;
			this.fldValAtraotTahograph.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldValAtraotTahograph.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldValAtraotTahograph.Properties.IsFloatValue = false;
			this.fldValAtraotTahograph.Properties.Mask.EditMask = "N00";
			this.fldValAtraotTahograph.Properties.MaxValue = new decimal(new int[] {
																					   100,
																					   0,
																					   0,
																					   0});
			this.fldValAtraotTahograph.Size = new System.Drawing.Size(51, 22);
			this.fldValAtraotTahograph.TabIndex = 28;
			// 
			// fldChkAtraotPnevmaty
			// 
			this.fldChkAtraotPnevmaty.Location = new System.Drawing.Point(107, 106);
			this.fldChkAtraotPnevmaty.Name = "fldChkAtraotPnevmaty";
			this.fldChkAtraotPnevmaty.Properties.Caption = ":אישור פנאומטי";
			this.fldChkAtraotPnevmaty.Size = new System.Drawing.Size(151, 21);
			this.fldChkAtraotPnevmaty.TabIndex = 31;
			// 
			// fldValAtraotPneumaty
			// 
			this.fldValAtraotPneumaty.EditValue = new decimal(new int[] {
																			0,
																			0,
																			0,
																			0});
			this.fldValAtraotPneumaty.Location = new System.Drawing.Point(49, 105);
			this.fldValAtraotPneumaty.Name = "fldValAtraotPneumaty";
			this.fldValAtraotPneumaty.Properties.Appearance.Options.UseTextOptions = true;
			this.fldValAtraotPneumaty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldValAtraotPneumaty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldValAtraotPneumaty.Properties.IsFloatValue = false;
			this.fldValAtraotPneumaty.Properties.Mask.EditMask = "N00";
			this.fldValAtraotPneumaty.Properties.MaxValue = new decimal(new int[] {
																					  100,
																					  0,
																					  0,
																					  0});
			this.fldValAtraotPneumaty.Size = new System.Drawing.Size(51, 22);
			this.fldValAtraotPneumaty.TabIndex = 30;
			// 
			// fldChkAtraotBituah
			// 
			this.fldChkAtraotBituah.Location = new System.Drawing.Point(107, 139);
			this.fldChkAtraotBituah.Name = "fldChkAtraotBituah";
			this.fldChkAtraotBituah.Properties.Caption = ":התראות תאריך ביטוח";
			this.fldChkAtraotBituah.Size = new System.Drawing.Size(179, 21);
			this.fldChkAtraotBituah.TabIndex = 33;
			// 
			// fldValAtraotBituah
			// 
			this.fldValAtraotBituah.EditValue = new decimal(new int[] {
																		  0,
																		  0,
																		  0,
																		  0});
			this.fldValAtraotBituah.Location = new System.Drawing.Point(49, 138);
			this.fldValAtraotBituah.Name = "fldValAtraotBituah";
			this.fldValAtraotBituah.Properties.Appearance.Options.UseTextOptions = true;
			this.fldValAtraotBituah.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldValAtraotBituah.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldValAtraotBituah.Properties.IsFloatValue = false;
			this.fldValAtraotBituah.Properties.Mask.EditMask = "N00";
			this.fldValAtraotBituah.Properties.MaxValue = new decimal(new int[] {
																					100,
																					0,
																					0,
																					0});
			this.fldValAtraotBituah.Size = new System.Drawing.Size(51, 22);
			this.fldValAtraotBituah.TabIndex = 32;
			// 
			// fldChkAtraotBlamim
			// 
			this.fldChkAtraotBlamim.Location = new System.Drawing.Point(107, 172);
			this.fldChkAtraotBlamim.Name = "fldChkAtraotBlamim";
			this.fldChkAtraotBlamim.Properties.Caption = ":בלמים חידוש שנתי";
			this.fldChkAtraotBlamim.Size = new System.Drawing.Size(151, 21);
			this.fldChkAtraotBlamim.TabIndex = 35;
			// 
			// fldValAtraotBlamim
			// 
			this.fldValAtraotBlamim.EditValue = new decimal(new int[] {
																		  0,
																		  0,
																		  0,
																		  0});
			this.fldValAtraotBlamim.Location = new System.Drawing.Point(49, 171);
			this.fldValAtraotBlamim.Name = "fldValAtraotBlamim";
			this.fldValAtraotBlamim.Properties.Appearance.Options.UseTextOptions = true;
			this.fldValAtraotBlamim.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldValAtraotBlamim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldValAtraotBlamim.Properties.IsFloatValue = false;
			this.fldValAtraotBlamim.Properties.Mask.EditMask = "N00";
			this.fldValAtraotBlamim.Properties.MaxValue = new decimal(new int[] {
																					100,
																					0,
																					0,
																					0});
			this.fldValAtraotBlamim.Size = new System.Drawing.Size(51, 22);
			this.fldValAtraotBlamim.TabIndex = 34;
			// 
			// fldChkAtraotKB
			// 
			this.fldChkAtraotKB.Location = new System.Drawing.Point(107, 205);
			this.fldChkAtraotKB.Name = "fldChkAtraotKB";
			this.fldChkAtraotKB.Properties.Caption = ":בדיקות ק. ב. הבאות";
			this.fldChkAtraotKB.Size = new System.Drawing.Size(164, 21);
			this.fldChkAtraotKB.TabIndex = 37;
			// 
			// fldValAtraotKB
			// 
			this.fldValAtraotKB.EditValue = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			this.fldValAtraotKB.Location = new System.Drawing.Point(49, 204);
			this.fldValAtraotKB.Name = "fldValAtraotKB";
			this.fldValAtraotKB.Properties.Appearance.Options.UseTextOptions = true;
			this.fldValAtraotKB.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldValAtraotKB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldValAtraotKB.Properties.IsFloatValue = false;
			this.fldValAtraotKB.Properties.Mask.EditMask = "N00";
			this.fldValAtraotKB.Properties.MaxValue = new decimal(new int[] {
																				100,
																				0,
																				0,
																				0});
			this.fldValAtraotKB.Size = new System.Drawing.Size(51, 22);
			this.fldValAtraotKB.TabIndex = 36;
			// 
			// fldChkAtraotRishionNehiga
			// 
			this.fldChkAtraotRishionNehiga.Location = new System.Drawing.Point(107, 240);
			this.fldChkAtraotRishionNehiga.Name = "fldChkAtraotRishionNehiga";
			this.fldChkAtraotRishionNehiga.Properties.Caption = ":תוקף רישיון נהיגה";
			this.fldChkAtraotRishionNehiga.Size = new System.Drawing.Size(151, 21);
			this.fldChkAtraotRishionNehiga.TabIndex = 39;
			// 
			// fldValAtraotRishionNehiga
			// 
			this.fldValAtraotRishionNehiga.EditValue = new decimal(new int[] {
																				 0,
																				 0,
																				 0,
																				 0});
			this.fldValAtraotRishionNehiga.Location = new System.Drawing.Point(49, 239);
			this.fldValAtraotRishionNehiga.Name = "fldValAtraotRishionNehiga";
			this.fldValAtraotRishionNehiga.Properties.Appearance.Options.UseTextOptions = true;
			this.fldValAtraotRishionNehiga.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fldValAtraotRishionNehiga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fldValAtraotRishionNehiga.Properties.IsFloatValue = false;
			this.fldValAtraotRishionNehiga.Properties.Mask.EditMask = "N00";
			this.fldValAtraotRishionNehiga.Properties.MaxValue = new decimal(new int[] {
																						   100,
																						   0,
																						   0,
																						   0});
			this.fldValAtraotRishionNehiga.Size = new System.Drawing.Size(51, 22);
			this.fldValAtraotRishionNehiga.TabIndex = 38;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.labelControl31);
			this.groupBox8.Controls.Add(this.labelControl30);
			this.groupBox8.Controls.Add(this.labelControl29);
			this.groupBox8.Controls.Add(this.labelControl14);
			this.groupBox8.Controls.Add(this.labelControl13);
			this.groupBox8.Controls.Add(this.labelControl12);
			this.groupBox8.Controls.Add(this.labelControl11);
			this.groupBox8.Controls.Add(this.fldChkAtraotBlamim);
			this.groupBox8.Controls.Add(this.fldChkAtraotRishionNehiga);
			this.groupBox8.Controls.Add(this.fldValAtraotRishuiRehev);
			this.groupBox8.Controls.Add(this.fldValAtraotRishionNehiga);
			this.groupBox8.Controls.Add(this.fldChkAtraotRishuiRehev);
			this.groupBox8.Controls.Add(this.fldChkAtraotKB);
			this.groupBox8.Controls.Add(this.fldValAtraotTahograph);
			this.groupBox8.Controls.Add(this.fldValAtraotKB);
			this.groupBox8.Controls.Add(this.fldChkAtraotTahograph);
			this.groupBox8.Controls.Add(this.fldValAtraotPneumaty);
			this.groupBox8.Controls.Add(this.fldValAtraotBlamim);
			this.groupBox8.Controls.Add(this.fldChkAtraotPnevmaty);
			this.groupBox8.Controls.Add(this.fldChkAtraotBituah);
			this.groupBox8.Controls.Add(this.fldValAtraotBituah);
			this.groupBox8.Location = new System.Drawing.Point(10, 275);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(292, 272);
			this.groupBox8.TabIndex = 40;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "התראות:";
			// 
			// labelControl31
			// 
			this.labelControl31.Location = new System.Drawing.Point(28, 242);
			this.labelControl31.Name = "labelControl31";
			this.labelControl31.Size = new System.Drawing.Size(17, 16);
			this.labelControl31.TabIndex = 46;
			this.labelControl31.Text = "יום";
			// 
			// labelControl30
			// 
			this.labelControl30.Location = new System.Drawing.Point(28, 207);
			this.labelControl30.Name = "labelControl30";
			this.labelControl30.Size = new System.Drawing.Size(17, 16);
			this.labelControl30.TabIndex = 45;
			this.labelControl30.Text = "יום";
			// 
			// labelControl29
			// 
			this.labelControl29.Location = new System.Drawing.Point(28, 174);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(17, 16);
			this.labelControl29.TabIndex = 44;
			this.labelControl29.Text = "יום";
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(28, 141);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(17, 16);
			this.labelControl14.TabIndex = 43;
			this.labelControl14.Text = "יום";
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(28, 108);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(17, 16);
			this.labelControl13.TabIndex = 42;
			this.labelControl13.Text = "יום";
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(28, 75);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(17, 16);
			this.labelControl12.TabIndex = 41;
			this.labelControl12.Text = "יום";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(28, 42);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(17, 16);
			this.labelControl11.TabIndex = 40;
			this.labelControl11.Text = "יום";
			// 
			// cmdAddMessage
			// 
			this.cmdAddMessage.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cmdAddMessage.AutoSize = true;
			this.cmdAddMessage.Enabled = false;
			this.cmdAddMessage.Location = new System.Drawing.Point(348, 571);
			this.cmdAddMessage.Name = "cmdAddMessage";
			this.cmdAddMessage.Size = new System.Drawing.Size(151, 19);
			this.cmdAddMessage.TabIndex = 41;
			this.cmdAddMessage.TabStop = true;
			this.cmdAddMessage.Text = "הודעה למשתמשים ...";
			this.cmdAddMessage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdAddMessage_LinkClicked);
			// 
			// fldMehirAzmanaToNehag
			// 
			this.fldMehirAzmanaToNehag.Location = new System.Drawing.Point(58, 249);
			this.fldMehirAzmanaToNehag.Name = "fldMehirAzmanaToNehag";
			this.fldMehirAzmanaToNehag.Properties.Caption = "מחיר נהג = מחיר הזמנה";
			this.fldMehirAzmanaToNehag.Size = new System.Drawing.Size(198, 21);
			this.fldMehirAzmanaToNehag.TabIndex = 42;
			// 
			// dlgOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(827, 611);
			this.Controls.Add(this.fldMehirAzmanaToNehag);
			this.Controls.Add(this.cmdAddMessage);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.fldShowFormsMaximized);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox7);
			this.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.Name = "dlgOptions";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "אפשרויות";
			this.Load += new System.EventHandler(this.dlgOptions_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fldSugeiMehoniot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSugMehonit.Properties)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fldIsPricesIncludeMyM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldMehirKm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldMehirAmtanaBeShya.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAmalatMisrad.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldKtsinBatihut.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNicuiMasBeMakor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHeshbonitComments.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldMaam.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIgulSfarim.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPrintPreview.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPrintCopies.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fldBokerColor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBokerEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBokerStart.Properties)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fldTzohoraimColor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTzohoraimEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTzohoraimStart.Properties)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fldErevColor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldErevEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldErevStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldShowFormsMaximized.Properties)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fldValAtraotRishuiRehev.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldChkAtraotRishuiRehev.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldChkAtraotTahograph.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldValAtraotTahograph.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldChkAtraotPnevmaty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldValAtraotPneumaty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldChkAtraotBituah.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldValAtraotBituah.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldChkAtraotBlamim.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldValAtraotBlamim.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldChkAtraotKB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldValAtraotKB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldChkAtraotRishionNehiga.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldValAtraotRishionNehiga.Properties)).EndInit();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fldMehirAzmanaToNehag.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#endregion

	}
}
