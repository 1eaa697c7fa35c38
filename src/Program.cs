/*
 * Runs the fleet management client as a static program shell. Main checks for a user GUID argument
 * and loads server-side settings through the WCF client. It then loads the user and the
 * organization, applies counter and date limits, and starts the main form. Every data helper below
 * builds a ReturnStruct, sends it through one lazily created service client, and turns the reply
 * into DataTables, typed lists or scalar values, with OrgKey choosing the organization's data. The
 * static Org and User must be loaded before any helper called with bUserDBS true and before OrgKey
 * is read. Around these sit a registry of open non-modal forms, grid layout files, a login warning
 * report built from an HTML template, and an FTP download of updater files.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using static Garrodor.WelvovelPDFReport;
using Garrodor.WCFGeneric;
using Microsoft.Win32;
using System.IO;
using System.Text.RegularExpressions;
using System.Net;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.ServiceModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;

namespace Garrodor
{
    /// <summary>
    /// Holds all shared application state in static members, so every form reads the same Org,
    /// User, options and service client for the life of the process.
    /// </summary>
    public static class Program
    {
        #region members

        /// <summary>
        /// Backing field for wcfGenericClient; null means the next read creates a fresh client.
        /// </summary>
        private static ServiceGenericClient _wcfGenericClient_ = null;

        /// <summary>
        /// Every server helper in this class goes through this property, so they all share one
        /// client instance until it is reset.
        /// </summary>
        public static ServiceGenericClient wcfGenericClient
        {
            get
            {
                // Lazy creation: the first read after start or after a reset builds a new
                // ServiceGenericClient.
                if (_wcfGenericClient_ == null) _wcfGenericClient_ = new ServiceGenericClient();
                return Program._wcfGenericClient_;
            }
            set
            {
                // Any assignment, whatever the value, closes the current client and clears the
                // field. Main's finally block uses this to close the connection, and a later read
                // would open a new one.
                if (_wcfGenericClient_ != null) _wcfGenericClient_.Close();
                Program._wcfGenericClient_ = null;
            }
        }

        /// <summary>
        /// Organization of the logged-in user, filled in Main from tbl_Orgs; OrgKey reads through
        /// it, so it must be set before any organization-scoped query.
        /// </summary>
        static tbl_Orgs _org;       
        public static tbl_Orgs Org
        {
            get { return Program._org; }
            set { Program._org = value; }
        }

        /// <summary>
        /// Logged-in user, found in Main by the GUID passed on the command line; its org_key
        /// selects Org and its org_atar_name names the FTP folder.
        /// </summary>
        static tbl_Users _user;       
        public static tbl_Users User
        {
            get { return Program._user; }
            set { Program._user = value; }
        }

        #endregion

        #region Shared NonModal Forms

        /// <summary>
        /// Registry of open non-modal forms; a form is found again by comparing its Name with the
        /// requested type's name, so at most one entry per name is reused.
        /// </summary>
        public static List<Form> lst_openedForms = new List<Form>();

        /// <summary>
        /// Shows a single instance per form type: if a form whose Name equals tp.Name is listed, it
        /// is restored and activated; otherwise a new instance is created with
        /// Activator.CreateInstance, which needs a public parameterless constructor, then listed
        /// and shown. Errors are reported and give null.
        /// </summary>
        public static Form VShowNonModalForm(Type tp, FormWindowState pWindowState, object sender = null)
        {
            try
            {
                // The match uses the form's Name property against the type name, so a form whose
                // designer Name differs from its class name is never found and a new one is opened
                // each time.
                Form pFrm = lst_openedForms.Find(delegate(Form c) { return (c.Name == tp.Name); });
                if (pFrm == null)
                {
                    // The new form is added to the list before it is shown, so VRemoveNonModalForm
                    // or VCloseAllNonModalForms can find it even while it is opening.
                    pFrm = (Form)Activator.CreateInstance(tp);
                    lst_openedForms.Add(pFrm);
                    pFrm.WindowState = pWindowState;
                    pFrm.Visible = true;
                    if (sender != null)
                    {
                        // The caption is taken from the clicked button, either a WinForms Button
                        // or a DevExpress SimpleButton; any other sender leaves the form's own
                        // Text.
                        if (sender is Button) pFrm.Text = ((Button)sender).Text;
                        if (sender is DevExpress.XtraEditors.SimpleButton) pFrm.Text = ((DevExpress.XtraEditors.SimpleButton)sender).Text;
                    }
                    pFrm.Show();
                }
                else
                {
                    // Existing form: its window state is reapplied and it is brought to the front
                    // instead of being created again.
                    pFrm.WindowState = pWindowState;
                    pFrm.Visible = true;
                    pFrm.Activate();

                }
                return pFrm;
            }
            catch (Exception X) { VExt.VErrorShow(X); return null; }
            finally { }
        }

        /// <summary>
        /// Picks the window state from Options_Local.ShowFormsMaximized, so Options_Local must
        /// already be set, as Main does before the main form runs.
        /// </summary>
        public static Form VShowNonModalForm(Type tp, object sender = null)
        {
            FormWindowState mainFormWinMode = Options_Local.ShowFormsMaximized ? FormWindowState.Maximized : FormWindowState.Normal;
            return Program.VShowNonModalForm(tp, mainFormWinMode, sender);
        }

        /// <summary>
        /// Drops the listed form whose Name equals the type name without closing it; if none
        /// matches, the list is unchanged.
        /// </summary>
        public static void VRemoveNonModalForm(Type tp)
        {
            try
            {
                Form pFrm = lst_openedForms.Find(delegate(Form c) { return (c.Name == tp.Name); });
                if (pFrm != null)
                    Program.lst_openedForms.Remove(pFrm);
            }
            catch (Exception X)
            {
                VExt.VErrorShow(X);
            }
            finally { }
        }

        /// <summary>
        /// Closes every listed form, working from the front of the list until it is empty.
        /// </summary>
        public static void VCloseAllNonModalForms()
        {
            try
            {
                // Each pass closes the first form. A form that removes itself while closing
                // shrinks the list by itself; otherwise the check below removes it, so the loop
                // always advances.
                while (lst_openedForms.Count > 0)
                {
                    Form pFrm = lst_openedForms[0];
                    pFrm.Close();

                    // No all form is closed
                    if (lst_openedForms.Count > 0 && pFrm.Name == lst_openedForms[0].Name)
                        Program.lst_openedForms.RemoveAt(0);
                }
            }
            catch (Exception X) { VExt.VErrorShow(X); }
            finally { }
        }

        #endregion

        #region Program properties

        /// <summary>
        /// Reads Org.org_key directly, so it throws while Org is still null, before Main has loaded
        /// the organization.
        /// </summary>
        public static int OrgKey
        {
            get { return Org.org_key; }
        }

        /// <summary>
        /// Local options object, created in Main; it holds the warning-report switches and day
        /// counts, and the form-maximize setting.
        /// </summary>
        private static OptionsLocal _optionsLocal;       
        public static OptionsLocal Options_Local
        {
            get { return Program._optionsLocal; }
            set { Program._optionsLocal = value; }
        }

        /// <summary>
        /// Organization-wide settings fetched from the server in Main with VTableWork_Get; forms
        /// read currency format and the MyM rate from it.
        /// </summary>
        static TableWork _optionsGlobal;        
        public static TableWork Options_Global
        {
            get { return Program._optionsGlobal; }
            set { Program._optionsGlobal = value; }
        }

        /// <summary>
        /// Folder of the running executable; the temp folder, the layouts and the warning report
        /// template are all resolved from here.
        /// </summary>
        public static string AppPath
        {
            get { return Path.GetDirectoryName(Application.ExecutablePath); }
        }

        /// <summary>
        /// True when the lowercased executable path contains "bin" anywhere in it.
        /// </summary>
        public static bool IsDevExecution
        {
            get { return Application.ExecutablePath.ToLower().Contains("bin"); }
        }

        public static string PathToReportFolder
        {
            get
            {
                // In a development run the executable sits two folders below the project, for
                // example ...\proj\bin\Debug\app.exe; three GetDirectoryName calls give
                // ...\proj\bin\Debug, then ...\proj\bin, then ...\proj.
                return IsDevExecution ? Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(Application.ExecutablePath))) : AppPath;
            }
        }

        /// <summary>
        /// Root folder for updater files: when the executable's own folder name contains four
        /// digits, underscore, two digits, underscore, two digits, its parent folder is used;
        /// otherwise the executable folder itself.
        /// </summary>
        public static string PathToDorletorRootDir
        {
            get
            {
                string dirName = Path.GetFileName(AppPath);
                // Unanchored, so the pattern only needs to occur somewhere in the folder name, not
                // match all of it.
                Regex reg = new Regex(@"\d\d\d\d_\d\d_\d\d");
                return (reg.Match(dirName).Success) ? Path.GetDirectoryName(AppPath) : AppPath;
            }
        }

        #endregion

        #region Program methods

        private static frmMain _mainForm;        
        public static frmMain MainForm
        {
            get { return Program._mainForm; }
            set { Program._mainForm = value; }
        }

        /// <summary>
        /// Reading this property has side effects: it creates AppPath\temp, or, if the folder
        /// exists, first deletes every PDF in it. It then returns a new path named from
        /// DateTime.Now.Ticks, without creating the file.
        /// </summary>
        public static string GetPathToNewTempPDFFile
        {
            get
            {
                string dir = Program.AppPath + @"\temp";
                // A new folder has nothing to clear, so cleanup only runs when the folder already
                // exists.
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                else
                {
                    try
                    {
                        // Errors are swallowed; a PDF that cannot be deleted, for example one
                        // still open, stops the loop and leaves the remaining files in place.
                        string[] files = Directory.GetFiles(dir, "*.pdf");
                        foreach (string f in files) File.Delete(f);
                    }
                    catch { }
                }
                // Ticks count 100-nanosecond steps, so two reads in a row almost always give
                // different names within the cleared folder.
                dir = dir + @"\" + DateTime.Now.Ticks + ".pdf";
                return dir;
            }
        }
        #endregion

        #region GridLayoutXML

        /// <summary>
        /// Extension on GridView that writes the full layout to exeDir\Layouts\&lt;form
        /// Name&gt;_&lt;grid Name&gt;&lt;postfix&gt;.xml. A folder that cannot be created is
        /// reported; any other failure is ignored.
        /// </summary>
        public static void VGridLayoutXML_Save(this GridView gridView, Form frm, string psPostfix = "")
        {
            try
            {
                string pPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Layouts";
                if (!Directory.Exists(pPath))
                    try { Directory.CreateDirectory(pPath); }
                    catch (Exception X) { VExt.VErrorShow(X); return; }

                // Example: form frmHeshbonit, grid gridView_Hesh and postfix _Default give
                // frmHeshbonit_gridView_Hesh_Default.xml; the postfix lets several layouts be kept
                // per grid.
                string pPathToFile = pPath + @"\" + frm.Name + "_" + gridView.Name + psPostfix + ".xml";
                gridView.SaveLayoutToXml(pPathToFile, OptionsLayoutBase.FullLayout);
            }
            catch (Exception X) { }
        }

        /// <summary>
        /// Loads the layout saved by VGridLayoutXML_Save with the same form, grid and postfix; a
        /// missing file leaves the grid as it is and errors are ignored.
        /// </summary>
        public static void VGridLayoutXML_Restore(this GridView gridView, Form frm, string psPostfix = "")
        {
            try
            {
                string pPathToFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Layouts\" + frm.Name + "_" + gridView.Name + psPostfix + ".xml";
                // No saved file means no user layout yet, so the designer layout stays.
                if (!File.Exists(pPathToFile)) return;
                gridView.RestoreLayoutFromXml(pPathToFile, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
            catch (Exception X) { }
        }

        /// <summary>
        /// Removes the saved layout file for this form, grid and postfix so the next restore finds
        /// nothing; errors are reported.
        /// </summary>
        public static void VGridLayoutXML_Delete(this GridView gridView, Form frm, string psPostfix = "")
        {
            try
            {
                string pPathToFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Layouts\" + frm.Name + "_" + gridView.Name + psPostfix + ".xml";
                if (File.Exists(pPathToFile)) File.Delete(pPathToFile);
            }
            catch (Exception X) { VExt.VErrorShow(X); }
        }

        #endregion

        #region Warning report on login

        /// <summary>
        /// Shared state for one warning report run: WarnReport accumulates the HTML, and the group
        /// fragments are templates reused for every section. ShowWarningReport sets them before any
        /// helper call reads them.
        /// </summary>
        private static string WarnReport, group_header, group_row, group_footer;

        /// <summary>
        /// Set by any section that found rows; decides whether the finished report is written and
        /// opened.
        /// </summary>
        private static bool bShowReport;

        /// <summary>
        /// Builds the login warning report from AppPath\temp_atraot.htm. The header fragment comes
        /// first, then one section per enabled check in the fixed order below, then the footer
        /// fragment. The result is written to report$$.htm and opened only when some section had
        /// rows.
        /// </summary>
        public static void ShowWarningReport()
        {
            try
            {
                // Reset first so a report from an earlier call cannot make this run open an empty
                // one.
                bShowReport = false;
                string pReportPath = Program.AppPath + @"\temp_atraot.htm";
                // Encoding.GetEncoding(0) reads the template with the system's default code page
                // rather than UTF-8.
                string pStrReport = File.ReadAllText(pReportPath, Encoding.GetEncoding(0));
                // Each fragment is the text between a pair of HTML comment markers; the group
                // fragments are kept in fields because the helper uses them once per section and
                // once per row.
                string report_header = VExt.VHTML_ExtractFragment(pStrReport, "<!--start report header-->", "<!--end report header-->");
                group_header = VExt.VHTML_ExtractFragment(pStrReport, "<!--start group header-->", "<!--end group header-->");
                group_row = VExt.VHTML_ExtractFragment(pStrReport, "<!--start group row-->", "<!--end group row-->");
                group_footer = VExt.VHTML_ExtractFragment(pStrReport, "<!--start group footer-->", "<!--end group footer-->");
                string report_footer = VExt.VHTML_ExtractFragment(pStrReport, "<!--start report footer-->", "<!--end report footer-->");
                // Sections are appended to WarnReport in the order of the checks below, each with
                // its own day count from Options_Local.
                WarnReport = report_header;
                if (Options_Local.AtraotBituahChecked) ShowWarningReport_Helper(Options_Local.AtraotBituahVal, enAtraot.TokefBituah);
                if (Options_Local.AtraotBlamimChecked) ShowWarningReport_Helper(Options_Local.AtraotBlamimVal, enAtraot.TokefBlamim);
                if (Options_Local.AtraotKBChecked) ShowWarningReport_Helper(Options_Local.AtraotKBVal, enAtraot.TokefKB);
                if (Options_Local.AtraotPnevmatyChecked) ShowWarningReport_Helper(Options_Local.AtraotPneumatyVal, enAtraot.TokefPnevmaty);
                if (Options_Local.AtraotRishionNehigaChecked) ShowWarningReport_Helper(Options_Local.AtraotRishionNehigaVal, enAtraot.TokefRishionNehiga);
                if (Options_Local.AtraotRishuiRehevChecked) ShowWarningReport_Helper(Options_Local.AtraotRishuiRehevVal, enAtraot.TokefRishuiRehev);
                if (Options_Local.AtraotTahographChecked) ShowWarningReport_Helper(Options_Local.AtraotTahographVal, enAtraot.TokefTahograph);
                WarnReport = WarnReport + report_footer;
                // With no rows in any enabled section nothing is written or launched.
                if (bShowReport)
                {
                    string pTempPath = Program.AppPath + @"\report$$.htm";
                    File.WriteAllText(pTempPath, WarnReport);
                    VExt.VRunApplication("iexplore.exe", pTempPath, "");
                }
            }
            catch (Exception X) { VExt.VErrorShow(X); }
            finally { }
        }

        /// <summary>
        /// Selects which date column and query the helper uses; each value maps to one case of its
        /// switch.
        /// </summary>
        private enum enAtraot
        {
            TokefRishuiRehev = 1,
            TokefTahograph = 2,
            TokefPnevmaty = 3,
            TokefBituah = 4,
            TokefBlamim = 5,
            TokefKB = 6,
            TokefRishionNehiga = 7,
        }

        /// <summary>
        /// Appends one report section for records whose date falls on or before today plus nDays,
        /// already past dates included. Each section has a group header with title and column
        /// names, one numbered row per record, then the group footer. Nothing is appended when the
        /// query fails or returns no rows.
        /// </summary>
        private static void ShowWarningReport_Helper(int nDays, enAtraot enFlag)
        {
            try
            {
                // Example: nDays 30 targets the day 30 days from today; the query compares against
                // that day at 23:59:59, so the whole target day is included.
                DateTime pTarget = DateTime.Today.AddDays(nDays);
                // pCell holds the heading of the name column: vehicle by default, driver for the
                // licence query.
                string pSQL = "", pTitle = "", pCell = "רכב";

                switch (enFlag)
                {
                    case enAtraot.TokefBituah:
                        // Vehicle queries build the display name from CarType and CarNumber,
                        // treating a null as empty and trimming the leading space when only the
                        // number exists. Rows missing both parts, or missing the date, are left
                        // out. The date string is passed to CONVERT with style 102.
                        pSQL = "SELECT LTRIM(ISNULL(CarType,'') + ' ' + ISNULL(CarNumber,'')) AS pName,TokefBituah AS pTaarih FROM TableRehev WHERE (Not CarType Is Null OR Not CarNumber Is Null) AND (Not TokefBituah Is Null) AND OrgKey=" + OrgKey.ToString() + " AND TokefBituah<=CONVERT(DATETIME, '" + pTarget.ToString("yyyy-MM-dd") + " 23:59:59', 102)";
                        pTitle = "תוקף ביטוח:";
                        pCell = "רכב";
                        break;
                    case enAtraot.TokefBlamim:
                        pSQL = "SELECT LTRIM(ISNULL(CarType,'') + ' ' + ISNULL(CarNumber,'')) AS pName, TokefBlamim AS pTaarih FROM TableRehev WHERE (Not CarType Is Null OR Not CarNumber Is Null) AND (Not TokefBlamim Is Null) AND OrgKey=" + OrgKey.ToString() + " AND TokefBlamim<=CONVERT(DATETIME, '" + pTarget.ToString("yyyy-MM-dd") + " 23:59:59', 102)";
                        pTitle = "תוקף בלמים:";
                        pCell = "רכב";
                        break;
                    case enAtraot.TokefKB:
                        pSQL = "SELECT LTRIM(ISNULL(CarType,'') + ' ' + ISNULL(CarNumber,'')) AS pName, TestHodshiNext AS pTaarih FROM TableRehev WHERE (Not CarType Is Null OR Not CarNumber Is Null) AND (Not TestHodshiNext Is Null) AND OrgKey=" + OrgKey.ToString() + " AND TestHodshiNext<=CONVERT(DATETIME, '" + pTarget.ToString("yyyy-MM-dd") + " 23:59:59', 102)";
                        pTitle = "בדיקות ק. ב. הבאות:";
                        pCell = "רכב";
                        break;
                    case enAtraot.TokefPnevmaty:
                        pSQL = "SELECT LTRIM(ISNULL(CarType,'') + ' ' + ISNULL(CarNumber,'')) AS pName, TestHodshi AS pTaarih FROM TableRehev WHERE (Not CarType Is Null OR Not CarNumber Is Null) AND (Not TestHodshi Is Null) AND OrgKey=" + OrgKey.ToString() + " AND TestHodshi<=CONVERT(DATETIME, '" + pTarget.ToString("yyyy-MM-dd") + " 23:59:59', 102)";
                        pTitle = "אישור פנאומטי:";
                        pCell = "רכב";
                        break;
                    case enAtraot.TokefRishionNehiga:
                        // The only driver query: names come from DrivName in TableDrivers instead
                        // of the vehicle tables.
                        pSQL = "SELECT DrivName AS pName, TokefRishionNehiga AS pTaarih FROM TableDrivers WHERE (Not DrivName Is Null) AND (Not TokefRishionNehiga Is Null) AND OrgKey=" + OrgKey.ToString() + " AND TokefRishionNehiga<=CONVERT(DATETIME, '" + pTarget.ToString("yyyy-MM-dd") + " 23:59:59', 102)";
                        pTitle = "תוקף רישיון נהיגה:";
                        pCell = "נהג";
                        break;
                    case enAtraot.TokefRishuiRehev:
                        pSQL = "SELECT LTRIM(ISNULL(CarType,'') + ' ' + ISNULL(CarNumber,'')) AS pName, TokefTest AS pTaarih FROM TableRehev WHERE (Not CarType Is Null OR Not CarNumber Is Null) AND (Not TokefTest Is Null) AND OrgKey=" + OrgKey.ToString() + " AND TokefTest<=CONVERT(DATETIME, '" + pTarget.ToString("yyyy-MM-dd") + " 23:59:59', 102)";
                        pTitle = "רישיון רכב:";
                        pCell = "רכב";
                        break;
                    case enAtraot.TokefTahograph:
                        pSQL = "SELECT LTRIM(ISNULL(CarType,'') + ' ' + ISNULL(CarNumber,'')) AS pName, TokefTapograph AS pTaarih FROM TableRehev WHERE (Not CarType Is Null OR Not CarNumber Is Null) AND (Not TokefTapograph Is Null) AND OrgKey=" + OrgKey.ToString() + " AND TokefTapograph<=CONVERT(DATETIME, '" + pTarget.ToString("yyyy-MM-dd") + " 23:59:59', 102)";
                        pTitle = "חידוש תכוגראף:";
                        pCell = "רכב";
                        break;
                    default: return;
                }

                // VDataTable_Get runs with the organization's OrgKey, and the SQL itself also
                // filters by OrgKey.
                string strRow = "";
                DataTable pDT = VDataTable_Get(pSQL);
                if (pDT != null && pDT.Rows.Count > 0)
                {
                    bShowReport = true;
                    // Header placeholders are uppercase (#TITLE#, #MS#, #NAME#, #TAARIH#) while
                    // row placeholders are lowercase. String.Replace is case-sensitive, so the
                    // template must use exactly these spellings.
                    strRow = group_header.Replace("#TITLE#", pTitle).Replace("#MS#", "מס'");
                    strRow = strRow.Replace("#NAME#", pCell).Replace("#TAARIH#", "תאריך פג תוקף");
                    WarnReport = WarnReport + strRow;
                    for (int i = 0; i < pDT.Rows.Count; i++)
                    {
                        // Rows are numbered from 1 in query order, and dates are written as
                        // dd/MM/yyyy, with empty text when the value is missing.
                        strRow = group_row.Replace("#ms#", (i + 1).ToString());
                        strRow = strRow.Replace("#name#", VExt.VParse(pDT.Rows[i], "pName"));
                        strRow = strRow.Replace("#taarih#", VExt.VParseDateTime(pDT.Rows[i], "pTaarih", "dd/MM/yyyy", ""));
                        WarnReport += strRow;
                    }
                    WarnReport = WarnReport + group_footer;
                }
            }
            catch (Exception X) { VExt.VErrorShow(X); }
            finally { }
        }

        #endregion

        #region FTP updates

        /// <summary>
        /// Downloads one FTP file in binary mode into psPathToDir under its own file name. It
        /// streams to a temporary name first, then replaces the target. It returns true only when
        /// the whole copy succeeded; connection errors are logged and give false.
        /// </summary>
        static bool VFTP_DownLoadFile(string psRelPathToFTPFile, string psPathToDir)
        {
            FtpWebResponse response = null;
            FileStream fs = null;

            try
            {
                #region Get the file

                FtpWebRequest request = VExt.VFTP_GetRequest(psRelPathToFTPFile);
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.UseBinary = true;

                // Trailing and leading backslashes are trimmed from the folder, and one is added
                // back, so "C:\dir\" and "C:\dir" give the same path.
                string pPathToDownloadedFile = psPathToDir.Trim('\\') + @"\" + Path.GetFileName(psRelPathToFTPFile);
                // Temporary name inserts $$$ before the extension, for example updater.exe becomes
                // updater$$$.exe, so a broken transfer never overwrites the existing file.
                string psTempPath = Path.GetDirectoryName(pPathToDownloadedFile) + @"\" + Path.GetFileNameWithoutExtension(pPathToDownloadedFile) + "$$$" + Path.GetExtension(pPathToDownloadedFile);

                // A failed request is only logged, not shown, and gives false before any local
                // file is touched.
                try { response = (FtpWebResponse)request.GetResponse(); }
                catch (Exception X) { VExt.VErrorSave(X); return false; }

                Stream responseStream = response.GetResponseStream();

                // A leftover temp file from an earlier run is removed so FileMode.Create starts
                // empty.
                if (File.Exists(psTempPath)) File.Delete(psTempPath);
                try { fs = new FileStream(psTempPath, FileMode.Create); }
                catch (Exception X)
                {
                    VDorletor_BLL.VShowErrorPermissionHelp(X, "FTP: " + psRelPathToFTPFile + "<br />Dest: " + psPathToDir);
                    return false;
                }

                // Copy buffer of 16384 bytes; the loop ends when Read returns 0 at end of stream.
                int Length = 2048 * 8;
                Byte[] buffer = new Byte[Length];

                int bytesRead = responseStream.Read(buffer, 0, Length);

                while (bytesRead > 0)
                {
                    fs.Write(buffer, 0, bytesRead);
                    bytesRead = responseStream.Read(buffer, 0, Length);
                }
                fs.Close();
                fs = null;
                responseStream.Close();

                // The old target is deleted before the copy. If the copy then fails, the catch
                // below logs it and false is returned, and the temp file is left in place.
                File.Delete(pPathToDownloadedFile);
                File.Copy(psTempPath, pPathToDownloadedFile, true);
                File.Delete(psTempPath);

                return true;

                #endregion
            }
            catch (Exception X) { VExt.VErrorSave(X, "FTP: " + psRelPathToFTPFile + "\r\nDest: " + psPathToDir); return false; }
            finally
            {
                // Closes the temp stream if an exception left it open, so the file is not kept
                // locked.
                response = null;
                if (fs != null) fs.Close();
                fs = null;
            }
        }

        /// <summary>
        /// Brings updater files from the user's FTP folder into PathToDorletorRootDir. It compares
        /// the FTP listing with the listing lines cached in $$$ftp.txt and downloads any file whose
        /// name starts with updater that is new or has a different date. The cache is rewritten
        /// only when something was downloaded.
        /// </summary>
        public static void AttemptToDownLoadUpdater()
        {
            try
            {
                string PathToLocalDir = PathToDorletorRootDir;
                List<DirItem> local = new List<DirItem>();
                // The cache holds the raw listing lines (OriginString) of files already fetched;
                // without it every updater file counts as new.
                if (File.Exists(PathToLocalDir + @"\$$$ftp.txt"))
                {
                    string lastContent = File.ReadAllText(PathToLocalDir + @"\$$$ftp.txt", Encoding.GetEncoding(0));
                    string[] rows = VExt.VSplitToRows(lastContent.Trim(new char[] { '\r', '\n' }));
                    local = VExt.VFTP_ParseDirItemsDetails(rows);
                }

                // The FTP folder is named by the user's org_atar_name.
                string[] ftpItemDetails = VExt.VFTP_GetDirItemsDetails(User.org_atar_name);
                List<DirItem> ftp = VExt.VFTP_ParseDirItemsDetails(ftpItemDetails);

                dlgProgressBar dlg = new dlgProgressBar();
                // The maximum is the count of all listing lines, but only updater entries advance
                // the bar.
                dlg.progressBar1.Maximum = ftpItemDetails.Length;
                dlg.progressBar1.Value = 0;
                dlg.Show();

                DirItem localItem = null;
                bool modified = false;

                foreach (DirItem srcItem in ftp)
                {
                    // Non-updater entries are skipped before the progress step.
                    if (!srcItem.Name.ToLower().StartsWith("updater")) continue;

                    // Name match ignores case, so Updater.exe and updater.exe are the same entry.
                    localItem = local.Find(delegate(DirItem c) { return (c.Name.ToLower() == srcItem.Name.ToLower()); });
                    if (localItem != null)
                    {
                        // Any date difference, older or newer, triggers a download; the cached
                        // line is replaced only after the download succeeds, so a failed file is
                        // retried next run.
                        if (localItem.Date != srcItem.Date)
                        {
                            if (VFTP_DownLoadFile(User.org_atar_name + @"/" + srcItem.Name, PathToLocalDir))
                            {
                                localItem.OriginString = srcItem.OriginString;
                                modified = true;
                            }
                        }
                    }
                    else
                    {
                        // load this file
                        if (VFTP_DownLoadFile(User.org_atar_name + @"/" + srcItem.Name, PathToLocalDir))
                        {
                            local.Add(srcItem);
                            modified = true;
                        }
                    }

                    // DoEvents lets the progress dialog repaint between downloads, since the loop
                    // runs on the UI thread.
                    dlg.progressBar1.Value += 1;
                    Application.DoEvents();

                }
                // Cache rewrite keeps one listing line per file, each followed by CRLF, with the
                // final line break trimmed.
                if (modified)
                {
                    string newFileContent = "";
                    foreach (DirItem item in local) newFileContent = newFileContent + item.OriginString + "\r\n";
                    File.WriteAllText(PathToLocalDir + @"\$$$ftp.txt", newFileContent.Trim(new char[] { '\r', '\n' }));
                }
                dlg.Close();
            }
            catch (Exception X) { VExt.VErrorShow(X); }
            finally { }
        }

        #endregion

        #region DBS values

        /// <summary>
        /// Runs a SELECT on the server and returns it as a DataTable with no pending changes, or
        /// null on failure. With bUserDBS false OrgKey 0 is sent, which lets Main query before Org
        /// is known.
        /// </summary>
        public static DataTable VDataTable_Get(string psSQL, bool bUserDBS = true)
        {
            try
            {
                ReturnStruct rtsOut = new ReturnStruct();
                rtsOut.SQL = psSQL;
                // Reading Program.OrgKey needs Org set, so only calls with bUserDBS false are
                // usable before login finishes.
                rtsOut.OrgKey = (bUserDBS) ? Program.OrgKey : 0;
                rtsOut = wcfGenericClient.VGetDataTableXML(rtsOut);
                if (rtsOut.Failed && !string.IsNullOrEmpty(rtsOut.ErrorMessage)) MessageBox.Show(rtsOut.ErrorMessage);
                // A failure shows the server message when there is one, and always gives null.
                if (rtsOut.Failed) return null;

                // AccessNegative time format
                // XMLNegative time format
                rtsOut.XML = Regex.Replace(rtsOut.XML, @"-\d+:\d+\x3c/", "</");
                

                // At this point the regex above has removed negative time-zone suffixes before
                // closing tags, for example 10:00:00-05:00</ becomes 10:00:00</, so DataTable
                // parsing sees no offset to apply.
                DataTable dt = VExt.VDataTableFromXML(rtsOut.XML, XmlReadMode.Auto);
                if (dt != null) dt.AcceptChanges();
                return dt;
            }
            catch (Exception X) { VExt.VErrorShow(X); return null; }
            finally { }
        }

        /// <summary>
        /// Runs an INSERT, UPDATE or DELETE and returns the Records count from the server, or -1 on
        /// failure after showing the error.
        /// </summary>
        public static int VExecuteUpdateableSQL(string psSQL, bool bUserDBS = true)
        {
            try
            {
                ReturnStruct rtsOut = new ReturnStruct();
                rtsOut.SQL = psSQL;
                rtsOut.OrgKey = (bUserDBS) ? Program.OrgKey : 0;
                rtsOut = wcfGenericClient.VExecuteUpdateableSQL(rtsOut);
                if (rtsOut.Failed) { MessageBox.Show(rtsOut.ErrorMessage); return -1; }
                return rtsOut.Records;
            }
            catch (Exception X) { VExt.VErrorShow(X); return -1; }
            finally { }
        }

        /// <summary>
        /// Fetches one scalar and returns it typed like objDefault: a null database value gives
        /// objDefault, a failed call gives null, and an objDefault of a type not listed also gives
        /// null.
        /// </summary>
        public static object VGetDBSValue(string psSQL, object objDefault, bool bUserDBS = true)
        {
            try
            {
                ReturnStruct outRT = new ReturnStruct();
                outRT.SQL = psSQL;
                outRT.OrgKey = (bUserDBS) ? Program.OrgKey : 0;
                outRT = wcfGenericClient.VGetDBSValue(outRT);
                // Failure returns null, not objDefault, so a caller that unboxes the result must
                // expect null.
                if (outRT.Failed) return null;
                if (outRT.RetValueIsNull) return objDefault;
                // The type test picks which typed field of the reply to return; short and float
                // are answered with the int and double fields.
                if (objDefault is string) return outRT.RetValueString;
                if (objDefault is int) return outRT.RetValueInt;
                if (objDefault is short) return outRT.RetValueInt;
                if (objDefault is decimal) return outRT.RetValueDecimal;
                if (objDefault is bool) return outRT.RetValueBool;
                if (objDefault is DateTime) return outRT.RetValueDateTime;
                if (objDefault is double) return outRT.RetValueDouble;
                if (objDefault is float) return outRT.RetValueDouble;
                if (objDefault is int) return outRT.RetValueInt;

                return null;
            }
            catch (Exception X) { VExt.VErrorShow(X); return null; }
            finally { }
        }

        /// <summary>
        /// First element of VGetList, or null when nothing came back.
        /// </summary>
        public static T VGetItem<T>(string psSQL, bool bUserDBS = true) where T : class, new()
        {
            List<T> pList = VGetList<T>(psSQL, bUserDBS);
            return (pList != null && pList.Count > 0) ? pList[0] : default(T);
        }

        /// <summary>
        /// Sends the SQL with the type name so the server can serialize rows as JSON objects of T,
        /// then deserializes them. It never returns null: failures give an empty list after the
        /// error is shown.
        /// </summary>
        public static List<T> VGetList<T>(string psSQL, bool bUserDBS = true)
        {
            try
            {
                ReturnStruct rtsOut = new ReturnStruct();
                rtsOut.OrgKey = (bUserDBS) ? Program.OrgKey : 0;
                rtsOut.SQL = psSQL;
                // Only the short type name is sent, so the server side must know a type of the
                // same name.
                rtsOut.JSON_ObjectTypeName = typeof(T).Name;
                rtsOut = wcfGenericClient.VGetList(rtsOut);
                if (rtsOut.Failed && !string.IsNullOrEmpty(rtsOut.ErrorMessage)) MessageBox.Show(rtsOut.ErrorMessage);
                List<T> lst = VExt.VJsonListDeserialize<T>(rtsOut.JSON);
                // A failed call still reaches deserialization with whatever JSON came back, and a
                // null result becomes an empty list.
                return (lst != null) ? lst : new List<T>();
            }
            catch (Exception X) { VExt.VErrorShow(X); return new List<T>(); }
            finally { }
        }

        /// <summary>
        /// Sends obj as JSON with action add_update. On success it copies the server's reply back
        /// into obj, so the caller's instance reflects what was stored. Returns false on failure.
        /// </summary>
        public static bool VSaveObject<T>(T obj, bool bUserDBS = true)
        {
            try
            {
                ReturnStruct rtsOut = new ReturnStruct();
                rtsOut.OrgKey = (bUserDBS) ? Program.OrgKey : 0;
                rtsOut.Action = "add_update";
                // The runtime type name is used, so a derived object is sent under its own type
                // name, not T's.
                rtsOut.JSON_ObjectTypeName = obj.GetType().Name;
                rtsOut.JSON = VExt.VJsonSerialize<T>(obj);
                rtsOut = wcfGenericClient.VEntityProcessor(rtsOut);
                if (!rtsOut.Failed)
                {
                    // The reply is treated as a one-element JSON array: brackets are trimmed from
                    // both ends before deserializing a single T.
                    T objTmp = VExt.VJsonDeserialize<T>(rtsOut.JSON.Trim(new char[] { '[', ']' }));
                    VExt.VCopyEntityPropertiesAndFieldsFromTo(objTmp, obj);
                }
                if (rtsOut.Failed && !string.IsNullOrEmpty(rtsOut.ErrorMessage)) MessageBox.Show(rtsOut.ErrorMessage);
                return (!rtsOut.Failed);
            }
            catch (Exception X) { VExt.VErrorShow(X); return false; }
            finally { }
        }

        /// <summary>
        /// Sends the whole list in one add_update list request; an empty or null list succeeds
        /// without calling the server. Unlike VSaveObject, server replies are not copied back into
        /// the items.
        /// </summary>
        public static bool VSaveListObjects<T>(List<T> lstUpdate, bool bUserDBS = true)
        {
            try
            {
                if (lstUpdate == null || lstUpdate.Count <= 0) return true;
                ReturnStruct rtsOut = new ReturnStruct();
                rtsOut.OrgKey = (bUserDBS) ? Program.OrgKey : 0;
                rtsOut.Action = "add_update list";
                rtsOut.JSON_ObjectTypeName = typeof(T).Name;
                rtsOut.JSON = VExt.VJsonListSerialize<T>(lstUpdate);
                rtsOut = wcfGenericClient.VEntityProcessor(rtsOut);
                if (rtsOut.Failed && !string.IsNullOrEmpty(rtsOut.ErrorMessage)) MessageBox.Show(rtsOut.ErrorMessage);
                return (!rtsOut.Failed);
            }
            catch (Exception X) { VExt.VErrorShow(X); return false; }
            finally { }
        }

        /// <summary>
        /// Saves only items flagged IsChanged and, after a successful save, clears the flag on
        /// every item in the list. With no flagged items it returns true without a call.
        /// </summary>
        public static bool VSaveChangedObjects<T>(List<T> lstUpdate, bool bUserDBS = true)
        {
            try
            {
                if (lstUpdate == null || lstUpdate.Count <= 0) return true;
                // Example: of 10 rows with 2 flagged by gridView_RowUpdated, only those 2 are
                // serialized and sent.
                List<T> lst = VGetChanges<T>(lstUpdate);
                if (lst == null || lst.Count <= 0) return true;
                ReturnStruct rtsOut = new ReturnStruct();
                rtsOut.OrgKey = (bUserDBS) ? Program.OrgKey : 0;
                rtsOut.Action = "add_update list";
                rtsOut.JSON_ObjectTypeName = typeof(T).Name;
                rtsOut.JSON = VExt.VJsonListSerialize<T>(lst);
                rtsOut = wcfGenericClient.VEntityProcessor(rtsOut);
                // Flags are cleared only on success, so a failed save keeps the changes pending
                // for the next attempt.
                if (!rtsOut.Failed) VResetChanges<T>(lstUpdate);
                if (rtsOut.Failed && !string.IsNullOrEmpty(rtsOut.ErrorMessage)) MessageBox.Show(rtsOut.ErrorMessage);
                return (!rtsOut.Failed);
            }
            catch (Exception X) { VExt.VErrorShow(X); return false; }
            finally { }
        }

        /// <summary>
        /// Grid RowUpdated handler body: marks the list item behind the edited row as IsChanged,
        /// which is what VSaveChangedObjects later sends.
        /// </summary>
        public static void gridView_RowUpdated<T>(List<T> lst, GridView pGrid, RowObjectEventArgs e)
        {
            if (e.RowHandle < 0) return;
            // Row handles follow the grid's sorted view, so the handle is mapped to the data
            // source index before indexing lst; negative handles (group or new rows) and indexes
            // outside lst are ignored.
            int dataIndex = pGrid.GetDataSourceRowIndex(e.RowHandle);
            if (dataIndex < 0 || dataIndex >= lst.Count) return;
            T itm = lst[dataIndex];
            VExt.VSetPropertyOrFieldValue(itm, true, "IsChanged");
        }

        /// <summary>
        /// Returns, in list order, the items whose IsChanged member reads true, read through
        /// reflection.
        /// </summary>
        public static List<T> VGetChanges<T>(this List<T> lst)
        {
            List<T> result = new List<T>();
            bool bChanged = false;
            foreach (T item in lst)
            {
                bChanged = (bool)VExt.VGetPropertyOrFieldValue(item, "IsChanged", true);
                if (bChanged) result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// True as soon as one item reads IsChanged true; an empty list gives false.
        /// </summary>
        public static bool VIsChanges<T>(this List<T> lst)
        {
            foreach (T item in lst)
            {
                if ((bool)VExt.VGetPropertyOrFieldValue(item, "IsChanged", true)) return true;
            }
            return false;
        }

        /// <summary>
        /// Sets IsChanged false on every item through reflection.
        /// </summary>
        public static void VResetChanges<T>(this List<T> lst)
        {
            foreach (T item in lst) VExt.VSetPropertyOrFieldValue(item, false, "IsChanged");
        }

        /// <summary>
        /// Sends the list with action delete list in one request; an empty or null list succeeds
        /// without a call.
        /// </summary>
        public static bool VDeleteListObjects<T>(List<T> lst, bool bUserDBS = true)
        {
            try
            {
                if (lst == null || lst.Count <= 0) return true;
                ReturnStruct rtsOut = new ReturnStruct();
                rtsOut.OrgKey = (bUserDBS) ? Program.OrgKey : 0;
                rtsOut.Action = "delete list";
                rtsOut.JSON_ObjectTypeName = typeof(T).Name;
                rtsOut.JSON = VExt.VJsonListSerialize<T>(lst);
                rtsOut = wcfGenericClient.VEntityProcessor(rtsOut);
                if (rtsOut.Failed && !string.IsNullOrEmpty(rtsOut.ErrorMessage)) MessageBox.Show(rtsOut.ErrorMessage);
                return (!rtsOut.Failed);
            }
            catch (Exception X) { VExt.VErrorShow(X); return false; }
            finally { }
        }

        /// <summary>
        /// Deletes one object by sending it as JSON with action delete under its runtime type name.
        /// </summary>
        public static bool VDeleteObject<T>(T obj, bool bUserDBS = true)
        {
            try
            {
                ReturnStruct rtsOut = new ReturnStruct();
                rtsOut.OrgKey = (bUserDBS) ? Program.OrgKey : 0;
                rtsOut.Action = "delete";
                rtsOut.JSON_ObjectTypeName = obj.GetType().Name;
                rtsOut.JSON = VExt.VJsonSerialize<T>(obj);
                rtsOut = wcfGenericClient.VEntityProcessor(rtsOut);
                if (rtsOut.Failed && !string.IsNullOrEmpty(rtsOut.ErrorMessage)) MessageBox.Show(rtsOut.ErrorMessage);
                return (!rtsOut.Failed);
            }
            catch (Exception X) { VExt.VErrorShow(X); return false; }
            finally { }
        }

        /// <summary>
        /// Deletes by primary key with direct SQL limited to the current OrgKey; PKFieldValue is
        /// inserted into the SQL text as given, so a string key must arrive already quoted.
        /// </summary>
        public static bool VDeleteItem(string psTableName, string PKFieldValue, string PKFieldName = "PrimKey")
        {
            try
            {
                ReturnStruct rsIn = new ReturnStruct();
                rsIn.OrgKey = Program.OrgKey;
                rsIn.SQL = "DELETE FROM " + psTableName + " WHERE OrgKey=" + OrgKey.ToString() + " AND " + PKFieldName + "=" + PKFieldValue;
                rsIn = wcfGenericClient.VExecuteUpdateableSQL(rsIn);
                if (rsIn.Failed) MessageBox.Show(rsIn.ErrorMessage);
                return (!rsIn.Failed);
            }
            catch (Exception X) { VExt.VErrorShow(X); return false; }
            finally { }
        }

        /// <summary>
        /// Takes the key column name from obj's PKFieldName member, then reads that member's value
        /// from obj to build the DELETE.
        /// </summary>
        public static bool VDeleteItem(string psTableName, object obj)
        {
            try
            {
                ReturnStruct rsIn = new ReturnStruct();
                rsIn.OrgKey = Program.OrgKey;
                // A null PKFieldName or key value makes ToString throw, which the catch reports
                // and turns into false.
                string PKName = VExt.VGetPropertyOrFieldValue(obj, "PKFieldName").ToString();
                string PKValue = VExt.VGetPropertyOrFieldValue(obj, PKName).ToString();
                rsIn.SQL = "DELETE FROM " + psTableName + " WHERE " + PKName + "=" + PKValue;
                rsIn = wcfGenericClient.VExecuteUpdateableSQL(rsIn);
                if (rsIn.Failed) MessageBox.Show(rsIn.ErrorMessage);
                return (!rsIn.Failed);
            }
            catch (Exception X) { VExt.VErrorShow(X); return false; }
            finally { }
        }

        /// <summary>
        /// Fills a combo with the distinct non-empty values of the first column of the query
        /// result. On failure the items are left untouched, since clearing happens only after data
        /// arrived.
        /// </summary>
        public static void VFillComboText(ComboBoxItemCollection lst, string psSQL, bool bItemsClear = true)
        {
            try
            {
                DataTable pDT = VDataTable_Get(psSQL);
                if (pDT == null) return;
                if (bItemsClear) lst.Clear();
                string pDisplayValue = "";
                foreach (DataRow pRow in pDT.Rows)
                {
                    // Only column 0 is used; rows with a null there are skipped.
                    if (pRow.IsNull(pRow.Table.Columns[0])) continue;
                    pDisplayValue = VExt.VParse(pRow, pRow.Table.Columns[0].ColumnName);
                    if (string.IsNullOrEmpty(pDisplayValue)) continue;
                    // Contains keeps each value once, even if the query returns it several times.
                    if (!lst.Contains(pDisplayValue)) lst.Add(pDisplayValue);
                }
            }
            catch (Exception X)
            {
                VExt.VErrorShow(X);
            }
        }

        /// <summary>
        /// Builds the query for one column of a table in the current organization, skipping null
        /// and empty values. psSortField null sorts by the same field, an empty string gives no
        /// ORDER BY, and any other value sorts by that field.
        /// </summary>
        public static void VFillComboText(ComboBoxItemCollection lst, string psTableName, string psFieldName, string psSortField = null, bool bItemsClear = true)
        {
            string pSqlString = "SELECT [" + psFieldName + "] FROM [" + psTableName + "] WHERE [OrgKey]=" + OrgKey.ToString() + " AND (Not [" + psFieldName + "] Is Null) AND [" + psFieldName + "]<>''";
            if (psSortField != "") pSqlString += " ORDER BY " + (psSortField ?? psFieldName);
            VFillComboText(lst, pSqlString, bItemsClear);
        }

        /// <summary>
        /// Linear search by display text; every item is cast to ListItem, so a list holding plain
        /// strings throws here.
        /// </summary>
        public static int VFind_ValueToDisplay(ComboBoxItemCollection lst, string psValueToDisplay)
        {
            for (int i = 0; i < lst.Count; i++)
                if (((ListItem)lst[i]).ValueToDisplay == psValueToDisplay) return i;
            return -1;
        }

        /// <summary>
        /// Linear search comparing each item's ValueToObj with Equals; returns -1 when nothing
        /// matches.
        /// </summary>
        public static int VFind_ValueToObj(ComboBoxItemCollection lst, object poValueToObj)
        {
            for (int i = 0; i < lst.Count; i++)
                if (((ListItem)lst[i]).ValueToObj.Equals(poValueToObj)) return i;
            return -1;
        }

        /// <summary>
        /// Fills a combo from the first two columns. With one column, plain strings are added; with
        /// two or more, ListItems show column 0 and carry column 1 as their value.
        /// </summary>
        public static void VFillComboWithListItem(ComboBoxItemCollection lst, string psSQL, bool bItemsClear = true)
        {
            try
            {
                DataTable pDT = VDataTable_Get(psSQL);
                if (bItemsClear) lst.Clear();
                // A result with no columns leaves the items cleared but empty.
                if (pDT.Columns.Count <= 0) return;
                string pDisplayValue = "";
                foreach (DataRow pRow in pDT.Rows)
                {
                    // Rows with a null in either of the first two columns are skipped, so every
                    // ListItem has both a display text and a value.
                    if (pDT.Columns.Count >= 1 && pRow.IsNull(pDT.Columns[0])) continue;
                    if (pDT.Columns.Count >= 2 && pRow.IsNull(pDT.Columns[1])) continue;
                    pDisplayValue = pRow[pDT.Columns[0]].ToString();
                    if (string.IsNullOrEmpty(pDisplayValue)) continue;
                    if (VFind_ValueToDisplay(lst, pDisplayValue) >= 0) continue;
                    // Duplicates by display text are dropped, keeping the first row's value.
                    if (pRow.Table.Columns.Count == 1) if (!lst.Contains(pDisplayValue)) lst.Add(pDisplayValue);
                    if (pRow.Table.Columns.Count >= 2) lst.Add(new ListItem(pDisplayValue, pRow[pDT.Columns[1]]));
                }
            }
            catch (Exception X) { VExt.VErrorShow(X); }
        }

        /// <summary>
        /// Fills a combo with typed objects from VGetList: each ListItem shows the named field's
        /// text and carries the whole object as its value. Items are cleared before the argument
        /// checks, so an empty query still empties the combo.
        /// </summary>
        public static void VFillComboWithListItemSQL<T>(ComboBoxItemCollection lst, string psSQL, string psFieldName, bool bItemsClear = true)
        {
            if (lst == null) return;
            if (bItemsClear) lst.Clear();
            if (string.IsNullOrEmpty(psSQL) || string.IsNullOrEmpty(psFieldName)) return;
            List<T> pResult = Program.VGetList<T>(psSQL);
            object value = null;
            foreach (T item in pResult)
            {
                if (item == null) continue;
                // The field is read by reflection; objects whose field is null or empty are
                // skipped, and a repeated display text keeps only its first object.
                value = VExt.VGetPropertyOrFieldValue(item, psFieldName);
                if (value == null || string.IsNullOrEmpty(value.ToString())) continue;
                if (VFind_ValueToDisplay(lst, value.ToString()) >= 0) continue;
                lst.Add(new ListItem(value.ToString(), item));
            }
        }

        /// <summary>
        /// Same psSortField rules as the text variant, but selects whole rows so the objects carry
        /// every column.
        /// </summary>
        public static void VFillComboWithListItem<T>(ComboBoxItemCollection lst, string psTableName, string psFieldName, string psSortField = null, bool bItemsClear = true)
        {
            string pSqlString = "SELECT * FROM [" + psTableName + "] WHERE [OrgKey]=" + OrgKey.ToString() + " AND (Not [" + psFieldName + "] Is Null) AND [" + psFieldName + "]<>''";
            if (psSortField != "") pSqlString += " ORDER BY " + (psSortField ?? psFieldName);
            VFillComboWithListItemSQL<T>(lst, pSqlString, psFieldName, bItemsClear);
        }

        // Fill Helpers

        public static void VFillComboText(RepositoryItemComboBox cb, string psTableName, string psFieldName, string psSortField = null, bool bItemsClear = true)
        { VFillComboText(cb.Items, psTableName, psFieldName, psSortField, bItemsClear); }

        /// <summary>
        /// Wrapper overloads forward to the ComboBoxItemCollection versions using the editor's
        /// Items or Properties.Items.
        /// </summary>
        public static void VFillComboText(RepositoryItemComboBox cb, string psSQL, bool bItemsClear = true)
        { VFillComboText(cb.Items, psSQL, bItemsClear); }

        public static void VFillComboText(DevExpress.XtraEditors.ComboBoxEdit cb, string psTableName, string psFieldName, string psSortField = null, bool bItemsClear = true)
        { VFillComboText(cb.Properties.Items, psTableName, psFieldName, psSortField, bItemsClear); }

        public static void VFillComboText(DevExpress.XtraEditors.ComboBoxEdit cb, string psSQL, bool bItemsClear = true)
        { VFillComboText(cb.Properties.Items, psSQL, bItemsClear); }

        #endregion

        /// <summary>
        /// The registry key for Look & feel, we need to save user changes in this
        /// </summary>
        public static RegistryKey m_RegKey = Registry.CurrentUser.CreateSubKey("Software\\Software\\Dorletor");

        #region Main

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] parms)
        {
            try
            {

                #region Dorletor

                // Visual styles and text rendering are set before any form is created, as WinForms
                // requires.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Under Mono a server call made on the forms' thread can wait forever on the forms'
                // synchronization context: WCF answers are not posted to it.
                WindowsFormsSynchronizationContext.AutoInstall = false;

                // Reads the Nosiot list from WelvovelPDFReport at startup; the local is not used
                // further in Main.
                List<Nosia> lstNosiot = WelvovelPDFReport.Nosiot;

                #region External DB

                // The first argument must be the user GUID; without it a message is shown and the
                // program exits.
                if (parms.Length <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("UPDATERנא לריץ אותי אך ורק דרך ה", "הרצה לא נכונה");
                    return;
                }

                // Configuration is read before login with a fixed access key, and the first row is
                // taken as the configuration record.
                ReturnStruct rsOut = wcfGenericClient.VGetWebConfigDataTableXML("YOUR_CONFIG_ACCESS_KEY");
                DataRow drConfig = VExt.VDataRowFromXML(rsOut.XML, XmlReadMode.Auto);

                // FTP and SMTP settings are copied into VExt's static fields, where the FTP and
                // mail helpers read them.
                VExt.FTP_URL = VExt.VParse(drConfig, "FTP_URL");
                VExt.FTP_USER_NAME = VExt.VParse(drConfig, "FTP_USER_NAME");
                VExt.FTP_USER_PSW = VExt.VParse(drConfig, "FTP_USER_PSW");

                VExt.SMTP_Name = VExt.VParse(drConfig, "SMTP_SERVER");
                VExt.Credentials_Email = VExt.VParse(drConfig, "SMTP_EMAIL");
                VExt.Credentials_Password = VExt.VParse(drConfig, "SMTP_PASSWORD");
                VExt.Enable_SSL = VExt.VParse(drConfig, "SMTP_ENABLE_SSL");
                VExt.Email_From = VExt.VParse(drConfig, "EMAIL_FROM");
                VExt.Email_To = VExt.VParse(drConfig, "EMAIL_TO");

                // The user is looked up with bUserDBS false because Org is not loaded yet and
                // reading OrgKey would throw.
                string sGuid = parms[0];
                string SQL = "SELECT * FROM tbl_Users WHERE usr_guid=" + VExt.VToSQLSyntax(sGuid);
                // A missing user, a non-positive PrimKey or an empty stored GUID ends the program
                // with the GUID shown.
                User = VGetItem<tbl_Users>(SQL, false);
                if (User == null || User.PrimKey <= 0 || string.IsNullOrEmpty(User.usr_guid))
                { MessageBox.Show("משתמש לא נמצא במערכת\r\nGUID=" + parms[0]); return; }

                // The organization is found by the user's org_key, again outside organization
                // scope.
                SQL = "SELECT * FROM tbl_Orgs WHERE org_key=" + VExt.VToSQLSyntax(User.org_key.ToString());
                Org = VGetItem<tbl_Orgs>(SQL, false);
                if (Org == null || Org.PrimKey <= 0 || Org.org_key <= 0)
                { MessageBox.Show("האירגון לא נמצא במערכת\r\norg_key=" + User.org_key); return; }
                // Entry time is taken from the server clock, not the local one, and stored by the
                // VSaveObject call below.
                Org.org_taarih_cnisa = wcfGenericClient.VGetServerDateTime();

                bool bIsOver = false;
                bool bDeleteIsOver = false;
                // A negative org_cur_counter turns counting off. Otherwise, with max 100 and add
                // 20: current 101 sets bIsOver only, and current 121 sets both flags. The counter
                // is then raised by one.
                if (Org.org_cur_counter >= 0)
                { 
                    bIsOver = (Org.org_cur_counter > Org.org_max_counter);
                    bDeleteIsOver = (Org.org_cur_counter > Org.org_max_counter + Org.org_add_counter);
                    Org.org_cur_counter++;
                }
                // Org is always saved here, with the new counter and entry time, whether or not
                // counting is on.
                VSaveObject(Org, false);

                #region check org_max_date

                bool bN = false;
                bool bNminusRef = false;
                // Date limits apply only when org_max_date is set.
                if (Org.org_max_date != null)
                {
                    // Delta is the days from the server's today to org_max_date: 0 on the day
                    // itself, negative after it. Example: 12 days past gives -12, setting both bN
                    // and bNminusRef.
                    SQL = "SELECT Datediff(day,GETDATE(),[org_max_date]) AS Delta FROM tbl_Orgs WHERE org_key=" + Org.org_key;
                    int delta = (int)VGetDBSValue(SQL, 0);
                    bN = delta <= 0;
                    bNminusRef = delta <= -10;
                }

                #endregion

                // The warning appears only when both the counter limit and the date limit are
                // passed.
                if (bIsOver && bN)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("המנוי נגמר. נא לפנות ל" + Org.org_developer_details);
                    // Startup stops only when the counter also exceeds max plus add and the date
                    // is at least 10 days past; otherwise the user continues after the warning.
                    if (bDeleteIsOver && bNminusRef) return;
                }

                // Options are set before the main form runs, because VShowNonModalForm and the
                // warning report read them.
                Options_Local = new OptionsLocal();
                Options_Global = wcfGenericClient.VTableWork_Get(OrgKey);
                wcfGenericClient.VTableRehevUzman_AddBaseSet(OrgKey);

                // A pending personal message is shown once, without blocking, then cleared locally
                // and on the server so it does not appear at the next login.
                if (!string.IsNullOrWhiteSpace(User.usr_message))
                {
                    new dlg_ShowMessage() { lblLabel = { Text = "\r\n" + User.usr_message }, TopMost = true }.Show();
                    User.usr_message = "";
                    rsOut = new ReturnStruct();
                    rsOut.SQL = "UPDATE tbl_Users SET usr_message=null WHERE PrimKey=" + User.PrimKey;
                    rsOut = wcfGenericClient.VExecuteUpdateableSQL(rsOut);
                }

                #endregion

                // Application.Run blocks until the main form closes; the finally block then closes
                // the service client.
                MainForm = new frmMain();
                Application.Run(MainForm);

                #endregion
            }
            catch (Exception X)
            {
                MessageBox.Show(X.Message + "\r\n" + X.StackTrace);
            }
            finally
            {
                // Assigning through the property closes the WCF client, whatever value is
                // assigned.
                wcfGenericClient = null;
            }
        }
        #endregion
    }
}
