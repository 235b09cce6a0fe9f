/*
 * Main calculator window. It turns the rule table into one dropdown per rule, checks every
 * calculator, builds the shared חישוב from those defaults, and then applies the checks and options
 * that chişוב loaded. Calculating sends the text and the current rule choices to calc and keeps
 * the name-to-value results in תוצאות. It shows only the checked names, lists the letter swaps,
 * and records the results in SaveG.WordsHistory as "name: value" lines keyed by the text. The
 * search window parses those lines back, and closing writes the current checks and options into
 * SaveG before saving.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace מחשבון_סוד
{
    public partial class מחשבון_רמז : Form
    {
        /// <summary>
        /// הכללים שחישוב קורא, ואפשרויות כל כלל; הראשונה היא ברירת המחדל
        /// </summary>
        static readonly Dictionary<string, string[]> אפשרויות_כללים = new Dictionary<string, string[]>
        {
            { "א", new[] { "אלף", "אליף" } },
            { "ב", new[] { "בית", "בת" } },
            { "ג", new[] { "גימל", "גמל" } },
            { "ד", new[] { "דלת", "דלית" } },
            { "ה", new[] { "הי", "הא", "הה" } },
            { "ו", new[] { "ויו", "ואו", "וו" } },
            { "ז", new[] { "זין", "זיין" } },
            { "ח", new[] { "חית", "חת" } },
            { "ט", new[] { "טית", "טת" } },
            { "ל", new[] { "למד", "למיד" } },
            { "ע", new[] { "עין", "עיין" } },
            { "פ", new[] { "פי", "פא", "פה" } },
            { "צ", new[] { "צדי", "צדיק" } },
            { "ר", new[] { "ריש", "רש" } },
            { "ש", new[] { "שין", "שן" } },
            { "ת", new[] { "תיו", "תאו", "תו" } },
            { "1", new[] { "אחד", "אחת" } },
            { "2", new[] { "שתים", "שתיים", "שנים" } },
            { "3", new[] { "שלש", "שלוש" } },
            { "8", new[] { "שמונה", "שמנה" } },
            { "ש צד", new[] { "שין", "סין" } }
        };

        /// <summary>
        /// Created once in the constructor and used by every handler; its SaveG carries the state
        /// that is written when the form closes.
        /// </summary>
        חישוב calc;
        Dictionary<string, ComboBox> cmbכללים = new Dictionary<string, ComboBox>();
        /// <summary>
        /// Results of the last calculation for all calculators, unfiltered, so toggling a checkbox
        /// only refilters them and never recalculates.
        /// </summary>
        Dictionary<string, int> תוצאות = new Dictionary<string, int>();
        /// <summary>
        /// טבלת החפיפה של חלון החיפוש, נשמרת כל עוד התוכנה רצה
        /// </summary>
        Dictionary<int, Dictionary<List<Tuple<string, string>>, string>> Overlap = new Dictionary<int, Dictionary<List<Tuple<string, string>>, string>>();

        public מחשבון_רמז()
        {
            InitializeComponent();
            foreach (var כלל in אפשרויות_כללים)
            {
                // Spaces become underscores in control names, so the key "ש צד" gives "cmbש_צד",
                // and its label below gets "lblש_צד".
                ComboBox cmb = new ComboBox { Name = "cmb" + כלל.Key.Replace(' ', '_'), DropDownStyle = ComboBoxStyle.DropDownList, Width = 80 };
                cmb.Items.AddRange(כלל.Value);
                cmb.SelectedIndex = 0;
                cmbכללים.Add(כלל.Key, cmb);
                flpכללים.Controls.Add(new Label { Name = "lbl" + cmb.Name.Substring(3), Text = כלל.Key, AutoSize = true, Margin = new Padding(3, 6, 0, 0) });
                flpכללים.Controls.Add(cmb);
            }
            // Everything is checked before the defaults are built, so a first run with no saved
            // state shows every calculator.
            for (int i = 0; i < chkמחשבונים.Items.Count; i++)
            {
                chkמחשבונים.SetItemChecked(i, true);
            }

            // בהפעלה ראשונה ברירות המחדל, ואחר כך מה שנשמר בשמירה.sav
            calc = new חישוב(new שמירה_לתוספת_הסטורית_מילים(מחשבונים_מסומנים(), כללים_נבחרים()), null);
            for (int i = 0; i < chkמחשבונים.Items.Count; i++)
            {
                // A name missing from the saved dictionary keeps the checked state set above;
                // rules with no saved option likewise keep their first option.
                if (calc.SaveG.CheckedBoxes.TryGetValue(chkמחשבונים.Items[i].ToString(), out bool shown))
                    chkמחשבונים.SetItemChecked(i, shown);
            }
            foreach (var cmb in cmbכללים)
            {
                if (calc.SaveG.ComboBoxs.TryGetValue(cmb.Key, out string option))
                    cmb.Value.SelectedItem = option;
            }
            // ItemCheck קורה לפני שהסימון משתנה, לכן ההצגה מחדש נדחית
            chkמחשבונים.ItemCheck += (s, e) => BeginInvoke(new MethodInvoker(הצגת_תוצאות));
        }

        /// <summary>
        /// Snapshots each item's check state keyed by its text; used both for the first-run
        /// defaults and for saving on close.
        /// </summary>
        Dictionary<string, bool> מחשבונים_מסומנים()
        {
            Dictionary<string, bool> checkedBoxes = new Dictionary<string, bool>();
            for (int i = 0; i < chkמחשבונים.Items.Count; i++)
            {
                checkedBoxes.Add(chkמחשבונים.Items[i].ToString(), chkמחשבונים.GetItemChecked(i));
            }
            return checkedBoxes;
        }

        /// <summary>
        /// Maps each rule key to the option now selected in its dropdown, the shape both the
        /// calculation and the save take.
        /// </summary>
        Dictionary<string, string> כללים_נבחרים()
        {
            return cmbכללים.ToDictionary(c => c.Key, c => c.Value.SelectedItem.ToString());
        }

        private void הצגת_תוצאות()
        {
            lstתוצאות.Items.Clear();
            // Only results whose calculator name is a checked item are listed; a name the checkbox
            // list does not contain is never shown.
            foreach (var item in תוצאות.Where(t => chkמחשבונים.CheckedItems.Contains(t.Key)))
            {
                lstתוצאות.Items.Add(new ListViewItem(new string[] { item.Key, item.Value.ToString() }));
            }
        }

        private void btnחשב_Click(object sender, EventArgs e)
        {
            // Read once so the value calculation and the letter swaps use the same options.
            Dictionary<string, string> rules = כללים_נבחרים();
            תוצאות = calc.חשב_טקסט(txtטקסט.Text, rules);
            הצגת_תוצאות();
            lstחילופים.Items.Clear();
            foreach (var item in calc.חילופי_אותיות(txtטקסט.Text, rules))
            {
                lstחילופים.Items.Add(new ListViewItem(new string[] { item.Key, item.Value }));
            }
            // Recalculating the same text replaces its entry; unchecked calculators are stored
            // too, since תוצאות is not filtered.
            calc.SaveG.WordsHistory[txtטקסט.Text] = תוצאות.Select(t => t.Key + ": " + t.Value).ToList();
        }

        private void btnאנגלית_לעברית_Click(object sender, EventArgs e)
        {
            txtטקסט.Text = calc.EngToHeb(txtטקסט.Text);
        }

        private void btnהסרת_ניקוד_Click(object sender, EventArgs e)
        {
            txtטקסט.Text = calc.פירוק_ניקוד_מטקסט(txtטקסט.Text);
        }

        private void numמספר_ValueChanged(object sender, EventArgs e)
        {
            // The control ranges from 0 to int.MaxValue, so the cast always fits.
            int n = (int)numמספר.Value;
            lblמספר_לאותיות.Text = calc.מספר_לאותיות(n) + " - " + calc.מספר_למילה(n.ToString(), כללים_נבחרים());
        }

        private void btnפתיחת_קובץ_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "טקסט או Word|*.txt;*.doc;*.docx" })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                // Only a .txt extension, in any letter case, goes to the text reader; .doc and
                // .docx both go to the Word reader.
                txtטקסט.Text = Path.GetExtension(dlg.FileName).ToLower() == ".txt"
                    ? calc.קריאה_מקובץ_טקסט(dlg.FileName)
                    : calc.Word_קריאה_מקובץ(dlg.FileName);
            }
            btnחשב_Click(sender, e);
        }

        private void btnטעינת_היסטוריה_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "שמירה|*.sav" })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                calc.טען_היסטוריה(dlg.FileName);
            }
            // Merges the loaded file's history into the current one; a text present in both takes
            // the loaded results.
            foreach (var item in calc.HistorySave.WordsHistory)
            {
                calc.SaveG.WordsHistory[item.Key] = item.Value;
            }
        }

        /// <summary>
        /// Each stored line is split at its last ": ", so "רגיל: 3" gives key "רגיל" and value "3".
        /// A line without ": ", or two lines with the same name in one entry, makes the conversion
        /// throw.
        /// </summary>
        private void btnחיפוש_והשוואה_Click(object sender, EventArgs e)
        {
            // טקסט * (מחשבון * ערך), משורות "מחשבון: ערך" שבהסטוריה
            List<Tuple<string, Dictionary<string, string>>> history = calc.SaveG.WordsHistory.Select(w =>
                new Tuple<string, Dictionary<string, string>>(w.Key, w.Value.ToDictionary(
                    r => r.Substring(0, r.LastIndexOf(": ")),
                    r => r.Substring(r.LastIndexOf(": ") + 2)))).ToList();
            new חיפוש_והשוואה(history, Overlap).ShowDialog();
        }

        private void btnפסוק_Click(object sender, EventArgs e)
        {
            // The tuple holds a name, a reference and the text, e.g. ("בראשית", "א:א", ...), so
            // the label reads "בראשית א:א".
            Tuple<string, string, string> פסוק = calc.הבא_פסוק((int)numפסוק.Value);
            txtטקסט.Text = פסוק.Item3;
            lblפסוק.Text = פסוק.Item1 + " " + פסוק.Item2;
            btnחשב_Click(sender, e);
        }

        private void btnמידע_Click(object sender, EventArgs e)
        {
            new מידע().ShowDialog();
        }

        private void מחשבון_רמז_FormClosing(object sender, FormClosingEventArgs e)
        {
            // SaveG is updated first because שמור writes SaveG; calling it before these two lines
            // would save the checks and options from load time.
            calc.SaveG.CheckedBoxes = מחשבונים_מסומנים();
            calc.SaveG.ComboBoxs = כללים_נבחרים();
            calc.שמור();
        }
    }
}
