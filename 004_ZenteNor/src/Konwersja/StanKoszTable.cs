/*
 * A Windows Forms control that shows a scrolling one-row table over the main data source owned by
 * the parent task. It also runs two lookups into a conversion table, keyed by the parent's year
 * and by each of the row's two account fields, and sets a yes/no flag for each lookup.
 * InitializeTable builds the data sources and buffers, registers fields, handlers and searchable
 * values, then hands scrolling to a TableHandler through delegates back into this class. Scroll,
 * wheel and menu moves go through ChangeRow to SetupRowsPosition, which asks the task to load the
 * selected record and refreshes the row. DataInitialize fills the shared buffers for one data
 * index and caches which index they hold.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;

using RalsaDex;

namespace ZenteNor.Konwersja {
	///<summary>
	///Tabela
	///</summary>
	public class StanKoszTable : System.Windows.Forms.UserControl {
		/// <summary>
		/// Built afresh by RegisterFields for the parent task on each call; the flags and every
		/// buffer column are registered into it.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Built once by InitializeData from the main source's row count, and cleared by ResetData
		/// so the next InitializeData builds it again.
		/// </summary>
		DataFilter dataFilter = null;
		///<summary>
		///Program, do którego należy tabela
		///</summary>
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public StanKosz parentTask;

		// Panel danych
		private Panel DataPanel;

		// Suwak tabeli
		private VScrollBar DataScroll;

		// Wiersze tabeli
		public StanKoszTableRow SelectedRow;
		/// <summary>
		/// The display rows, one at run time and none in the designer; Rows[i] shows filter
		/// position dataScrollPosition + i.
		/// </summary>
		private StanKoszTableRow[] Rows;

		///<summary>
		///Handler tabeli
		///Dostarcza dane do wierszy w zależności od pozycji suwaka i semantyki kolumn.
		///</summary>
		public KMPRuntime.Flow.TableHandler tableHandler;

		// Pozycja pierwszego wyświetlanego wiersza
		private int dataScrollPosition;

		///<summary>
		///Tabela danych wiązana z tabelą w panelu
		///Pobiera dane dla tabeli jeśli trzeba.
		///</summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMStanKosz = null;
		/// <summary>
		/// Buffer for the main-table record currently loaded; InitializeData replaces it with a new
		/// instance whenever dbInit is set.
		/// </summary>
		public TableAMStanKosz tableAMStanKosz = new TableAMStanKosz();

		///<summary>
		///Tabela danych wiązana z polem
		///Pobiera dane dla pola jeśli trzeba.
		///</summary>
		private KMPRuntime.Database.DataEngine DataSource7tableAMKonwersja = null;
		/// <summary>
		/// Buffer for the conversion row found for the parent's year and tableAMStanKosz.KontoWyp;
		/// whether one was found is written to vJest1.
		/// </summary>
		public TableAMKonwersja tableAMKonwersjaLink7 = new TableAMKonwersja();

		///<summary>
		///Tabela danych wiązana z polem
		///Pobiera dane dla pola jeśli trzeba.
		///</summary>
		private KMPRuntime.Database.DataEngine DataSource13tableAMKonwersja = null;
		/// <summary>
		/// Buffer for the conversion row found for the parent's year and
		/// tableAMStanKosz.KontoUmorz; whether one was found is written to vJest2.
		/// </summary>
		public TableAMKonwersja tableAMKonwersjaLink13 = new TableAMKonwersja();


		/// <summary>
		/// While true, the next InitializeData rebuilds the buffers and the data sources and then
		/// clears it; ResetData sets it again.
		/// </summary>
		public bool dbInit = true; // Informacja o inicjalizacji dostawcy danych

		// Wstawiona tabela przechowuje dane w headerze
		public WideLabel LabelvJest1;
		public WideLabel LabelvJest2;
		public WideLabel LabelRok;
		public WideLabel LabelKontoWyp;
		public WideLabel LabelKontoUmorz;
		private Label borderLabel11;
		private Label borderLabel12;
		private Label borderLabel13;
		private Label borderLabel14;
		private Label borderLabel15;


		private DataTak_Nie_P data_vJest1 = new DataTak_Nie_P();
		/// <summary>
		/// Kept out of designer serialization; the instance is created with the control and never
		/// replaced, only its value changes.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vJest1 {
			get {
				return data_vJest1;
			} 
		} // vJest1

		private DataTak_Nie_P data_vJest2 = new DataTak_Nie_P();
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vJest2 {
			get {
				return data_vJest2;
			} 
		} // vJest2

		///<summary>
		///Indeks wiersza pobranego w buforze zmiennych tabeli 
		///</summary>
		int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;


		// Konstruktor
		public StanKoszTable() {
			// Components must exist before the rows are built, because each row is added to
			// DataPanel.
			InitializeComponent();
			// In the designer no data rows are built, so the empty array keeps every loop over
			// Rows from running.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
				Rows = new StanKoszTableRow[0];
				return;
			} // if LicenseManager.UsageMode

			SuspendLayout();
			// One row only, placed at y = row * 20; with this length the visibility test makes
			// that single row visible.
			Rows = new StanKoszTableRow[1];
			for (int row = 0; row < Rows.Length; row++) {
				Rows[row] = new StanKoszTableRow();
				// Powiązanie z tabelą
				Rows[row].Table = this;
				Rows[row].RowNumber = row;
				// Inicjalizacja formularza
				Rows[row].Location = new Point(0, row * 20);
				Rows[row].Visible = (row == 0);
				DataPanel.Controls.Add(Rows[row]);
			} // for row
			ResumeLayout(false);
			PerformLayout();
		} // StanKoszTable

		// Wstawione metody

		private void Update_KontoWypTableAMStanKosz (object sender, EventArgs e) {
    // A change of KontoWyp reruns the first lookup, so vJest1 and the linked fields follow the new
    // account.
    LoadTableRow7tableAMKonwersja();
} // Update_KontoWypTableAMStanKosz

		private void Update_KontoUmorzTableAMStanKosz (object sender, EventArgs e) {
    // A change of KontoUmorz reruns the second lookup in the same way for vJest2.
    LoadTableRow13tableAMKonwersja();
} // Update_KontoUmorzTableAMStanKosz

		// Ładowanie danych wiązanych z tabelą
		private void LoadTableRow7tableAMKonwersja () {
  // Odwołanie do wiersza {Rok,KontoOld}
	// Odczyt danych wiązanej tabeli
	if (DataSource7tableAMKonwersja != null) {
    	// Both Min and Max get the same value, and the filter set in InitializeData uses only the
    	// Min parameters, so the match is exact on year and old account. The year comes from the
    	// parent's vRok, not from the row's own Rok. ReinitSource runs after all parameters are
    	// set.
    	DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok));
    	DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok));
    	DataSource7tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink7.PrepareKontoOld(this.tableAMStanKosz.KontoWyp));
    	DataSource7tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink7.PrepareKontoOld(this.tableAMStanKosz.KontoWyp));
    	DataSource7tableAMKonwersja.ReinitSource();
	} // if
	// With no source the buffer and vJest1 keep whatever they held before.
	if (DataSource7tableAMKonwersja != null) {
		// Only row 0 is read, so when several rows match, the first in the order set by GetKey(1,
		// true) wins.
		if (DataSource7tableAMKonwersja.HasRow(0)) {
			// Wiersz istnieje
			DataRowView rowDataSource7tableAMKonwersja = DataSource7tableAMKonwersja.ReadRow(0);
			tableAMKonwersjaLink7.ReadIdentity(rowDataSource7tableAMKonwersja);
			tableAMKonwersjaLink7.ReadRok(rowDataSource7tableAMKonwersja);
			tableAMKonwersjaLink7.ReadKontoOld(rowDataSource7tableAMKonwersja);
			tableAMKonwersjaLink7.ReadKonto(rowDataSource7tableAMKonwersja);
			vJest1.Tak_Nie_P = true;
		} else {
			// Brak wiersza
			tableAMKonwersjaLink7.ResetIdentity();
			tableAMKonwersjaLink7.Rok = 0;
			tableAMKonwersjaLink7.KontoOld = "";
			tableAMKonwersjaLink7.Konto = "";
			vJest1.Tak_Nie_P = false;
		} // if HasRow
	} // if != null
	// Koniec odczytu danych wiązanej tabeli
} // LoadTableRow7tableAMKonwersja

		// Ładowanie danych wiązanych z tabelą
		private void LoadTableRow13tableAMKonwersja () {
  // Odwołanie do wiersza {Rok,KontoOld}
	// Odczyt danych wiązanej tabeli
	if (DataSource13tableAMKonwersja != null) {
    	// Same as the first lookup but keyed by KontoUmorz; the result goes to the second buffer
    	// and vJest2.
    	DataSource13tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok));
    	DataSource13tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok));
    	DataSource13tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink13.PrepareKontoOld(this.tableAMStanKosz.KontoUmorz));
    	DataSource13tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink13.PrepareKontoOld(this.tableAMStanKosz.KontoUmorz));
    	DataSource13tableAMKonwersja.ReinitSource();
	} // if
	if (DataSource13tableAMKonwersja != null) {
		if (DataSource13tableAMKonwersja.HasRow(0)) {
			// Wiersz istnieje
			DataRowView rowDataSource13tableAMKonwersja = DataSource13tableAMKonwersja.ReadRow(0);
			tableAMKonwersjaLink13.ReadIdentity(rowDataSource13tableAMKonwersja);
			tableAMKonwersjaLink13.ReadRok(rowDataSource13tableAMKonwersja);
			tableAMKonwersjaLink13.ReadKontoOld(rowDataSource13tableAMKonwersja);
			tableAMKonwersjaLink13.ReadKonto(rowDataSource13tableAMKonwersja);
			vJest2.Tak_Nie_P = true;
		} else {
			// Brak wiersza
			tableAMKonwersjaLink13.ResetIdentity();
			tableAMKonwersjaLink13.Rok = 0;
			tableAMKonwersjaLink13.KontoOld = "";
			tableAMKonwersjaLink13.Konto = "";
			vJest2.Tak_Nie_P = false;
		} // if HasRow
	} // if != null
	// Koniec odczytu danych wiązanej tabeli
} // LoadTableRow13tableAMKonwersja

		// Koniec wstawionych metod

		///<summary>
		///Ustaw delegaty
		///</summary>
		private void RegisterUpdateHandlers() {
			// Obsługa zdarzeń ustawiania semantyki kolumn w wierszu tabeli
			// Informacje o aktualizacji pól
			tableAMStanKosz.eventUpdate_KontoWyp += new EventHandler(Update_KontoWypTableAMStanKosz);
			// Both handlers attach to whichever tableAMStanKosz instance the field holds now.
			// Every caller shown unregisters first so the handlers are not attached twice.
			tableAMStanKosz.eventUpdate_KontoUmorz += new EventHandler(Update_KontoUmorzTableAMStanKosz);
		} // RegisterUpdateHandlers

		///<summary>
		///Usuń delegaty
		///</summary>
		public virtual void UnregisterUpdateHandlers() {
			// Odwołanie od obsługi zdarzeń ustawiania semantyki kolumn w wierszu tabeli
			// Informacje o aktualizacji pól
			tableAMStanKosz.eventUpdate_KontoWyp -= new EventHandler(Update_KontoWypTableAMStanKosz);
			// A new delegate with the same target and method compares equal, so this removes the
			// pair added by RegisterUpdateHandlers.
			tableAMStanKosz.eventUpdate_KontoUmorz -= new EventHandler(Update_KontoUmorzTableAMStanKosz);
		} // UnregisterUpdateHandlers

		///<summary>
		///Ustaw rejestrację pól
		///</summary>
		private void RegisterFields() {
			// Without a parent task nothing is registered and reflect keeps its earlier value.
			if (parentTask == null) return;
			reflect = new FieldStack(parentTask, false);

			// Rejestracja pól
			data_vJest1.Register(reflect, "vJest1");
			data_vJest2.Register(reflect, "vJest2");
			tableAMStanKosz.RegisterRok(reflect);
			tableAMStanKosz.RegisterKontoWyp(reflect);
			tableAMStanKosz.RegisterKontoUmorz(reflect);
			// Rejestracja pól z wiązanych tablic
			tableAMKonwersjaLink7.RegisterRok(reflect);
			tableAMKonwersjaLink7.RegisterKontoOld(reflect);
			tableAMKonwersjaLink7.RegisterKonto(reflect);
			tableAMKonwersjaLink13.RegisterRok(reflect);
			tableAMKonwersjaLink13.RegisterKontoOld(reflect);
			tableAMKonwersjaLink13.RegisterKonto(reflect);
		} // RegisterFields

		///<summary>
		///Inicjalizacja bufora danych tabeli
		///</summary>
		public virtual bool DataInitialize(int RowNumber) {
			// Jeżeli w buforze jest odpowiedni indeks to nie czytaj danych
			if (RowNumber == TableDataRow) return true;
			// The early return above is a cache: a second DataInitialize(3) right after a
			// successful one reads nothing. The index is marked as not loaded before reading, and
			// it is set to RowNumber only at the end. A failed read such as a missing row
			// therefore leaves no stale index, and the next call reads again.
			TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
			// Czytaj dane do indeksu
			
			UnregisterUpdateHandlers();
			// Outside create mode the main row comes from the data source; in create mode the
			// buffer is blanked instead.
			if (!parentTask.executionControl.IsCreateMode) {
				// Tryb edycji lub filtrowania
				tableAMStanKosz.ResetIdentity();
				tableAMKonwersjaLink7.ResetIdentity();
				tableAMKonwersjaLink13.ResetIdentity();
				// Both failure exits put the handlers back before returning false, so the buffer
				// is never left without them.
				if (DataSourcetableAMStanKosz == null) {
					RegisterUpdateHandlers();
					return false;
				} // if
				if (!DataSourcetableAMStanKosz.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				} // if
				// The main row is read first because both lookups below use the KontoWyp and
				// KontoUmorz just read.
				DataRowView row = DataSourcetableAMStanKosz.ReadRow(RowNumber);
				tableAMStanKosz.ReadIdentity(row);
				tableAMStanKosz.ReadRok(row);
				tableAMStanKosz.ReadKontoWyp(row);
				tableAMStanKosz.ReadKontoUmorz(row);
				// Odczyt danych wiązanej tabeli
				if (DataSource7tableAMKonwersja != null) {
		DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok));
		DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok));
		DataSource7tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink7.PrepareKontoOld(this.tableAMStanKosz.KontoWyp));
		DataSource7tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink7.PrepareKontoOld(this.tableAMStanKosz.KontoWyp));
		DataSource7tableAMKonwersja.ReinitSource();
			} // if
			if (DataSource7tableAMKonwersja != null) {
						if (DataSource7tableAMKonwersja.HasRow(0)) {
							// Wiersz istnieje
							DataRowView rowDataSource7tableAMKonwersja = DataSource7tableAMKonwersja.ReadRow(0);
								tableAMKonwersjaLink7.ReadIdentity(rowDataSource7tableAMKonwersja);
								tableAMKonwersjaLink7.ReadRok(rowDataSource7tableAMKonwersja);
								tableAMKonwersjaLink7.ReadKontoOld(rowDataSource7tableAMKonwersja);
								tableAMKonwersjaLink7.ReadKonto(rowDataSource7tableAMKonwersja);
							vJest1.Tak_Nie_P = true;
						} else {
							// Brak wiersza
							tableAMKonwersjaLink7.ResetIdentity();
								tableAMKonwersjaLink7.Rok = 0;
								tableAMKonwersjaLink7.KontoOld = "";
								tableAMKonwersjaLink7.Konto = "";
							vJest1.Tak_Nie_P = false;
						} // if HasRow
					} // if
					// Koniec odczytu danych wiązanej tabeli
			// Odczyt danych wiązanej tabeli
				if (DataSource13tableAMKonwersja != null) {
		DataSource13tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok));
		DataSource13tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok));
		DataSource13tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink13.PrepareKontoOld(this.tableAMStanKosz.KontoUmorz));
		DataSource13tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink13.PrepareKontoOld(this.tableAMStanKosz.KontoUmorz));
		DataSource13tableAMKonwersja.ReinitSource();
			} // if
			if (DataSource13tableAMKonwersja != null) {
						if (DataSource13tableAMKonwersja.HasRow(0)) {
							// Wiersz istnieje
							DataRowView rowDataSource13tableAMKonwersja = DataSource13tableAMKonwersja.ReadRow(0);
								tableAMKonwersjaLink13.ReadIdentity(rowDataSource13tableAMKonwersja);
								tableAMKonwersjaLink13.ReadRok(rowDataSource13tableAMKonwersja);
								tableAMKonwersjaLink13.ReadKontoOld(rowDataSource13tableAMKonwersja);
								tableAMKonwersjaLink13.ReadKonto(rowDataSource13tableAMKonwersja);
							vJest2.Tak_Nie_P = true;
						} else {
							// Brak wiersza
							tableAMKonwersjaLink13.ResetIdentity();
								tableAMKonwersjaLink13.Rok = 0;
								tableAMKonwersjaLink13.KontoOld = "";
								tableAMKonwersjaLink13.Konto = "";
							vJest2.Tak_Nie_P = false;
						} // if HasRow
					} // if
					// Koniec odczytu danych wiązanej tabeli
				} else {
				// Tryb tworzenia
				tableAMStanKosz.ResetIdentity();
				tableAMKonwersjaLink7.ResetIdentity();
				tableAMKonwersjaLink13.ResetIdentity();
				// In create mode the lookups still run, with empty account strings, so each flag
				// shows whether a conversion row exists for the year with an empty old account.
				tableAMStanKosz.Rok = 0;
				tableAMStanKosz.KontoWyp = "";
				tableAMStanKosz.KontoUmorz = "";
		// Odczyt danych wiązanej tabeli
			if (DataSource7tableAMKonwersja != null) {
		DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok));
		DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok));
		DataSource7tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink7.PrepareKontoOld(this.tableAMStanKosz.KontoWyp));
		DataSource7tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink7.PrepareKontoOld(this.tableAMStanKosz.KontoWyp));
		DataSource7tableAMKonwersja.ReinitSource();
			} // if
			if (DataSource7tableAMKonwersja != null) {
						if (DataSource7tableAMKonwersja.HasRow(0)) {
							// Wiersz istnieje
							DataRowView rowDataSource7tableAMKonwersja = DataSource7tableAMKonwersja.ReadRow(0);
								tableAMKonwersjaLink7.ReadIdentity(rowDataSource7tableAMKonwersja);
								tableAMKonwersjaLink7.ReadRok(rowDataSource7tableAMKonwersja);
								tableAMKonwersjaLink7.ReadKontoOld(rowDataSource7tableAMKonwersja);
								tableAMKonwersjaLink7.ReadKonto(rowDataSource7tableAMKonwersja);
							vJest1.Tak_Nie_P = true;
						} else {
							// Brak wiersza
							tableAMKonwersjaLink7.ResetIdentity();
								tableAMKonwersjaLink7.Rok = 0;
								tableAMKonwersjaLink7.KontoOld = "";
								tableAMKonwersjaLink7.Konto = "";
							vJest1.Tak_Nie_P = false;
						} // if HasRow
					} // if
				// Koniec odczytu danych wiązanej tabeli
		// Odczyt danych wiązanej tabeli
			if (DataSource13tableAMKonwersja != null) {
		DataSource13tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok));
		DataSource13tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok));
		DataSource13tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink13.PrepareKontoOld(this.tableAMStanKosz.KontoUmorz));
		DataSource13tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink13.PrepareKontoOld(this.tableAMStanKosz.KontoUmorz));
		DataSource13tableAMKonwersja.ReinitSource();
			} // if
			if (DataSource13tableAMKonwersja != null) {
						if (DataSource13tableAMKonwersja.HasRow(0)) {
							// Wiersz istnieje
							DataRowView rowDataSource13tableAMKonwersja = DataSource13tableAMKonwersja.ReadRow(0);
								tableAMKonwersjaLink13.ReadIdentity(rowDataSource13tableAMKonwersja);
								tableAMKonwersjaLink13.ReadRok(rowDataSource13tableAMKonwersja);
								tableAMKonwersjaLink13.ReadKontoOld(rowDataSource13tableAMKonwersja);
								tableAMKonwersjaLink13.ReadKonto(rowDataSource13tableAMKonwersja);
							vJest2.Tak_Nie_P = true;
						} else {
							// Brak wiersza
							tableAMKonwersjaLink13.ResetIdentity();
								tableAMKonwersjaLink13.Rok = 0;
								tableAMKonwersjaLink13.KontoOld = "";
								tableAMKonwersjaLink13.Konto = "";
							vJest2.Tak_Nie_P = false;
						} // if HasRow
					} // if
					// Koniec odczytu danych wiązanej tabeli
		} // if 
		
		// Reached only on success; the handlers are reattached only after the buffers are filled.
		TableDataRow = RowNumber;
		RegisterUpdateHandlers();

		return true;
		} // DataInitialize

		///<summary>
		///Inicjalizacja dostępu do danych dla tabeli
		///</summary>
		private void InitializeData() {
			// Without a parent task no sources or filter are built, and InitializeTable then
			// creates no TableHandler.
			if (parentTask == null) return;

			if (dbInit) {
				// The cached index is invalidated because the buffers it referred to are replaced
				// just below.
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableAMStanKosz = new TableAMStanKosz();
				tableAMKonwersjaLink7 = new TableAMKonwersja();
				tableAMKonwersjaLink13 = new TableAMKonwersja();
				DataSourcetableAMStanKosz = null;
				DataSource7tableAMKonwersja = null;
				DataSource13tableAMKonwersja = null;
				// The main source belongs to the parent task; this control only reads it.
				DataSourcetableAMStanKosz = parentTask.DataSourcetableAMStanKosz;
				tableAMKonwersjaLink7.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
				// metoda SetFields wywołać przed metodą CreateTable
				tableAMKonwersjaLink7.CreateTable();
				// Only @RokMin and @KontoOldMin appear in the filter, so the Max parameters set by
				// the lookups do not change the result.
				tableAMKonwersjaLink7.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
				tableAMKonwersjaLink7.SetOrder(tableAMKonwersjaLink7.GetKey(1, true));
				DataSource7tableAMKonwersja = tableAMKonwersjaLink7.GetSource();
				tableAMKonwersjaLink13.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
				// metoda SetFields wywołać przed metodą CreateTable
				tableAMKonwersjaLink13.CreateTable();
				tableAMKonwersjaLink13.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
				tableAMKonwersjaLink13.SetOrder(tableAMKonwersjaLink13.GetKey(1, true));
				DataSource13tableAMKonwersja = tableAMKonwersjaLink13.GetSource();
				dbInit = false;
			} // if dbInit

			// The filter is sized from the row count at the moment it is first built and is not
			// rebuilt until ResetData clears it.
			if (dataFilter == null) dataFilter = new DataFilter(DataSourcetableAMStanKosz.RowCount());
			} // InitializeData

		///<summary>
		///Pobierz dane z filtra
		///</summary>
		public virtual bool FetchData() {		
			// Returns false if positioning fails or the filter holds no rows.
			if (!SetupRowsPosition()) return false;
			return dataFilter.IndexSize() > 0;
		} // FetchData

		///<summary>
		///Vertikal Scroll
		///</summary>
		private bool Range() {
		// Always true; it is passed to TableHandler only to fill its delegate slot.
		return true;
		} // function Range

		///<summary>
		///Vertikal Scroll
		///</summary>
		private bool Locate() {
			return true;
		} // function Locate

		// Zmiana suwaka i kółka myszy ma wymusić powrót do wiersza bieżącego dla kursora
		private void StanKoszTable_Wheel(object sender, MouseEventArgs e) {
			// TableWheelLock stops a second wheel event from moving the row while ChangeRow is
			// still running. A negative Delta, such as -120, moves one row down, and any other
			// value moves one row up.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) return;
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow( (e.Delta < 0) ? 1 : -1 );
			parentTask.executionControl.TableWheelLock = false;
		} // StanKoszTable_Wheel

		/// <summary>
		/// Inicjalizacja tabeli
		/// </summary>
		public virtual bool InitializeTable(bool findRow) {
			// InitializeData must run first because the later steps use the buffers it may
			// replace.
			InitializeData();
			// Rejestracja pól - pierwszy raz odbywa się w konstruktorze formularza
			RegisterFields();
			// Unregistering before registering keeps the handlers from being attached twice when
			// this method runs again.
			UnregisterUpdateHandlers();
			// Ustawienie delegatów
			RegisterUpdateHandlers();
			RegisterSearchableControls();
			// Inicjalizacja suwaka i powiązanie z wierszami tabeli
			bool viewReady = true;
			if (dataFilter != null) {
				// The handler drives the scroll bar and calls back into Range, Locate,
				// SetupRowsPosition, DataInitialize and InitializeRow. It starts from the saved
				// dataScrollPosition.
				tableHandler = new KMPRuntime.Flow.TableHandler(
					parentTask.executionControl, DataScroll, dataFilter,
					DataSourcetableAMStanKosz,
					new KMPRuntime.Flow.TableHandler.BoolDelegate(Range),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(Locate),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(SetupRowsPosition),
					new KMPRuntime.Flow.TableHandler.BoolDelegateInt(DataInitialize),
				new KMPRuntime.Flow.TableHandler.DelegateIntInt(InitializeRow),
				Rows.Length, dataScrollPosition);
				viewReady = tableHandler.InitializeView(findRow);
				// The position chosen by the handler is copied back so that SetupRowsPosition
				// works from the same first visible row.
				dataScrollPosition = tableHandler.dataScrollPosition;
			} // if dataFilter
			return viewReady;
		} // InitializeTable

		///<summary>
		///Zakończ tabelę
		///</summary>
		public virtual void TerminateTable() {
			UnregisterUpdateHandlers();
			} // TerminateTable

		public virtual void InitializeRow(int row, int data) {
			// data is a filter index; -1 is the value used for a row past the end.
			Rows[row].InitializeData(data);
		} // InitializeRow

		// Odczyt wiersza
		private void DataScroll_Scroll (object sender, ScrollEventArgs e) {
			// Ustaw tabelę danych
			InitializeData();
			// Odczytaj dane z kursora
			if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
		} // DataScroll_Scroll

		public virtual void TaskRecordInitialize(int row) {
			// Jezeli zmiana kursora jest dopuszczalna i indeks nie przekracza ilosci wierszy w tabeli
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value) {
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
				} // if
			} // TaskRecordInitialize

		// Inicjalizacja wyświetlanych wierszy
		private bool SetupRowsPosition() {
			// Without a filter there is nothing to position, and the method reports success.
			if (dataFilter == null) return true;
			bool ready = true;
			int currentPosition = dataScrollPosition;
			// The window follows the scroll value. With one row, dataScrollPosition 2 and Value 5
			// gives 5 - 1 + 1 = 5, and Value 1 gives 1, so the window always starts at Value.
			if (DataScroll.Value < dataScrollPosition) dataScrollPosition = DataScroll.Value;
			if (DataScroll.Value >= dataScrollPosition + Rows.Length) {
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			} // if
			for (int row = 0; row < Rows.Length; row++) {
				// Exactly one row, the one at the scroll value, is marked selected and kept in
				// SelectedRow.
				if (row + dataScrollPosition == DataScroll.Value) {
					Rows[row].SelectRow(true);
					// zapamietanie aktualnego wiersza
					SelectedRow = Rows[row];
				} else {
					Rows[row].SelectRow(false);
				} // if 
			} // for

			// Inicjalizacja wiersza bieżącego w zadaniu
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)) {
				if (tableHandler != null) tableHandler.CancelRowFind();
				ready = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			} // if currentTask && DataScroll.Value >= 0
			
			// Obsługa wejścia z przełączeniem screena
			if (currentPosition == dataScrollPosition) {
				// Bez przełączenia screena
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				// With the window unchanged only the current row was refreshed above, so rows
				// whose filter index is -1 are cleared here. A moved window refreshes every row.
				for (int row = 0; row < Rows.Length; row++) {
					// Jezeli bez przelaczenia screena wykryto koniec macierzy to wymaz reszte
					if (dataFilter.Index(row + dataScrollPosition) == -1) Rows[row].InitializeData(-1);
				} // for
			} else {
				// Z przełączeniem screena, odczyt wszystkiego
				for (int row = 0; row < Rows.Length; row++) Rows[row].InitializeData(dataFilter.Index(row + dataScrollPosition));
			} // if

			return ready;
		} // SetupRowsPosition

		// Zmiana wiersza
		private void ChangeRow(int delta) {
			// The target value comes from Common.TableRowChange on the current value, the delta
			// and Maximum. If it equals the current value, nothing is reloaded.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value) {
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				// A failed reload ends the parent task, as it does for the scroll bar and for
				// TaskRecordInitialize.
				if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
			} // if
		} // ChangeRow

		// Operacje na wierszach, dostępnych z menu kontekstowego
		public virtual void NextRow() {
			ChangeRow(1);
		} // NextRow

		public virtual void PreviousRow() {
			ChangeRow(-1);
		} // PreviousRow

		// Operacje na wierszach, dostępnych z menu kontekstowego
		public virtual void NextScreen() {
			// A screen is Rows.Length rows, which is one here, so this moves as far as NextRow.
			ChangeRow(Rows.Length);
		} // NextScreen

		public virtual void PreviousScreen() {
			ChangeRow(-Rows.Length);
		} // PreviousScreen

		// Operacje na wierszach, dostępnych z menu kontekstowego
		public virtual void LastRow() {
			// The delta reaches Maximum from the current value; for example, Value 3 and Maximum
			// 10 give +7.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		} // LastRow

		public virtual void FirstRow() {
			// Minus the current value brings the bar to 0.
			ChangeRow(-DataScroll.Value);
		} // FirstRow

		///<summary>
		///Duplikacja pól wiązanych
		///</summary>
		public virtual void LoadData() {
			// Pola wiązane otrzymują wartość z zadania
		vJest1.field_Tak_Nie_P = parentTask.vJest1.Tak_Nie_P;
			// Both flags take the parent task's values through field_Tak_Nie_P rather than through
			// Tak_Nie_P.
			vJest2.field_Tak_Nie_P = parentTask.vJest2.Tak_Nie_P;
			} // LoadData

		///<summary>
		///Ponowna inicjalizacja dostawcy danych
		///</summary>
		public virtual void ResetData() {
			// Clearing the filter and setting dbInit makes the next InitializeData rebuild the
			// buffers, the sources and the filter.
			LoadData() ;
			dataFilter = null;
			dbInit = true;
			} // ResetData
			
		///<summary>
		///Przeładuj dane i przerysuj widok
		///Stosowana w przypadku odświeżenia widoku.
		///</summary>
		public virtual bool ViewRefresh() {
			ResetData();
			InitializeTable(false);
			// Setting -1 makes the task's current record differ from any real filter index, so the
			// SetupRowsPosition call below reloads it; for example, Index(0) = 7 differs from -1.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return (dataFilter.IndexSize() > 0);
			} // ViewRefresh

		///<summary>
		///Zarejestruj pola przeszukiwalne
		///</summary>
		private void RegisterSearchableControls() {
			if (parentTask == null) return;
			// The list is cleared first, so repeated InitializeTable calls do not pile up
			// duplicates. The lambdas read the values at search time, including whichever
			// tableAMStanKosz instance the field holds then.
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => vJest1.Tak_Nie_P_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => vJest2.Tak_Nie_P_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMStanKosz.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMStanKosz.KontoWyp));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMStanKosz.KontoUmorz));
		} // RegisterSearchableControls

	      /// <summary>
	      /// Builds the header, with five captions and five 2-pixel separators at x = 0, 46, 92,
	      /// 135 and 360. DataPanel sits below the header at y = 18 and holds the rows and the
	      /// right-docked scroll bar, whose range is 0 to 1 with LargeChange 1. The scroll and
	      /// mouse-wheel handlers are wired last.
	      /// </summary>
	      void InitializeComponent() {

		LabelKontoUmorz = new KMPRuntime.UI.WideLabel();
		LabelKontoWyp = new KMPRuntime.UI.WideLabel();
		LabelRok = new KMPRuntime.UI.WideLabel();
		LabelvJest2 = new KMPRuntime.UI.WideLabel();
		LabelvJest1 = new KMPRuntime.UI.WideLabel();
		DataPanel = new System.Windows.Forms.Panel();
		DataScroll = new System.Windows.Forms.VScrollBar();
		SuspendLayout();
		// Dodaj borderLabel11
		borderLabel11 = new System.Windows.Forms.Label();
		borderLabel11.Name = "borderLabel11";
		borderLabel11.AutoSize = false;
		borderLabel11.Text = "";
		borderLabel11.Location = new System.Drawing.Point(0, 0);
		borderLabel11.Size = new System.Drawing.Size(2, 18);
		borderLabel11.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel11);
		// Dodaj borderLabel12
		borderLabel12 = new System.Windows.Forms.Label();
		borderLabel12.Name = "borderLabel12";
		borderLabel12.AutoSize = false;
		borderLabel12.Text = "";
		borderLabel12.Location = new System.Drawing.Point(46, 0);
		borderLabel12.Size = new System.Drawing.Size(2, 18);
		borderLabel12.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel12);
		// Dodaj borderLabel13
		borderLabel13 = new System.Windows.Forms.Label();
		borderLabel13.Name = "borderLabel13";
		borderLabel13.AutoSize = false;
		borderLabel13.Text = "";
		borderLabel13.Location = new System.Drawing.Point(92, 0);
		borderLabel13.Size = new System.Drawing.Size(2, 18);
		borderLabel13.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel13);
		// Dodaj borderLabel14
		borderLabel14 = new System.Windows.Forms.Label();
		borderLabel14.Name = "borderLabel14";
		borderLabel14.AutoSize = false;
		borderLabel14.Text = "";
		borderLabel14.Location = new System.Drawing.Point(135, 0);
		borderLabel14.Size = new System.Drawing.Size(2, 18);
		borderLabel14.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel14);
		// Dodaj borderLabel15
		borderLabel15 = new System.Windows.Forms.Label();
		borderLabel15.Name = "borderLabel15";
		borderLabel15.AutoSize = false;
		borderLabel15.Text = "";
		borderLabel15.Location = new System.Drawing.Point(360, 0);
		borderLabel15.Size = new System.Drawing.Size(2, 18);
		borderLabel15.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel15);
		// LabelKontoUmorz
		LabelKontoUmorz.AllowBreak = true;
		LabelKontoUmorz.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelKontoUmorz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		LabelKontoUmorz.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelKontoUmorz.Location = new System.Drawing.Point(365, 3);
		LabelKontoUmorz.Name = "LabelKontoUmorz";
		LabelKontoUmorz.Size = new System.Drawing.Size(62, 13);
		LabelKontoUmorz.TabIndex = 0;
		LabelKontoUmorz.TabStop = false;
		LabelKontoUmorz.Text = "KontoUmorz";
		// LabelKontoWyp
		LabelKontoWyp.AllowBreak = true;
		LabelKontoWyp.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelKontoWyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		LabelKontoWyp.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelKontoWyp.Location = new System.Drawing.Point(140, 3);
		LabelKontoWyp.Name = "LabelKontoWyp";
		LabelKontoWyp.Size = new System.Drawing.Size(55, 13);
		LabelKontoWyp.TabIndex = 0;
		LabelKontoWyp.TabStop = false;
		LabelKontoWyp.Text = "KontoWyp";
		// LabelRok
		LabelRok.AllowBreak = true;
		LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelRok.Location = new System.Drawing.Point(98, 3);
		LabelRok.Name = "LabelRok";
		LabelRok.Size = new System.Drawing.Size(25, 13);
		LabelRok.TabIndex = 0;
		LabelRok.TabStop = false;
		LabelRok.Text = "Rok";
		// LabelvJest2
		LabelvJest2.AllowBreak = true;
		LabelvJest2.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelvJest2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		LabelvJest2.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelvJest2.Location = new System.Drawing.Point(51, 3);
		LabelvJest2.Name = "LabelvJest2";
		LabelvJest2.Size = new System.Drawing.Size(36, 13);
		LabelvJest2.TabIndex = 0;
		LabelvJest2.TabStop = false;
		LabelvJest2.Text = "vJest2";
		// LabelvJest1
		LabelvJest1.AllowBreak = true;
		LabelvJest1.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelvJest1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		LabelvJest1.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelvJest1.Location = new System.Drawing.Point(5, 3);
		LabelvJest1.Name = "LabelvJest1";
		LabelvJest1.Size = new System.Drawing.Size(36, 13);
		LabelvJest1.TabIndex = 0;
		LabelvJest1.TabStop = false;
		LabelvJest1.Text = "vJest1";
		// DataPanel
		DataPanel.Name = "DataPanel";
		DataPanel.Location = new System.Drawing.Point(0, 18);
		DataPanel.Size = new System.Drawing.Size(598, 25);
		// DataScroll
		DataScroll.Name = "DataScroll";
		DataScroll.Minimum = 0;
		DataScroll.Maximum = 1;
		DataScroll.Size = new System.Drawing.Size(20, 50);
		DataScroll.LargeChange = 1;
		DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
		Controls.Add(LabelvJest1);
		Controls.Add(LabelvJest2);
		Controls.Add(LabelRok);
		Controls.Add(LabelKontoWyp);
		Controls.Add(LabelKontoUmorz);
		Controls.Add(DataPanel);
		DataPanel.Controls.Add(DataScroll);
		Location = new System.Drawing.Point(5, 13);
		Size = new System.Drawing.Size(602, 47);
		DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
		MouseWheel += new System.Windows.Forms.MouseEventHandler(StanKoszTable_Wheel);
		ResumeLayout(false);
		PerformLayout();
	      }
	}
}
