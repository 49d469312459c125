using System;
using System.Windows.Forms;

namespace LorvoVex
{
    /// <summary>
    /// Helpers the uninstaller lists (lvwPrograms) use to set their columns and add their rows.
    /// </summary>
    public static class ListViewExtensions
    {
        /// <summary>
        /// Replaces the columns of listView with the ones given as flat triples of caption
        /// (string), width (int) and alignment (HorizontalAlignment), for example
        /// "Name", 230, HorizontalAlignment.Left, "Size", 220, HorizontalAlignment.Left.
        /// </summary>
        public static void MakeColumnHeaders(this ListView listView, params object[] headers)
        {
            listView.BeginUpdate();
            try
            {
                listView.Columns.Clear();
                for (int i = 0; i < headers.Length; i += 3)
                {
                    string text = Convert.ToString(headers[i]);
                    int width = Convert.ToInt32(headers[i + 1]);
                    HorizontalAlignment alignment = (HorizontalAlignment)headers[i + 2];
                    listView.Columns.Add(text, width, alignment);
                }
            }
            finally
            {
                listView.EndUpdate();
            }
        }

        /// <summary>
        /// Adds one row: text in the first cell, then one cell per value of subItems, showing
        /// image index image of the list's image lists. Cells beyond the columns are kept but
        /// not shown; the uninstaller reads its sixth cell (the icon path or display name) back
        /// from the selected row.
        /// </summary>
        public static void AddRow(this ListView listView, int image, string text, params string[] subItems)
        {
            ListViewItem item = new ListViewItem(text, image);
            foreach (string subItem in subItems)
            {
                item.SubItems.Add(subItem);
            }
            listView.Items.Add(item);
        }
    }
}
