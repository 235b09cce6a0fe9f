// A stand-in for Microsoft Word (Microsoft.Office.Interop.Word), which can't run here: only the
// members that חישוב.Word_קריאה_מקובץ calls. It reads a .docx itself: the text of word/document.xml,
// each paragraph ending in "\r" as Word's text does, split into words with their trailing spaces.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public Documents Documents { get; } = new Documents();

        public void Quit(object saveChanges)
        {
        }
    }

    public class Documents
    {
        /// <summary>Opens a .docx; the other arguments of Word's Open are taken and not used.</summary>
        public Document Open(object fileName, params object[] options)
        {
            XmlDocument xml = new XmlDocument();
            using (ZipArchive zip = new ZipArchive(File.OpenRead((string)fileName)))
            using (Stream s = zip.GetEntry("word/document.xml").Open())
            {
                xml.Load(s);
            }
            const string w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            StringBuilder text = new StringBuilder();
            foreach (XmlElement p in xml.GetElementsByTagName("p", w))
            {
                foreach (XmlElement t in p.GetElementsByTagName("t", w))
                {
                    text.Append(t.InnerText);
                }
                text.Append('\r');
            }
            return new Document(text.ToString());
        }
    }

    public class Document
    {
        public Words Words { get; }

        internal Document(string text)
        {
            Words = new Words(text);
        }
    }

    public class Words
    {
        readonly List<Range> words = new List<Range>();

        internal Words(string text)
        {
            foreach (Match m in Regex.Matches(text, @"\S+\s*|\s+"))
            {
                words.Add(new Range { Text = m.Value });
            }
        }

        public int Count => words.Count;

        /// <summary>Counted from 1, as in Word.</summary>
        public Range this[int index] => words[index - 1];
    }

    public class Range
    {
        public string Text { get; set; }
    }
}
