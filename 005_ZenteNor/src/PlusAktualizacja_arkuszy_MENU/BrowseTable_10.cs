/*
 * Runs the scrolled grid for the list. The scroll bar's Value is the position of the selected
 * record within dataFilter, and dataScrollPosition is the position shown in the first of the 14
 * slots. InitializeTable needs parentTask set; it takes the list's data source, builds the filter
 * and hands Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow to a new
 * TableHandler. Every move goes through ChangeRow or the scroll event to SetupRowsPosition, which
 * shifts the window, loads the selected record into the list and refills the slots. A failed load
 * terminates the list task.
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

namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
	/// <summary>
	/// The grid of the sheet lines being updated (Browse), in the shape of the dictionaries' grids:
	/// a panel of BrowseTable_10Row slots and a scroll bar. Each slot shows one sheet line of the
	/// list's data source (DalrafenInw) with its counted quantity (v_IloSpis), from the first one;
	/// the selected line is loaded into the list task with its RowLoadData.
	/// </summary>
	public class BrowseTable_10 : UserControl
	{
		/// <summary>
		/// Set by the list's constructor; while it is null, RegisterFields and InitializeData do
		/// nothing.
		/// </summary>
		[ParentProgram(false, false)]
		public Browse parentTask;

		/// <summary>The sheet line shown by the slot being filled, and its counted quantity.</summary>
		public TableDalrafenInw tableDalrafenInw = new TableDalrafenInw();
		public DataEngine DataSourcetableDalrafenInw;
		public int v_IloSpis;
		/// <summary>
		/// True at first and after ResetData. The next InitializeData then takes a fresh line
		/// object and the list's current source.
		/// </summary>
		public bool dbInit = true;
		public FieldStack reflect;
		public TableHandler tableHandler;
		/// <summary>
		/// The slot at the scroll bar's Value, set by SetupRowsPosition.
		/// </summary>
		public BrowseTable_10Row SelectedRow;

		private BrowseTable_10Row[] Rows;
		private DataFilter dataFilter;
		/// <summary>
		/// Filter position shown in slot 0. It survives InitializeTable by being passed to the
		/// TableHandler and read back from it.
		/// </summary>
		private int dataScrollPosition;
		/// <summary>
		/// Source row currently held in tableDalrafenInw, or TABLE_ROW_NOT_LOADED; DataInitialize
		/// uses it to skip a re-read.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		private Panel DataPanel;
		private VScrollBar DataScroll;

		public BrowseTable_10()
		{
			InitializeComponent();
			SuspendLayout();
			// 14 slots placed 23 pixels apart, so slot 13 sits at y 299 in the 321-pixel panel;
			// only slot 0 starts visible.
			Rows = new BrowseTable_10Row[14];
			for (int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new BrowseTable_10Row();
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
			// A new FieldStack over the list is built on every InitializeTable call.
			reflect = new FieldStack(parentTask, false);
			tableDalrafenInw.RegisterRok(reflect);
			tableDalrafenInw.RegisterMies(reflect);
			tableDalrafenInw.RegisterSyPoSpis(reflect);
			tableDalrafenInw.RegisterNrDalrafen(reflect);
			tableDalrafenInw.RegisterLpDalrafen(reflect);
			tableDalrafenInw.RegisterKRST(reflect);
			tableDalrafenInw.RegisterNrInw(reflect);
			tableDalrafenInw.RegisterIloKs(reflect);
			tableDalrafenInw.RegisterIloSp(reflect);
			tableDalrafenInw.RegisterIloRoznica(reflect);
			tableDalrafenInw.RegisterWarRoznica(reflect);
			tableDalrafenInw.RegisterNazwa(reflect);
		}

		public virtual void UnregisterUpdateHandlers()
		{
		}

		/// <summary>Reads record RowNumber into tableDalrafenInw; false when there is none.</summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Asking again for the row already held returns true without a read, so
			// DataInitialize(5) called twice reads once.
			if (RowNumber == TableDataRow)
				return true;
			// Cleared before the checks. A failed read (no source, negative row or missing row)
			// returns false with the line reset and no row marked as held.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			tableDalrafenInw.ResetIdentity();
			if (DataSourcetableDalrafenInw == null || RowNumber < 0 || !DataSourcetableDalrafenInw.HasRow(RowNumber))
				return false;
			DataRowView row = DataSourcetableDalrafenInw.ReadRow(RowNumber);
			tableDalrafenInw.ReadIdentity(row);
			tableDalrafenInw.ReadRok(row);
			tableDalrafenInw.ReadMies(row);
			tableDalrafenInw.ReadSyPoSpis(row);
			tableDalrafenInw.ReadNrDalrafen(row);
			tableDalrafenInw.ReadLpDalrafen(row);
			tableDalrafenInw.ReadKRST(row);
			tableDalrafenInw.ReadNrInw(row);
			tableDalrafenInw.ReadSyZak(row);
			tableDalrafenInw.ReadSyStan(row);
			tableDalrafenInw.ReadSyMod(row);
			tableDalrafenInw.ReadIloKs(row);
			tableDalrafenInw.ReadIloSp(row);
			tableDalrafenInw.ReadIloRoznica(row);
			tableDalrafenInw.ReadWarRoznica(row);
			tableDalrafenInw.ReadNazwa(row);
			// The counted quantity starts as the stored IloSp of the record.
			v_IloSpis = tableDalrafenInw.IloSp;
			TableDataRow = RowNumber;
			return true;
		}

		private void InitializeData()
		{
			if (parentTask == null)
				return;
			if (dbInit)
			{
				// After a reset the old line object and cached row are dropped, so nothing read
				// from the previous source stays behind.
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableDalrafenInw = new TableDalrafenInw();
				DataSourcetableDalrafenInw = parentTask.DataSourcetableDalrafenInw;
				dbInit = false;
			}
			// Sized once from the row count (0 without a source) and kept until ResetData drops
			// it.
			if (dataFilter == null)
				dataFilter = new DataFilter(DataSourcetableDalrafenInw == null ? 0 : DataSourcetableDalrafenInw.RowCount());
		}

		private bool Range()
		{
			// Every record of the source counts as in range.
			return true;
		}

		/// <summary>
		/// The list starts at the first line that sorts, in the list's order (v_klucz), at or after
		/// the line the procedure holds: the one F7_Szukaj found or F5 saved (none at the start:
		/// the first line).
		/// </summary>
		private bool Locate()
		{
			PlusAktualizacja_arkuszy_MENU procedura = parentTask.parent;
			int klucz = procedura.v_klucz;
			// Each field is compared on its own, and any field of the line below the held one
			// rejects it. Key 1 compares only NrDalrafen and LpDalrafen. Keys 5 to 7 add plant,
			// cost centre and person in turn. For example, with key 6, a held plant of 2 and a
			// held cost centre of 12, a line with plant 2 and cost centre 10 is rejected.
			if (klucz == 1 && (Language.ObjLess(tableDalrafenInw.NrDalrafen, procedura.v_Dalrafen) || Language.ObjLess(tableDalrafenInw.LpDalrafen, procedura.v_LP)))
				return false;
			if (klucz >= 5 && Language.ObjLess(tableDalrafenInw.SyZak.SY_zakladu_Z, procedura.v_Zak.SY_zakladu_Z))
				return false;
			if (klucz >= 6 && Language.ObjLess(tableDalrafenInw.SyStan.Konto_anal_, procedura.v_StanKosz.Konto_anal_))
				return false;
			if (klucz >= 7 && Language.ObjLess(tableDalrafenInw.SyMod.Konto_anal_, procedura.v_MatOdp.Konto_anal_))
				return false;
			// KRST is checked for every key except 1, 4 and 8, and NrInw for every key except 1.
			if (klucz != 1 && klucz != 4 && klucz != 8 && Language.ObjLess(tableDalrafenInw.KRST.KRST, procedura.v_KRST.KRST))
				return false;
			return klucz == 1 || !Language.ObjLess(tableDalrafenInw.NrInw.S_Indeks, procedura.v_NrInw.S_Indeks);
		}

		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			// Cleared first so repeated calls do not stack searchable values. The delegates read
			// tableDalrafenInw when they are called, not at registration.
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(delegate { return tableDalrafenInw.NrInw.S_Indeks; });
			parentTask.executionControl.AddSearchableValue(delegate { return tableDalrafenInw.Nazwa.NZ_asortymentu; });
			// A new TableHandler on each call, started from the saved dataScrollPosition, which is
			// read back after InitializeView.
			tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableDalrafenInw,
				Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow, Rows.Length, dataScrollPosition);
			bool found = tableHandler.InitializeView(findRow);
			dataScrollPosition = tableHandler.dataScrollPosition;
			return found;
		}

		public virtual bool FetchData()
		{
			// False when loading the selected record fails or the filter is empty.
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
			// Selects visible slot row. With dataScrollPosition 10, row 3 selects position 13, but
			// only when the filter has more than 13 entries and 13 is not already selected.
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
			// The window follows the selection. With position 0 and Value 20 the position becomes
			// 20 - 14 + 1 = 7, so the slots show 7 to 20 and slot 13 is selected. Going back to
			// Value 3 then sets the position to 3.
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
			// The record is loaded into the list only while the list is active and only when it is
			// not already the current row, so a redraw on the same record does not reload it. A
			// pending row find is cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0
				&& parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)
					tableHandler.CancelRowFind();
				wasLoaded &= parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// Every slot is refilled each time, with filter position i + dataScrollPosition.
			for (int i = 0; i < Rows.Length; i++)
				Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
			return wasLoaded;
		}

		private void ChangeRow(int delta)
		{
			// Common.TableRowChange computes the new Value from the current one, the delta and the
			// maximum; nothing happens when the Value stays the same.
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
		/// Deltas are chosen so that Value + delta equals Maximum for LastRow and 0 for FirstRow.
		/// </summary>
		public virtual void LastRow() { ChangeRow(DataScroll.Maximum - DataScroll.Value); }
		public virtual void FirstRow() { ChangeRow(-DataScroll.Value); }

		public virtual void LoadData()
		{
		}

		public virtual void ResetData()
		{
			// Drops the filter and sets dbInit, so the next InitializeData rebuilds both from the
			// list's source.
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// -1 marks no row as current, so the comparison in SetupRowsPosition does not find the
			// selected record already loaded.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}

		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			// InitializeData runs first, because a scroll may arrive after ResetData has left no
			// filter.
			InitializeData();
			if (!SetupRowsPosition() && parentTask != null)
				parentTask.Terminate();
		}

		private void BrowseTable_10_Wheel(object sender, MouseEventArgs e)
		{
			if (parentTask.executionControl == null || parentTask.executionControl.DisableKeys)
				return;
			// A negative Delta (wheel turned toward the user) moves one line down; a positive one
			// moves one line up.
			ChangeRow(e.Delta < 0 ? 1 : -1);
		}

		/// <summary>
		/// LargeChange 1 lets a drag reach Maximum, because WinForms stops a drag at Maximum -
		/// LargeChange + 1.
		/// </summary>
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
			DataPanel.Size = new Size(528, 321);
			DataPanel.Controls.Add(DataScroll);
			Controls.Add(DataPanel);
			Name = "BrowseTable_10";
			Size = new Size(532, 325);
			MouseWheel += new MouseEventHandler(BrowseTable_10_Wheel);
			ResumeLayout(false);
		}
	}
}
