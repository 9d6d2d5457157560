using System;
using System.Collections;
using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// 列表排序比较器。
    /// Set as ListViewItemSorter from a ColumnClick handler: new ListViewSort(e.Column, tag) where
    /// the column's Tag holds the direction (true ascending, false descending).
    /// </summary>
    public class ListViewSort : IComparer
    {
        private int m_iColumn = 0;
        private bool m_bIsAsc = true;

        public ListViewSort(int v_iColumn, object v_objTag)
        {
            m_iColumn = v_iColumn;
            // A Tag that is not a bool (still null) sorts ascending.
            if (v_objTag is bool) m_bIsAsc = (bool)v_objTag;
        }

        /// <summary>
        /// Two cells that both read as numbers (money shown with thousands separators included)
        /// compare by value; anything else compares as text.
        /// </summary>
        public int Compare(object x, object y)
        {
            string sX = GetText((ListViewItem)x);
            string sY = GetText((ListViewItem)y);
            int iResult;
            double dX, dY;
            if (double.TryParse(sX.Replace(",", ""), out dX) && double.TryParse(sY.Replace(",", ""), out dY))
                iResult = dX.CompareTo(dY);
            else
                iResult = String.Compare(sX, sY);
            return m_bIsAsc ? iResult : -iResult;
        }

        private string GetText(ListViewItem v_lvi)
        {
            // A row shorter than the column index counts as an empty cell.
            if (m_iColumn < v_lvi.SubItems.Count) return v_lvi.SubItems[m_iColumn].Text;
            return "";
        }
    }
}
