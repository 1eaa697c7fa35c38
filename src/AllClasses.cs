/*
 * Fills a local report definition with a data table and parameters and renders it either to a
 * printer, one in-memory page image per page, or to a file on disk. It also parses
 * directory-listing lines in two layouts, pairs display text with a value for list controls, and
 * gives forms a base class. That base class covers options access, grid layout storage, MyM totals
 * shown in labels and refreshed on filter changes, PDF export, and emailing a file. In
 * VPrintReport, RunPrinting must run the whole chain Export, OnPrintDocument, Dispose, because
 * those steps share the page-stream list and page index fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Drawing.Drawing2D;// InterpolationMode.HighQualityBicubic
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Base;
using System.Text.RegularExpressions;

namespace Garrodor
{
    /// <summary>
    /// Callers set the report (path or LocalReport), DataSource, Parameters and page settings, then
    /// call RunPrinting or PrintToPDFFile. An empty PathToOutputFile means printer mode; any other
    /// value means the rendered bytes go to that file.
    /// </summary>
    public class VPrintReport : IDisposable
    {
        /// <summary>
        /// Index of the next page OnPrintPage draws; OnPrintDocument resets it to 0 before each
        /// print.
        /// </summary>
        int m_currentPageIndex;
        /// <summary>
        /// One stream per rendered page, added by CreateStream during Render in printer mode; null
        /// before the first Export and again after Dispose.
        /// </summary>
        IList<Stream> m_streams;
        /// <summary>
        /// Read by OnPrintImagePage on every page it prints.
        /// </summary>
        private string PathToSrcFile; // for image printing

        #region properties
        /// <summary>
        /// Goes through Report, so it creates the LocalReport on first use; unlike assigning
        /// Report, setting this path does not reload the margins.
        /// </summary>
        public string PathToReport { get { return Report.ReportPath; } set { Report.ReportPath = value; } }

        System.Data.DataTable m_DataSource = null;
        public System.Data.DataTable DataSource { get { return m_DataSource; } set { m_DataSource = value; } }

        private System.Collections.Specialized.NameValueCollection m_Parameters = null;
        public System.Collections.Specialized.NameValueCollection Parameters { get { return m_Parameters; } set { m_Parameters = value; } }

        LocalReport _Report_ = null;
        /// <summary>
        /// The getter creates an empty LocalReport on first read, so Report is never null to
        /// callers.
        /// </summary>
        public LocalReport Report
        {
            get
            {
                if (_Report_ == null)
                {
                    _Report_ = new LocalReport();
                }
                return _Report_;
            }
            set
            {
                _Report_ = value;
                if (value != null
                    && !string.IsNullOrEmpty(value.ReportPath)
                    && System.IO.File.Exists(value.ReportPath))
                {
                    // Margins from the definition file overwrite any set earlier; page width,
                    // height and units are left unchanged.
                    var l_XmlDocument = VExt.VLoadXMLDocument(value.ReportPath);
                    MarginBottom = VExt.VFind_MarginBottom(l_XmlDocument);
                    MarginTop = VExt.VFind_MarginTop(l_XmlDocument);
                    MarginLeft = VExt.VFind_MarginLeft(l_XmlDocument);
                    MarginRight = VExt.VFind_MarginRight(l_XmlDocument);
                }
            }
        }

        /// <summary>
        /// Seeds the dialog with the current printer and copy count; only OK writes the choices
        /// back, so Cancel keeps the old settings, and Copies 0 leaves the dialog's own default.
        /// </summary>
        public void ShowPrintDialog()
        {
            var l_PrintDg = new System.Windows.Forms.PrintDialog();
            if (!string.IsNullOrEmpty(PrinterName)) l_PrintDg.PrinterSettings.PrinterName = PrinterName;
            if (Copies != 0) l_PrintDg.PrinterSettings.Copies = Copies;
            if (l_PrintDg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            PrinterName = l_PrintDg.PrinterSettings.PrinterName;
            Copies = l_PrintDg.PrinterSettings.Copies;
        }

        string m_PrinterName = "";
        public string PrinterName { get { return m_PrinterName; } set { m_PrinterName = value; } }

        short m_Copies = 0;
        public short Copies { get { return m_Copies; } set { m_Copies = value; } }

        /// <summary>
        /// EMF and every other image format render through the "Image" renderer; OutputFormat then
        /// names the image type inside DeviceInfo.
        /// </summary>
        enOutputFormat m_OutputFormat = enOutputFormat.EMF;
        public enOutputFormat OutputFormat { get { return m_OutputFormat; } set { m_OutputFormat = value; } }

        string m_PathToOutputFile = "";
        public string PathToOutputFile { get { return m_PathToOutputFile; } set { m_PathToOutputFile = value; } }

        /// <summary>
        /// Page size and margins hold bare numbers as strings; DeviceInfo appends PageUnits, so
        /// "21" with "cm" becomes "21cm".
        /// </summary>
        private string m_PageWidth;
        public string PageWidth { get { return m_PageWidth; } set { m_PageWidth = value; } }

        private string m_PageHeight;
        public string PageHeight { get { return m_PageHeight; } set { m_PageHeight = value; } }

        private string m_MarginLeft;
        public string MarginLeft { get { return m_MarginLeft; } set { m_MarginLeft = value; } }

        private string m_MarginRight;
        public string MarginRight { get { return m_MarginRight; } set { m_MarginRight = value; } }

        private string m_MarginTop;
        public string MarginTop { get { return m_MarginTop; } set { m_MarginTop = value; } }

        private string m_MarginBottom;
        public string MarginBottom { get { return m_MarginBottom; } set { m_MarginBottom = value; } }

        private string m_PageUnits;
        public string PageUnits { get { return m_PageUnits; } set { m_PageUnits = value; } }
        
        /// <summary>
        /// Built fresh on each read. With the constructor defaults it asks for EMF, 21cm by 29.7cm
        /// and 1.0cm on each side; a null margin yields just the unit, such as "cm".
        /// </summary>
        public string DeviceInfo
        {
            get
            {
                return @"<DeviceInfo>
                <OutputFormat>" + OutputFormat.ToString() + @"</OutputFormat>
                <PageWidth>" + PageWidth + PageUnits + @"</PageWidth>
                <PageHeight>" + PageHeight + PageUnits + @"</PageHeight>
                <MarginTop>" + MarginTop + PageUnits + @"</MarginTop>
                <MarginLeft>" + MarginLeft + PageUnits + @"</MarginLeft>
                <MarginRight>" + MarginRight + PageUnits + @"</MarginRight>
                <MarginBottom>" + MarginBottom + PageUnits + @"</MarginBottom>
                </DeviceInfo>";
            }
        }
        #endregion

        /// <summary>
        /// Defaults are A4 portrait in centimetres with 1 cm margins, EMF output and one copy.
        /// </summary>
        public VPrintReport()
        {
            Parameters = new System.Collections.Specialized.NameValueCollection();
            OutputFormat = enOutputFormat.EMF;
            PageUnits = "cm";
            PageWidth = "21";
            PageHeight = "29.7";
            MarginLeft = "1.0";
            MarginRight = "1.0";
            MarginTop = "1.0";
            MarginBottom = "1.0";
            Copies = 1;
        }

        /// <summary>
        /// The order matters: bind data and parameters, Refresh, render, print, then close the page
        /// streams. A null DataSource leaves data sources already attached to Report untouched,
        /// which VPrintToPDFFile relies on.
        /// </summary>
        public void RunPrinting()
        {
            if (DataSource != null)
            {
                // Clearing drops any table bound earlier, so only DataSource feeds the report.
                if (Report.DataSources != null) Report.DataSources.Clear();

                #region DataSource Name
                var arNames = Report.GetDataSourceNames();
                // Binds under the first data set name the definition declares, so the table
                // matches what the report expects; "DataSource1" is used only when none is listed.
                string l_DsName = (arNames != null && arNames.LongCount() > 0) ? arNames[0] : "DataSource1";
                #endregion

                Report.DataSources.Add(new ReportDataSource(l_DsName, DataSource));
            }

            if (Parameters != null && Parameters.Count > 0)
            {
                // Keys gives each name once; a name added twice to the collection comes back from
                // the indexer as both values joined by a comma, such as "a,b".
                foreach (string l_ParamName in Parameters.Keys)
                {
                    Report.SetParameters(new ReportParameter(l_ParamName, Parameters[l_ParamName]));
                }
            }

            Report.Refresh();
            Export();
            OnPrintDocument();
            // The streams are closed here, so a later RunPrinting renders again from scratch.
            Dispose();
        }

        /// <summary>
        /// Closes every page stream and clears the list; a second call finds null and does nothing.
        /// </summary>
        public void Dispose()
        {
            if (m_streams != null)
            {
                foreach (Stream stream in m_streams)
                    stream.Close();

                m_streams = null;
            }
        }

        #region print helpers
        // Routine to provide to the report renderer, in order to
        // save an image for each page of the report.
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            // Render calls this once per page; Export must set m_streams first. The name,
            // extension, encoding and MIME arguments go unused, and each stream stays open until
            // Dispose.
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }
        /// <summary>
        /// Only PDF and Excel choose their own renderer; the rest go through RenderFormat's default
        /// branch.
        /// </summary>
        public enum enOutputFormat { EMF, EMFPlus, JPEG, BMP, GIF, PNG, TIFF, PDF, Excel }
        private string RenderFormat
        {
            get
            {
                switch (OutputFormat)
                {
                    case enOutputFormat.PDF:
                        return "PDF";
                    case enOutputFormat.Excel:
                        return "Excel";
                    default:
                        return "Image";
                }
            }
        }
        /// <summary>
        /// Printer mode keeps pages in memory for OnPrintDocument; file mode writes the whole
        /// rendered output at once and leaves m_streams as it was.
        /// </summary>
        private void Export()
        {
            try
            {
                if (string.IsNullOrEmpty(PathToOutputFile))
                {
                    // A fresh list per render, so pages from an earlier run are never printed
                    // again.
                    m_streams = new List<Stream>();
                    Warning[] warnings;
                    Report.Render(RenderFormat, DeviceInfo,   // Normal Mode
                      new CreateStreamCallback(CreateStream),
                      out warnings);

                    // Render leaves each stream at its end; rewinding lets the Metafile in
                    // OnPrintPage read each page from the start.
                    foreach (Stream stream in m_streams)
                        stream.Position = 0;
                }
                else
                {
                    // A bare file name has an empty directory part, and Directory.CreateDirectory
                    // rejects an empty path, so PathToOutputFile needs a folder in it.
                    var l_DirectoryName = Path.GetDirectoryName(PathToOutputFile);
                    if (!Directory.Exists(l_DirectoryName)) Directory.CreateDirectory(l_DirectoryName);
                    // Render returns the complete file as bytes; WriteAllBytes replaces any
                    // existing file of that name.
                    var bytes = Report.Render(RenderFormat, DeviceInfo); // PDF Mode
                    File.WriteAllBytes(PathToOutputFile, bytes);
                }
            }
            catch (Exception ex)
            {
                // A file's error goes up to PrintToPDFFile, which shows it and returns null. A
                // printer run's error is shown and swallowed, so OnPrintDocument finds an empty
                // list and throws "no stream to print".
                if (!string.IsNullOrEmpty(PathToOutputFile)) throw;
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            finally { }
        }
        /// <summary>
        /// The print Graphics starts at the printable area, so subtracting the hard margins moves
        /// the page image back to the paper's corner and stretches it over the whole page. With
        /// three streams, the third call sets the index to 3 and HasMorePages to false, ending the
        /// job.
        /// </summary>
        private void OnPrintPage(object sender, PrintPageEventArgs ev)
        {
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);
            Rectangle adjustedRect = new Rectangle(
                ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageBounds.Width,
                ev.PageBounds.Height);
            ev.Graphics.FillRectangle(Brushes.White, adjustedRect);
            ev.Graphics.DrawImage(pageImage, adjustedRect);
            m_currentPageIndex++;
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }
        /// <summary>
        /// Only printer mode prints; in file mode Export already wrote the output.
        /// </summary>
        private void OnPrintDocument()
        {
            if (!string.IsNullOrEmpty(PathToOutputFile)) return;
            
            if (m_streams == null || m_streams.Count == 0) throw new System.Exception("Error: no stream to print.");
            PrintDocument printDoc = new PrintDocument();
            // Copies is applied only with a named printer; with the default printer the printer's
            // own copy setting stays.
            if (!string.IsNullOrEmpty(PrinterName)) printDoc.PrinterSettings.PrinterName = PrinterName;
            if (!string.IsNullOrEmpty(PrinterName)) printDoc.PrinterSettings.Copies = Copies;
            // IsValid is false when the named printer is not installed, so the error names it or
            // says "default".
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw new System.Exception("Error: Cannot find " + (string.IsNullOrEmpty(PrinterName) ? "default" : PrinterName) + " printer.");
            }
            else
            {
                printDoc.PrintPage += new PrintPageEventHandler(OnPrintPage);
                m_currentPageIndex = 0;
                printDoc.Print();
            }
        }
        #endregion

        #region image printing
        /// <summary>
        /// Prints a single image file on a printer chosen in a dialog; Cancel, or an empty path,
        /// prints nothing. The flag only presets the dialog's orientation, and the user can still
        /// change it.
        /// </summary>
        public void PrintImage(string psPathToImage, bool bIsPortrait = true)
        {
            if (string.IsNullOrEmpty(psPathToImage)) return;
            PathToSrcFile = psPathToImage;

            var dlg = new System.Windows.Forms.PrintDialog();
            dlg.PrinterSettings.DefaultPageSettings.Landscape = !bIsPortrait;
            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            PrintDocument doc = new PrintDocument();
            
            doc.PrinterSettings = dlg.PrinterSettings;
            doc.PrintPage += new PrintPageEventHandler(OnPrintImagePage);
            doc.Print();
        }
        private void OnPrintImagePage(object o, PrintPageEventArgs e)
        {
            // The file is loaded on each page call; HasMorePages is never set, so one page prints,
            // with the image stretched to the full page bounds regardless of its aspect ratio.
            Image i = Image.FromFile(PathToSrcFile);
            Rectangle destRect = new Rectangle(0, 0, e.PageBounds.Width, e.PageBounds.Height);
            e.Graphics.DrawImage(i, destRect);
        }

        #endregion

        #region pdf
        /// <summary>
        /// PathToReport and PathToOutputFile must both be set first. Margins are read from the
        /// definition file here, because setting PathToReport alone does not load them, and the
        /// format is forced to PDF. Returns the output path on success.
        /// </summary>
        public string PrintToPDFFile()
        {
            try
            {
                var l_doc = VExt.VLoadXMLDocument(PathToReport);
                MarginLeft = VExt.VFind_MarginLeft(l_doc);
                MarginRight = VExt.VFind_MarginRight(l_doc);
                MarginTop = VExt.VFind_MarginTop(l_doc);
                MarginBottom = VExt.VFind_MarginBottom(l_doc);

                OutputFormat = enOutputFormat.PDF; // for PDF
                var l_DirectoryName = Path.GetDirectoryName(PathToOutputFile);
                if (!Directory.Exists(l_DirectoryName)) Directory.CreateDirectory(l_DirectoryName);

                RunPrinting();

                return PathToOutputFile;
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex, null);
                return null;
            }
        }
        #endregion
    }

    /// <summary>
    /// One entry from a directory listing line, filled by Parse from either a Windows or a Unix
    /// layout.
    /// </summary>
    public class DirItem
    {
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public override string ToString()
        {
            return Name;
        }

        private long size;
        public long Size
        {
            get { return size; }
            set { size = value; }
        }

        private string attributes;
        public string Attributes
        {
            get { return attributes; }
            set { attributes = value; }
        }

        private string date;
        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        /// <summary>
        /// The order of the checks matters: a Windows "&lt;DIR&gt;" line counts first, then "." and
        /// ".." are turned away before the Unix test. The "." line in Parse's sample begins with
        /// "d" and would otherwise count as a directory. A Unix line counts by its leading "d",
        /// whatever its permissions, such as "drwxr-xr-x".
        /// </summary>
        public bool IsDir
        {
            get
            {
                // OriginString is set only by a successful parse step, so reading IsDir on a fresh
                // item throws on the null string.
                if (OriginString.ToUpper().Contains("<DIR>")) return true;
                if (Name == "." || Name == "..") return false;
                if (OriginString.ToLower().StartsWith("d")) return true;
                return false;
            }
        }

        private string originString;
        public string OriginString
        {
            get { return originString; }
            set { originString = value; }
        }

        /// <summary>
        /// Tries the Windows layout first, then the Unix one, and the first match wins. Both fail
        /// on a line neither pattern matches, with the last error text left in VExt.ErrorMessage.
        /// </summary>
        public bool Parse(string psAttrRow)
        {
            /*
            05/06/2010  11:12 PM             1,390 uninstall.exe
            01/09/2012  01:06 PM    <DIR>          _Current_
            drwxrwxrwx    4 root     root         4096 Aug  4 13:26 .
            drwxr-xr-x    6 1001     1001         4096 Aug  4 12:20 ..
            -rw-rw-rw-    1 root     root           93 Aug  5  2012 .autorelabel
            */
            if (Parse1(psAttrRow)) return true;
            if (Parse2(psAttrRow)) return true;

            return false;
        }
        public bool Parse1(string psAttrRow)
        {
            try
            {
                /*
                04/05/2011  03:44 PM    1,015,308 KB2505438-v2-IE8-ENU.exe
                05/25/2012  10:37 PM             0 firebug-1.10.0a11-fx+sm+tb.xpi
                */
                var regex = new Regex(@"(?<Date>\d+[-]\d+[-]\d+[ ]+\d+[:]\d+[AMPamp]+)(?<Attributes>[ ]+[<DIR>dir]*[ ]+)(?<Size>\d*)[ ]+(?<Name>[\w ._+-]+)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled);
                Match match = regex.Match(psAttrRow);
                // Groups counts group 0 plus the four named groups, so a full match gives 5.
                if (!match.Success || match.Groups.Count != 5) return false;

                //group0:  04/05/2011  03:44 PM    1,015,308 KB2505438-v2-IE8-ENU.exe
                //group1:  04/05/2011  03:44 PM    1,015,308 
                //group2:  04/05/2011  03:44 PM   
                //group3:  1,015,308 
                //group4:  KB2505438-v2-IE8-ENU.exe

                OriginString = psAttrRow;
                Attributes = match.Groups["Attributes"].Value.Trim();
                // If the extracted text is not a whole number, long.Parse throws; the catch
                // returns false, but OriginString and Attributes are already set by then.
                Size = long.Parse(VExt.VExtractNumeric(match.Groups["Size"].Value.Trim()));
                Name = match.Groups["Name"].Value;
                Date = match.Groups["Date"].Value;
                return true;
            }
            catch (Exception ex)
            {
                // The error is recorded rather than shown, and false lets Parse move on to Parse2.
                VExt.ErrorMessage = ex.Message;
                return false;
            }
        }
        public bool Parse2(string psAttrRow)
        {
            try
            {
                /*
                drwxrwxrwx 1 580 968  120075 Aug 12 21:54 file.base.php 
                */
                var regex = new Regex(@"(?<Attributes>[drwx-]+)[ ]+\d+[ ]+([a-zA-Z]+)[ ]+([a-zA-Z]+)[ ]+(?<Size>\d+)[ ]+(?<Date>[A-Za-z]+\s*[0-9]*\s*[0-9]+[:][0-9]+)\s*(?<fileName>.*)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled);
                Match match = regex.Match(psAttrRow);
                // Seven groups: group 0, the two unnamed owner and group columns, and four named
                // groups.
                if (!match.Success || match.Groups.Count != 7) return false;

                OriginString = psAttrRow.Trim();
                Attributes = match.Groups["Attributes"].Value.Trim();
                Size = long.Parse(VExt.VExtractNumeric(match.Groups["Size"].Value.Trim()));
                // The name is everything after the time, trimmed, so names with inner spaces stay
                // whole.
                Name = match.Groups["fileName"].Value.Trim();
                Date = match.Groups["Date"].Value.Trim();
                return true;
            }
            catch (Exception ex)
            {
                VExt.ErrorMessage = ex.Message;
                return false;
            }
        }
    }

    /// <summary>
    /// Pairs the text a list control shows, returned by ToString, with the object the code reads
    /// back when an item is chosen.
    /// </summary>
    public class ListItem
    {
        private object objValue;
        public object ValueToObj
        {
            get { return objValue; }
            set { objValue = value; }
        }

        private string sValue;
        public string ValueToDisplay
        {
            get { return sValue; }
            set { sValue = value; }
        }

        public ListItem(string psDisplayValue, object objValue)
        {
            ValueToObj = objValue;
            ValueToDisplay = psDisplayValue;
        }
        
        public override string ToString() { return ValueToDisplay; }
    }

    /// <summary>
    /// Base for the application's forms; subclasses override REPORT_NAME, VFill_DataSet and
    /// OnPrint_SetParameters to take part in PDF export.
    /// </summary>
    public class FormBase : System.Windows.Forms.Form
    {
        protected OptionsLocal Options_Local { get { return Program.Options_Local; } }
        protected int OrgKey { get { return Program.Org.org_key; } }

        /// <summary>
        /// Both flags read Options_Global, which is assigned only in OnLoad, so using them before
        /// the form loads finds it null.
        /// </summary>
        protected bool IsPricesIncludeMyM { get { return VExt.VParse(Options_Global.IsPricesIncludeMyM, false); } }

        protected bool MehirAzmanaToNehag { get { return Options_Global.MehirAzmanaToNehag ?? false; } }

        /// <summary>
        /// True when the current user's level equals any listed level; an empty list gives false.
        /// For example, VIsUser(a, b) is true for a user at level b.
        /// </summary>
        protected bool VIsUser(params enLevel[] levels)
        {
            bool l_res = false;
            foreach (enLevel l_level in levels)
            {
                l_res = l_res || Program.User.usr_level == (int)l_level;
            }
            return l_res;
        }

        protected DialogResult VShowMessage(string psMsg, string psCaption = "", MessageBoxButtons pButtons = MessageBoxButtons.OK)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(psMsg, psCaption, pButtons);
        }

        /// <summary>
        /// Save, Restore and Delete all pass this form and the postfix through to Program.
        /// </summary>
        protected void GridLayoutXML_Save(GridView gridView, string psPostFix = "")
        {
            Program.VGridLayoutXML_Save(gridView, this, psPostFix);
        }

        protected void GridLayoutXML_Restore(GridView gridView, string psPostFix = "")
        {
            Program.VGridLayoutXML_Restore(gridView, this, psPostFix);
        }

        protected void GridLayoutXML_Delete(GridView gridView, string psPostFix = "")
        {
            Program.VGridLayoutXML_Delete(gridView, this, psPostFix);
        }

        /// <summary>
        /// Options_Global is set before base.OnLoad raises Load, so subclasses' Load handlers can
        /// already use it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Options_Global = Program.Options_Global;

            base.OnLoad(e);
        }

        /// <summary>
        /// The form type is removed before base.OnFormClosing raises FormClosing, so this happens
        /// even if a handler then cancels the close.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            Program.VRemoveNonModalForm(this.GetType());
            base.OnFormClosing(e);
        }

        #region total
        /// <summary>
        /// Only the latest VCalcTotals call's grid, field and labels are kept; the filter handler
        /// reads these, not its sender.
        /// </summary>
        GridView m_grid;
        string m_FieldName;
        DevExpress.XtraEditors.LabelControl m_PercentMaam;
        DevExpress.XtraEditors.LabelControl m_SumMaam;
        DevExpress.XtraEditors.LabelControl m_SumTotal;

        /// <summary>
        /// Takes the column's footer summary as the sum. For example, with sum 100 and MyM 0.17:
        /// when prices exclude MyM, the labels show 17 and 117; when they include it, they show
        /// 100*0.17/1.17 = 14.53 and 100. The percent label reads "17%".
        /// </summary>
        protected void VCalcTotals(GridView grid, string psFieldName,
                                    DevExpress.XtraEditors.LabelControl lblPercentMaam,
                                    DevExpress.XtraEditors.LabelControl lblSumMaam,
                                    DevExpress.XtraEditors.LabelControl lblSumTotal)
        {
            try
            {
                var l_SummaryItem = grid.Columns[psFieldName].SummaryItem;
                // SummaryValue is unboxed to decimal, so a null or non-decimal summary throws, and
                // the catch shows the message.
                decimal l_Sum = l_SummaryItem == null ? 0 : (decimal)l_SummaryItem.SummaryValue;

                lblPercentMaam.Text = @":מע''מ " + (Options_Global.MyM * 100).ToString("#0.#") + "%";
                if (!IsPricesIncludeMyM)
                {
                    lblSumMaam.Text = (l_Sum * (decimal)Options_Global.MyM).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global));
                    lblSumTotal.Text = (l_Sum + l_Sum * (decimal)Options_Global.MyM).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global));
                }
                else
                {
                    decimal l_MyM = (decimal)Options_Global.MyM;
                    lblSumMaam.Text = (l_Sum * l_MyM / (1 + l_MyM)).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global));
                    lblSumTotal.Text = l_Sum.ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global));
                }

                #region grid_ColumnFilterChanged
                m_grid = grid;
                m_FieldName = psFieldName;
                m_PercentMaam = lblPercentMaam;
                m_SumMaam = lblSumMaam;
                m_SumTotal = lblSumTotal;

                // Removing before adding keeps one handler per grid however often this runs.
                grid.ColumnFilterChanged -= new EventHandler(grid_ColumnFilterChanged);
                grid.ColumnFilterChanged += new EventHandler(grid_ColumnFilterChanged);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            #endregion
        }
        /// <summary>
        /// Repeats VCalcTotals' arithmetic on the stored grid and labels, so the totals follow the
        /// summary after each filter change.
        /// </summary>
        private void grid_ColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                var l_SummaryItem = m_grid.Columns[m_FieldName].SummaryItem;
                decimal l_Sum = l_SummaryItem == null ? 0 : (decimal)l_SummaryItem.SummaryValue;

                m_PercentMaam.Text = @":מע''מ " + (Options_Global.MyM * 100).ToString("#0.#") + "%";
                if (!IsPricesIncludeMyM)
                {
                    m_SumMaam.Text = (l_Sum * (decimal)Options_Global.MyM).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global));
                    m_SumTotal.Text = (l_Sum + l_Sum * (decimal)Options_Global.MyM).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global));
                }
                else
                {
                    decimal l_MyM = (decimal)Options_Global.MyM;
                    m_SumMaam.Text = (l_Sum * l_MyM / (1 + l_MyM)).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global));
                    m_SumTotal.Text = l_Sum.ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region print to PDF file
        /// <summary>
        /// Query used by VSendFileViaEmail; when empty it fills in a default and keeps it for later
        /// calls.
        /// </summary>
        protected string sql = "";
        protected WCFGeneric.TableWork Options_Global = null;
        protected WCFGeneric.ReturnStruct Ret = new WCFGeneric.ReturnStruct();

        public virtual string REPORT_NAME { get { return ""; } }
        /// <summary>
        /// With the default empty REPORT_NAME, this is the report folder followed by a backslash.
        /// </summary>
        protected string VPathToReport { get { return Program.PathToReportFolder + "\\" + REPORT_NAME; } }
        /// <summary>
        /// Reloads the report definition on every call and scans its ReportParameter nodes for the
        /// name; any error, including a node with no Name attribute, shows a message and returns
        /// false. The null XmlResolver stops external resources from being fetched while loading.
        /// </summary>
        protected bool VRDLC_IsParameterExists(string parmName)
        {
            try
            {
                var l_XmlDocument = new System.Xml.XmlDocument();
                l_XmlDocument.XmlResolver = null;
                l_XmlDocument.Load(VPathToReport);
                var l_Param = VExt.VFindNodes(l_XmlDocument, @"Report\ReportParameters\ReportParameter");

                foreach (System.Xml.XmlNode l_ParmNode in l_Param)
                {
                    if (l_ParmNode.Attributes != null && l_ParmNode.Attributes["Name"].Value == parmName) return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Only the presence of pMyM is checked before the other three names are added. Unlike
        /// VCalcTotals, the sum is always treated as excluding MyM: 250 at 0.17 gives 250, 42.5 and
        /// 292.5. A hidden column gives empty amounts but still the percent text. Add appends, so a
        /// second call makes comma-joined values.
        /// </summary>
        protected void VRDLC_SetTotalParameters(System.Collections.Specialized.NameValueCollection Parameters, GridColumn gridTotalColumn,
            string pSumTotal = "SumTotal", string pMyM = "MyM", string pPerCent = "prmPerCent", string pTotals = "prmTotals")
        {
            if (gridTotalColumn.Visible)
            {
                // The unbox throws on a null or non-decimal summary, and nothing here catches it.
                var l_sum = (decimal)gridTotalColumn.SummaryItem.SummaryValue;
                Parameters.Add(pSumTotal, l_sum.ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)));
                if (VRDLC_IsParameterExists(pMyM))
                {
                    Parameters.Add(pMyM, (l_sum * (decimal)Options_Global.MyM).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)));
                    Parameters.Add(pPerCent, @"מע''מ " + (100 * Options_Global.MyM).ToString("#0.#") + "%");
                    Parameters.Add(pTotals, (l_sum + l_sum * (decimal)Options_Global.MyM).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)));
                }
            }
            else
            {
                Parameters.Add(pSumTotal, "");
                if (VRDLC_IsParameterExists(pMyM))
                {
                    Parameters.Add(pMyM, "");
                    Parameters.Add(pPerCent, @"מע''מ " + (100 * Options_Global.MyM).ToString("#0.#") + "%");
                    Parameters.Add(pTotals, "");
                }
            }
        }
        /// <summary>
        /// Same values and rules as the collection overload, but set straight on the report through
        /// VExt.VSetParameter.
        /// </summary>
        protected void VRDLC_SetTotalParameters(Microsoft.Reporting.WinForms.LocalReport rpt, GridColumn gridTotalColumn,
            string pSumTotal = "SumTotal", string pMyM = "MyM", string pPerCent = "prmPerCent", string pTotals = "prmTotals")
        {
            if (gridTotalColumn.Visible)
            {
                var l_sum = (decimal)gridTotalColumn.SummaryItem.SummaryValue;
                VExt.VSetParameter(rpt, pSumTotal, l_sum.ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)));
                if (VRDLC_IsParameterExists(pMyM))
                {
                    VExt.VSetParameter(rpt, pMyM, (l_sum * (decimal)Options_Global.MyM).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)));
                    VExt.VSetParameter(rpt, pPerCent, @"מע''מ " + (100 * Options_Global.MyM).ToString("#0.#") + "%");
                    VExt.VSetParameter(rpt, pTotals, (l_sum + l_sum * (decimal)Options_Global.MyM).ToString(VDorletor_BLL.VGetCurrencyFormat(Options_Global)));
                }
            }
            else
            {
                VExt.VSetParameter(rpt, pSumTotal, "");
                if (VRDLC_IsParameterExists(pMyM))
                {
                    VExt.VSetParameter(rpt, pMyM, "");
                    VExt.VSetParameter(rpt, pPerCent, @"מע''מ " + (100 * Options_Global.MyM).ToString("#0.#") + "%");
                    VExt.VSetParameter(rpt, pTotals, "");
                }
            }
        }

        /// <summary>
        /// Subclasses supply the data through VFill_DataSet, which returns null here and so ends
        /// with an empty path, and the parameters through OnPrint_SetParameters. The path is
        /// null when PrintToPDFFile has failed and shown an error.
        /// </summary>
        protected string VPrintToPDFFile()
        {
            var l_PrintRpt = new VPrintReport();
            // Setting this path leaves the margins unloaded; PrintToPDFFile reads them from the
            // file.
            l_PrintRpt.PathToReport = VPathToReport;
            l_PrintRpt.PathToOutputFile = Program.GetPathToNewTempPDFFile;

            var ds = VFill_DataSet();
            if (ds == null)
            {
                MessageBox.Show("Can not create printDataSet");
                return "";
            }
            // The table is bound on the report itself while DataSource stays null, so RunPrinting
            // keeps this binding rather than clearing it.
            VExt.VSetDataTable(l_PrintRpt.Report, ds.tbl_print);
            OnPrint_SetParameters(l_PrintRpt.Report);

            return l_PrintRpt.PrintToPDFFile();
        }
        /// <summary>
        /// Returning null here makes VPrintToPDFFile show an error and return an empty string.
        /// </summary>
        protected virtual Garrodor.Data.printDataSet VFill_DataSet()
        {
            return null;
        }
        protected virtual void OnPrint_SetParameters(Microsoft.Reporting.WinForms.LocalReport rpt)
        {
        }
        #endregion

        #region Send File Via Email
        /// <summary>
        /// Fills the names and mail lists from the query, then sends the file to whatever address
        /// the mail box holds. Errors, including an empty or malformed sender or recipient address,
        /// are shown rather than thrown.
        /// </summary>
        protected void VSendFileViaEmail(string PathToFile, string psSubject = "")
        {
            try
            {
                var dlg = new dlg_PrintMail();

                // names and mails
                if (string.IsNullOrEmpty(sql))
                    sql = "SELECT DISTINCT LakName,LakMail FROM TableLakohot WHERE OrgKey=" + OrgKey.ToString() + " ORDER BY LakName";
                var dt = Program.VDataTable_Get(sql, true);
                dlg.cbNames.Properties.Items.Clear(); dlg.cbMails.Properties.Items.Clear();
                foreach (System.Data.DataRow r in dt.Rows)
                {
                    // A DataRow gives DBNull rather than null, and DBNull's text is empty, so the
                    // next check is what skips missing values.
                    if (r[0] == null || r[1] == null) continue;
                    if (r[0].ToString().Trim() == "" || r[1].ToString().Trim() == "") continue;
                    // Names and mails go into two separate lists, with no link kept between an
                    // item in one list and an item in the other.
                    dlg.cbNames.Properties.Items.Add(r[0].ToString().Trim());
                    dlg.cbMails.Properties.Items.Add(r[1].ToString().Trim());
                }

                // Cancel sends nothing.
                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                #region Message
                var mail = new System.Net.Mail.MailMessage
                {
                    Attachments = { new System.Net.Mail.Attachment(PathToFile) },
                    BodyEncoding = System.Text.Encoding.GetEncoding("utf-8"),
                    SubjectEncoding = System.Text.Encoding.GetEncoding("utf-8"),
                    To = { dlg.cbMails.Text },
                    From = new System.Net.Mail.MailAddress(Program.User.usr_email),
                    Subject = psSubject
                };
                #endregion

                // An empty string from VEmailSend counts as sent; any other text is shown as the
                // error.
                var res = VExt.VEmailSend(mail);
                if (res != "") MessageBox.Show(res);
                else MessageBox.Show(@"הדו''ח נשלח בהצלחה");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        #endregion
    }
}
