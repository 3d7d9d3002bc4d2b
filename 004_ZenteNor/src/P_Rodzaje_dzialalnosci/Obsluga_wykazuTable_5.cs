namespace ZenteNor.P_Rodzaje_dzialalnosci {
using System;
using System.Data;
using System.ComponentModel;
using Lang = KMPRuntime.Lang;
using Runtime = KMPRuntime.Lang.Runtime;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;

public partial class Obsluga_wykazuTable_5: UserControl {
	//* * * START user code Declarations
	//* * * END user code Declarations

	//* * * START user code Constructor
	//* * * END user code Constructor

	/// <summary>
	/// Tworzy tabele i jej wiersze
	/// </summary>
	public Obsluga_wykazuTable_5() {
		// Designer mode gets an empty row array so the designer never builds rows or touches the
		// parent task, which is null there.
		InitializeComponent();
		if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
			Rows = new Obsluga_wykazuTable_5Row[0];
			return;
		}
		this.SuspendLayout();
		// Twelve rows of 23 pixels fill the 288-pixel data panel; every paging step and window
		// calculation uses Rows.Length, so this count and the panel height must change together.
		Rows = new Obsluga_wykazuTable_5Row[12];
		for (int R = 0; R < Rows.Length; ++R) {
			Rows[R] = new Obsluga_wykazuTable_5Row();
			Rows[R].Table = this;
			Rows[R].RowNumber = R;
			Rows[R].Location = new System.Drawing.Point(0, R * 23);
			// Only the first row starts visible; the others appear when InitializeData gives them
			// a record.
			Rows[R].Visible = R == 0;
			DataPanel.Controls.Add(Rows[R]);
		}
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	//* * * START user code RowCreate
	//* * * END user code RowCreate

	/// <summary>
	/// Rejestruje zmienne w stosie pól
	/// </summary>
	private void RegisterFields() {
		// The field stack is built from the parent task, so nothing is registered until a parent
		// task is assigned.
		if (parentTask == null) return;
		//* * * START user code RegisterFields
		//* * * END user code RegisterFields
		reflect = new Lang.FieldStack(parentTask, false);
		tableAMRodzDz.RegisterRok(reflect);
		tableAMRodzDz.RegisterSyRoDz(reflect);
		tableAMRodzDz.RegisterNaRoDz(reflect);
		tableAMRodzDz.RegisterOpis(reflect);
		data_V_Sa_rekordy.Register(reflect, "V Są rekordy");
	}

	/// <summary>
	/// Zwraca lub ustawia reflect
	/// </summary>
	public Lang.FieldStack reflect;

	/// <summary>
	/// Filtr wierszy tabeli
	/// </summary>
	private DataFilter dataFilter = null;

	/// <summary>
	/// Zadanie w którym zawarta jest tabela
	/// </summary>
	[ParentProgram(false, false)]
	public Obsluga_wykazu parentTask;

	/// <summary>
	/// Panel na którym s¹ wyœwietlane wyrysowane wiersze tabeli
	/// </summary>
	private Panel DataPanel;

	/// <summary>
	/// Pasek przewijania tabeli
	/// </summary>
	private VScrollBar DataScroll;

	/// <summary>
	/// Tablica wierszy tabeli
	/// </summary>
	private Obsluga_wykazuTable_5Row[] Rows;

	/// <summary>
	/// Wskazuje rekord tabeli zawieraj¹cy aktualnie wskazywany wiersz
	/// </summary>
	public Obsluga_wykazuTable_5Row SelectedRow;

	/// <summary>
	/// Zwraca lub ustawia tableHandler
	/// </summary>
	public TableHandler tableHandler;

	/// <summary>
	/// Wskazuje wiersz z którego nale¿y wyœwietlaæ dane w tabeli
	/// </summary>
	private int dataScrollPosition = 0;

	/// <summary>
	/// Rekord rodzaju dzialalnosci wyswietlany w wierszu tabeli
	/// </summary>
	public TableAMRodzDz tableAMRodzDz = new TableAMRodzDz();

		/// <summary>
		/// Wskazuje na bazê zawieraj¹c¹ pole sk³adowe rekordu
		/// </summary>
		public DataEngine DataSourcetableAMRodzDz;

	/// <summary>
	/// Metoda zwracaj¹ca zawartoœæ pola sk³adowego rekordu tabeli
	/// </summary>
	private DataTak_Nie_P data_V_Sa_rekordy = new DataTak_Nie_P();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataTak_Nie_P V_Sa_rekordy {
		get { return data_V_Sa_rekordy; }
	}

	/// <summary>
	/// Metoda usuwaj¹ca nas³uchiwanie pola sk³adowego rekordu
	/// </summary>
	public virtual void UnregisterUpdateHandlers() {
	}

	/// <summary>
	/// Wskazuje czy dane tabeli nalezy zainicjalizowac ponownie
	/// </summary>
	public bool dbInit = true;

		/// <summary>
		/// Wskazuje czy wczytano do tego wiersza.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

	/// <summary>
	/// Metoda wczytuje zawartoœæ wszystkich zmiennych zwi¹zanych z tym wierszem tabeli
	/// </summary>
	/// <returns></returns>
	public virtual bool DataInitialize(int RowNumber) {
		//* * * START user code DataInitialize
		if (RowNumber == TableDataRow) return true;
		// The cache is cleared before loading so that a failed read below leaves no stale row
		// number marking this row as loaded.
		TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		//* * * END user code DataInitialize
			UnregisterUpdateHandlers();

			// In create mode only data row 0 is a blank new record; every other row number is
			// still read from the data source.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0) {
				tableAMRodzDz.ResetIdentity();
				// A missing source or a row number past the end returns false, which makes the
				// calling row hide itself.
				if (DataSourcetableAMRodzDz == null) return false;
				if (! DataSourcetableAMRodzDz.HasRow(RowNumber)) return false;
				DataRowView data = DataSourcetableAMRodzDz.ReadRow(RowNumber);
				
                tableAMRodzDz.ReadIdentity(data);
                tableAMRodzDz.ReadRok(data);
                tableAMRodzDz.ReadSyRoDz(data);
                tableAMRodzDz.ReadNaRoDz(data);
                tableAMRodzDz.ReadOpis(data);

				//* * * START user code AfterReading
				//* * * END user code AfterReading
			} else {
				// The new record starts with year 0 and empty symbol, name and description rather
				// than values from the previous row.
				tableAMRodzDz.ResetIdentity();
				//* * * START user code CreateMode
				//* * * END user code CreateMode
                tableAMRodzDz.Rok = 0;
                tableAMRodzDz.SyRoDz = "";
                tableAMRodzDz.NaRoDz = "";
                tableAMRodzDz.Opis = "";
			}
			//* * * START user code FetchData
			TableDataRow = RowNumber;
			//* * * END user code FetchData
			return true;
	}

	/// <summary>
	/// Metoda interpretuj¹ca wymagane inicjalizacje danych
	/// </summary>
	private void InitializeData() {
		// With no parent task there is no data source to take, so nothing is initialized and
		// dataFilter stays null.
		if (parentTask == null) return;

		// dbInit is set again by ResetData, so the record and the source are rebuilt only after a
		// reset, not on every scroll.
		if (dbInit) {
			//* * * START user code DataInit
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
            // A fresh record object drops any values left from the previous data set; TableDataRow
            // is cleared first so the cache can't point into the old record.
            tableAMRodzDz = new TableAMRodzDz();

			//* * * END user code DataInit
			DataSourcetableAMRodzDz = null;
				DataSourcetableAMRodzDz = parentTask.DataSourcetableAMRodzDz; 

			//* * * START user code DataInitEnd
			//* * * END user code DataInitEnd
			dbInit = false;
		}

		// The filter is sized from the source row count when it is created; once a filter exists,
		// later row count changes are ignored until ResetData clears it.
		if (dataFilter == null) {
			//* * * START user code DataFilterInit
			//* * * END user code DataFilterInit
			dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableAMRodzDz.RowCount());
			//* * * START user code DataFilterInitEnd
			//* * * END user code DataFilterInitEnd
		}
	}

    /// <summary>
    /// Metoda wczytuje dane i ustala pozycje.
    /// </summary>
    /// <returns></returns>
    public virtual bool FetchData()
    {
		//* * * START user code BeforeFetchData
		//* * * END user code BeforeFetchData
		// inicjalizacja wierszy tabeli danymi z bazy
        if (!SetupRowsPosition())
            return false;
			//* * * START user code BeforeRangeLocate
			//* * * END user code BeforeRangeLocate
			//* * * START user code AfterRangeLocate
			//* * * END user code AfterRangeLocate

			//* * * START user code AfterFetchData
			//* * * END user code AfterFetchData
		return dataFilter.IndexSize() > 0;
	}

	/// <summary>
	/// Metoda optymalizuj¹ca wczytywanie rekordów w zale¿noœci od krotnoœci wierszy i wierszy w bazie
	/// </summary>
	/// <returns></returns>
	private bool Range() {
			//* * * START user code Range
			//* * * END user code Range

		return true;
	}

	/// <summary>
	/// Metoda ograniczaj¹ca wczytane rekordy tylko do tych spe³niaj¹cych narzucone wymogi
	/// </summary>
	/// <returns></returns>
	private bool Locate() {
		//* * * START user code RangeLocateCheck
		//* * * END user code RangeLocateCheck

        object lowerSymbol = Lang.Language.CondValue(parentTask.parent.v0_klucz == 1, parentTask.parent.v0_RodzDz.SySlownik);
        // A row is rejected when its symbol sorts below the starting symbol, but only when the
        // parent's v0_klucz is 1; otherwise the bound is null and the check is skipped.
        if (lowerSymbol != null && Lang.Language.ObjLess(tableAMRodzDz.SyRoDz, lowerSymbol))
            return false;
        // The same lower bound on the name applies only when v0_klucz is 2, so at most one of the
        // two bounds is active.
        object lowerName = Lang.Language.CondValue(parentTask.parent.v0_klucz == 2, parentTask.parent.v0_NaRoDz.nazwa_1);
        if (lowerName != null && Lang.Language.ObjLess(tableAMRodzDz.NaRoDz, lowerName))
            return false;
        return true;
	}

	/// <summary>
	/// Procedura obs³ugi zdarzenia WheelMouse (KMP32)
    /// Kolko myszy
	/// </summary>
	private void Obsluga_wykazuTable_5_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		//* * * START user code Wheel
		if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) return;
		// The lock keeps a second wheel event from starting another row change while one is still
		// running. It is cleared only after ChangeRow returns.
		parentTask.executionControl.TableWheelLock = true;
		// Wheel down (negative Delta) moves one row forward, wheel up moves one row back, whatever
		// the size of the delta.
		ChangeRow(e.Delta < 0 ? 1 : -1);
		parentTask.executionControl.TableWheelLock = false;
		//* * * END user code Wheel
	}

	/// <summary>
	/// Metoda wczytuj¹ca dane z bazy zgodnie z wymogami i inicjalizuj¹ca wszystkie wiersze tabeli potrzebnymi danymi
	/// </summary>
	/// <returns></returns>
	public virtual bool InitializeTable(bool findRow) {
		//* * * START user code BeforeInitializeTable
		//* * * END user code BeforeInitializeTable
		// wczytuje dane z bazy danych (w zale¿noœci od typu danych) lub inicjuje je domyœlnymi wartoœciami
		InitializeData();

		// rejestracja fields zadania
		RegisterFields();

		// ustala nas³uchiwanie pól tabeli kontrolowanych przez zadanie
		UnregisterUpdateHandlers();
		// Searchable values are registered again on each table initialization, replacing the
		// previous list held by the parent task.
		RegisterSearchableControls();

		// inicjalizuje wiersze tabeli danymi (znajduje nowy filtr dla odpowiedniego zmodyfikowania wszystkich wierszy)
		bool recordsFound = true;
		//* * * START user code BeforedataFilter
		//* * * END user code BeforedataFilter
		if (dataFilter != null) {
			//* * * START user code BefordataFilter
			//* * * END user code BefordataFilter
			tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMRodzDz,
				new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate),
				new TableHandler.BoolDelegate(SetupRowsPosition), new TableHandler.BoolDelegateInt(DataInitialize),
				new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);

			// The handler is rebuilt on every initialization with the current scroll position, and
			// the position it settles on is copied back below.
			recordsFound = tableHandler.InitializeView(findRow);
			//* * * START user code AfterInitializeTable
			dataScrollPosition = tableHandler.dataScrollPosition;
			//* * * END user code AfterInitializeTable
		}

		//* * * START user code AfterdataFilter
		//* * * END user code AfterdataFilter
		return recordsFound;
	}

	/// <summary>
	/// Metoda usuwa nas³uchiwanie wszystkich pól w rekordzie oraz wszystkich pól w tabeli
	/// </summary>
	public virtual void TerminateTable() {
		//* * * START user code BeforeTerminateTable
		//* * * END user code BeforeTerminateTable
		// nie nas³uchuj ¿adnych pól
		UnregisterUpdateHandlers();
		//* * * START user code AfterTerminateTable
		//* * * END user code AfterTerminateTable
	}

	/// <summary>
	/// Metoda inicjalizuje wiersz tabeli danymi
	/// </summary>
	public virtual void InitializeRow(int row, int data) {
		//* * * START user code InitializeRow
		//* * * END user code InitializeRow
		Rows[row].InitializeData(data);
		//* * * START user code AfterInitializeRow
		//* * * END user code AfterInitializeRow
	}

	/// <summary>
	/// Procedura obs³ugi zdarzenia Scroll (KMP32)
    /// Pasek przewijania
	/// </summary>
	private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
	{
		//* * * START user code BeforeScroll
		//* * * END user code BeforeScroll
		// inicjalizuje wszystkie wiersze tabeli
		InitializeData();
		// If the selected record can't be loaded, the parent task is ended.
		if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
		//* * * START user code Scroll
		//* * * END user code Scroll
	}

	/// <summary>
	/// Procedura interpretuje dane i inicjalizuje je dla wszystkich aktualnych wierszy tabeli
	/// </summary>
	/// <param name="row">Wiersz, z którego nale¿y wczytaæ dane</param>
	public virtual void TaskRecordInitialize(int row) {
		// The target is the absolute row under the scroll window. Nothing happens if it is past
		// the filtered rows or already selected. Example: row 3 with the window at 10 selects
		// position 13.
		if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value) {
			DataScroll.Value = row + dataScrollPosition;
			// Same failure handling as a scroll: a record that can't be loaded ends the parent
			// task.
			if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
		}
	}

	/// <summary>
	/// Ustala pozycje wierszy w zale¿noœci od stanu scrollbara oraz usuwa wiersz spoza zakresu
	/// </summary>
	/// <returns></returns>
	private bool SetupRowsPosition() {
		//* * * START user code BeforeSetupRowsPosition
		//* * * END user code BeforeSetupRowsPosition
		if (dataFilter == null) return true;
		bool recordFound = true;
		int previousDataScrollPosition = dataScrollPosition;

		//* * * START user code SetupRowsPosition
		//* * * END user code SetupRowsPosition

		// przeliczenie rekordu na którym aktualnie znajduje siê tabela
		if (DataScroll.Value < dataScrollPosition) dataScrollPosition = DataScroll.Value;
		// The window moves only when the selection leaves it. Moving down puts the selection on
		// the last visible row. Example: with 12 rows and a value of 20, the window starts at 9.
		if (DataScroll.Value >= dataScrollPosition + Rows.Length) {
			dataScrollPosition = DataScroll.Value - Rows.Length;
			++dataScrollPosition;
		}

		// rozpoznawanie wiersza tabeli, którego uœwidomiono zaznaczenie
		for (int R = 0; R < Rows.Length; ++R) {
			// Exactly one row, the one at the scroll value, is marked selected; all the others are
			// cleared.
			if (R + dataScrollPosition == DataScroll.Value) {
				Rows[R].SelectRow(true);
				SelectedRow = Rows[R];
			} else
				Rows[R].SelectRow(false);
		}

		// inicjalizacja nowego rekordu na podstawie wskazywanego wiersza
		if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)) 
			{
				// The selection has moved to a record the task hasn't loaded, so any row search
				// still running is cancelled before the task loads the new record.
				if (tableHandler != null) 
					tableHandler.CancelRowFind();
				recordFound = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}

		// If the window didn't move, only the selected row is reloaded, plus rows whose filter
		// index is -1, which are cleared and hidden. A page move reloads all twelve rows.
		if (previousDataScrollPosition == dataScrollPosition) {
			// przesuniêcie tabeli o jeden wiersz powoduje zainicjalizowanie tylko wiersza ktry jest wskazywany
			Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
			
			// nie-wyœwietlane wiersze zostaj¹ „wyczyszczone”
			for (int R = 0; R < Rows.Length; ++R) {
				if (dataFilter.Index(R + dataScrollPosition) == -1)
					Rows[R].InitializeData(-1);
			}
		} else {
			// przesuniêcie strony tabeli powoduje zainicjalizowanie wszystkich wierszy
			for (int R = 0; R < Rows.Length; ++R)
				Rows[R].InitializeData(dataFilter.Index(R + dataScrollPosition));
		}

		//* * * START user code AfterSetupRowsPosition
		//* * * END user code AfterSetupRowsPosition
		return recordFound;
	}

	/// <summary>
	/// Metoda obs³uguj¹ca zmianê aktualnie edytowanego rekordu w tabeli
	/// </summary>
	/// <returns></returns>
	private void ChangeRow(int delta) {
		//* * * START user code BeforeChangeRow
		//* * * END user code BeforeChangeRow
		if (Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value) {
			// The runtime helper clamps the new position; the scroll value is written only when it
			// actually changes, so a move at either end does nothing.
			DataScroll.Value = Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
			if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
		}

		//* * * START user code ChangeRow
		//* * * END user code ChangeRow
	}

	/// <summary>
	/// Przechodzi do kolejnego wiersza
	/// </summary>
	/// <returns></returns>
	public virtual void NextRow() {
		//* * * START user code BeforeNextRow
		//* * * END user code BeforeNextRow
		ChangeRow(1);
		//* * * START user code NextRow
		//* * * END user code NextRow
	}

	/// <summary>
	/// Przechodzi do poprzedniego wiersza
	/// </summary>
	/// <returns></returns>
	public virtual void PreviousRow() {
		//* * * START user code BeforePreviousRow
		//* * * END user code BeforePreviousRow
		ChangeRow(-1);
		//* * * START user code PreviousRow
		//* * * END user code PreviousRow
	}

	/// <summary>
	/// Przechodzi do kolejnej strony wierszy (jeœli istnieje)
	/// </summary>
	/// <returns></returns>
	public virtual void NextScreen() {
		//* * * START user code BeforeNextScreen
		//* * * END user code BeforeNextScreen
		ChangeRow(Rows.Length);
		//* * * START user code NextScreen
		//* * * END user code NextScreen
	}

	/// <summary>
	/// Przechodzi do poprzedniej strony wierszy (jeœli istnieje)
	/// </summary>
	/// <returns></returns>
	public virtual void PreviousScreen() {
		//* * * START user code BeforePreviousScreen
		//* * * END user code BeforePreviousScreen
		ChangeRow(-Rows.Length);
		//* * * START user code PreviousScreen
		//* * * END user code PreviousScreen
	}

	/// <summary>
	/// Przechodzi do ostatniego wiersza tabeli
	/// </summary>
	/// <returns></returns>
	public virtual void LastRow() {
		//* * * START user code BeforeLastRow
		//* * * END user code BeforeLastRow
		ChangeRow(DataScroll.Maximum - DataScroll.Value);
		//* * * START user code LastRow
		//* * * END user code LastRow
	}

	/// <summary>
	/// Przechodzi do pierwszego wiersza tabeli
	/// </summary>
	/// <returns></returns>
	public virtual void FirstRow() {
		//* * * START user code BeforeFirstRow
		//* * * END user code BeforeFirstRow
		ChangeRow(-DataScroll.Value);
		//* * * START user code FirstRow
		//* * * END user code FirstRow
	}


	/// <summary>
	/// Wczytuje dane do rekordu z zadania który jest odpowiedzialny za wpisanie danych
	/// </summary>
	/// <returns></returns>
	public virtual void LoadData() {
		//* * * START user code BeforeLoadData
		//* * * END user code BeforeLoadData
		V_Sa_rekordy.field_Tak_Nie_P = parentTask.V_Sa_rekordy.Tak_Nie_P;
		//* * * START user code LoadData
		//* * * END user code LoadData
	}

	/// <summary>
	/// Procedura obs³ugi tabeli
	/// </summary>
	public virtual void ResetData() {
		//* * * START user code BeforeResetData
		//* * * END user code BeforeResetData
		LoadData();
		// filtr resetery - przy ponownym wyœwietlaeniu dane bêd¹ wczytane ponownie
		dataFilter = null;
		// The next InitializeTable rebuilds the record, the data source and the filter from the
		// parent task.
		dbInit = true;
		//* * * START user code ResetData
		//* * * END user code ResetData
	}

	/// <summary>
	/// Odœwierza widok tabeli oraz ogranicza je do rekordów spe³niaj¹cych warunki wyszukiwania
	/// </summary>
	public virtual bool ViewRefresh() {
		//* * * START user code BeforeViewRefresh
		//* * * END user code BeforeViewRefresh
		// wczytuje dane odœwie¿one dane
		ResetData();
		// inicjalizuje wiersze tabeli danymi (znajduje nowy filtr dla odpowiedniego zmodyfikowania wszystkich wierszy)
		InitializeTable(false);

		// zaznacza wiersz tabeli
		parentTask.executionControl.CurrentDataRow = -1;

		// ustala pozycje filtrowanych wierszy
		SetupRowsPosition();

		//* * * START user code ViewRefresh
		//* * * END user code ViewRefresh

		return dataFilter.IndexSize() > 0;
	}

	/// <summary>
	/// Rejestracja pól wyszukiwanych
	/// </summary>
	private void RegisterSearchableControls() {
		if (parentTask == null) return;

		// The list is cleared before adding, so repeated initializations don't stack duplicate
		// search entries.
		parentTask.executionControl.ClearSearchableValues();
		//* * * START user code RegisterSearch
		//* * * END user code RegisterSearch
		parentTask.executionControl.AddSearchableValue ( new ExecutionControl.SearchValue(delegate { return tableAMRodzDz.SyRoDz; }) );
		// The delegates read tableAMRodzDz when the search runs, so they see whatever record is
		// loaded then; the order is symbol first, then name.
		parentTask.executionControl.AddSearchableValue ( new ExecutionControl.SearchValue(delegate { return tableAMRodzDz.NaRoDz; }) );
	}


	//* * * START user code DeclarationsContinue
	//* * * END user code DeclarationsContinue

}

}
