using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using Microsoft.Reporting.WinForms;

namespace Garrodor
{
    /// <summary>
    /// The program's own helpers: parsing and formatting, SQL literals, dates, reflection copies,
    /// JSON and XML, report files, mail, FTP, web requests, processes and error reporting.
    /// </summary>
    public static class VExt
    {
        #region settings (filled at start-up from the server's configuration row)

        public static string FTP_URL = "", FTP_USER_NAME = "", FTP_USER_PSW = "";
        public static string SMTP_Name = "", Credentials_Email = "", Credentials_Password = "", Enable_SSL = "";
        public static string Email_From = "", Email_To = "";
        public static string ErrorMessage = "";

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        #endregion

        #region VParse, VToString

        /// <summary>The column's text; "" for a null row, a missing column or DBNull.</summary>
        public static string VParse(this DataRow row, string psColumn)
        {
            if (row == null || row.Table == null || !row.Table.Columns.Contains(psColumn) || row.IsNull(psColumn)) return "";
            return row[psColumn].ToString();
        }

        /// <summary>The column's value converted to T; default(T) for DBNull or a missing column.</summary>
        public static T VParse<T>(this DataRow row, string psColumn)
        {
            if (row == null || row.Table == null || !row.Table.Columns.Contains(psColumn) || row.IsNull(psColumn)) return default(T);
            object v = row[psColumn];
            if (v is T) return (T)v;
            Type t = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(v, t, CultureInfo.CurrentCulture);
        }

        public static string VParse(this object o) { return o == null ? "" : o.ToString(); }

        public static string VParse(this string s, string psDefault) { return s ?? psDefault; }

        /// <summary>The value, or the default when it is null.</summary>
        public static T VParse<T>(this T? v, T pDefault = default(T)) where T : struct { return v ?? pDefault; }

        /// <summary>A date column formatted with psFormat; psDefault for DBNull or a value that is not a date.</summary>
        public static string VParseDateTime(this DataRow row, string psColumn, string psFormat, string psDefault)
        {
            if (row == null || row.Table == null || !row.Table.Columns.Contains(psColumn) || row.IsNull(psColumn)) return psDefault;
            object v = row[psColumn];
            DateTime d;
            if (v is DateTime) d = (DateTime)v;
            else if (!DateTime.TryParse(v.ToString(), out d)) return psDefault;
            return d.ToString(psFormat);
        }

        public static string VToString(this object o) { return o == null ? "" : o.ToString(); }

        /// <summary>psDefault for null; otherwise the value formatted with psFormat when it takes one.</summary>
        public static string VToString(this object o, string psDefault, string psFormat = null)
        {
            if (o == null || o is DBNull) return psDefault;
            if (!string.IsNullOrEmpty(psFormat) && o is IFormattable) return ((IFormattable)o).ToString(psFormat, CultureInfo.CurrentCulture);
            return o.ToString();
        }

        /// <summary>A fixed-width number field: the digits padded with zeros on the left to pnLen
        /// characters; a negative number keeps its "-" in the first of them.</summary>
        public static string VToString(int n, int pnLen)
        {
            if (n < 0) return "-" + Math.Abs((long)n).ToString(Inv).PadLeft(Math.Max(pnLen - 1, 0), '0');
            return n.ToString(Inv).PadLeft(Math.Max(pnLen, 0), '0');
        }

        /// <summary>The digits of a text ("1,015,308" gives "1015308"); "0" when it has none.</summary>
        public static string VExtractNumeric(string s)
        {
            var sb = new StringBuilder();
            foreach (char c in s ?? "") if (c >= '0' && c <= '9') sb.Append(c);
            return sb.Length > 0 ? sb.ToString() : "0";
        }

