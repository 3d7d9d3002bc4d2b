/*
 * Feeds a grid of eleven fixed slots from the list task's data source. TableHandler drives it
 * through the callbacks handed over in InitializeTable: Range and Locate pick the start row,
 * DataInitialize reads one rate and its class name, and SetupRowsPosition keeps the slots around
 * the scroll bar's Value, which is the selected list position. dataFilter maps list positions to
 * data rows, and dataScrollPosition is the position shown in the top slot. ResetData only marks
 * everything for a rebuild, so InitializeData must run again before the grid is used.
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

namespace ZenteNor.StAmor
{
	/// <summary>
	/// The grid of the depreciation-rate list, in the shape of the subgroups' grid: column headers over
	/// a panel of StAmorBrowseTableRow slots and a scroll bar. Each slot shows one rate (class, kind of
	/// use DSP, the class name from AMSKRST, the rates from and to) of the list's data source; the list
	/// starts at the class in v0_SKRST and the kind in v0_SDSP, and the selected rate is loaded into
	/// the list task with its RowLoadData.
	/// </summary>
	public class StAmorBrowseTable : UserControl
	{
		[ParentProgram(false, false)]
		public StAmorBrowse parentTask;

		/// <summary>The rate shown by the slot being filled, and the name of its class.</summary>
		public TableStAmor tableStAmor = new TableStAmor();
		public TableAMSKRST tableAMSKRSTLink10 = new TableAMSKRST();
		/// <summary>
		/// The list task's own engine, taken over in InitializeData, so the grid and the task read
		/// the same rows.
		/// </summary>
		public DataEngine DataSourcetableStAmor;
		private DataEngine DataSource10tableAMSKRST;
		/// <summary>
		/// True until InitializeData builds the tables; ResetData sets it back to force a rebuild.
		/// </summary>
		public bool dbInit = true;
		public FieldStack reflect;
		public TableHandler tableHandler;
		public StAmorBrowseTableRow SelectedRow;

		/// <summary>
		/// Their count sets the window width in SetupRowsPosition and the page step of NextScreen
		/// and PreviousScreen.
		/// </summary>
		private StAmorBrowseTableRow[] Rows;
		private DataFilter dataFilter;
		/// <summary>
		/// List position shown in slot 0; slot i shows position i + dataScrollPosition.
		/// </summary>
		private int dataScrollPosition;
		/// <summary>
		/// Data row currently held in tableStAmor, so a second read of the same row is skipped.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		private Panel DataPanel;
		private VScrollBar DataScroll;

		public StAmorBrowseTable()
		{
			InitializeComponent();
			SuspendLayout();
			// Eleven slots 23 pixels apart take 253 of the panel's 262 pixels; only slot 0 starts
			// visible.
			Rows = new StAmorBrowseTableRow[11];
			for (int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new StAmorBrowseTableRow();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new Point(0, i * 23);
				Rows[i].Visible = (i == 0);
				DataPanel.Controls.Add(Rows[i]);
			}
			ResumeLayout(false);
		}

		/// <summary>
		/// Must run after InitializeData, which replaces tableStAmor with a new instance;
		/// registering first would bind the old one.
		/// </summary>
		private void RegisterFields()
		{
			if (parentTask == null)
				return;
			reflect = new FieldStack(parentTask, false);
			tableStAmor.RegisterRok(reflect);
			tableStAmor.RegisterKRST(reflect);
			tableStAmor.RegisterDSP(reflect);
			tableStAmor.RegisterStopaOdd(reflect);
			tableStAmor.RegisterStopaDoo(reflect);
			tableAMSKRSTLink10.RegisterNazwa1(reflect);
		}

		public virtual void UnregisterUpdateHandlers()
		{
		}

		/// <summary>Reads rate RowNumber into tableStAmor and its class name; false when there is none.</summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			if (RowNumber == TableDataRow)
				return true;
			// The cache is cleared before any read, so a row that fails to load leaves nothing
			// from the last slot behind.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			tableStAmor.ResetIdentity();
			if (DataSourcetableStAmor == null || RowNumber < 0 || !DataSourcetableStAmor.HasRow(RowNumber))
				return false;
			DataRowView row = DataSourcetableStAmor.ReadRow(RowNumber);
			tableStAmor.ReadIdentity(row);
			tableStAmor.ReadRok(row);
			tableStAmor.ReadKRST(row);
			tableStAmor.ReadDSP(row);
			tableStAmor.ReadStopaOdd(row);
			tableStAmor.ReadStopaDoo(row);
			// Cleared first so a rate with no class row shows an empty name, not the previous
			// slot's.
			tableAMSKRSTLink10.Nazwa1 = "";
			// The lookup is rebound to this rate's year and class and run again for every rate;
			// only its first row is read.
			DataSource10tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink10.PrepareRok(tableStAmor.Rok.Rok));
			DataSource10tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink10.PrepareKRST(tableStAmor.KRST.KRST));
			DataSource10tableAMSKRST.ReinitSource();
			if (DataSource10tableAMSKRST.HasRow(0))
				tableAMSKRSTLink10.ReadNazwa1(DataSource10tableAMSKRST.ReadRow(0));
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
				tableStAmor = new TableStAmor();
				DataSourcetableStAmor = parentTask.DataSourcetableStAmor;
				tableAMSKRSTLink10.SetFields("Rok,KRST,Nazwa1");
				tableAMSKRSTLink10.CreateTable();
				tableAMSKRSTLink10.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
				tableAMSKRSTLink10.SetOrder(tableAMSKRSTLink10.GetKey(1, true));
				DataSource10tableAMSKRST = tableAMSKRSTLink10.GetSource();
				dbInit = false;
			}
			// Built once per reset with the source's row count at that moment, or 0 when there is
			// no source; later scroll events reuse it.
			if (dataFilter == null)
				dataFilter = new DataFilter(DataSourcetableStAmor == null ? 0 : DataSourcetableStAmor.RowCount());
		}

		private bool Range()
		{
			return true;
		}

		/// <summary>Start position: false while the rate sorts before the class and kind the list stands at.</summary>
		private bool Locate()
		{
			// The class decides first: with v0_SKRST = 3, a rate of class 2 gives false and one of
			// class 5 gives true; only on an equal class is DSP compared with v0_SDSP.
			if (tableStAmor.KRST.KRST != parentTask.parent.v0_SKRST)
				return tableStAmor.KRST.KRST > parentTask.parent.v0_SKRST;
			return !Language.ObjLess(tableStAmor.DSP.DSP, parentTask.parent.v0_SDSP);
		}

		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			parentTask.executionControl.ClearSearchableValues();
			// The delegates read tableStAmor and the class name when called, so a search sees
			// whatever rate was last read.
			parentTask.executionControl.AddSearchableValue(delegate { return Language.Str(tableStAmor.KRST.KRST, "###Z0"); });
			parentTask.executionControl.AddSearchableValue(delegate { return tableStAmor.DSP.DSP; });
			parentTask.executionControl.AddSearchableValue(delegate { return tableAMSKRSTLink10.Nazwa1; });
			tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableStAmor,
				Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow, Rows.Length, dataScrollPosition);
			bool found = tableHandler.InitializeView(findRow);
			// The handler may move the window while it finds the start row; its position is kept
			// for later scrolling.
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

		/// <summary>
		/// row is a slot index: with the window at 20, slot 3 selects position 23; nothing happens
		/// past the list's end or on the position already selected.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if ((row + dataScrollPosition) < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
			}
		}

		/// <summary>
		/// Keeps the selected rate inside the window of visible slots, loads it into the list task
		/// and fills the slots.
		/// </summary>
		private bool SetupRowsPosition()
		{
			// Nothing can be placed before InitializeData has built the filter.
			if (dataFilter == null)
				return true;
			bool wasLoaded = true;
			// The window follows the selection: with 11 slots, the window at 0 and Value 15, the
			// window moves to 5, so the selection sits in the bottom slot; Value 2 with the window
			// at 5 moves it to 2, the top slot.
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
			// The task loads only while it is active and holds a different row, so redrawing the
			// same selection does not reload it.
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
		public virtual void LastRow() { ChangeRow(DataScroll.Maximum - DataScroll.Value); }
		public virtual void FirstRow() { ChangeRow(-DataScroll.Value); }

		public virtual void LoadData()
		{
		}

		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Clears the task's row so that SetupRowsPosition loads the selected rate again after
			// the rebuild.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}

		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			// A scroll can come before InitializeTable; building the filter first gives
			// SetupRowsPosition something to place.
			InitializeData();
			if (!SetupRowsPosition() && parentTask != null)
				parentTask.Terminate();
		}

		private void StAmorBrowseTable_Wheel(object sender, MouseEventArgs e)
		{
			if (parentTask.executionControl == null || parentTask.executionControl.DisableKeys)
				return;
			// One row per wheel event, whatever the size of Delta; rolling toward the user
			// (negative Delta) moves down.
			ChangeRow(e.Delta < 0 ? 1 : -1);
		}

		/// <summary>
		/// LargeChange 1 lets the bar's Value reach Maximum, so the last rate can be selected by
		/// scrolling; the bar is docked at the right of the panel that holds the slots.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			string[] headers = { "KRŚT", "DSP", "Nazwa", "Stopa od", "Stopa do" };
			int[] columns = { 4, 50, 90, 470, 555 };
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
			DataPanel.Size = new Size(654, 262);
			DataPanel.Controls.Add(DataScroll);
			Controls.Add(DataPanel);
			Name = "StAmorBrowseTable";
			Size = new Size(658, 286);
			MouseWheel += new MouseEventHandler(StAmorBrowseTable_Wheel);
			ResumeLayout(false);
		}
	}
}
