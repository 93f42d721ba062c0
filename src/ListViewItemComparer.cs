using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;

internal sealed class ListViewItemComparer : IComparer
{
	private int col;
	private DataSet resultSet;
	private bool ascending = true;

	public ListViewItemComparer(int column, DataSet results,bool ascendingOrder)
	{
		col					 = column;
		resultSet			 = results;
		ascending			 = ascendingOrder;
	}

	/// <summary>
	/// Column 1 sorts by the row's DESCRIPTION and column 2 by its own subitem text. Any other column, or
	/// a Tag with no matching row, compares as equal.
	/// </summary>
	public int Compare(object x, object y)
	{
		int returnVal		 = -1;
		ListViewItem a		 = (ListViewItem)x;
		ListViewItem b		 = (ListViewItem)y;

		switch(col)
		{
			case 1:
				DataRow rowA		 = GetTagRow(a.Tag.ToString());
				if(rowA == null)
					return 0;

				DataRow rowB		 = GetTagRow(b.Tag.ToString());
				if(rowB == null)
					return 0;

				returnVal			 = String.Compare(rowA["DESCRIPTION"].ToString(),rowB["DESCRIPTION"].ToString());
				break;
			case 2:
				returnVal			 = String.Compare(a.SubItems[2].Text, b.SubItems[2].Text);
				break;
			default:
				return 0;
		}
		if(!ascending)
			returnVal				 *= -1;

		return returnVal;
	}

	/// <summary>
	/// Scans the first table in order and returns the first row whose LISTING_ID string equals id,
	/// or null.
	/// </summary>
	private DataRow GetTagRow(string id)
	{
		DataRow row		 = null;
		foreach(DataRow r in resultSet.Tables[0].Rows)
		{
			if((string)r["LISTING_ID"] == id)
			{
				row = r;
				break;
			}
		}
		return row;
	}
}