        public static string[] VSplitToRows(string s)
        {
            return (s ?? "").Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>The text between psStart and psEnd, the markers left out. An empty psStart means
        /// from the beginning, an empty psEnd to the end; "" when a marker is not found.</summary>
        public static string VHTML_ExtractFragment(this string s, string psStart, string psEnd)
        {
            if (s == null) return "";
            int i = 0;
            if (!string.IsNullOrEmpty(psStart))
            {
                i = s.IndexOf(psStart, StringComparison.Ordinal);
                if (i < 0) return "";
                i += psStart.Length;
            }
            int j = string.IsNullOrEmpty(psEnd) ? s.Length : s.IndexOf(psEnd, i, StringComparison.Ordinal);
            return j < 0 ? "" : s.Substring(i, j - i);
        }

        #endregion

        #region SQL

        /// <summary>A T-SQL unicode literal, quotes doubled; NULL for null.</summary>
        public static string VToSQLSyntax(this string s)
        {
            return s == null ? "NULL" : "N'" + s.Replace("'", "''") + "'";
        }

        /// <summary>A T-SQL datetime literal, to the second.</summary>
        public static string VToSQLSyntax(this DateTime d)
        {
            return "CONVERT(DATETIME, '" + d.ToString("yyyy-MM-dd HH:mm:ss", Inv) + "', 102)";
        }

        /// <summary>field=value; an empty text adds no condition.</summary>
        public static string VToSQLClause(this string v, string psField)
        {
            if (string.IsNullOrEmpty(v)) return "1=1";
            return psField + "=" + v.VToSQLSyntax();
        }

        /// <summary>The field falls on the same day as v, whatever its time.</summary>
        public static string VToSQLClause(this DateTime v, string psField) { return "(" + psField + ">=" + v.Date.VToSQLSyntax() + " AND " + psField + "<" + v.Date.AddDays(1).VToSQLSyntax() + ")"; }

        /// <summary>field=value; zero adds no condition.</summary>
        public static string VToSQLClause(this decimal v, string psField)
        {
            if (v == 0) return "1=1";
            return psField + "=" + v.ToString(Inv);
        }

        #endregion

        #region dates

        public static DateTime VSetTimeTo(this DateTime d, int h, int m, int s = 0) { return d.Date.Add(new TimeSpan(h, m, s)); }

        public static DateTime VSetTimeTo(this DateTime d, DateTime time) { return d.Date.Add(time.TimeOfDay); }

        public static DateTime VSetDateTo(this DateTime d, DateTime date) { return date.Date.Add(d.TimeOfDay); }

        public static DateTime VSetToStartOfMonth(this DateTime d) { return new DateTime(d.Year, d.Month, 1); }

        /// <summary>The last day of the month at 23:59:59, an inclusive upper bound.</summary>
        public static DateTime VSetToEndOfMonth(this DateTime d)
        {
            return new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month), 23, 59, 59);
        }

        public static DateTime VSetToNextMonth(this DateTime d) { return d.AddMonths(1); }

        public static DateTime VSetToPrevMonth(this DateTime d) { return d.AddMonths(-1); }

        /// <summary>Within the range SQL Server's DATETIME can store.</summary>
        public static bool VIsValid(this DateTime d) { return d >= new DateTime(1753, 1, 1) && d <= new DateTime(9999, 12, 31, 23, 59, 59); }

        static readonly string[] DayNames = { "ראשון", "שני", "שלישי", "רביעי", "חמישי", "שישי", "שבת" };

        public static string VDayOfWeek(this DateTime d) { return "יום " + DayNames[(int)d.DayOfWeek]; }

        #endregion

        #region reflection

        const BindingFlags Pub = BindingFlags.Public | BindingFlags.Instance;

        /// <summary>The public property or field of that name; pDefault when there is none or it is null.</summary>
        public static object VGetPropertyOrFieldValue(this object o, string psName, object pDefault = null)
        {
            if (o == null || string.IsNullOrEmpty(psName)) return pDefault;
            Type t = o.GetType();
            PropertyInfo p = t.GetProperty(psName, Pub);
            object v;
            if (p != null && p.CanRead && p.GetIndexParameters().Length == 0) v = p.GetValue(o, null);
            else
            {
                FieldInfo f = t.GetField(psName, Pub);
                if (f == null) return pDefault;
                v = f.GetValue(o);
            }
            return v ?? pDefault;
        }

