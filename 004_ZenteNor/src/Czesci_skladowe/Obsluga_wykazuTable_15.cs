/*
 * Shows a scrolling list of TableAMCzSkl records as ten fixed row controls under a header row,
 * reading records through a DataEngine taken from the parent task and a DataFilter of row indexes.
 * InitializeTable prepares the data source, registers named fields with a FieldStack and search
 * values with the parent's execution control, then hands Range, Locate, SetupRowsPosition,
 * DataInitialize and InitializeRow to a TableHandler. Scrollbar moves, the mouse wheel and the
 * navigation methods all change DataScroll.Value and then call SetupRowsPosition. That method
 * slides the visible window, marks the selected row and asks the parent task to load the selected
 * record. ResetData sets flags so that the next InitializeData rebuilds the source and the filter.
 */
using RalsaDex;
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;


namespace ZenteNor.Czesci_skladowe
{
	public class Obsluga_wykazuTable_15 : UserControl
	{

		/// <summary>
		/// Each format constant is passed to Language.ZeroStr together with whatever the matching
		/// property receives; the field initializers run the same call on an empty string, so every
		/// backing field starts out already in its formatted form.
		/// </summary>
		private const string format_KL_usun = "XXXXXXX";
		public virtual string FormatKL_usun { get { return format_KL_usun; } }
		/// <summary>
		/// Set by the property setter on a real change and read through the IsDirty delegate
		/// registered in RegisterFields; nothing in this class clears it.
		/// </summary>
		public bool isDirty_KL_usun = false;
		private const string format_KL_dopisz = "XXXXXXXXX";
		public virtual string FormatKL_dopisz { get { return format_KL_dopisz; } }
		public bool isDirty_KL_dopisz = false;
		private const string format_KL_modyfikuj = "XXXXXXX";
		public virtual string FormatKL_modyfikuj { get { return format_KL_modyfikuj; } }
		public bool isDirty_KL_modyfikuj = false;
		private const string format_KL_TAB = "XXXXXXXXXXXXXXXXXXXXXX";
		public virtual string FormatKL_TAB { get { return format_KL_TAB; } }
		public bool isDirty_KL_TAB = false;
		/// <summary>
		/// Holds the current record's column values; InitializeData swaps in a new instance
		/// whenever dbInit is set, and the search delegates read this field at call time, so they
		/// follow the replacement.
		/// </summary>
		public RalsaDex.TableAMCzSkl tableAMCzSkl = new RalsaDex.TableAMCzSkl();
		public string field_KL_usun = Language.ZeroStr("", "XXXXXXX");
		public string field_KL_dopisz = Language.ZeroStr("", "XXXXXXXXX");
		public string field_KL_modyfikuj = Language.ZeroStr("", "XXXXXXX");
		public string field_KL_TAB = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXX");
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual string KL_usun { get { return field_KL_usun; } 
		// The incoming value is formatted before it is compared, so assigning text that formats to
		// the stored value changes nothing: no dirty flag and no event. A real change stores the
		// formatted text, sets the dirty flag and raises the update event with null arguments. The
		// other properties follow the same pattern.
		set { if(field_KL_usun != Language.ZeroStr(value, format_KL_usun)) { 
			field_KL_usun = Language.ZeroStr(value, format_KL_usun); 
			isDirty_KL_usun = true; if (eventUpdate_KL_usun != null) eventUpdate_KL_usun(this, null);
		} } }
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual string KL_dopisz { get { return field_KL_dopisz; } 
		set { if(field_KL_dopisz != Language.ZeroStr(value, format_KL_dopisz)) { 
			field_KL_dopisz = Language.ZeroStr(value, format_KL_dopisz); 
			isDirty_KL_dopisz = true; if (eventUpdate_KL_dopisz != null) eventUpdate_KL_dopisz(this, null);
		} } }
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual string KL_modyfikuj { get { return field_KL_modyfikuj; } 
		set { if(field_KL_modyfikuj != Language.ZeroStr(value, format_KL_modyfikuj)) { 
			field_KL_modyfikuj = Language.ZeroStr(value, format_KL_modyfikuj); 
			isDirty_KL_modyfikuj = true; if (eventUpdate_KL_modyfikuj != null) eventUpdate_KL_modyfikuj(this, null);
		} } }
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual string KL_TAB { get { return field_KL_TAB; } 
		set { if(field_KL_TAB != Language.ZeroStr(value, format_KL_TAB)) { 
			field_KL_TAB = Language.ZeroStr(value, format_KL_TAB); 
			isDirty_KL_TAB = true; if (eventUpdate_KL_TAB != null) eventUpdate_KL_TAB(this, null);
		} } }
		private RalsaDex.DataTak_Nie_P data_V_Sa_rekordy = new RalsaDex.DataTak_Nie_P();
		private const string format_v_KL_OK = "XXXXXXXX";
		public virtual string Formatv_KL_OK { get { return format_v_KL_OK; } }
		public bool isDirty_v_KL_OK = false;
		public string field_v_KL_OK = Language.ZeroStr("", "XXXXXXXX");
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual string v_KL_OK { get { return field_v_KL_OK; } 
		set { if(field_v_KL_OK != Language.ZeroStr(value, format_v_KL_OK)) { 
			field_v_KL_OK = Language.ZeroStr(value, format_v_KL_OK); 
			isDirty_v_KL_OK = true; if (eventUpdate_v_KL_OK != null) eventUpdate_v_KL_OK(this, null);
		} } }
		public event System.EventHandler eventUpdate_KL_usun;
		public event System.EventHandler eventUpdate_KL_dopisz;
		public event System.EventHandler eventUpdate_KL_modyfikuj;
		public event System.EventHandler eventUpdate_KL_TAB;
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual RalsaDex.DataTak_Nie_P V_Sa_rekordy { get { return data_V_Sa_rekordy; } }
		public event System.EventHandler eventUpdate_v_KL_OK;
		/// <summary>
		/// Created afresh on each RegisterFields call, bound to parentTask, and filled with the
		/// table columns plus this control's own fields under their display names.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// When true, the next InitializeData replaces the record object and re-reads the data
		/// source from the parent; ResetData sets it back to true.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Maps filtered positions (scrollbar values) to data row numbers; an index of -1 marks a
		/// position with no data row. It is created once with the source's row count and dropped by
		/// ResetData.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		[ ParentProgram( false , false )]
		public Obsluga_wykazu parentTask;

