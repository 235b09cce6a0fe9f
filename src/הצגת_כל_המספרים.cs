/*
 * Lists every integer result from the search history in a three-column table that the user can
 * sort by clicking a header. The constructor fills the rows once. Each header click updates
 * sortColumn and the list's Sorting, then installs a new comparer for that column and direction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace מחשבון_סוד
{
    public partial class הצגת_כל_המספרים : Form
    {
        /// <summary>
        /// -1 matches no column, so the first click on any header always sorts ascending.
        /// </summary>
        int sortColumn = -1;

        public הצגת_כל_המספרים(List<Tuple<string, Dictionary<string, string>>> history)
        {
            InitializeComponent();
            // Every entry whose value parses as an int: number, calculator, text.
            foreach (var item in history)
            {
                foreach (var key in item.Item2.Keys)
                {
                    if (int.TryParse(item.Item2[key], out int num))
                        lstמספרים.Items.Add(new ListViewItem(new string[] { num.ToString(), key, item.Item1 }));
                }
            }
        }

        private void מיון_עמודה(object sender, ColumnClickEventArgs e)
        {
            if (e.Column != sortColumn)
            {
                sortColumn = e.Column;
                lstמספרים.Sorting = SortOrder.Ascending;
            }
            else if (lstמספרים.Sorting == SortOrder.Ascending)
                lstמספרים.Sorting = SortOrder.Descending;
            else
                lstמספרים.Sorting = SortOrder.Ascending;
            this.lstמספרים.ListViewItemSorter = new ListViewItemComparer(e.Column, lstמספרים.Sorting);
        }
    }
}