        public static void VSetPropertyOrFieldValue(this object o, object value, string psName)
        {
            if (o == null || string.IsNullOrEmpty(psName)) return;
            PropertyInfo p = o.GetType().GetProperty(psName, Pub);
            if (p != null && p.CanWrite && p.GetIndexParameters().Length == 0) { p.SetValue(o, VConvert(value, p.PropertyType), null); return; }
            FieldInfo f = o.GetType().GetField(psName, Pub);
            if (f != null && !f.IsInitOnly && !f.IsLiteral) f.SetValue(o, VConvert(value, f.FieldType));
        }

        /// <summary>The value as the target type (nullable targets by their underlying type).</summary>
        static object VConvert(object value, Type target)
        {
            if (value == null || value is DBNull) return (target.IsValueType && Nullable.GetUnderlyingType(target) == null) ? Activator.CreateInstance(target) : null;
            if (target.IsInstanceOfType(value)) return value;
            Type t = Nullable.GetUnderlyingType(target) ?? target;
            if (t == typeof(string)) return value.ToString();
            if (t.IsEnum) return Enum.ToObject(t, Convert.ChangeType(value, Enum.GetUnderlyingType(t), CultureInfo.CurrentCulture));
            if (t == typeof(TimeSpan) && value is DateTime) return ((DateTime)value).TimeOfDay;
            return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
        }

        /// <summary>Copies the readable public properties and fields of pFrom onto the writable
        /// members of the same name on pTo; the types may differ. Members named in psExclude, and
        /// values that do not convert, are skipped.</summary>
        public static void VCopyEntityPropertiesAndFieldsFromTo(this object pFrom, object pTo, params string[] psExclude)
        {
            if (pFrom == null || pTo == null) return;
            var skip = new HashSet<string>(psExclude ?? new string[0]);
            Type tTo = pTo.GetType();
            foreach (MemberInfo m in pFrom.GetType().GetMembers(Pub))
            {
                if (skip.Contains(m.Name) || !(m is PropertyInfo || m is FieldInfo)) continue;
                if (m is PropertyInfo && (!((PropertyInfo)m).CanRead || ((PropertyInfo)m).GetIndexParameters().Length > 0)) continue;
                PropertyInfo pt = tTo.GetProperty(m.Name, Pub);
                FieldInfo ft = pt == null ? tTo.GetField(m.Name, Pub) : null;
                if ((pt == null || !pt.CanWrite || pt.GetIndexParameters().Length > 0) && (ft == null || ft.IsInitOnly || ft.IsLiteral)) continue;
                object v = m is PropertyInfo ? ((PropertyInfo)m).GetValue(pFrom, null) : ((FieldInfo)m).GetValue(pFrom);
                try
                {
                    if (pt != null) pt.SetValue(pTo, VConvert(v, pt.PropertyType), null);
                    else ft.SetValue(pTo, VConvert(v, ft.FieldType));
                }
                catch (Exception) { }
            }
        }

        public static void VCopyTo<T>(this T pFrom, T pTo, params string[] psExclude) { VCopyEntityPropertiesAndFieldsFromTo(pFrom, pTo, psExclude); }

        /// <summary>Copies pFrom onto pTo; note the destination comes first.</summary>
        public static void VCopyFrom<T>(this T pTo, T pFrom, params string[] psExclude) { VCopyEntityPropertiesAndFieldsFromTo(pFrom, pTo, psExclude); }

        /// <summary>Copies the row's non-null columns onto the members of the same name (any case),
        /// converting to the member's type. The key (PKFieldName, else PrimKey) only with bCopyPK.</summary>
        public static void VCopyDataRowFieldsTo(DataRow row, object obj, bool bCopyPK)
        {
            if (row == null || obj == null) return;
            string pk = VGetPropertyOrFieldValue(obj, "PKFieldName", "PrimKey").ToString();
            Type t = obj.GetType();
            foreach (DataColumn c in row.Table.Columns)
            {
                if (row.IsNull(c) || (!bCopyPK && string.Equals(c.ColumnName, pk, StringComparison.OrdinalIgnoreCase))) continue;
                PropertyInfo p = t.GetProperty(c.ColumnName, Pub | BindingFlags.IgnoreCase);
                FieldInfo f = p == null ? t.GetField(c.ColumnName, Pub | BindingFlags.IgnoreCase) : null;
                try
                {
                    if (p != null && p.CanWrite && p.GetIndexParameters().Length == 0) p.SetValue(obj, VConvert(row[c], p.PropertyType), null);
                    else if (f != null && !f.IsInitOnly && !f.IsLiteral) f.SetValue(obj, VConvert(row[c], f.FieldType));
                }
                catch (Exception) { }
            }
        }

