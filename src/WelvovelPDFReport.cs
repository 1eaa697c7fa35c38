/*
 * Extracts the text of a PDF page by page with iTextSharp, reorders each line for right-to-left
 * text, and keeps the lines in one static array that the public properties read. Init must run
 * first: it fills the array, and the properties read it afterwards. LakName takes the first line,
 * Taarih parses a date from the second, and Nosiot builds one Nosia per accepted line from the
 * sixth on. Errors are shown in a message box and reported as false or null, not thrown.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using iTextSharp.text.pdf;
using System.Text.RegularExpressions;


namespace Garrodor
{
    static public class WelvovelPDFReport
    {
        /// <summary>
        /// Shared by every getter. It is replaced only when Init gets past the file check, so a
        /// missing file leaves the previous lines in place.
        /// </summary>
        static string[] PDFLines { get; set; }
        /// <summary>
        /// Null, or an empty array, counts as no document loaded.
        /// </summary>
        static bool IsValid { get { return PDFLines != null && PDFLines.Length >= 1; } }
        static public bool Init(string path)
        {
            try
            {
                if (!File.Exists(path))
                {
                    MessageBox.Show("הקובץ לא נמצא");
                    return false;
                }
                // ReadPDFLines returns null after showing its own message if extraction fails, and
                // that null is stored here.
                PDFLines = ReadPDFLines(path);
                if (PDFLines == null) return false;
               
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        public static List<Nosia> Nosiot
        {
            get
            {
                if (!IsValid) return null;
                var ret = new List<Nosia>();
                // Index 0 to 4 are skipped as header lines. IsInfoValid returns true for any text,
                // so every remaining line, blank ones included, adds an entry.
                for (var i = 5; i < PDFLines.Length; ++i)
                {
                    if (!Nosia.IsInfoValid(PDFLines[i])) continue;
                    var nosia = new Nosia();
                    ret.Add(nosia);
                }
                return ret;
            }
        }
        static public DateTime Taarih
        {
            get
            {
                var regex = new Regex(@"(\d{1,2}\/\d{1,2}\/\d{4})", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                // Requires the second line to hold a date, as in "3/12/2020" on that line, which
                // parses day first to 3 December 2020 under the invariant culture.
                var match = regex.Match(PDFLines[1]);
                return DateTime.ParseExact(match.Groups[0].Value, "d/M/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        public static string LakName
        {
            get { return IsValid ? PDFLines[0].Trim() : null; }
        }
        private static string[] ParseToLines(string txt)
        {
            // Splitting on each character separately turns "a\r\nb" into "a", "" and "b". The
            // empty entries are kept and count toward the line indices used above.
            return txt.Split('\r', '\n');
        }
        static string ReverseText(string txt)
        {
            var arr = txt.ToCharArray();
            Array.Reverse(arr);
            return new string(arr);
        }
        /// <summary>
        /// Any character code of 128 or more counts, not only Hebrew letters. Backslash, hyphen,
        /// apostrophe, period and quote are skipped, so "-.-" or an empty word returns false.
        /// </summary>
        static bool IfWordIsHebrew(string word)
        {
            foreach (var c in word)
            {
                if (c == '\\' || c == '-' || c == '\'' || c == '.' || c == '"') continue;
                if (c >= 128)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Same reordering as ReadPDFLines, but it returns one string with lines joined by CRLF.
        /// Consecutive pages are appended with no separator between them.
        /// </summary>
        private static string ReadPDF(string path)
        {
            try
            {
                StringBuilder text = new StringBuilder();
                using (PdfReader reader = new PdfReader(path))
                {
                    for (int i = 1; i <= reader.NumberOfPages; i++)
                    {
                        var pageText = iTextSharp.text.pdf.parser.PdfTextExtractor.GetTextFromPage(reader, i);
                        var lines = ParseToLines(pageText);
                        for (int j = 0; j < lines.Length; ++j)
                        {
                            // Reversing the whole line flips word order. Non-Hebrew words are then
                            // reversed back, so extracted "ab 12" becomes "21 ba" and then "12
                            // ab", while Hebrew words keep their reversed letters.
                            lines[j] = ReverseText(lines[j]);
                            var words = lines[j].Split(' ');
                            for (int k = 0; k < words.Length; ++k)
                            {
                                if (!IfWordIsHebrew(words[k])) words[k] = ReverseText(words[k]);
                            }
                            lines[j] = string.Join(" ", words);
                        }
                        pageText = string.Join("\r\n", lines);
                        text.Append(pageText);
                    }
                }
                return text.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        private static string[] ReadPDFLines(string path)
        {
            try
            {
                var retList = new List<string>();
                using (PdfReader reader = new PdfReader(path))
                {
                    for (int i = 1; i <= reader.NumberOfPages; i++)
                    {
                        var pageText = iTextSharp.text.pdf.parser.PdfTextExtractor.GetTextFromPage(reader, i);
                        var lines = ParseToLines(pageText);
                        for (int j = 0; j < lines.Length; ++j)
                        {
                            lines[j] = ReverseText(lines[j]);
                            var words = lines[j].Split(' ');
                            for (int k = 0; k < words.Length; ++k)
                            {
                                if (!IfWordIsHebrew(words[k])) words[k] = ReverseText(words[k]);
                            }
                            lines[j] = string.Join(" ", words);
                        }
                        // Lines from all pages go into one flat list, so indices run across page
                        // boundaries.
                        retList.AddRange(lines);
                    }
                }
                return retList.ToArray();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Plain holder of trip fields. Nosiot creates these without setting any of them.
        /// </summary>
        public class Nosia
        {
            public DateTime SDDate { get; set; }
            public string SDOrganization { get; set; }
            public string SDFromPlace { get; set; }
            public string SDToPlace { get; set; }
            public string SDWant { get; set; }
            public string BuDriver { get; set; }
            public string Comments { get; set; }
            public string CodeMaslul { get; set; }
            public static bool IsInfoValid(string txt)
            {
                return true;
            }
        }
    }
}
