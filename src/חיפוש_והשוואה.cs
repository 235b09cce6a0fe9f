/*
 * Lets a user pick a number and find every (key, label) pair in a history of keyed values whose
 * value parses to that number, then move chosen pairs into a per-number overlap table that carries
 * a free-text note. Changing the number rebuilds both lists: overlap rows come from the shared
 * Overlap dictionary, and results come from History minus any pair already in an overlap row. The
 * arrow buttons move selected pairs between the two lists and update Results and Overlap along the
 * way. Edits in the note box are written back to the row held in CurrentRow. Both list views sort
 * by the clicked column through ListViewItemComparer, which compares numeric cells by value.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Linq;

namespace מחשבון_סוד
{
    public partial class חיפוש_והשוואה : Form
    {
        /// <summary>
        /// Maps a searched number to its overlap rows. Each row is a list of (type, text) pairs and
        /// maps to the note typed for it. List keys are matched by reference, not content. The
        /// constructor stores the caller's dictionary, so changes made here are seen by the caller.
        /// </summary>
        public Dictionary<int, Dictionary<List<Tuple<String, String>>, String>> Overlap { get; set; }
        int num;
        /// <summary>
        /// Each entry is a label with a dictionary of key to value; only values that parse as int
        /// can be found.
        /// </summary>
        List<Tuple<string, Dictionary<string, string>>> History;
        /// <summary>
        /// Pairs found for num that are not in an overlap row; the text filter works from this
        /// list, not from History.
        /// </summary>
        List<Tuple<String, String>> Results;
        /// <summary>
        /// The overlap row whose note the rich text box is editing; while it is null, edits to the
        /// box are saved nowhere.
        /// </summary>
        List<Tuple<string, string>> CurrentRow;

        /// <summary>
        /// Starts at -1 so the first header click always sorts ascending. Both lists share it, so
        /// clicking the same column index in the other list flips the order instead of starting
        /// ascending.
        /// </summary>
        int sortColumn = -1;

        public חיפוש_והשוואה()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the shared history and overlap data; both lists stay empty until the number
        /// changes.
        /// </summary>
        public חיפוש_והשוואה(List<Tuple<string, Dictionary<string, string>>> history, Dictionary<int, Dictionary<List<Tuple<string, string>>, string>> overlap) : this()
        {
            num = 0;
            History = history;
            Overlap = overlap;
            Results = new List<Tuple<string, string>>();
        }
        /// <summary>
        /// Builds result pairs as (key, history label) for each value that parses to number. For
        /// example, label "A" with {"x":"7"} gives ("x","A") for number 7. A pair is skipped if it
        /// was already added, or if any overlap row for that number already holds it. The local num
        /// shadows the field.
        /// </summary>
        List<Tuple<String, String>> תוצאות_חיפוש(int number)
        {
            List<Tuple<String, String>> lstResults = new List<Tuple<string, string>>();
            foreach (var item in History)
            {
                var dic = item.Item2;
                foreach (var key in dic.Keys)
                {
                    Tuple<String, String> tuple = new Tuple<String, String>(key, item.Item1);
                    int num;
                    if (int.TryParse(dic[key], out num))
                    {
                        if (!שורה_קיימת(tuple, lstResults))
                        {
                            if (num == number)
                            {
                                if (!Overlap.Keys.ToList().Exists(n => n == num) || Overlap.Keys.ToList().Exists(n => n == num) && !שורה_קיימת(tuple, Overlap[num].Keys.ToList()))
                                    lstResults.Add(tuple);
                            }
                        }
                    }
                }
            }
            return lstResults;
        }

        private void מיון_עמודה_תוצאות(object sender, ColumnClickEventArgs e)
        {
            // A newly clicked column restarts ascending; clicking the same column again flips the
            // order.
            if (e.Column != sortColumn)
            {
                sortColumn = e.Column;
                lstתוצאות.Sorting = SortOrder.Ascending;
            }

            else
            {
                if (lstתוצאות.Sorting == SortOrder.Ascending)
                    lstתוצאות.Sorting = SortOrder.Descending;
                else
                    lstתוצאות.Sorting = SortOrder.Ascending;
            }
            lstתוצאות.Sort();
            // The comparer makes numbers sort by value, using the column and order just chosen.
            this.lstתוצאות.ListViewItemSorter = new ListViewItemComparer(e.Column, lstתוצאות.Sorting);
        }

        /// <summary>
        /// Fills the overlap list from every row stored for num; if num has no entry, the list is
        /// only cleared. Setting the note fires the box's TextChanged, which writes the same text
        /// back to CurrentRow.
        /// </summary>
        private void עדכון_רשימת_חפיפה(int num)
        {
            lstחפיפה.Items.Clear();
            if (Overlap.Keys.ToList().Exists(n => n == num))
            {
                foreach (var item in Overlap[num].Keys.ToList())
                {
                    שורה_לטבלה(item, lstחפיפה);
                    // With several rows, the box ends up showing, and keeping, the last row's note.
                    CurrentRow = item;
                    rtxtמידע_על_המספר.Text = Overlap[num][item];
                }
            }
        }

        /// <summary>
        /// Moves the selected result rows into the overlap table for the current number. If num has
        /// no entry yet, a new dictionary is filled and stored in Overlap only at the end;
        /// otherwise the existing dictionary is changed in place. A pair not found in any existing
        /// row gets a new single-pair row with an empty note.
        /// </summary>
        private void הוספה_לטבלת_חפיפה(object sender, EventArgs e)
        {
            Dictionary<List<Tuple<String, String>>, String> tupChecked;
            List<ListViewItem> itemsList = new List<ListViewItem>();
            if (Overlap.Keys.ToList().Exists(n => n == num))
                tupChecked = Overlap[num];
            else
                tupChecked = new Dictionary<List<Tuple<string, string>>, string>();
            for (int i = 0; i < lstתוצאות.SelectedItems.Count; i++)
            {
                String typeCell = lstתוצאות.SelectedItems[i].SubItems[0].Text;
                String textCell = lstתוצאות.SelectedItems[i].SubItems[1].Text;
                Tuple<string, string> tuple = new Tuple<string, string>(typeCell, textCell);

                CurrentRow = tupChecked.Keys.ToList().FirstOrDefault(r => שורה_קיימת(tuple, r));
                if (CurrentRow == null)
                {
                    CurrentRow = new List<Tuple<string, string>>();
                }
                CurrentRow.Add(tuple);
                tupChecked.Add(CurrentRow, "");
                // Tuple compares by value, so this removes the matching pair even though it is a
                // new object.
                Results.Remove(tuple);
                if (!itemsList.Exists(v => v == lstתוצאות.SelectedItems[i])) // to not insert the same item twice (when there is the same number with different text)
                    itemsList.Add(lstתוצאות.SelectedItems[i]);
            }
            foreach (var item in itemsList)
            {
                // A ListViewItem can belong to only one ListView, so a new item made from its cells
                // is added before the original is removed.
                lstחפיפה.Items.Add(new ListViewItem(new string[] { item.Text, item.SubItems[1].Text }));
                lstתוצאות.Items.Remove(item);
            }
            if (!Overlap.Keys.ToList().Exists(n => n == num))
            {
                Overlap.Add(num, tupChecked);
            }
            else if (CurrentRow != null)
            {
                הוספת_ערכים_למספר_קיים(CurrentRow);
            }

        }

        private void הוספת_ערכים_למספר_קיים(List<Tuple<String, String>> row)
        {
            foreach (var tup in row)
            {
                if (!שורה_קיימת(tup, row))
                {
                    Overlap[num].Keys.ToList().FirstOrDefault(r => r == row).Add(tup);
                }
            }
        }

        /// <summary>
        /// Moves selected overlap rows back to the results. Removing a pair drops the whole row
        /// that holds it, note included, from the dictionary. The entry for num stays in Overlap
        /// even when it is left empty.
        /// </summary>
        private void הסרה_מטבלת_חפיפה(object sender, EventArgs e)
        {
            if (!Overlap.ContainsKey(num))
                return;
            var tupChecked = Overlap[num];
            List<ListViewItem> itemsList = new List<ListViewItem>();
            foreach (ListViewItem item in lstחפיפה.SelectedItems)
            {

                string typeCell = item.Text;
                string textCell = item.SubItems[1].Text;
                Tuple<string, string> tuple = new Tuple<string, string>(typeCell, textCell);

                CurrentRow = tupChecked.Keys.ToList().FirstOrDefault(r => שורה_קיימת(tuple, r));

                Results.Add(tuple);
                tupChecked.Remove(CurrentRow);
                if (!itemsList.Exists(v => v == item)) // to not insert the same item twice (when there is the same number with different text)
                    itemsList.Add(item);
            }
            foreach (ListViewItem item in itemsList)
            {
                lstתוצאות.Items.Add(new ListViewItem(new string[] { item.Text, item.SubItems[1].Text }));
                lstחפיפה.Items.Remove(item);
            }
            // Removes and re-adds the same dictionary under num; the dictionary object itself is
            // unchanged.
            Overlap.Remove(num);
            Overlap.Add(num, tupChecked);
        }


        private void מיון_עמודה_חפיפה(object sender, ColumnClickEventArgs e)
        {
            if (e.Column != sortColumn)
            {
                sortColumn = e.Column;
                lstחפיפה.Sorting = SortOrder.Ascending;
            }

            else
            {
                if (lstחפיפה.Sorting == SortOrder.Ascending)
                    lstחפיפה.Sorting = SortOrder.Descending;
                else
                    lstחפיפה.Sorting = SortOrder.Ascending;
            }
            lstחפיפה.Sort();
            this.lstחפיפה.ListViewItemSorter = new ListViewItemComparer(e.Column, lstחפיפה.Sorting);
        }
        private void מיון_על_פי_טקסט(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtטקסט.Text))
            {
                // Empty filter rebuilds everything from History, which also refreshes the overlap
                // list and its note.
                שינוי_מספר(sender, e);
                return;//if no text, leave function (to avoid calc and time consuming operations)
            }
            lstתוצאות.Items.Clear();
            foreach (var lst in Results)
            {
                // Contains is ordinal and case-sensitive; only entries still in Results, not
                // moved ones, are filtered.
                if (lst.Item1.Contains(txtטקסט.Text) || lst.Item2.Contains(txtטקסט.Text))
                {
                    ListViewItem lvw = new ListViewItem(new string[] { lst.Item1, lst.Item2 });
                    lstתוצאות.Items.Add(lvw);
                }
            }
        }
        private void שינוי_מספר(object sender, EventArgs e)
        {
            // CurrentRow is cleared before the note box, so clearing the box, which fires
            // TextChanged, cannot overwrite the previous row's note with an empty string.
            CurrentRow = null;
            rtxtמידע_על_המספר.Text = "";
            // Maximum is int.MaxValue, so the value fits an int.
            num = int.Parse(numמספר.Value.ToString());
            // The overlap list is rebuilt first, and the search leaves out pairs already in those
            // rows, so a pair shows in only one of the two lists.
            עדכון_רשימת_חפיפה(num);
            lstתוצאות.Items.Clear();
            Results = תוצאות_חיפוש(num);
            שורה_לטבלה(Results, lstתוצאות);
        }
        /// <summary>
        /// Compares both strings with ordinal ==, so pairs equal in value match even when they are
        /// different objects.
        /// </summary>
        private bool שורה_קיימת(Tuple<String, String> tuple, List<Tuple<String, String>> lst)
        {
            foreach (var item in lst)
            {
                if (item.Item1 == tuple.Item1 && item.Item2 == tuple.Item2)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Same test across every row; returns true if any row holds the pair.
        /// </summary>
        private bool שורה_קיימת(Tuple<String, String> tuple, List<List<Tuple<String, String>>> lst)
        {
            foreach (var lists in lst)
            {
                foreach (var item in lists)
                {                    
                    if (item.Item1 == tuple.Item1 && item.Item2 == tuple.Item2)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Appends one list item per pair without clearing the list first; callers clear it when
        /// needed.
        /// </summary>
        private void שורה_לטבלה(List<Tuple<String, String>> row, ListView lst)
        {
            foreach (var item in row)
            {
                ListViewItem lvw = new ListViewItem(new string[] { item.Item1, item.Item2 });
                lst.Items.Add(lvw);
            }
        }
        private void יציאה(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Saves the note only while CurrentRow is still a key of Overlap[num]. Keys are matched by
        /// list reference, so a row that has been removed is not written.
        /// </summary>
        private void rtxtמידע_על_המספר_TextChanged(object sender, EventArgs e)
        {
            if (CurrentRow != null && Overlap.ContainsKey(num) && Overlap[num].ContainsKey(CurrentRow))
                Overlap[num][CurrentRow] = rtxtמידע_על_המספר.Text;
        }

        /// <summary>
        /// Opens a modal window over the whole history; this form waits until that window closes.
        /// </summary>
        private void btnהצג_הכל_Click(object sender, EventArgs e)
        {
            הצגת_כל_המספרים tmpForm = new הצגת_כל_המספרים(History);
            tmpForm.ShowDialog();
        }
    }
    /// <summary>
    /// Sorts list items by one column. When both cells parse as integers they are compared as
    /// numbers; otherwise they are compared with culture-aware String.Compare. For example, "10"
    /// and "9" compare as 10 &gt; 9, so "10" sorts after "9", while as strings "10" would come
    /// first. A number paired with a non-number falls back to string comparison.
    /// </summary>
    internal class ListViewItemComparer : IComparer//class to sort by values and not as strings
    {
        private int col;
        private SortOrder order;
        public ListViewItemComparer()
        {
            col = 0;
            order = SortOrder.Ascending;
        }
        public ListViewItemComparer(int column, SortOrder order)
        {
            col = column;
            this.order = order;
        }
        public int Compare(object x, object y)
        {
            int retVal;
            int xInt, yInt;
            bool xit = int.TryParse(((ListViewItem)x).SubItems[col].Text, out xInt);
            bool yit = int.TryParse(((ListViewItem)y).SubItems[col].Text, out yInt);
            if (xit && yit)
            {
                retVal = xInt.CompareTo(yInt);
            }
            else
            {
                retVal = String.Compare(((ListViewItem)x).SubItems[col].Text,
                                        ((ListViewItem)y).SubItems[col].Text);
            }
            // Descending negates the result; equal items still give 0.
            if (order == SortOrder.Descending)
                retVal *= -1;
            return retVal;
        }
    }
}