        #endregion

        #region data tables, XML and JSON

        /// <summary>Runs a query through OLE DB (the old Access files); null on failure, the reason in ErrorMessage and the log.</summary>
        public static DataTable VGetDataTable(string psSQL, string psConnString)
        {
            try
            {
                // Mono's OleDbConnection throws from its constructor and again from its finalizer,
                // which ends the process; so it is not created there at all.
                if (Type.GetType("Mono.Runtime") != null) throw new PlatformNotSupportedException("OLE DB (Jet) is not available under Mono");
                using (var con = new OleDbConnection(psConnString))
                using (var da = new OleDbDataAdapter(psSQL, con))
                {
                    var dt = new DataTable();
                    da.Fill(dt);
                    return dt;
                }
            }
            catch (Exception X) { VErrorSave(X, psSQL); return null; }
        }

        /// <summary>The first table of the XML; null for no XML or no table.</summary>
        public static DataTable VDataTableFromXML(string psXML, XmlReadMode mode)
        {
            if (string.IsNullOrEmpty(psXML)) return null;
            var ds = new DataSet();
            using (var sr = new StringReader(psXML)) ds.ReadXml(sr, mode);
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        public static DataRow VDataRowFromXML(string psXML, XmlReadMode mode)
        {
            DataTable dt = VDataTableFromXML(psXML, mode);
            return (dt != null && dt.Rows.Count > 0) ? dt.Rows[0] : null;
        }

        static string VJsonWrite(Type t, object o)
        {
            using (var ms = new MemoryStream())
            {
                new DataContractJsonSerializer(t).WriteObject(ms, o);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        static object VJsonRead(Type t, string json)
        {
            if (string.IsNullOrWhiteSpace(json)) return null;
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(json)))
                return new DataContractJsonSerializer(t).ReadObject(ms);
        }

        public static string VJsonSerialize<T>(T obj) { return VJsonWrite(typeof(T), obj); }

        public static string VJsonListSerialize<T>(List<T> lst) { return VJsonWrite(typeof(List<T>), lst); }

        /// <summary>null for null or empty JSON.</summary>
        public static T VJsonDeserialize<T>(string json) { return (T)(VJsonRead(typeof(T), json) ?? default(T)); }

        public static List<T> VJsonListDeserialize<T>(string json) { return (List<T>)VJsonRead(typeof(List<T>), json); }

        #endregion

        #region report files (RDLC)

        public static XmlDocument VLoadXMLDocument(string psPath)
        {
            var doc = new XmlDocument { XmlResolver = null };
            doc.Load(psPath);
            return doc;
        }

        /// <summary>The elements on a path such as @"Report\ReportParameters\ReportParameter",
        /// matched by local name, so the RDLC's default namespace does not matter.</summary>
        public static List<XmlNode> VFindNodes(XmlDocument doc, string psPath)
        {
            var res = new List<XmlNode>();
            if (doc == null || doc.DocumentElement == null || string.IsNullOrEmpty(psPath)) return res;
            string[] parts = psPath.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || doc.DocumentElement.LocalName != parts[0]) return res;
            res.Add(doc.DocumentElement);
            for (int i = 1; i < parts.Length; i++)
            {
                var next = new List<XmlNode>();
                foreach (XmlNode n in res)
                    foreach (XmlNode c in n.ChildNodes)
                        if (c.NodeType == XmlNodeType.Element && c.LocalName == parts[i]) next.Add(c);
                res = next;
            }
            return res;
        }

