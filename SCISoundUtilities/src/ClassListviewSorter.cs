using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace SCI_Sound_Utilities
{
	/// <summary>
	/// Orders ListView rows by one column's text, in the given order; where both texts are
	/// numbers they are compared as numbers.
	/// </summary>
	public class ClassListviewSorter : IComparer
	{
		private readonly int m_column;
		private readonly SortOrder m_order;

		public ClassListviewSorter(int column, SortOrder order)
		{
			m_column = column;
			m_order = order;
		}

		public int Compare(object x, object y)
		{
			string textX = ColumnText((ListViewItem)x);
			string textY = ColumnText((ListViewItem)y);
			double numberX, numberY;
			int result;
			if (double.TryParse(textX, NumberStyles.Float, CultureInfo.CurrentCulture, out numberX)
				&& double.TryParse(textY, NumberStyles.Float, CultureInfo.CurrentCulture, out numberY))
				result = numberX.CompareTo(numberY);
			else
				result = string.Compare(textX, textY, StringComparison.CurrentCultureIgnoreCase);
			return m_order == SortOrder.Descending ? -result : result;
		}

		private string ColumnText(ListViewItem item)
		{
			return m_column < item.SubItems.Count ? item.SubItems[m_column].Text : "";
		}
	}
}