		public virtual void UnregisterUpdateHandlers()
		{
		}


		/// <summary>
		/// Without a parent task there is nothing to bind to, so no FieldStack is made and reflect
		/// keeps its previous value. Each Register call pairs a name with getter, setter and
		/// dirty-check delegates, so writes through the FieldStack go through the property setters
		/// and their formatting and events.
		/// </summary>
		private void RegisterFields()
		{
			if (parentTask == null) return;
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableAMCzSkl.RegisterRok(reflect);
			tableAMCzSkl.RegisterMiesiac(reflect);
			tableAMCzSkl.RegisterKRST(reflect);
			tableAMCzSkl.RegisterNrInw(reflect);
			tableAMCzSkl.RegisterNrCzSkl(reflect);
			tableAMCzSkl.RegisterIlo(reflect);
			tableAMCzSkl.RegisterCena(reflect);
			tableAMCzSkl.RegisterWPBrutto(reflect);
			tableAMCzSkl.RegisterUmNarast(reflect);
			tableAMCzSkl.RegisterMcProd(reflect);
			tableAMCzSkl.RegisterRokProd(reflect);
			tableAMCzSkl.RegisterSyDost(reflect);
			tableAMCzSkl.RegisterNazwa(reflect);
			tableAMCzSkl.RegisterNrFabr(reflect);
			tableAMCzSkl.RegisterOpis1(reflect);
			tableAMCzSkl.RegisterOpis2(reflect);
			tableAMCzSkl.RegisterDzZakup(reflect);
			tableAMCzSkl.RegisterDzPrzych(reflect);
			tableAMCzSkl.RegisterDzEkspl(reflect);
			tableAMCzSkl.RegisterDzRozch(reflect);
			reflect.Register("KL-usuń", null, typeof(System.String), new KMPRuntime.Lang.FieldStack.GetValue(delegate() { return KL_usun; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { KL_usun = (string)val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return isDirty_KL_usun; }));
			reflect.Register("KL-dopisz", null, typeof(System.String), new KMPRuntime.Lang.FieldStack.GetValue(delegate() { return KL_dopisz; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { KL_dopisz = (string)val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return isDirty_KL_dopisz; }));
			reflect.Register("KL-modyfikuj", null, typeof(System.String), new KMPRuntime.Lang.FieldStack.GetValue(delegate() { return KL_modyfikuj; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { KL_modyfikuj = (string)val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return isDirty_KL_modyfikuj; }));
			reflect.Register("KL-TAB", null, typeof(System.String), new KMPRuntime.Lang.FieldStack.GetValue(delegate() { return KL_TAB; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { KL_TAB = (string)val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return isDirty_KL_TAB; }));
			data_V_Sa_rekordy.Register(reflect, "V Są rekordy");
			reflect.Register("v-KL OK", null, typeof(System.String), new KMPRuntime.Lang.FieldStack.GetValue(delegate() { return v_KL_OK; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { v_KL_OK = (string)val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return isDirty_v_KL_OK; }));
		}


		/// <summary>
		/// Caches the data row number currently held in tableAMCzSkl, so repeat requests for the
		/// same row skip the read.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// The cache is cleared before loading, so if the source is missing or has no such row the
		/// method returns false and the next call retries instead of trusting stale values. In
		/// create mode, row 0 gets a blank record: numbers 0, texts empty and dates
		/// Dates.InitialDate. Any other row is read column by column from the source. Both paths
		/// then set the fixed key captions, and only a successful load stores RowNumber in the
		/// cache.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			if (RowNumber == TableDataRow) return true;
			TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			if (parentTask.executionControl.IsCreateMode && RowNumber == 0) {
				tableAMCzSkl.ResetIdentity();
				tableAMCzSkl.Rok = 0;
				tableAMCzSkl.Miesiac = 0;
				tableAMCzSkl.KRST = 0;
				tableAMCzSkl.NrInw = "";
				tableAMCzSkl.NrCzSkl = 0;
				tableAMCzSkl.Ilo = 0;
				tableAMCzSkl.Cena = 0;
				tableAMCzSkl.WPBrutto = 0;
				tableAMCzSkl.UmNarast = 0;
				tableAMCzSkl.McProd = 0;
				tableAMCzSkl.RokProd = 0;
				tableAMCzSkl.SyDost = 0;
				tableAMCzSkl.Nazwa = "";
				tableAMCzSkl.NrFabr = "";
				tableAMCzSkl.Opis1 = "";
				tableAMCzSkl.Opis2 = "";
				tableAMCzSkl.DzZakup = Dates.InitialDate;
				tableAMCzSkl.DzPrzych = Dates.InitialDate;
				tableAMCzSkl.DzEkspl = Dates.InitialDate;
				tableAMCzSkl.DzRozch = Dates.InitialDate;
				KL_usun = "F3 Usuń";
				KL_dopisz = "F4 Dopisz";
				KL_modyfikuj = "F5 Mod.";
				KL_TAB = "TAB Poprzednia makieta";
				v_KL_OK = "Wybór";
			} else {
				tableAMCzSkl.ResetIdentity();
				if (DataSourcetableAMCzSkl == null) return false;
				if (DataSourcetableAMCzSkl.HasRow(RowNumber) == false) return false;
				System.Data.DataRowView row = DataSourcetableAMCzSkl.ReadRow(RowNumber);
				tableAMCzSkl.ReadIdentity(row);
				tableAMCzSkl.ReadRok(row);
				tableAMCzSkl.ReadMiesiac(row);
				tableAMCzSkl.ReadKRST(row);
				tableAMCzSkl.ReadNrInw(row);
				tableAMCzSkl.ReadNrCzSkl(row);
				tableAMCzSkl.ReadIlo(row);
				tableAMCzSkl.ReadCena(row);
				tableAMCzSkl.ReadWPBrutto(row);
				tableAMCzSkl.ReadUmNarast(row);
				tableAMCzSkl.ReadMcProd(row);
				tableAMCzSkl.ReadRokProd(row);
				tableAMCzSkl.ReadSyDost(row);
				tableAMCzSkl.ReadNazwa(row);
				tableAMCzSkl.ReadNrFabr(row);
				tableAMCzSkl.ReadOpis1(row);
				tableAMCzSkl.ReadOpis2(row);
				tableAMCzSkl.ReadDzZakup(row);
				tableAMCzSkl.ReadDzPrzych(row);
				tableAMCzSkl.ReadDzEkspl(row);
				tableAMCzSkl.ReadDzRozch(row);
				KL_usun = "F3 Usuń";
				KL_dopisz = "F4 Dopisz";
				KL_modyfikuj = "F5 Mod.";
				KL_TAB = "TAB Poprzednia makieta";
				v_KL_OK = "Wybór";
			}
			TableDataRow = RowNumber;
			return true;
		}
		#region Database access
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public KMPRuntime.Database.DataEngine DataSourcetableAMCzSkl;
		/// <summary>
		/// With dbInit set, the cached row and the record object are reset and the parent's data
		/// source is taken over. The filter is built only when absent, sized from the source's
		/// current RowCount, so a change in row count shows up only after ResetData clears it.
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null) return;
			if (dbInit == true) {
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableAMCzSkl = new RalsaDex.TableAMCzSkl();
				DataSourcetableAMCzSkl = null;
				DataSourcetableAMCzSkl = parentTask.DataSourcetableAMCzSkl;
				dbInit = false;
			}
			if (dataFilter == null) dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableAMCzSkl.RowCount());
		}
		#endregion
		/// <summary>
		/// Positions the rows first; returns true only when that succeeded and the filter holds at
		/// least one entry.
		/// </summary>
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition()) return false;
			return (dataFilter.IndexSize() > 0);
		}

