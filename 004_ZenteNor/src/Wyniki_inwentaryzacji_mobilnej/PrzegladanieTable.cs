/*
 * Shows the parent task's scanned records in 20 fixed slots beside a vertical scroll bar. A
 * DataFilter maps scroll positions to record indexes. The scroll bar's Value is the selected
 * position, and dataScrollPosition is the position of the first visible slot. InitializeTable
 * builds a TableHandler that drives the view through the callbacks Range, Locate,
 * SetupRowsPosition, DataInitialize and InitializeRow. All navigation goes through ChangeRow into
 * SetupRowsPosition, which loads the selected record into the parent task through RowLoadData.
 * When that load fails, the parent task is terminated. ViewRefresh drops the filter and the data
 * source and rebuilds both from the parent.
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

namespace ZenteNor.Wyniki_inwentaryzacji_mobilnej
{
	/// <summary>
	/// The grid of the mobile stock-take results (Przegladanie), in the shape of the dictionaries'
	/// grids: a panel of PrzegladanieTableRow slots and a scroll bar. Each slot shows one scanned
	/// record of the shared table (DalrafenInwWspolny) of the list's data source, from the first one;
	/// the selected record is loaded into the list task with its RowLoadData.
	/// </summary>
	public class PrzegladanieTable : UserControl
	{
		[ParentProgram(false, false)]
		public Przegladanie parentTask;

		/// <summary>The scanned record shown by the slot being filled.</summary>
		public TableDalrafenInwWspolny tableDalrafenInwWspolny = new TableDalrafenInwWspolny();
		public DataEngine DataSourcetableDalrafenInwWspolny;
		/// <summary>
		/// While true, the next InitializeData takes the data source from parentTask again;
		/// ResetData sets it back to true.
		/// </summary>
		public bool dbInit = true;
		public FieldStack reflect;
		public TableHandler tableHandler;
		public PrzegladanieTableRow SelectedRow;

		private PrzegladanieTableRow[] Rows;
		private DataFilter dataFilter;
		private int dataScrollPosition;
		/// <summary>
		/// The record index currently held in tableDalrafenInwWspolny, which lets DataInitialize
		/// skip rereading the same record.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		private Panel DataPanel;
		private VScrollBar DataScroll;

		public PrzegladanieTable()
		{
			InitializeComponent();
			SuspendLayout();
			// The slots are 23 pixels apart, so slot i sits at y = 23 * i; slot 19 sits at y =
			// 437.
			Rows = new PrzegladanieTableRow[20];
			for (int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new PrzegladanieTableRow();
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
			// Without a parent task nothing is registered, and reflect stays null.
			if (parentTask == null)
				return;
			// The fields are registered on a FieldStack of the parent task, not of this control.
			reflect = new FieldStack(parentTask, false);
			tableDalrafenInwWspolny.RegisterRok(reflect);
			tableDalrafenInwWspolny.RegisterKodKreskowy(reflect);
			tableDalrafenInwWspolny.RegisterKodInwMob(reflect);
			tableDalrafenInwWspolny.RegisterZakOld(reflect);
			tableDalrafenInwWspolny.RegisterZakNew(reflect);
			tableDalrafenInwWspolny.RegisterLokalizacja(reflect);
			tableDalrafenInwWspolny.RegisterLokalizacjaOld(reflect);
			tableDalrafenInwWspolny.RegisterKRST(reflect);
			tableDalrafenInwWspolny.RegisterNrInw(reflect);
			tableDalrafenInwWspolny.RegisterNazwa(reflect);
			tableDalrafenInwWspolny.RegisterIlosc(reflect);
			tableDalrafenInwWspolny.RegisterUwagi(reflect);
			tableDalrafenInwWspolny.RegisterWskEdycji(reflect);
			tableDalrafenInwWspolny.RegisterSyMod(reflect);
		}

		public virtual void UnregisterUpdateHandlers()
		{
		}

		/// <summary>Reads record RowNumber into tableDalrafenInwWspolny; false when there is none.</summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Cache hit: calling DataInitialize(5) twice in a row reads the data source only once.
			if (RowNumber == TableDataRow)
				return true;
			// Cleared before the checks, so a failed read leaves nothing loaded and the next call
			// reads again.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			tableDalrafenInwWspolny.ResetIdentity();
			if (DataSourcetableDalrafenInwWspolny == null || RowNumber < 0 || !DataSourcetableDalrafenInwWspolny.HasRow(RowNumber))
				return false;
			DataRowView row = DataSourcetableDalrafenInwWspolny.ReadRow(RowNumber);
			tableDalrafenInwWspolny.ReadIdentity(row);
			tableDalrafenInwWspolny.ReadRok(row);
			tableDalrafenInwWspolny.ReadKodKreskowy(row);
			tableDalrafenInwWspolny.ReadKodInwMob(row);
			tableDalrafenInwWspolny.ReadZakOld(row);
			tableDalrafenInwWspolny.ReadZakNew(row);
			tableDalrafenInwWspolny.ReadLokalizacja(row);
			tableDalrafenInwWspolny.ReadLokalizacjaOld(row);
			tableDalrafenInwWspolny.ReadKRST(row);
			tableDalrafenInwWspolny.ReadNrInw(row);
			tableDalrafenInwWspolny.ReadNazwa(row);
			tableDalrafenInwWspolny.ReadIlosc(row);
			tableDalrafenInwWspolny.ReadUwagi(row);
			tableDalrafenInwWspolny.ReadWskEdycji(row);
			tableDalrafenInwWspolny.ReadSyMod(row);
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
				tableDalrafenInwWspolny = new TableDalrafenInwWspolny();
				DataSourcetableDalrafenInwWspolny = parentTask.DataSourcetableDalrafenInwWspolny;
				dbInit = false;
			}
			// The filter is sized from the row count at this moment and kept until ResetData
			// clears it, so later rows appear only after ViewRefresh.
			if (dataFilter == null)
				dataFilter = new DataFilter(DataSourcetableDalrafenInwWspolny == null ? 0 : DataSourcetableDalrafenInwWspolny.RowCount());
		}

		private bool Range()
		{
			return true;
		}

		/// <summary>The list starts at its first record.</summary>
		private bool Locate()
		{
			return true;
		}

		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			parentTask.executionControl.ClearSearchableValues();
			// The delegates read the record held at search time, so the search sees whichever
			// record DataInitialize loaded last.
			parentTask.executionControl.AddSearchableValue(delegate { return tableDalrafenInwWspolny.NrInw.S_Indeks; });
			parentTask.executionControl.AddSearchableValue(delegate { return tableDalrafenInwWspolny.Nazwa.NZ_asortymentu; });
			tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableDalrafenInwWspolny,
				Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow, Rows.Length, dataScrollPosition);
			bool found = tableHandler.InitializeView(findRow);
			// The handler may move the window while initializing, so its position is copied back.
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
			// Example: with dataScrollPosition 10, slot 3 selects position 13, but only if 13 is
			// inside the filter and is not already selected.
			if ((row + dataScrollPosition) < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
			}
		}

		/// <summary>
		/// Keeps the selected record inside the window of visible slots, loads it into the list task
		/// and fills the slots.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
				return true;
			bool wasLoaded = true;
			// These two checks keep the selected position inside the visible window. Example with
			// 20 slots: position 0 and Value 25 gives 25 - 20 + 1 = 6, so positions 6 to 25 are
			// shown with the selection in the last slot. A later Value of 3 moves the window back
			// to 3.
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
			// The record is reloaded only when the task is active and its current record differs
			// from the selected one; a pending find of the handler is cancelled first.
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
			// The new position is computed from the current Value, the delta and Maximum; when it
			// does not change, nothing is reloaded.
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
		/// The deltas land on Maximum and 0: from Value 7, FirstRow moves by -7.
		/// </summary>
		public virtual void LastRow() { ChangeRow(DataScroll.Maximum - DataScroll.Value); }
		public virtual void FirstRow() { ChangeRow(-DataScroll.Value); }

		public virtual void LoadData()
		{
		}

		public virtual void ResetData()
		{
			LoadData();
			// With the filter cleared and dbInit set, the next InitializeData rebuilds both from
			// the parent task.
			dataFilter = null;
			dbInit = true;
		}

		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 makes SetupRowsPosition see a difference and reload the selected record,
			// even when its index is unchanged.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}

		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			// Rebuilds the filter if it was cleared, so that a scroll after ResetData still fills
			// the slots.
			InitializeData();
			if (!SetupRowsPosition() && parentTask != null)
				parentTask.Terminate();
		}

		private void PrzegladanieTable_Wheel(object sender, MouseEventArgs e)
		{
			if (parentTask.executionControl == null || parentTask.executionControl.DisableKeys)
				return;
			// A negative wheel delta (wheel turned down) moves one record forward; the wheel is
			// ignored while keys are disabled.
			ChangeRow(e.Delta < 0 ? 1 : -1);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			DataScroll = new VScrollBar();
			DataScroll.Name = "DataScroll";
			DataScroll.LargeChange = 1;
			DataScroll.Dock = DockStyle.Right;
			DataScroll.Scroll += new ScrollEventHandler(DataScroll_Scroll);
			DataPanel = new Panel();
			DataPanel.Name = "DataPanel";
			DataPanel.Location = new Point(0, 0);
			DataPanel.Size = new Size(1090, 477);
			DataPanel.Controls.Add(DataScroll);
			Controls.Add(DataPanel);
			Name = "PrzegladanieTable";
			Size = new Size(1094, 481);
			MouseWheel += new MouseEventHandler(PrzegladanieTable_Wheel);
			ResumeLayout(false);
		}
	}
}
