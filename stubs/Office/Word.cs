// Stand-in for Microsoft.Office.Interop.Word (Word is a host program that can't run here). A
// "document" is a text file: Open reads it, Find/Replace edits its text, Save writes it back,
// PrintOut prints the text. Only the members QUALATRA.Core calls.
using System;
using System.IO;
using System.Reflection;

namespace Microsoft.Office.Interop.Word
{
    public class ApplicationClass
    {
        public bool Visible;
        public string ActivePrinter = "";
        public Documents Documents;

        public ApplicationClass() { Documents = new Documents(this); }

        /// <summary>
        /// Does nothing and ignores SaveChanges, unlike Word, which quits the application.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    public class Documents
    {
        private readonly ApplicationClass app;
        internal Documents(ApplicationClass app) { this.app = app; }

        public Document Open2000(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible)
        {
            // Only FileName and ReadOnly are used, and the file is read as plain text, whereas
            // Word parses the document format.
            return new Document(app, (string)FileName, ReadOnly is bool && (bool)ReadOnly);
        }
    }

    public class Document
    {
        private readonly ApplicationClass app;
        private readonly string fileName;
        private readonly bool readOnly;
        internal string text;

        internal Document(ApplicationClass app, string fileName, bool readOnly)
        {
            this.app = app;
            this.fileName = fileName;
            this.readOnly = readOnly;
            text = File.ReadAllText(fileName);
        }

        /// <summary>
        /// Start and End are ignored, so the range always covers the whole text, unlike Word's
        /// range between character positions.
        /// </summary>
        public Range Range(ref object Start, ref object End) { return new Range(this); }

        public void Save()
        {
            if (!readOnly)
                File.WriteAllText(fileName, text);
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }

        public void Activate() { }

        public void PrintPreview()
        {
            Microsoft.Office.Interop.TextPrinter.Print(Path.GetFileName(fileName), text, app.ActivePrinter, 1, true);
        }

        public void PrintOutOld(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From,
            ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile,
            ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint)
        {
            // Only Copies is honored; Range, From, To, PrintToFile and the other arguments are
            // ignored.
            int copies = Copies is Missing || Copies == null ? 1 : Convert.ToInt32(Copies);
            Microsoft.Office.Interop.TextPrinter.Print(Path.GetFileName(fileName), text, app.ActivePrinter, copies, false);
        }
    }

    public class Range
    {
        private readonly Document doc;
        internal Range(Document doc) { this.doc = doc; }

        public string Text { get { return doc.text; } set { doc.text = value; } }

        public Find Find { get { return new Find(doc); } }
    }

    public class Find
    {
        private readonly Document doc;
        internal Find(Document doc) { this.doc = doc; }

        /// <summary>
        /// Finds FindText (case-insensitive unless MatchCase) from the start of the text and, when
        /// Replace is set, replaces that first occurrence with ReplaceWith. True when found.
        /// </summary>
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards,
            ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format,
            ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics,
            ref object MatchAlefHamza, ref object MatchControl)
        {
            string find = (string)FindText;
            bool matchCase = MatchCase is bool && (bool)MatchCase;
            int pos = doc.text.IndexOf(find, matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
            if (pos < 0)
                return false;
            bool replace = Replace is bool ? (bool)Replace : !(Replace is Missing) && Replace != null && Convert.ToInt32(Replace) != 0;
            // Any nonzero Replace replaces only the first match, so wdReplaceAll acts like
            // wdReplaceOne here, unlike Word.
            if (replace)
                doc.text = doc.text.Substring(0, pos) + Convert.ToString(ReplaceWith) + doc.text.Substring(pos + find.Length);
            return true;
        }
    }
}