		/// <summary>
		/// Filtered position shown in the top screen row. The scrollbar value minus this gives the
		/// screen row of the selection.
		/// </summary>
		int dataScrollPosition = 0;
		#region Panel
		Panel DataPanel;
		private VScrollBar DataScroll;
		/// <summary>
		/// Ten reusable row controls; screen row i shows filtered position i + dataScrollPosition.
		/// </summary>
		Obsluga_wykazuTable_15Row[] Rows;
		public Obsluga_wykazuTable_15Row SelectedRow;
		public KMPRuntime.Flow.TableHandler tableHandler = null;
		#endregion

		#region Row search
		/// <summary>
		/// Passed to the TableHandler as the range predicate; it accepts every record.
		/// </summary>
		private bool Range()
		{
			return true;
		}
		/// <summary>
		/// Passed to the TableHandler as the locate predicate. A record matches when its NrCzSkl is
		/// not below the parent's v0_NrKolCzSklad.NrCzSkl: with a filter value of 5, a record with
		/// 3 fails and one with 5 or 7 passes.
		/// </summary>
		private bool Locate()
		{
			int nrCzSkl_filter = parentTask.parent.v0_NrKolCzSklad.NrCzSkl;
			if (Language.ObjLess(tableAMCzSkl.NrCzSkl, nrCzSkl_filter)) return false;
			return true;
		}
		#endregion
		/// <summary>
		/// In the designer no rows are built, so the designer never runs the data setup. At run
		/// time ten rows are stacked 23 pixels apart (row 3 sits at y = 69), and only the first
		/// starts visible.
		/// </summary>
		public Obsluga_wykazuTable_15()
		{
			InitializeComponent();
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
				Rows = new Obsluga_wykazuTable_15Row[0];
				return;
			}
			SuspendLayout();
			Rows = new Obsluga_wykazuTable_15Row[10];
			for (int i = 0; i < Rows.Length; i++) {
				Rows[i] = new Obsluga_wykazuTable_15Row();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new System.Drawing.Point(0, i * 23);
				Rows[i].Visible = (i == 0);
				DataPanel.Controls.Add(Rows[i]);
			}
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Skips the event when keys are disabled or another wheel event is still being handled;
		/// the lock is held during the move so a nested wheel event returns at once. A negative
		/// delta (wheel toward the user) moves forward one row, a positive one moves back one row.
		/// </summary>
		private void Obsluga_wykazuTable_15_Wheel(object sender, MouseEventArgs e)
		{
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) return;
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}


		/// <summary>
		/// Order matters: the data source must exist before fields are registered and before the
		/// handler is given the source. With no parent task the filter stays null, no handler is
		/// built and the method returns true. The handler starts from the saved dataScrollPosition
		/// and writes its result back, so a later rebuild resumes at the same window.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			bool result = true;
			if (dataFilter != null) {
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMCzSkl,
					new KMPRuntime.Flow.TableHandler.BoolDelegate(Range),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(Locate),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(SetupRowsPosition),
					new KMPRuntime.Flow.TableHandler.BoolDelegateInt(DataInitialize),
					new KMPRuntime.Flow.TableHandler.DelegateIntInt(InitializeRow),
					Rows.Length, dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}
		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Called by the TableHandler to fill screen row "row" with data row "data".
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}

		#region Table SelectRow
		/// <summary>
		/// A failed reposition (the parent could not load the selected record) ends the parent
		/// task.
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();
			if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
		}
		/// <summary>
		/// Selects screen row "row" by moving the scrollbar to its filtered position, but only when
		/// that position exists in the filter and differs from the current selection.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if ((row + dataScrollPosition) < dataFilter.IndexSize() && (row + dataScrollPosition) != DataScroll.Value) {
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
			}
		}

		/// <summary>
		/// Slides the window just enough to keep the scrollbar value visible. With ten rows, window
		/// start 0 and value 12, the start becomes 12 - 10 + 1 = 3, so positions 3 to 12 show and
		/// screen row 9 is selected; a value of 2 with start 3 moves the start to 2. Afterwards
		/// exactly one row inside the window is marked selected.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null) return true;
			bool result = true;
			int prevScroll = dataScrollPosition;
			if (DataScroll.Value < dataScrollPosition) dataScrollPosition = DataScroll.Value;
			if (DataScroll.Value >= dataScrollPosition + Rows.Length) {
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			for (int i = 0; i < Rows.Length; i++) {
				if ((i + dataScrollPosition) == DataScroll.Value) {
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				} else {
					Rows[i].SelectRow(false);
				}
			}
			// When the parent task is active and holds a different data row than the selection,
			// any running row search is cancelled and the parent loads the selected row; the
			// result of that load becomes the method's result.
			if (parentTask != null  && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))  {
				if (tableHandler != null) tableHandler.CancelRowFind();
				result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not move, only the selected row and the rows past the end of the
			// data (index -1) are refreshed. If it moved, every row is refilled for its new
			// position.
			if (prevScroll == dataScrollPosition) {
				Rows[DataScroll.Value-dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int i = 0; i < Rows.Length; i++) {
					if (dataFilter.Index(i + dataScrollPosition) == -1) Rows[i].InitializeData(-1);
				}
			} else {
				for (int i = 0; i < Rows.Length; i++) {
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return result;
		}

		/// <summary>
		/// Common.TableRowChange works out the new scrollbar value from the current value, the
		/// delta and Maximum. Nothing happens when that equals the current value, so no reload is
		/// triggered at the ends of the list.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != this.DataScroll.Value) {
				this.DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
			}
		}
		public virtual void NextRow()
		{
			ChangeRow(1);
		}
		public virtual void PreviousRow()
		{
			ChangeRow(-1);
		}
		/// <summary>
		/// A screen is Rows.Length (ten) positions.
		/// </summary>
		public virtual void NextScreen()
		{
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		/// <summary>
		/// A delta of Maximum - Value lands on Maximum, and in FirstRow a delta of -Value lands on
		/// 0.
		/// </summary>
		public virtual void LastRow()
		{
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow()
		{
			ChangeRow((-DataScroll.Value));
		}
		#endregion

		#region Data
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public RalsaDex.TableAMCzSkl TableAMCzSkl { get { return tableAMCzSkl; } }
		#endregion

		/// <summary>
		/// Copies the parent's values straight into the backing fields, bypassing the setters, so
		/// no dirty flags are set and no update events fire.
		/// </summary>
		public virtual void LoadData()
		{
			field_KL_usun = parentTask.KL_usun;
			field_KL_dopisz = parentTask.KL_dopisz;
			field_KL_modyfikuj = parentTask.KL_modyfikuj;
			field_KL_TAB = parentTask.KL_TAB;
			V_Sa_rekordy.field_Tak_Nie_P = parentTask.V_Sa_rekordy.Tak_Nie_P;
			field_v_KL_OK = parentTask.v_KL_OK;
		}
		/// <summary>
		/// Clearing the filter and setting dbInit makes the next InitializeData take the data
		/// source again and rebuild the filter from a fresh row count.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}
		/// <summary>
		/// Setting CurrentDataRow to -1 makes the parent's row differ from the selected filter
		/// index, so SetupRowsPosition reloads the record. The result tells whether any rows remain
		/// after the refresh.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return (dataFilter.IndexSize() > 0);
		}

		/// <summary>
		/// Clears the parent's search list and adds, in this order, string getters for eight
		/// columns of the current record; each is evaluated when a search runs, not now.
		/// </summary>
		private void RegisterSearchableControls()
		{
			if (parentTask == null) return;
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate() { return tableAMCzSkl.NrCzSkl_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate() { return tableAMCzSkl.Ilo_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate() { return tableAMCzSkl.Cena_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate() { return tableAMCzSkl.WPBrutto_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate() { return tableAMCzSkl.UmNarast_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate() { return tableAMCzSkl.RokProd_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate() { return tableAMCzSkl.McProd_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate() { return tableAMCzSkl.SyDost_String; }));
		}
		#region Labels
		private Label borderLabel37;
		private Label borderLabel38;
		private Label borderLabel39;
		private Label borderLabel40;
		private Label borderLabel41;
		private Label borderLabel42;
		private Label borderLabel43;
		private Label borderLabel44;
		public WideLabel LabelNr_kol_;
		public WideLabel LabelIlosc;
		public WideLabel LabelCena;
		public WideLabel LabelWartosc_brutto;
		public WideLabel LabelUmorzenie_dotychczasowe;
		public WideLabel LabelRok_prod_;
		public WideLabel LabelMc_prod_;
		public WideLabel LabelDostawca;
		#endregion
		/// <summary>
		/// Builds the header: eight 2-pixel 3D separators at x = 0, 50, 101, 222, 344, 490, 555 and
		/// 615, each followed by a caption four pixels to its right. The data panel begins at y =
		/// 20, below the header, and holds the row controls and the scrollbar docked at its right
		/// edge. The scrollbar starts at 0 to 1 with LargeChange 1, so a value steps by one
		/// position. The scroll and mouse-wheel handlers are attached last.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelDostawca = new KMPRuntime.UI.WideLabel();
			this.LabelMc_prod_ = new KMPRuntime.UI.WideLabel();
			this.LabelRok_prod_ = new KMPRuntime.UI.WideLabel();
			this.LabelUmorzenie_dotychczasowe = new KMPRuntime.UI.WideLabel();
			this.LabelWartosc_brutto = new KMPRuntime.UI.WideLabel();
			this.LabelCena = new KMPRuntime.UI.WideLabel();
			this.LabelIlosc = new KMPRuntime.UI.WideLabel();
			this.LabelNr_kol_ = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			borderLabel37 = new Label();
			borderLabel37.Name = "borderLabel37";
			borderLabel37.AutoSize = false;
			borderLabel37.Text = "";
			borderLabel37.Location = new System.Drawing.Point(0, 0);
			borderLabel37.Size = new System.Drawing.Size(2, 20);
			borderLabel37.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel37);
			borderLabel38 = new Label();
			borderLabel38.Name = "borderLabel38";
			borderLabel38.AutoSize = false;
			borderLabel38.Text = "";
			borderLabel38.Location = new System.Drawing.Point(50, 0);
			borderLabel38.Size = new System.Drawing.Size(2, 20);
			borderLabel38.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel38);
			borderLabel39 = new Label();
			borderLabel39.Name = "borderLabel39";
			borderLabel39.AutoSize = false;
			borderLabel39.Text = "";
			borderLabel39.Location = new System.Drawing.Point(101, 0);
			borderLabel39.Size = new System.Drawing.Size(2, 20);
			borderLabel39.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel39);
			borderLabel40 = new Label();
			borderLabel40.Name = "borderLabel40";
			borderLabel40.AutoSize = false;
			borderLabel40.Text = "";
			borderLabel40.Location = new System.Drawing.Point(222, 0);
			borderLabel40.Size = new System.Drawing.Size(2, 20);
			borderLabel40.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel40);
			borderLabel41 = new Label();
			borderLabel41.Name = "borderLabel41";
			borderLabel41.AutoSize = false;
			borderLabel41.Text = "";
			borderLabel41.Location = new System.Drawing.Point(344, 0);
			borderLabel41.Size = new System.Drawing.Size(2, 20);
			borderLabel41.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel41);
			borderLabel42 = new Label();
			borderLabel42.Name = "borderLabel42";
			borderLabel42.AutoSize = false;
			borderLabel42.Text = "";
			borderLabel42.Location = new System.Drawing.Point(490, 0);
			borderLabel42.Size = new System.Drawing.Size(2, 20);
			borderLabel42.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel42);
			borderLabel43 = new Label();
			borderLabel43.Name = "borderLabel43";
			borderLabel43.AutoSize = false;
			borderLabel43.Text = "";
			borderLabel43.Location = new System.Drawing.Point(555, 0);
			borderLabel43.Size = new System.Drawing.Size(2, 20);
			borderLabel43.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel43);
			borderLabel44 = new Label();
			borderLabel44.Name = "borderLabel44";
			borderLabel44.AutoSize = false;
			borderLabel44.Text = "";
			borderLabel44.Location = new System.Drawing.Point(615, 0);
			borderLabel44.Size = new System.Drawing.Size(2, 20);
			borderLabel44.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel44);
			// 
			// LabelDostawca
			// 
			this.LabelDostawca.AllowBreak = true;
			this.LabelDostawca.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDostawca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelDostawca.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDostawca.Location = new System.Drawing.Point(619, 3);
			this.LabelDostawca.Name = "LabelDostawca";
			this.LabelDostawca.Size = new System.Drawing.Size(52, 13);
			this.LabelDostawca.TabIndex = 0;
			this.LabelDostawca.TabStop = false;
			this.LabelDostawca.Text = "Dostawca";
			// 
			// LabelMc_prod_
			// 
			this.LabelMc_prod_.AllowBreak = true;
			this.LabelMc_prod_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMc_prod_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelMc_prod_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMc_prod_.Location = new System.Drawing.Point(559, 3);
			this.LabelMc_prod_.Name = "LabelMc_prod_";
			this.LabelMc_prod_.Size = new System.Drawing.Size(48, 13);
			this.LabelMc_prod_.TabIndex = 0;
			this.LabelMc_prod_.TabStop = false;
			this.LabelMc_prod_.Text = "Mc prod.";
			// 
			// LabelRok_prod_
			// 
			this.LabelRok_prod_.AllowBreak = true;
			this.LabelRok_prod_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_prod_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRok_prod_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_prod_.Location = new System.Drawing.Point(494, 3);
			this.LabelRok_prod_.Name = "LabelRok_prod_";
			this.LabelRok_prod_.Size = new System.Drawing.Size(52, 13);
			this.LabelRok_prod_.TabIndex = 0;
			this.LabelRok_prod_.TabStop = false;
			this.LabelRok_prod_.Text = "Rok prod.";
			// 
			// LabelUmorzenie_dotychczasowe
			// 
			this.LabelUmorzenie_dotychczasowe.AllowBreak = true;
			this.LabelUmorzenie_dotychczasowe.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmorzenie_dotychczasowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelUmorzenie_dotychczasowe.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmorzenie_dotychczasowe.Location = new System.Drawing.Point(348, 3);
			this.LabelUmorzenie_dotychczasowe.Name = "LabelUmorzenie_dotychczasowe";
			this.LabelUmorzenie_dotychczasowe.Size = new System.Drawing.Size(132, 13);
			this.LabelUmorzenie_dotychczasowe.TabIndex = 0;
			this.LabelUmorzenie_dotychczasowe.TabStop = false;
			this.LabelUmorzenie_dotychczasowe.Text = "Umorzenie dotychczasowe";
			// 
			// LabelWartosc_brutto
			// 
			this.LabelWartosc_brutto.AllowBreak = true;
			this.LabelWartosc_brutto.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWartosc_brutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelWartosc_brutto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWartosc_brutto.Location = new System.Drawing.Point(226, 3);
			this.LabelWartosc_brutto.Name = "LabelWartosc_brutto";
			this.LabelWartosc_brutto.Size = new System.Drawing.Size(75, 13);
			this.LabelWartosc_brutto.TabIndex = 0;
			this.LabelWartosc_brutto.TabStop = false;
			this.LabelWartosc_brutto.Text = "Wartość brutto";
			// 
			// LabelCena
			// 
			this.LabelCena.AllowBreak = true;
			this.LabelCena.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelCena.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelCena.Location = new System.Drawing.Point(105, 3);
			this.LabelCena.Name = "LabelCena";
			this.LabelCena.Size = new System.Drawing.Size(30, 13);
			this.LabelCena.TabIndex = 0;
			this.LabelCena.TabStop = false;
			this.LabelCena.Text = "Cena";
			// 
			// LabelIlosc
			// 
			this.LabelIlosc.AllowBreak = true;
			this.LabelIlosc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelIlosc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelIlosc.Location = new System.Drawing.Point(54, 3);
			this.LabelIlosc.Name = "LabelIlosc";
			this.LabelIlosc.Size = new System.Drawing.Size(28, 13);
			this.LabelIlosc.TabIndex = 0;
			this.LabelIlosc.TabStop = false;
			this.LabelIlosc.Text = "Ilość";
			// 
			// LabelNr_kol_
			// 
			this.LabelNr_kol_.AllowBreak = true;
			this.LabelNr_kol_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNr_kol_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNr_kol_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNr_kol_.Location = new System.Drawing.Point(4, 3);
			this.LabelNr_kol_.Name = "LabelNr_kol_";
			this.LabelNr_kol_.Size = new System.Drawing.Size(36, 13);
			this.LabelNr_kol_.TabIndex = 0;
			this.LabelNr_kol_.TabStop = false;
			this.LabelNr_kol_.Text = "Nr kol.";
			// 
			// Panel
			// 
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 20);
			this.DataPanel.Size = new System.Drawing.Size(698, 236);
			// 
			// DataScroll
			// 
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			this.Controls.Add(this.LabelNr_kol_);
			this.Controls.Add(this.LabelIlosc);
			this.Controls.Add(this.LabelCena);
			this.Controls.Add(this.LabelWartosc_brutto);
			this.Controls.Add(this.LabelUmorzenie_dotychczasowe);
			this.Controls.Add(this.LabelRok_prod_);
			this.Controls.Add(this.LabelMc_prod_);
			this.Controls.Add(this.LabelDostawca);
			this.Controls.Add(this.DataPanel);
			DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(15, 13);
			this.Size = new System.Drawing.Size(702, 260);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Obsluga_wykazuTable_15_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