        /// <summary>A margin of the report (Report\Page\XMargin, or Report\XMargin in older files)
        /// in cm as a bare invariant number; "0" when the report has none.</summary>
        static string VFind_Margin(XmlDocument doc, string psName)
        {
            var l = VFindNodes(doc, @"Report\Page\" + psName);
            if (l.Count == 0) l = VFindNodes(doc, @"Report\" + psName);
            if (l.Count == 0) return "0";
            string s = l[0].InnerText.Trim().ToLowerInvariant();
            double k = 1;
            foreach (var u in new[] { new KeyValuePair<string, double>("cm", 1), new KeyValuePair<string, double>("mm", 0.1), new KeyValuePair<string, double>("in", 2.54), new KeyValuePair<string, double>("pt", 2.54 / 72), new KeyValuePair<string, double>("pc", 2.54 / 6) })
                if (s.EndsWith(u.Key)) { k = u.Value; s = s.Substring(0, s.Length - u.Key.Length).Trim(); break; }
            double v;
            if (!double.TryParse(s, NumberStyles.Float, Inv, out v)) return "0";
            return Math.Round(v * k, 4).ToString(Inv);
        }

        public static string VFind_MarginTop(XmlDocument doc) { return VFind_Margin(doc, "TopMargin"); }
        public static string VFind_MarginBottom(XmlDocument doc) { return VFind_Margin(doc, "BottomMargin"); }
        public static string VFind_MarginLeft(XmlDocument doc) { return VFind_Margin(doc, "LeftMargin"); }
        public static string VFind_MarginRight(XmlDocument doc) { return VFind_Margin(doc, "RightMargin"); }

        /// <summary>Sets a report parameter; a name the report file does not declare is skipped.</summary>
        public static void VSetParameter(this LocalReport rpt, string psName, string psValue)
        {
            if (rpt == null || string.IsNullOrEmpty(psName)) return;
            if (!string.IsNullOrEmpty(rpt.ReportPath) && File.Exists(rpt.ReportPath))
            {
                bool found = false;
                foreach (XmlNode n in VFindNodes(VLoadXMLDocument(rpt.ReportPath), @"Report\ReportParameters\ReportParameter"))
                    if (n.Attributes != null && n.Attributes["Name"] != null && n.Attributes["Name"].Value == psName) found = true;
                if (!found) return;
            }
            rpt.SetParameters(new ReportParameter(psName, psValue));
        }

        /// <summary>Binds the table as the report's data set (its first declared name).</summary>
        public static void VSetDataTable(this LocalReport rpt, DataTable dt)
        {
            var names = rpt.GetDataSourceNames();
            string name = (names != null && names.Count > 0) ? names[0] : "DataSource1";
            rpt.DataSources.Clear();
            rpt.DataSources.Add(new ReportDataSource(name, dt));
        }

        #endregion

        #region mail, FTP, web, processes

        /// <summary>Sends through SMTP_Name ("host" or "host:port"), with credentials and SSL when
        /// configured; From is Email_From when the message has none. "" on success, else the error.</summary>
        public static string VEmailSend(this MailMessage msg)
        {
            try
            {
                if (msg.From == null && !string.IsNullOrEmpty(Email_From)) msg.From = new MailAddress(Email_From);
                // .NET reads an unset Body as ""; Mono's SmtpClient fails on it, so set it so.
                if (msg.Body == null) msg.Body = "";
                string host = (SMTP_Name ?? "").Trim();
                int port = 25, p, i = host.LastIndexOf(':');
                if (i > 0 && int.TryParse(host.Substring(i + 1), out p)) { port = p; host = host.Substring(0, i); }
                using (var client = new SmtpClient(host, port))
                {
                    client.EnableSsl = string.Equals((Enable_SSL ?? "").Trim(), "true", StringComparison.OrdinalIgnoreCase);
                    if (!string.IsNullOrEmpty(Credentials_Email)) client.Credentials = new NetworkCredential(Credentials_Email, Credentials_Password);
                    client.Send(msg);
                }
                return "";
            }
            catch (Exception X)
            {
                string s = X.Message;
                for (Exception e = X.InnerException; e != null; e = e.InnerException) s += "\r\n" + e.Message;
                return s;
            }
        }

        /// <summary>An FTP request for FTP_URL + the relative path, with the configured credentials.</summary>
        public static FtpWebRequest VFTP_GetRequest(string psRelPath)
        {
            string url = (FTP_URL ?? "").TrimEnd('/') + "/" + (psRelPath ?? "").TrimStart('/');
            var request = (FtpWebRequest)WebRequest.Create(url);
            if (!string.IsNullOrEmpty(FTP_USER_NAME)) request.Credentials = new NetworkCredential(FTP_USER_NAME, FTP_USER_PSW);
            request.KeepAlive = false;
            return request;
        }

        /// <summary>The lines of the folder's detailed listing; empty when it cannot be read.</summary>
        public static string[] VFTP_GetDirItemsDetails(string psDir)
        {
            try
            {
                FtpWebRequest request = VFTP_GetRequest((psDir ?? "").TrimEnd('/') + "/");
                request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                using (var response = (FtpWebResponse)request.GetResponse())
                using (var sr = new StreamReader(response.GetResponseStream()))
                    return VSplitToRows(sr.ReadToEnd());
            }
            catch (Exception X) { VErrorSave(X, "FTP: " + psDir); return new string[0]; }
        }

        /// <summary>The listing lines that parse as a Windows DIR or Unix ls -l entry.</summary>
        public static List<DirItem> VFTP_ParseDirItemsDetails(string[] rows)
        {
            var res = new List<DirItem>();
            foreach (string row in rows ?? new string[0])
            {
                if (string.IsNullOrWhiteSpace(row)) continue;
                var item = new DirItem();
                if (item.Parse(row)) res.Add(item);
            }
            return res;
        }

        /// <summary>The body of an HTTP GET; "" on failure (logged).</summary>
        public static string VGetResponse(string psUrl)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(psUrl);
                request.Method = "GET";
                request.Timeout = 15000;
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    return sr.ReadToEnd();
            }
            catch (Exception X) { VErrorSave(X, psUrl); return ""; }
        }

