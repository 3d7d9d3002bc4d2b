/*
 * Shows the subgroup list's data source in eleven reusable row slots beside a scroll bar whose
 * Value is the position of the selected subgroup. InitializeTable takes the data source from the
 * list task, builds the DataFilter and gives Range, Locate, SetupRowsPosition, DataInitialize and
 * InitializeRow to a TableHandler, which finds the start row. After that, every move, scroll or
 * wheel turn changes DataScroll.Value and calls SetupRowsPosition. SetupRowsPosition shifts the
 * window, marks the selected slot, loads that subgroup into the list task and refills the slots; a
 * failed load ends the list task. ViewRefresh discards the filter and builds it again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.SlownikPodgrupKRST
{
	/// <summary>
	/// The grid of the subgroup list, in the shape of the operation kinds' ObslugaWykazuTable: column
	/// headers over a panel of BrowsePodgrupKRSTTableRow slots and a scroll bar. Each slot shows one
	/// subgroup (symbol, name) of the list's data source; the list starts at the subgroup in
	/// v0_SPodGrup (order 1) or the name in v0_Nazwa (order 2), and the selected subgroup is loaded
	/// into the list task with its RowLoadData.
	/// </summary>
	public class BrowsePodgrupKRSTTable : UserControl
	{
		[ParentProgram(false, false)]
		public BrowsePodgrupKRST parentTask;

		/// <summary>The subgroup shown by the slot being filled.</summary>
		public TableSPodGr tableSPodGr = new TableSPodGr();
		public DataEngine DataSourcetableSPodGr;
		public bool dbInit = true;
		public FieldStack reflect;
		public TableHandler tableHandler;
		public BrowsePodgrupKRSTTableRow SelectedRow;

		private BrowsePodgrupKRSTTableRow[] Rows;
		private DataFilter dataFilter;
		private int dataScrollPosition;
		/// <summary>
		/// The number of the data source row now held in tableSPodGr; DataInitialize skips the read
		/// when asked for the same row again.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		private Panel DataPanel;
		private VScrollBar DataScroll;

		public BrowsePodgrupKRSTTable()
		{
			InitializeComponent();
			SuspendLayout();
			// Eleven slots 23 pixels apart take 253 of the panel's 262 pixels; only the first
			// starts visible.
			Rows = new BrowsePodgrupKRSTTableRow[11];
			for (int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new BrowsePodgrupKRSTTableRow();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new Point(0, i * 23);
				Rows[i].Visible = (i == 0);
				DataPanel.Controls.Add(Rows[i]);
			}
			ResumeLayout(false);
		}

		private void RegisterFields()
		{
			if (parentTask == null)
				return;
			// Registration binds the tableSPodGr instance that is current at the call, so
			// InitializeTable runs it after InitializeData, which may have replaced that instance.
			reflect = new FieldStack(parentTask, false);
			tableSPodGr.RegisterRok(reflect);
			tableSPodGr.RegisterSyPodgr(reflect);
			tableSPodGr.RegisterNazwa(reflect);
		}

		public virtual void UnregisterUpdateHandlers()
		{
		}

		/// <summary>Reads subgroup RowNumber into tableSPodGr; false when there is none.</summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			if (RowNumber == TableDataRow)
				return true;
			// The cached number and the identity are cleared before the read, so a refused or
			// missing row leaves no earlier subgroup behind.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			tableSPodGr.ResetIdentity();
			if (DataSourcetableSPodGr == null || RowNumber < 0 || !DataSourcetableSPodGr.HasRow(RowNumber))
				return false;
			DataRowView row = DataSourcetableSPodGr.ReadRow(RowNumber);
			tableSPodGr.ReadIdentity(row);
			tableSPodGr.ReadRok(row);
			tableSPodGr.ReadSyPodgr(row);
			tableSPodGr.ReadNazwa(row);
			TableDataRow = RowNumber;
			return true;
		}

		private void InitializeData()
		{
			if (parentTask == null)
				return;
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableSPodGr = new TableSPodGr();
				DataSourcetableSPodGr = parentTask.DataSourcetableSPodGr;
				dbInit = false;
			}
			// The filter is sized to the source's row count when it is built; a missing source
			// gives an empty filter.
			if (dataFilter == null)
				dataFilter = new DataFilter(DataSourcetableSPodGr == null ? 0 : DataSourcetableSPodGr.RowCount());
		}

		private bool Range()
		{
			return true;
		}

		/// <summary>Start position: false while the subgroup sorts before the one the list stands at.</summary>
		private bool Locate()
		{
			// Order 2 compares names: with v0_Nazwa K, the names A, K and M give false, true and
			// true, so the list starts at K; otherwise symbols 1, 2 and 5 with v0_SPodGrup 3 start
			// the list at 5.
			if (parentTask.parent.v0_klucz == 2)
				return !Language.ObjLess(tableSPodGr.Nazwa.S_Opis, parentTask.parent.v0_Nazwa);
			return tableSPodGr.SyPodgr.SyPodgr >= parentTask.parent.v0_SPodGrup;
		}

		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			parentTask.executionControl.ClearSearchableValues();
			// The delegates read tableSPodGr when they are called, so a search sees the subgroup
			// loaded at that moment.
			parentTask.executionControl.AddSearchableValue(delegate { return tableSPodGr.SyPodgr.SyPodgr_String; });
			parentTask.executionControl.AddSearchableValue(delegate { return tableSPodGr.Nazwa.S_Opis; });
			tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableSPodGr,
				Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow, Rows.Length, dataScrollPosition);
			bool found = tableHandler.InitializeView(findRow);
			// The handler's final position is kept, so the next InitializeTable starts the window
			// there.
			dataScrollPosition = tableHandler.dataScrollPosition;
			return found;
		}

		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())
				return false;
			return dataFilter.IndexSize() > 0;
		}

		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}

		public virtual void TaskRecordInitialize(int row)
		{
			// Only a row that lies inside the data and is not already selected moves the scroll
			// bar; a failed load then ends the list task.
			if ((row + dataScrollPosition) < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
			}
		}

		/// <summary>
		/// Keeps the selected subgroup inside the window of visible slots, loads it into the list task
		/// and fills the slots.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
				return true;
			bool wasLoaded = true;
			// Window shift with 11 slots: position 0 and Value 14 give position 4, so slot 10
			// shows row 14; Value 2 with position 4 gives position 2.
			if (DataScroll.Value < dataScrollPosition)
				dataScrollPosition = DataScroll.Value;
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
				dataScrollPosition = DataScroll.Value - Rows.Length + 1;
			for (int i = 0; i < Rows.Length; i++)
			{
				bool selected = i + dataScrollPosition == DataScroll.Value;
				Rows[i].SelectRow(selected);
				if (selected)
					SelectedRow = Rows[i];
			}
			// The list task is loaded only while it is active and its current row differs from the
			// filter row under the bar; any row search of the handler is cancelled before the
			// load.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0
				&& parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)
					tableHandler.CancelRowFind();
				wasLoaded &= parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			for (int i = 0; i < Rows.Length; i++)
				Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
			return wasLoaded;
		}

		private void ChangeRow(int delta)
		{
			// The new value comes from Common.TableRowChange, bounded by the bar's maximum; an
			// unchanged value causes no reload.
			int value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
			if (value != DataScroll.Value)
			{
				DataScroll.Value = value;
				if (!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
			}
		}

		public virtual void NextRow() { ChangeRow(1); }
		public virtual void PreviousRow() { ChangeRow(-1); }
		public virtual void NextScreen() { ChangeRow(Rows.Length); }
		public virtual void PreviousScreen() { ChangeRow(-Rows.Length); }
		/// <summary>
		/// LastRow asks to move by Maximum minus Value and FirstRow by minus Value, aiming at the
		/// last and the first row.
		/// </summary>
		public virtual void LastRow() { ChangeRow(DataScroll.Maximum - DataScroll.Value); }
		public virtual void FirstRow() { ChangeRow(-DataScroll.Value); }

		public virtual void LoadData()
		{
		}

		public virtual void ResetData()
		{
			LoadData();
			// Dropping the filter and setting dbInit makes the next InitializeData take the source
			// again and count its rows anew.
			dataFilter = null;
			dbInit = true;
		}

		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 makes SetupRowsPosition see a different row, so it loads the selected
			// subgroup into the list task again.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}

		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();
			if (!SetupRowsPosition() && parentTask != null)
				parentTask.Terminate();
		}

		private void BrowsePodgrupKRSTTable_Wheel(object sender, MouseEventArgs e)
		{
			if (parentTask.executionControl == null || parentTask.executionControl.DisableKeys)
				return;
			// A negative Delta, from the wheel turned toward the user, moves one row down; nothing
			// moves while keys are disabled.
			ChangeRow(e.Delta < 0 ? 1 : -1);
		}

		/// <summary>
		/// The headers sit at x 4 and 70; the panel starts below them at y 20, with the scroll bar
		/// docked at its right edge.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			string[] headers = { "Podgrupa", "Nazwa" };
			int[] columns = { 4, 70 };
			for (int i = 0; i < headers.Length; i++)
			{
				WideLabel header = new WideLabel();
				header.Location = new Point(columns[i], 3);
				header.Name = "Label" + i;
				header.Size = new Size(60, 13);
				header.TabStop = false;
				header.Text = headers[i];
				Controls.Add(header);
			}
			DataScroll = new VScrollBar();
			DataScroll.Name = "DataScroll";
			DataScroll.LargeChange = 1;
			DataScroll.Dock = DockStyle.Right;
			DataScroll.Scroll += new ScrollEventHandler(DataScroll_Scroll);
			DataPanel = new Panel();
			DataPanel.Name = "DataPanel";
			DataPanel.Location = new Point(0, 20);
			DataPanel.Size = new Size(502, 262);
			DataPanel.Controls.Add(DataScroll);
			Controls.Add(DataPanel);
			Name = "BrowsePodgrupKRSTTable";
			Size = new Size(506, 286);
			MouseWheel += new MouseEventHandler(BrowsePodgrupKRSTTable_Wheel);
			ResumeLayout(false);
		}
	}
}
