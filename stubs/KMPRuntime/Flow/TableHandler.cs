// KMPRuntime stand-in (the converted platform's runtime is not served): written from ZenteNor's callers.
// A table view (the rows of a browse form) builds one in InitializeTable: it applies the view's
// Range to the rows of the data source, sizes the scroll bar and puts the view on the row to start
// from (the first where Locate holds), fills every row of the window through the view's InitializeRow,
// then lets the view lay its rows out.
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Database;

namespace KMPRuntime.Flow
{
	public class TableHandler
	{
		/// <summary>No data row is loaded in the view's buffers (never a row number).</summary>
		public const int TABLE_ROW_NOT_LOADED = -2;

		public delegate bool BoolDelegate();
		public delegate bool BoolDelegateInt(int row);
		public delegate void DelegateIntInt(int row, int data);

		private readonly ExecutionControl executionControl;
		private readonly ScrollBar scroll;
		private readonly DataFilter filter;
		private readonly DataEngine source;
		private readonly BoolDelegate range;
		private readonly BoolDelegate locate;
		private readonly BoolDelegate setupRowsPosition;
		private readonly BoolDelegateInt dataInitialize;
		private readonly DelegateIntInt initializeRow;
		private readonly int rowsCount;
		private bool findCancelled;

		/// <summary>The position (in the filter) of the view's first visible row.</summary>
		public int dataScrollPosition;

		public TableHandler(ExecutionControl executionControl, ScrollBar scroll, DataFilter filter, DataEngine source,
			BoolDelegate range, BoolDelegate locate, BoolDelegate setupRowsPosition, BoolDelegateInt dataInitialize,
			DelegateIntInt initializeRow, int rowsCount, int dataScrollPosition)
		{
			this.executionControl = executionControl;
			this.scroll = scroll;
			this.filter = filter;
			this.source = source;
			this.range = range;
			this.locate = locate;
			this.setupRowsPosition = setupRowsPosition;
			this.dataInitialize = dataInitialize;
			this.initializeRow = initializeRow;
			this.rowsCount = rowsCount;
			this.dataScrollPosition = dataScrollPosition;
			if (executionControl != null)
				executionControl.Table = this;
		}

		/// <summary>
		/// Keeps the rows for which Range holds, sizes the scroll bar, and with findRow moves to the
		/// first row where Locate holds (the last row when none does); without it the view stays
		/// where it was. Returns what laying out the rows returned.
		/// </summary>
		public bool InitializeView(bool findRow)
		{
			findCancelled = false;
			List<int> kept = new List<int>();
			for (int position = 0; position < filter.IndexSize(); position++)
			{
				int row = filter.Index(position);
				if (row < 0 || !dataInitialize(row))
					break;
				if (range())
					kept.Add(row);
			}
			if (kept.Count != filter.IndexSize())
				filter.Keep(kept);

			int size = filter.IndexSize();
			int target = scroll.Value;
			if (findRow)
			{
				target = size - 1;
				for (int position = 0; position < size && !findCancelled; position++)
				{
					if (dataInitialize(filter.Index(position)) && locate())
					{
						target = position;
						break;
					}
				}
			}
			MoveTo(target);
			// Every row of the window is laid out from the window's first row (a row past the
			// last gets -1 and hides); laying out the rows then redraws the selected one.
			for (int row = 0; row < rowsCount; row++)
				initializeRow(row, filter.Index(dataScrollPosition + row));
			return setupRowsPosition();
		}

		/// <summary>The user moved on: a search for the row to start from that still runs stops.</summary>
		public void CancelRowFind()
		{
			findCancelled = true;
		}

		/// <summary>
		/// Looks for the first row after the selected one where one of the searchable values
		/// holds the text (case does not matter) and selects it; false when no row does.
		/// </summary>
		internal bool Find(string text, IList<ExecutionControl.SearchValue> values)
		{
			text = text.Trim();
			int size = filter.IndexSize();
			for (int position = scroll.Value + 1; position < size; position++)
			{
				if (!dataInitialize(filter.Index(position)))
					break;
				foreach (ExecutionControl.SearchValue value in values)
				{
					string shown = value();
					if (shown != null && shown.IndexOf(text, System.StringComparison.CurrentCultureIgnoreCase) >= 0)
					{
						MoveTo(position);
						setupRowsPosition();
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Sets the scroll bar to position (one step per row) and moves the window of visible rows
		/// the way the view's SetupRowsPosition does, so both agree on the first visible row.
		/// </summary>
		private void MoveTo(int position)
		{
			int size = filter.IndexSize();
			scroll.Minimum = 0;
			scroll.SmallChange = 1;
			scroll.LargeChange = 1;
			scroll.Maximum = size > 0 ? size - 1 : 0;
			if (position > scroll.Maximum)
				position = scroll.Maximum;
			if (position < 0)
				position = 0;
			scroll.Value = position;
			if (dataScrollPosition > position)
				dataScrollPosition = position;
			if (position >= dataScrollPosition + rowsCount)
				dataScrollPosition = position - rowsCount + 1;
		}
	}
}
