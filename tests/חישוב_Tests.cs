/*
 * xUnit tests that drive חישוב directly, each through Calc, which saves to a file in a fresh
 * temporary folder and starts from "רגיל" checked plus the default rules. They check calculated
 * values, letter swaps, number spelling, verse lookup, file reading and the save file's round
 * trip, including an older שמירה and a missing file. The assembly attribute runs the tests one at
 * a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace מחשבון_סוד.Tests
{
    public class חישוב_Tests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own random folder,
        /// removed with its contents in Dispose.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The first option of every rule, matching the form's defaults.
        /// </summary>
        static Dictionary<string, string> Rules()
        {
            return new Dictionary<string, string>
            {
                { "א", "אלף" }, { "ב", "בית" }, { "ג", "גימל" }, { "ד", "דלת" }, { "ה", "הי" }, { "ו", "ויו" }, { "ז", "זין" },
                { "ח", "חית" }, { "ט", "טית" }, { "ל", "למד" }, { "ע", "עין" }, { "פ", "פי" }, { "צ", "צדי" }, { "ר", "ריש" },
                { "ש", "שין" }, { "ת", "תיו" }, { "1", "אחד" }, { "2", "שתים" }, { "3", "שלש" }, { "8", "שמונה" }, { "ש צד", "שין" }
            };
        }

        חישוב Calc(string file = "שמירה.sav")
        {
            return new חישוב(new שמירה_לתוספת_הסטורית_מילים(new Dictionary<string, bool> { { "רגיל", true } }, Rules()), Path.Combine(folder, file));
        }

        [Fact]
        public void טקסט_עם_ספרה_וניקוד()
        {
            // אָב and the digit 2 spelled שתים: א ב ש ת י ם, and a קמץ
            var values = Calc().חשב_טקסט("אָב 2", Rules());
            // One value per calculator: 38 entries, as many as the form's checkbox list, even
            // though the save marks only "רגיל".
            Assert.Equal(38, values.Count);
            Assert.Equal(753, values["רגיל"]);
            Assert.Equal(1313, values["גדול"]);
            Assert.Equal(17, values["קטן"]);
            Assert.Equal(6, values["קטן קטן"]);
            Assert.Equal(6, values["מספר אותיות"]);
            Assert.Equal(2, values["מספר מילים"]);
            Assert.Equal(16, values["ניקוד"]);
            Assert.Equal(111 + 412 + 360 + 416 + 20 + 80, values["מילוי רגיל"]);
        }

        [Fact]
        public void שמירה_נקראת_בחישוב_חדש()
        {
            var calc = Calc();
            calc.SaveG.ComboBoxs["א"] = "אליף";
            calc.SaveG.WordsHistory["אב"] = new List<string> { "רגיל: 3" };
            calc.שמור();

            // A fresh חישוב given empty defaults must read back the changed option, the checked
            // state from the original defaults and the history line.
            var again = new חישוב(new שמירה_לתוספת_הסטורית_מילים(), Path.Combine(folder, "שמירה.sav"));
            Assert.Equal("אליף", again.SaveG.ComboBoxs["א"]);
            Assert.True(again.SaveG.CheckedBoxes["רגיל"]);
            Assert.Equal(new List<string> { "רגיל: 3" }, again.SaveG.WordsHistory["אב"]);

            // טען_היסטוריה reads the same file into HistorySave, separately from SaveG.
            again.טען_היסטוריה(Path.Combine(folder, "שמירה.sav"));
            Assert.Equal(new List<string> { "רגיל: 3" }, again.HistorySave.WordsHistory["אב"]);
        }

        [Fact]
        public void שמירה_ישנה_מומרת()
        {
            // Writes the older שמירה type with BinaryFormatter; loading it must keep its checks
            // and options and start with an empty history.
            using (FileStream fs = File.Create(Path.Combine(folder, "ישנה.sav")))
            {
                new BinaryFormatter().Serialize(fs, new שמירה { CheckedBoxes = new Dictionary<string, bool> { { "גדול", false } }, ComboBoxs = Rules() });
            }
            var calc = Calc("ישנה.sav");
            Assert.False(calc.SaveG.CheckedBoxes["גדול"]);
            Assert.Equal("שין", calc.SaveG.ComboBoxs["ש צד"]);
            Assert.Empty(calc.SaveG.WordsHistory);
        }

        [Fact]
        public void קובץ_חסר_נותן_ברירות_מחדל()
        {
            // With no file, the defaults passed to the constructor become SaveG, and loading
            // history from the missing path leaves HistorySave empty instead of failing.
            var calc = Calc("אין.sav");
            Assert.True(calc.SaveG.CheckedBoxes["רגיל"]);
            Assert.Empty(calc.SaveG.WordsHistory);
            calc.טען_היסטוריה(Path.Combine(folder, "אין.sav"));
            Assert.Empty(calc.HistorySave.WordsHistory);
        }

        [Fact]
        public void חילופי_לפני_ואט_בח()
        {
            var swaps = Calc().חילופי_אותיות("אךף", Rules());
            Assert.Equal("תיע", swaps["לפני (פענח רזא)"]);
            Assert.Equal("אכפ", swaps["לפני (האר\"י)"]);
            Assert.Equal("תן", swaps["לפני (בן איש חי)"]);
            Assert.Equal("טפכ", swaps["א\"ט - ב\"ח (רבנו חננאל)"]);
            Assert.Equal("טהש", swaps["א\"ט - ב\"ח (רש\"י)"]);
        }

        [Fact]
        public void מספר_לאותיות()
        {
            var calc = Calc();
            // 15 and 16 give טו and טז rather than tens plus units, and thousands are written as a
            // letter with an apostrophe before the rest, so 2500 gives ב'תק.
            Assert.Equal("טו", calc.מספר_לאותיות(15));
            Assert.Equal("טז", calc.מספר_לאותיות(16));
            Assert.Equal("קטו", calc.מספר_לאותיות(115));
            Assert.Equal("א'טו", calc.מספר_לאותיות(1015));
            Assert.Equal("ב'תק", calc.מספר_לאותיות(2500));
        }

        [Fact]
        public void פסוק_ראשון_ואחרי_הסוף()
        {
            var calc = Calc();
            var first = calc.הבא_פסוק(1);
            Assert.Equal(Tuple.Create("בראשית", "א:א", "בראשית ברא אלהים את השמים ואת הארץ"), first);
            // An index past the available verses, here 6, must give the first verse again.
            Assert.Equal(first, calc.הבא_פסוק(6));
        }

        [Fact]
        public void קובץ_טקסט_ו_Word()
        {
            string txt = Path.Combine(folder, "a.txt");
            // The text file is written in the windows-1255 code page, which the reader must
            // decode.
            File.WriteAllBytes(txt, Encoding.GetEncoding("windows-1255").GetBytes("שלום עולם"));
            Assert.Equal("שלום עולם", Calc().קריאה_מקובץ_טקסט(txt));

            string docx = Path.Combine(folder, "a.docx");
            // A minimal .docx: a zip holding only word/document.xml with two paragraphs, the first
            // split over two runs.
            using (ZipArchive zip = new ZipArchive(File.Create(docx), ZipArchiveMode.Create))
            using (StreamWriter w = new StreamWriter(zip.CreateEntry("word/document.xml").Open()))
            {
                w.Write("<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body>" +
                    "<w:p><w:r><w:t>בראשית ברא</w:t></w:r><w:r><w:t xml:space=\"preserve\"> אלהים</w:t></w:r></w:p>" +
                    "<w:p><w:r><w:t>את השמים</w:t></w:r></w:p></w:body></w:document>");
            }
            // Runs in a paragraph are joined as written, including the preserved leading space of
            // " אלהים", and each paragraph ends with "\r".
            Assert.Equal("בראשית ברא אלהים\rאת השמים\r", Calc().Word_קריאה_מקובץ(docx));
        }
    }
}