        /// <summary>Starts a program or opens a file with its associated program. A request for
        /// "iexplore.exe" opens its file argument with the default handler.</summary>
        public static void VRunApplication(string psFile, string psArgs = "", string psWorkDir = "")
        {
            try
            {
                if (string.Equals(Path.GetFileName(psFile ?? ""), "iexplore.exe", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty(psArgs))
                { psFile = psArgs.Trim('"'); psArgs = ""; }
                var psi = new ProcessStartInfo(psFile, psArgs ?? "") { UseShellExecute = true };
                if (!string.IsNullOrEmpty(psWorkDir)) psi.WorkingDirectory = psWorkDir;
                Process.Start(psi);
            }
            catch (Exception X) { VErrorShow(X, "לא ניתן להפעיל את " + psFile); }
        }

        #endregion

        #region controls and errors

        /// <summary>Selects the item whose text equals psText; its index, or -1.</summary>
        public static int VFindIndexOfText(ComboBoxEdit cb, string psText)
        {
            for (int i = 0; i < cb.Properties.Items.Count; i++)
                if (string.Equals((cb.Properties.Items[i] ?? "").ToString(), psText))
                {
                    cb.SelectedIndex = i;
                    return i;
                }
            return -1;
        }

        public static void VErrorShow(this Exception X, string psMsg = null)
        {
            string s = (string.IsNullOrEmpty(psMsg) ? "" : psMsg + "\r\n") + (X == null ? "" : X.Message);
            VErrorSave(X, psMsg);
            MessageBox.Show(s, "שגיאה", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Appends the error to Errors.log beside the program, silently.</summary>
        public static void VErrorSave(Exception X, string psMsg = null)
        {
            try
            {
                ErrorMessage = X == null ? (psMsg ?? "") : X.Message;
                string s = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", Inv) + "  " + (psMsg ?? "") + "\r\n" + (X == null ? "" : X.ToString()) + "\r\n\r\n";
                File.AppendAllText(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Errors.log"), s);
            }
            catch (Exception) { }
        }

        #endregion
    }
}
