/*
 * Drives the calculator's windows through their real controls. Each test points the process's
 * current directory at a new temporary folder, builds a window, sets controls found by name,
 * clicks buttons, and reads the shown ListView rows back. Modal dialogs are reached through
 * InDialog, whose timer keeps firing inside the dialog's own message loop. The search and number
 * windows are also built directly from hand-made history and overlap collections, without the main
 * window. Dispose closes every open form, restores the directory and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace מחשבון_סוד.Tests
{
    /// <summary>
    /// The windows under Xvfb, in a temporary working folder (where שמירה.sav is kept).
    /// </summary>
    public class חלונות_Tests : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can put the process-wide current directory back, since xUnit builds a
        /// new instance, and so a new folder, for every test.
        /// </summary>
        readonly string before = Environment.CurrentDirectory;
        /// <summary>
        /// A random name under the temp path gives each test an empty folder, so no שמירה.sav from
        /// another test is read when a window loads.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public חלונות_Tests()
        {
            // The windows read and write שמירה.sav relative to the current directory, which the
            // closing test checks by looking for the file in folder.
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            // ToList copies the forms first, because closing a form removes it from
            // Application.OpenForms while the loop is walking it.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Environment.CurrentDirectory = before;
            // The recursive delete also removes any file a window wrote while it was being closed.
            Directory.Delete(folder, true);
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            // Searches nested controls too; Single throws when the name matches no control or
            // several, so a renamed or duplicated control fails the test right here.
            return (T)form.Controls.Find(name, true).Single();
        }

        static string Value(Form form, string list, string name)
        {
            // Returns the second column of the row whose first column equals name, or null when no
            // such row exists, which is how a removed row is detected.
            return Find<ListView>(form, list).Items.Cast<ListViewItem>().SingleOrDefault(i => i.Text == name)?.SubItems[1].Text;
        }

        /// <summary>
        /// Shows the main window and, when text is given, types it and clicks the calculate button
        /// so the result lists are filled before returning; with null the window keeps the state it
        /// loaded, for tests that change settings first.
        /// </summary>
        static מחשבון_רמז Main(string text = null)
        {
            var form = new מחשבון_רמז();
            form.Show();
            if (text != null)
            {
                Find<TextBox>(form, "txtטקסט").Text = text;
                Find<Button>(form, "btnחשב").PerformClick();
            }
            return form;
        }

        /// <summary>
        /// Clicks the button that opens a modal window T, runs check on it, then closes it.
        /// </summary>
        static void InDialog<T>(Button open, Action<T> check) where T : Form
        {
            // Both are written inside the tick handler and read only after PerformClick returns,
            // once the dialog has closed.
            Exception error = null;
            bool seen = false;
            // A WinForms Timer ticks on the UI thread, so it still fires while ShowDialog runs its
            // own loop inside PerformClick; it polls every 50 ms until the dialog appears.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                    // The form may exist before it is shown modally, and waiting for Modal and
                    // Visible keeps check off a half-opened dialog.
                    if (dialog == null || !dialog.Modal || !dialog.Visible)
                        return;
                    // Stopped first, so check runs only once even if more ticks arrive while it is
                    // running.
                    timer.Stop();
                    seen = true;
                    // An exception here would escape into the dialog's message loop, so it is held
                    // and rethrown on the test's side once the dialog is gone.
                    try { check(dialog); } catch (Exception ex) { error = ex; }
                    // Setting DialogResult on a modal form closes it, which ends ShowDialog and
                    // lets PerformClick return.
                    dialog.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                open.PerformClick();
            }
            // Fails when the click never opened a modal, visible dialog of type T.
            Assert.True(seen);
            if (error != null)
                throw error;
        }

        [Fact]
        public void חשב_ממלא_תוצאות_וחילופים()
        {
            var form = Main("אב");
            Assert.Equal("3", Value(form, "lstתוצאות", "רגיל"));
            // 38 rows are shown when every calculator is checked.
            Assert.Equal(38, Find<ListView>(form, "lstתוצאות").Items.Count);
            Assert.Equal("תש", Value(form, "lstחילופים", "א\"ת - ב\"ש"));
            Assert.Equal("בג", Value(form, "lstחילופים", "אחרי רגיל"));
        }

        [Fact]
        public void מחשבון_שלא_מסומן_יורד()
        {
            var form = Main("אב");
            var list = Find<CheckedListBox>(form, "chkמחשבונים");
            // Only the check box changes and the calculate button is not clicked again, so the row
            // must go on its own; DoEvents lets queued updates run first.
            list.SetItemChecked(list.Items.IndexOf("גדול"), false);
            Application.DoEvents();
            // With גדול gone, Value finds no row and the count drops from 38 to 37.
            Assert.Null(Value(form, "lstתוצאות", "גדול"));
            Assert.Equal(37, Find<ListView>(form, "lstתוצאות").Items.Count);
        }

        [Fact]
        public void כלל_משנה_ערך()
        {
            var form = Main("אב");
            Assert.Equal("523", Value(form, "lstתוצאות", "מילוי רגיל"));
            // Choosing another filling for א must change the מילוי רגיל result from 523 to 533
            // after recalculating.
            Find<ComboBox>(form, "cmbא").SelectedItem = "אליף";
            Find<Button>(form, "btnחשב").PerformClick();
            Assert.Equal("533", Value(form, "lstתוצאות", "מילוי רגיל"));
        }

        [Fact]
        public void סגירה_שומרת_ופתיחה_חוזרת()
        {
            // No text is given, so the second window's state comes only from the saved file.
            var form = Main();
            var list = Find<CheckedListBox>(form, "chkמחשבונים");
            list.SetItemChecked(list.Items.IndexOf("קטן"), false);
            Find<ComboBox>(form, "cmbש_צד").SelectedItem = "סין";
            // Closing the main window writes שמירה.sav into the temporary folder.
            form.Close();
            Assert.True(File.Exists(Path.Combine(folder, "שמירה.sav")));

            // A new window in the same folder must read the file back. קטן stays unchecked, גדול
            // stays checked, cmbש_צד keeps סין, and ש then gives 60 under רגיל.
            form = Main("ש");
            list = Find<CheckedListBox>(form, "chkמחשבונים");
            Assert.False(list.GetItemChecked(list.Items.IndexOf("קטן")));
            Assert.True(list.GetItemChecked(list.Items.IndexOf("גדול")));
            Assert.Equal("סין", Find<ComboBox>(form, "cmbש_צד").SelectedItem);
            Assert.Equal("60", Value(form, "lstתוצאות", "רגיל"));
        }

        [Fact]
        public void כלי_טקסט_ומספר()
        {
            var form = Main();
            var text = Find<TextBox>(form, "txtטקסט");
            text.Text = "akuo";
            // The button rewrites the text box in place.
            Find<Button>(form, "btnאנגלית_לעברית").PerformClick();
            Assert.Equal("שלום", text.Text);
            text.Text = "שָׁלוֹם";
            Find<Button>(form, "btnהסרת_ניקוד").PerformClick();
            Assert.Equal("שלום", text.Text);

            // Setting Value alone must refresh the label, with no click; the expected text ends
            // with a space.
            Find<NumericUpDown>(form, "numמספר").Value = 15;
            Assert.Equal("טו - אחד חמש ", Find<Label>(form, "lblמספר_לאותיות").Text);
        }

        [Fact]
        public void פסוק_מהחלון()
        {
            var form = Main();
            // Clicking the button must load the verse text and its reference, and calculate it at
            // once without the calculate button.
            Find<Button>(form, "btnפסוק").PerformClick();
            Assert.Equal("בראשית ברא אלהים את השמים ואת הארץ", Find<TextBox>(form, "txtטקסט").Text);
            Assert.Equal("בראשית א:א", Find<Label>(form, "lblפסוק").Text);
            // מספר אותיות is expected to count every character except spaces.
            Assert.Equal("בראשית ברא אלהים את השמים ואת הארץ".Count(c => c != ' ').ToString(), Value(form, "lstתוצאות", "מספר אותיות"));
        }

        [Fact]
        public void חיפוש_מוצא_טקסט_לפי_ערכו()
        {
            var form = Main("אב");
            InDialog<חיפוש_והשוואה>(Find<Button>(form, "btnחיפוש_והשוואה"), search =>
            {
                Find<NumericUpDown>(search, "numמספר").Value = 3;
                // found is a lazy query, so the second Contains reads the list again after the
                // clicks.
                var found = Find<ListView>(search, "lstתוצאות").Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text);
                Assert.Contains("רגיל|אב", found);
                // "->" with nothing chosen, for a number not kept yet and again once it is, moves nothing
                Find<Button>(search, "btnהוסף").PerformClick();
                Find<Button>(search, "btnהוסף").PerformClick();
                Assert.Contains("רגיל|אב", found);
                Assert.Empty(Find<ListView>(search, "lstחפיפה").Items);
            });
        }

        [Fact]
        public void מידע_מציג_את_הטבלה_וההסבר()
        {
            var form = Main();
            List<string[]> rows = null;
            // The table is copied out inside the dialog, because InDialog closes it before the
            // checks below run.
            InDialog<מידע>(Find<Button>(form, "btnמידע"), info =>
            {
                Assert.Contains("א\"ת - ב\"ש", Find<RichTextBox>(info, "rtxtמידע").Text);
                rows = Find<ListView>(info, "lstאותיות").Items.Cast<ListViewItem>()
                    .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray()).ToList();
            });
            Assert.Equal(27, rows.Count);

            // Each cell of the table holds what the calculator gives for its row's letter
            var columns = new Dictionary<int, string>
            {
                { 1, "רגיל" }, { 2, "גדול" }, { 3, "קטן" }, { 4, "משולש רגיל" }, { 5, "משולש גדול" }, { 6, "הכפלה רגיל" },
                { 7, "הכפלה גדול" }, { 8, "מיקום האות" }, { 13, "לפני (פענח רזא)" }, { 14, "לפני (האר\"י)" },
                { 15, "אחרי רגיל" }, { 16, "אחרי גדול" }, { 17, "א\"ת - ב\"ש" }, { 18, "א\"ט - ב\"ח (ר\"ח)" },
                { 19, "א\"ט - ב\"ח (רש\"י)" }, { 20, "א\"ל - ב\"ם" }, { 21, "אי\"ק - בכ\"ר" }, { 22, "אח\"ס - בט\"ע" }
            };
            // Takes every run of digits in a cell, because a cell may hold several values with
            // text around them.
            Func<string, string[]> numbers = cell => Regex.Matches(cell, "[0-9]+").Cast<Match>().Select(m => m.Value).ToArray();
            foreach (var row in rows)
            {
                // A final letter's filling follows the rule of its plain letter
                int final = "ךםןףץ".IndexOf(row[0]);
                // The ComboBox for the letter is named cmb plus that letter; when none is found,
                // rule is null and the spellings are checked with no rule chosen.
                var rule = form.Controls.Find("cmb" + (final < 0 ? row[0] : "כמנפצ"[final].ToString()), true).SingleOrDefault() as ComboBox;
                // Column 9 lists the letter's spellings, and columns 9 and 10 give, in the same
                // order, their numbers under מילוי רגיל and מילוי גדול.
                var spellings = Regex.Matches(row[9], "[א-ת]+").Cast<Match>().Select(m => m.Value).ToList();
                for (int k = 0; k < spellings.Count; k++)
                {
                    if (rule != null)
                        rule.SelectedItem = spellings[k];
                    Find<TextBox>(form, "txtטקסט").Text = row[0];
                    Find<Button>(form, "btnחשב").PerformClick();
                    // The spelling is put on both sides, so a failing assert shows which spelling
                    // broke.
                    Assert.Equal(spellings[k] + " " + numbers(row[9])[k] + " / " + numbers(row[10])[k],
                        spellings[k] + " " + Value(form, "lstתוצאות", "מילוי רגיל") + " / " + Value(form, "lstתוצאות", "מילוי גדול"));
                }
                // Uses the result of the last calculation in the loop and compares each mapped
                // column's last number with that calculator's row.
                foreach (var column in columns)
                    Assert.Equal(row[0] + " " + column.Value + " " + numbers(row[column.Key]).Last(),
                        row[0] + " " + column.Value + " " + Value(form, "lstתוצאות", column.Value));
            }
        }

        /// <summary>
        /// A hand-built history in which each entry pairs a text with its calculator-to-value map;
        /// x is not a number, and the window is expected to leave it out.
        /// </summary>
        static List<Tuple<string, Dictionary<string, string>>> History()
        {
            return new List<Tuple<string, Dictionary<string, string>>>
            {
                Tuple.Create("אב", new Dictionary<string, string> { { "רגיל", "3" }, { "גדול", "3" }, { "מילוי", "x" } }),
                Tuple.Create("שלום", new Dictionary<string, string> { { "רגיל", "376" }, { "קטן", "16" } })
            };
        }

        [Fact]
        public void כל_המספרים_ממוינים_לשני_הכיוונים()
        {
            var form = new הצגת_כל_המספרים(History());
            form.Show();
            var list = Find<ListView>(form, "lstמספרים");
            Func<string> numbers = () => string.Join(",", list.Items.Cast<ListViewItem>().Select(i => i.Text));
            // Four rows: the two 3s of אב, plus 376 and 16 of שלום.
            Assert.Equal(4, list.Items.Count);
            // A column click, as ListView raises it
            var sort = typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            sort.Invoke(list, new object[] { new ColumnClickEventArgs(0) });
            // The sort is by number: a text sort would give 16,3,3,376 instead.
            Assert.Equal("3,3,16,376", numbers());
            // A second click on the same column reverses the order.
            sort.Invoke(list, new object[] { new ColumnClickEventArgs(0) });
            Assert.Equal("376,16,3,3", numbers());
        }

        [Fact]
        public void שורה_שהועברה_מציגה_את_הטקסט_שלה()
        {
            var history = new List<Tuple<string, Dictionary<string, string>>>
            {
                Tuple.Create("שלום", new Dictionary<string, string> { { "רגיל", "376" } }),
                Tuple.Create("עשו", new Dictionary<string, string> { { "רגיל", "376" } }),
                Tuple.Create("שמו", new Dictionary<string, string> { { "רגיל", "376" } })
            };
            // 376 already keeps שמו, with an empty note, under a key that lists calculator and
            // text pairs.
            var overlap = new Dictionary<int, Dictionary<List<Tuple<string, string>>, string>>
            {
                { 376, new Dictionary<List<Tuple<string, string>>, string> { { new List<Tuple<string, string>> { Tuple.Create("רגיל", "שמו") }, "" } } }
            };
            var search = new חיפוש_והשוואה(history, overlap);
            search.Show();
            Find<NumericUpDown>(search, "numמספר").Value = 376;
            var results = Find<ListView>(search, "lstתוצאות");
            var overlapList = Find<ListView>(search, "lstחפיפה");
            // Adding שלום and removing שמו must swap their places between the result and overlap
            // lists.
            results.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "שלום").Selected = true;
            Find<Button>(search, "btnהוסף").PerformClick();
            overlapList.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "שמו").Selected = true;
            Find<Button>(search, "btnהסר").PerformClick();
            Application.DoEvents();
            Func<ListView, string> rows = list => string.Join(",", list.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text));
            Assert.Equal("רגיל|עשו,רגיל|שמו", rows(results));
            Assert.Equal("רגיל|שלום", rows(overlapList));
            // Each row's second column must share the first column's Y, so moved rows are drawn on
            // one line.
            foreach (ListViewItem item in results.Items.Cast<ListViewItem>().Concat(overlapList.Items.Cast<ListViewItem>()))
                Assert.Equal(item.Bounds.Y, item.SubItems[1].Bounds.Y);
        }

        [Fact]
        public void הערה_על_מספר_נשמרת()
        {
            var history = new List<Tuple<string, Dictionary<string, string>>>
            {
                Tuple.Create("שלום", new Dictionary<string, string> { { "רגיל", "376" } }),
                Tuple.Create("עשו", new Dictionary<string, string> { { "רגיל", "376" } })
            };
            // Starts with nothing kept, so adding a result is what creates the entry for 376.
            var overlap = new Dictionary<int, Dictionary<List<Tuple<string, string>>, string>>();
            var search = new חיפוש_והשוואה(history, overlap);
            search.Show();
            var num = Find<NumericUpDown>(search, "numמספר");
            var note = Find<RichTextBox>(search, "rtxtמידע_על_המספר");
            num.Value = 376;
            Find<ListView>(search, "lstתוצאות").Items[0].Selected = true;
            Find<Button>(search, "btnהוסף").PerformClick();
            note.Text = "שלום ועשו";
            num.Value = 100;
            // Leaving 376 and coming back must reload the note rather than clear it.
            num.Value = 376;
            Assert.Equal("שלום ועשו", note.Text);
            // The note is written into the dictionary that was passed in.
            Assert.Equal("שלום ועשו", overlap[376].Values.Single());
            search.Close();

            // A new window over the same dictionary must show the stored note, and editing it
            // updates the value at once, with no change of number.
            search = new חיפוש_והשוואה(history, overlap);
            search.Show();
            Find<NumericUpDown>(search, "numמספר").Value = 376;
            note = Find<RichTextBox>(search, "rtxtמידע_על_המספר");
            Assert.Equal("שלום ועשו", note.Text);
            note.Text = "אחרת";
            Assert.Equal("אחרת", overlap[376].Values.Single());
        }
    }
}
