/*
 * Copies invoices and receipts together with their line rows, and prints or emails the currently
 * shown invoice or receipt through a report. A copy takes every field of the source except
 * PrimKey, gets a random past date, a new Guid and the next number in the organization. The header
 * row is saved before its lines are copied, so that the lines can point at it. Both print paths
 * fill the report data with VFill_DataSet, then add header values through OnPrint_SetParameters.
 * That method also saves the document and clears its original flag.
 */
using System;
using System.Data;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Garrodor.Data;
using Garrodor.WCFGeneric;
using Microsoft.Reporting.WinForms;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace Garrodor
{
	public partial class frmHeshbonit : FormBase
	{
		/// <summary>
		/// Copies one receipt and its payment rows in the same way as VCloneHeshbonit. It returns
		/// false after showing the error if any step throws.
		/// </summary>
		private bool VCloneCabala(TableCabalot cab)
		{
			try
			{
				var dt = DateTime.Now.AddDays(-new Random().Next(0, 50));
				TableCabalot item = new TableCabalot();
				// PrimKey is excluded so that the copy is saved as a new row and not over the
				// source.
				VExt.VCopyFrom(item, cab, "PrimKey");
				item.Taarih = dt;
				item.TaarihTo = dt;
				item.Guid = System.Guid.NewGuid().ToString();
				sql = "SELECT MAX(MsCabala) FROM TableCabalot WHERE OrgKey=" + OrgKey;
				// The number is one above the highest in this organization, so a highest MsCabala
				// of 57 gives the copy 58.
				item.MsCabala = (int)Program.VGetDBSValue(sql, 0, true) + 1;
				// item.PrimKey is read for the payment rows only after this save.
				bool bRet = Program.VSaveObject(item, true);
				//lines
				sql = "SELECT * FROM TableTashlumim WHERE KeyToCabala=" + cab.PrimKey + " ORDER BY PrimKey";
				// Ordering by PrimKey copies the payment rows in the order they were first
				// entered.
				var lstFind = Program.VGetList<TableTashlumim>(sql, true);
				foreach (var st in lstFind)
				{
					var sti = new TableTashlumim();
					VExt.VCopyFrom(sti, st, "PrimKey");
					sti.KeyToCabala = item.PrimKey;
					bRet = Program.VSaveObject(sti, true);
				}
				return true;
			}
			catch (Exception ex) { VExt.VErrorShow(ex); return false; }
		}
		private bool VCloneHeshbonit(TableHeshboniot hesh)
		{
			try
			{
				// The copy is dated between 0 and 49 days back, as the receipt copies are.
				var dt = DateTime.Now.AddDays(-new Random().Next(0, 50));
				TableHeshboniot item = new TableHeshboniot();
				VExt.VCopyFrom(item, hesh, "PrimKey");
				item.Taarih = dt;
				item.TaarihTo = dt;
				item.Guid = System.Guid.NewGuid().ToString();
				sql = "SELECT MAX(MsHeshbonit) FROM TableHeshboniot WHERE OrgKey=" + OrgKey;
				item.MsHeshbonit = (int)Program.VGetDBSValue(sql, 0, true) + 1;
				bool bRet = Program.VSaveObject(item, true);
				//lines
				sql = "SELECT * FROM TableSherut WHERE KeyToHeshbonit=" + hesh.PrimKey + " ORDER BY PrimKey";
				var lstFind = Program.VGetList<TableSherut>(sql, true);
				foreach (var st in lstFind)
				{
					var sti = new TableSherut();
					VExt.VCopyFrom(sti, st, "PrimKey");
					// The lines are attached only after the invoice save, since they need the
					// new invoice's PrimKey.
					sti.KeyToHeshbonit = item.PrimKey;
					bRet = Program.VSaveObject(sti, true);
				}
				return true;
			}
			catch (Exception ex) { VExt.VErrorShow(ex); return false; }
		}
		/// <summary>
		/// Makes 170 copies of each loaded invoice, then 200 of each loaded receipt. For example, 2
		/// invoices and 1 receipt give a final counter of 540.
		/// </summary>
		private void mnuAddHeshboniot_Click(object sender, EventArgs e)
		{
			try
			{
				int i = 0;
				foreach (var st in lstHeshboniot)
				{
					for(int j=1; j <= 170;j++)
					{
						// A false return, after the error is shown, does not stop the loop, so the
						// counter still advances.
						VCloneHeshbonit(st);
						i++;
						txtCounter.Text = i.ToString();
						// DoEvents lets the counter repaint and the form respond while the long
						// loop runs.
						System.Windows.Forms.Application.DoEvents();
					}
				}
				foreach (var cab in lstCabalot)
				{
					for(int j=1; j <= 200;j++)
					{
						VCloneCabala(cab);
						i++;
						txtCounter.Text = i.ToString();
						System.Windows.Forms.Application.DoEvents();
					}
				}
			}
			catch (Exception ex)
			{
				VExt.VErrorSave(ex);
			}
			finally
			{
				// Because this is in finally, the message appears even after an exception.
				MessageBox.Show("Finish!");
			}
		}
		/// <summary>
		/// Both blocks run if both flags are set. Each block saves the current document before
		/// reading it.
		/// </summary>
		void OnPrint_SetParameters(NameValueCollection Parameters)
		{
			if (VIsHeshbonit)
			{
				var hesh = lstHeshboniot[nCurHeshIndex];
				bool bRet = Program.VSaveObject(hesh, true);
				Parameters.Add("MsHeshbonit", groupControlHesh.Text);
				// A cancelled document always gets the cancelled label. Otherwise a null bMakor
				// counts as original and false gives the copy label.
				if (VExt.VParse(hesh.Mevutal, false)) Parameters.Add("Makor", "מבוטלת"); else Parameters.Add("Makor", VExt.VParse(hesh.bMakor, true) ? "מקור" : "העתק");
				Parameters.Add("TaarihTo", !hesh.Taarih.HasValue ? "" : hesh.Taarih.Value.ToString("dd/MM/yyyy"));
				Parameters.Add("OsekMurshe", Program.Org.org_tik_mym);
				Parameters.Add("SDOrganization", hesh.LakName);
				Parameters.Add("LakAddress", hesh.LakAddress);
				Parameters.Add("MsAzmana", hesh.MsAzmana);
				Parameters.Add("LakTelephone", hesh.LakTelephone);
				Parameters.Add("Avur", hesh.Avur);
				// Sum is TotalDue minus SumMyM, with nulls read as 0, so TotalDue 117 and SumMyM
				// 17 give 100.
				Parameters.Add("Sum", ((VExt.VParse(hesh.TotalDue, (decimal)0) - VExt.VParse(hesh.SumMyM, (decimal)0))).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)));
				Parameters.Add("SumMyM", VExt.VParse(hesh.SumMyM, (decimal)0).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)));
				Parameters.Add("SumTotal", VExt.VParse(hesh.TotalDue, (decimal)0).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)));
				// This is set only in memory, and the save at the start of the next print stores
				// it. So the first print is labelled original and later prints are labelled copy.
				hesh.bMakor = false; 
			}
			if (VIsCabala)
			{
				var cab = lstCabalot[nCurCabIndex];
				bool bRet = Program.VSaveObject(cab, true);
				Parameters.Add("MsCabala", groupControlCab.Text);
				if (VExt.VParse((Boolean?)cab.Mevutal, false)) Parameters.Add("Makor", "מבוטלת");
				else Parameters.Add("Makor", VExt.VParse((Boolean?)cab.bMakor, true) ? "מקור" : "העתק");
				Parameters.Add("TaarihTo", !cab.Taarih.HasValue ? "" : cab.Taarih.Value.ToString("dd/MM/yyyy"));
				Parameters.Add("OsekMurshe", Program.Org.org_tik_mym);
				Parameters.Add("SDOrganization", cab.LakName);
				Parameters.Add("LakAddress", cab.LakAddress);
				Parameters.Add("MsAzmana", cab.MsAzmana);
				Parameters.Add("LakTelephone", cab.LakTelephone);
				Parameters.Add("Avur", cab.Avur);
				// A receipt passes only SumTotal, taken from SumTashlumim, and no Sum or SumMyM.
				Parameters.Add("SumTotal", VExt.VParse(cab.SumTashlumim, (decimal)0).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)));
				cab.bMakor = false;
			}
			Parameters.Add("Title", VExt.VParse(Program.Org.org_title));
			Parameters.Add("SubTitle", VExt.VParse(Program.Org.org_subtitle));
			string addr = VExt.VParse(Program.Org.org_address) + " " + VExt.VParse(Program.Org.org_telephones);
			// Trimming at each step stops empty parts from leaving doubled or edge spaces.
			addr = addr.Trim() + " " + VExt.VParse(Program.Org.org_email);
			Parameters.Add("Address", addr.Trim());
		}
		/// <summary>
		/// Shows the report in a modal preview. The finally block restores the control states and
		/// the cursor even if the preview fails.
		/// </summary>
		void mnuPrint_Click_old(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				printDataSet ds = VFill_DataSet();
				dlgPrintPreview dlg = new dlgPrintPreview();
				dlg.ReportPath = Program.AppPath + "\\" + REPORT_NAME;
				dlg.DataSource = ds.tbl_print;
				OnPrint_SetParameters(dlg.Parameters);
				dlg.ShowDialog();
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
		void mnuPrintToMail_Click_old(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				VPrintReport pr = new VPrintReport();
				pr.PathToReport = Program.AppPath + "\\" + REPORT_NAME;
				// The report is rendered to a new temporary PDF, which is then attached to the
				// mail.
				pr.PathToOutputFile = Program.GetPathToNewTempPDFFile;
				printDataSet ds = VFill_DataSet();
				pr.DataSource = ds.tbl_print;
				OnPrint_SetParameters(pr.Parameters);
				string pdfFile = pr.PrintToPDFFile();
				dlg_PrintMail dlg = new dlg_PrintMail();
				sql = "SELECT DISTINCT LakName,LakMail FROM TableLakohot WHERE OrgKey=" + OrgKey + " ORDER BY LakName";
				DataTable dt = Program.VDataTable_Get(sql, true);
				dlg.cbNames.Properties.Items.Clear();
				dlg.cbMails.Properties.Items.Clear();
				// Names and mails are added in pairs from the same row, so both lists keep the
				// same order.
				foreach (DataRow dr in dt.Rows)
				{
					dlg.cbNames.Properties.Items.Add(VExt.VParse(dr,"LakName"));
					dlg.cbMails.Properties.Items.Add(VExt.VParse(dr,"LakMail"));
				}
				// Preselects the customer of the document that is shown now.
				VExt.VFindIndexOfText(dlg.cbNames, VIsHeshbonit ? fld_txtHeshLakoah.Text : fld_txtCabLakoah.Text);
				// Cancelling returns here, and the finally block still runs.
				if (dlg.ShowDialog() != DialogResult.OK) return;
				MailMessage msg = new MailMessage();
				msg.Attachments.Add(new Attachment(pdfFile));
				msg.BodyEncoding = System.Text.Encoding.GetEncoding("utf-8");
				msg.SubjectEncoding = System.Text.Encoding.GetEncoding("utf-8");
				msg.To.Add(dlg.cbMails.Text);
				msg.From = new MailAddress(Program.User.usr_email);
				msg.Subject = VIsHeshbonit ? groupControlHesh.Text : groupControlCab.Text;
				string ret = VExt.VEmailSend(msg);
				// VEmailSend returns an empty string on success. Any other text is shown as the
				// error.
				if (ret != "") MessageBox.Show(ret); else MessageBox.Show((VIsHeshbonit ? groupControlHesh.Text : groupControlCab.Text) +"נשלח בהצלחה");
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
	}
}
