/*
 * Shows KarDok records in a scrollable grid built from 14 reusable row controls and a vertical
 * scroll bar. The scroll bar's Value is the absolute position of the selected record in a
 * DataFilter index, and dataScrollPosition is the position shown in the top slot. InitializeTable
 * takes the parent's data source and builds the filter, registers fields and search getters, then
 * gives a TableHandler callbacks into this class. Every navigation path ends in SetupRowsPosition,
 * which moves the visible window, highlights the selected slot, asks the parent to load that
 * record and refills the row controls. DataInitialize copies one data row into the shared
 * tableKarDok buffer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;
using System.Data;

// Definicja tabeli KarDok dla programu: Browse_KarDok
namespace ZenteNor.iImport_1_79
{
/// <summary>
/// Row controls reach this control through their Table property. The navigation methods are public
/// and virtual so the parent program can drive the grid.
/// </summary>
public class Browse_KarDokTable : System.Windows.Forms.UserControl
{
	/// <summary>
	/// A new stack bound to parentTask is built on each RegisterFields call, so repeated
	/// initialisation registers the fields on a fresh stack.
	/// </summary>
	public FieldStack reflect;
	/// <summary>
	/// Maps scroll positions to data-row indexes. It stays null until InitializeData runs, and
	/// ResetData clears it so the next initialisation rebuilds it from the current row count.
	/// </summary>
	private DataFilter dataFilter;
	
	/// <summary>
	/// DataInitialize, the wheel handler and ViewRefresh dereference this without a null check, so
	/// it must be assigned before they run.
	/// </summary>
	[ParentProgram(false, false)]
	public Browse_KarDok parentTask;
	/// <summary>
	/// Buffer for the record currently loaded. InitializeData replaces the instance whenever dbInit
	/// is set.
	/// </summary>
	public RalsaDex.TableKarDok tableKarDok = new RalsaDex.TableKarDok();
	
	private System.Windows.Forms.Panel DataPanel;
	private System.Windows.Forms.VScrollBar DataScroll;
	/// <summary>
	/// Holds 14 slots at run time and none in the designer, so the loops over it do nothing at
	/// design time.
	/// </summary>
	private Browse_KarDokTableRow[] Rows;
	/// <summary>
	/// Set to the slot whose absolute position equals DataScroll.Value. If no slot matches, it
	/// keeps its previous value.
	/// </summary>
	public Browse_KarDokTableRow SelectedRow;
	/// <summary>
	/// Created only when dataFilter exists, which is the case only when parentTask was set.
	/// </summary>
	public TableHandler tableHandler;
	
	///<summary>Inicjalizacja zbioru po stronie serwera?</summary>
	public bool dbInit = true;
	///<summary>Numer wiersza załadowany do tabeli, lub TableRowNotLoaded, gdy żadne dane nie zostały załadowane do tabeli</summary>
	private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
	///<summary>Wyświetlany indeks</summary>
	public DataEngine DataSourcetableKarDok;
	
	///<summary>Pierwszy wyświetlany wierz</summary>
	private int dataScrollPosition = 0;
	/// <summary>
	/// These labels are 2-pixel sunken separators placed at the column boundaries of the header
	/// strip.
	/// </summary>
	private System.Windows.Forms.Label borderLabel73;
	private System.Windows.Forms.Label borderLabel74;
	private System.Windows.Forms.Label borderLabel75;
	private System.Windows.Forms.Label borderLabel76;
	private System.Windows.Forms.Label borderLabel77;
	private System.Windows.Forms.Label borderLabel78;
	private System.Windows.Forms.Label borderLabel79;
	private System.Windows.Forms.Label borderLabel80;
	private System.Windows.Forms.Label borderLabel81;
	private System.Windows.Forms.Label borderLabel82;
	private System.Windows.Forms.Label borderLabel83;
	private System.Windows.Forms.Label borderLabel84;
	private System.Windows.Forms.Label borderLabel85;
	private System.Windows.Forms.Label borderLabel86;
	private System.Windows.Forms.Label borderLabel87;
	private System.Windows.Forms.Label borderLabel88;
	private System.Windows.Forms.Label borderLabel89;
	private System.Windows.Forms.Label borderLabel90;
	private System.Windows.Forms.Label borderLabel91;
	private System.Windows.Forms.Label borderLabel92;
	private System.Windows.Forms.Label borderLabel93;
	private System.Windows.Forms.Label borderLabel94;
	private System.Windows.Forms.Label borderLabel95;
	private System.Windows.Forms.Label borderLabel96;
	private System.Windows.Forms.Label borderLabel97;
	private System.Windows.Forms.Label borderLabel98;
	private System.Windows.Forms.Label borderLabel99;
	private System.Windows.Forms.Label borderLabel100;
	private System.Windows.Forms.Label borderLabel101;
	private System.Windows.Forms.Label borderLabel102;
	private System.Windows.Forms.Label borderLabel103;
	private System.Windows.Forms.Label borderLabel104;
	private System.Windows.Forms.Label borderLabel105;
	private System.Windows.Forms.Label borderLabel106;
	private System.Windows.Forms.Label borderLabel107;
	private System.Windows.Forms.Label borderLabel108;
	/// <summary>
	/// Each WideLabel is a column caption in the 18-pixel header. DataPanel with the data rows
	/// starts below it.
	/// </summary>
	public KMPRuntime.UI.WideLabel LabelRok;
	public KMPRuntime.UI.WideLabel LabelSyZak;
	public KMPRuntime.UI.WideLabel LabelMies;
	public KMPRuntime.UI.WideLabel LabelRokPlusmiec;
	public KMPRuntime.UI.WideLabel LabelKRST;
	public KMPRuntime.UI.WideLabel LabelNrInw;
	public KMPRuntime.UI.WideLabel LabelKRSTPlusNrInw;
	public KMPRuntime.UI.WideLabel LabelRodzOper;
	public KMPRuntime.UI.WideLabel LabelSyDok;
	public KMPRuntime.UI.WideLabel LabelSyOper;
	public KMPRuntime.UI.WideLabel LabelNrDok;
	public KMPRuntime.UI.WideLabel LabelWNP;
	public KMPRuntime.UI.WideLabel LabelSyGrWNP;
	public KMPRuntime.UI.WideLabel LabelDzWyst;
	public KMPRuntime.UI.WideLabel LabelWPBOMM;
	public KMPRuntime.UI.WideLabel LabelWPPrzych;
	public KMPRuntime.UI.WideLabel LabelWPRozch;
	public KMPRuntime.UI.WideLabel LabelUmBOMM;
	public KMPRuntime.UI.WideLabel LabelUmPrzych;
	public KMPRuntime.UI.WideLabel LabelUmRozch;
	public KMPRuntime.UI.WideLabel LabelUmBiez;
	public KMPRuntime.UI.WideLabel LabelUmKor;
	public KMPRuntime.UI.WideLabel LabelAmBilBOMM;
	public KMPRuntime.UI.WideLabel LabelAmBilPrzych;
	public KMPRuntime.UI.WideLabel LabelAmBilRozch;
	public KMPRuntime.UI.WideLabel LabelAmBilBiez;
	public KMPRuntime.UI.WideLabel LabelAmBilKor;
	public KMPRuntime.UI.WideLabel LabelAmPodBOMM;
	public KMPRuntime.UI.WideLabel LabelAmPodPrzych;
	public KMPRuntime.UI.WideLabel LabelAmPodRozch;
	public KMPRuntime.UI.WideLabel LabelAmPodBiez;
	public KMPRuntime.UI.WideLabel LabelAmPodKor;
	public KMPRuntime.UI.WideLabel LabelLog1;
	public KMPRuntime.UI.WideLabel LabelNum1;
	public KMPRuntime.UI.WideLabel LabelNum2;
	public KMPRuntime.UI.WideLabel LabelOpis1;
	
	///<summary>Narzędzie obsługi screanu w trybie tabelarycznym</summary>
	public Browse_KarDokTable() 
	{
		// Must run first, because the loop below adds rows to DataPanel, which InitializeComponent
		// creates.
		InitializeComponent();
		// In the designer no rows are built, so there is no data access and no row layout.
		if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
		{
			Rows = new Browse_KarDokTableRow[0];
			return;
		}
		
		// Layout is suspended so the 14 row additions cause a single layout pass.
		this.SuspendLayout();
		// The slot count also serves as the page size for NextScreen, PreviousScreen and
		// TableHandler.
		Rows = new Browse_KarDokTableRow[14];
		for (int t = 0; t < Rows.Length; t++) 
		{
			Rows[t] = new Browse_KarDokTableRow();
			Rows[t].Table = this;
			Rows[t].RowNumber = t;
			// Slots are stacked every 20 pixels, so slot 13 starts at y = 260 inside the
			// 272-pixel-high DataPanel.
			Rows[t].Location = new Point(0, t * 20);
			// Only the first slot starts visible.
			Rows[t].Visible = t == 0;
			DataPanel.Controls.Add(Rows[t]);
		}
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	
	///<summary>Wyrejestrowanie polecen zdarzeń, po stronie klienta, polecenia te definiuja ścieżke wykonawczą programu</summary>
	public virtual void UnregisterUpdateHandlers()
	{
	}
	
	///<summary>Zatwierdzenie modyfikacji słownika danych przez programy w celu zarejestrowania poleceń przypisania wartości do pól na serwerze</summary>
	private void RegisterFields() 
	{
		// Without a parent there is no FieldStack to register into, and reflect keeps its old
		// value.
		if (this.parentTask == null) return;
		// Call this after InitializeData, which may replace tableKarDok, so that the registrations
		// land on the live instance.
		this.reflect = new FieldStack(this.parentTask, false);
		
		//Polecenia rejestracji tej tabeli
		//----------
		this.tableKarDok.RegisterRok(this.reflect);
		//----------
		this.tableKarDok.RegisterSyZak(this.reflect);
		//----------
		this.tableKarDok.RegisterMies(this.reflect);
		//----------
		this.tableKarDok.RegisterRokPlusmiec(this.reflect);
		//----------
		this.tableKarDok.RegisterKRST(this.reflect);
		//----------
		this.tableKarDok.RegisterNrInw(this.reflect);
		//----------
		this.tableKarDok.RegisterKRSTPlusNrInw(this.reflect);
		//----------
		this.tableKarDok.RegisterRodzOper(this.reflect);
		//----------
		this.tableKarDok.RegisterSyDok(this.reflect);
		//----------
		this.tableKarDok.RegisterSyOper(this.reflect);
		//----------
		this.tableKarDok.RegisterNrDok(this.reflect);
		//----------
		this.tableKarDok.RegisterWNP(this.reflect);
		//----------
		this.tableKarDok.RegisterSyGrWNP(this.reflect);
		//----------
		this.tableKarDok.RegisterDzWyst(this.reflect);
		//----------
		this.tableKarDok.RegisterWPBOMM(this.reflect);
		//----------
		this.tableKarDok.RegisterWPPrzych(this.reflect);
		//----------
		this.tableKarDok.RegisterWPRozch(this.reflect);
		//----------
		this.tableKarDok.RegisterUmBOMM(this.reflect);
		//----------
		this.tableKarDok.RegisterUmPrzych(this.reflect);
		//----------
		this.tableKarDok.RegisterUmRozch(this.reflect);
		//----------
		this.tableKarDok.RegisterUmBiez(this.reflect);
		//----------
		this.tableKarDok.RegisterUmKor(this.reflect);
		//----------
		this.tableKarDok.RegisterAmBilBOMM(this.reflect);
		//----------
		this.tableKarDok.RegisterAmBilPrzych(this.reflect);
		//----------
		this.tableKarDok.RegisterAmBilRozch(this.reflect);
		//----------
		this.tableKarDok.RegisterAmBilBiez(this.reflect);
		//----------
		this.tableKarDok.RegisterAmBilKor(this.reflect);
		//----------
		this.tableKarDok.RegisterAmPodBOMM(this.reflect);
		//----------
		this.tableKarDok.RegisterAmPodPrzych(this.reflect);
		//----------
		this.tableKarDok.RegisterAmPodRozch(this.reflect);
		//----------
		this.tableKarDok.RegisterAmPodBiez(this.reflect);
		//----------
		this.tableKarDok.RegisterAmPodKor(this.reflect);
		//----------
		this.tableKarDok.RegisterLog1(this.reflect);
		//----------
		this.tableKarDok.RegisterNum1(this.reflect);
		//----------
		this.tableKarDok.RegisterNum2(this.reflect);
		//----------
		this.tableKarDok.RegisterOpis1(this.reflect);
	}
	
	///<summary>Inicjalizacja obserwatorów interfejsu użytkownika ekranu dla określonego wiersza danych</summary>
	public virtual bool DataInitialize(int RowNumber)
	{
		// The cache key is the row number only. The same number returns the buffer as it is, even
		// if the source changed, until TableDataRow is reset to not-loaded.
		if (RowNumber == this.TableDataRow)
		{
			return true;
		}
		// Marks the row as not loaded before any work, so an early false return leaves no stale
		// cache and the next call retries.
		this.TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		// Dezaktywacja obserwatorów interfejsu użytkownika
		UnregisterUpdateHandlers();
		// Modyfikacja trybu zapisu => zapis rekordu, gdy jest dodawany
		if (this.parentTask.executionControl.IsCreateMode == false || RowNumber != 0)
		{
			// Brak dodawnia Zapisz wszystkie rekordy na serwerze, pobierz dane z serwera
			tableKarDok.ResetIdentity();
			
			// Pobierz wiersz danych
			if (DataSourcetableKarDok == null) return false;
			// On this failure only the identity has been reset. Field values from the previously
			// loaded row stay in tableKarDok.
			if (!DataSourcetableKarDok.HasRow(RowNumber)) return false;
			// The row is read by its index in the data source, as supplied through the filter or
			// TableHandler.
			DataRowView row = DataSourcetableKarDok.ReadRow(RowNumber);
			
			// Inicjalizacja tożsamości tabeli
			tableKarDok.ReadIdentity(row);
			
			// Załaduj wszystkie punkty strategii
			this.tableKarDok.ReadRok(row);
			// These reads use the same column order as RegisterFields and
			// RegisterSearchableControls. A new column needs a line in all three and in the blank
			// branch below.
			this.tableKarDok.ReadSyZak(row);
			this.tableKarDok.ReadMies(row);
			this.tableKarDok.ReadRokPlusmiec(row);
			this.tableKarDok.ReadKRST(row);
			this.tableKarDok.ReadNrInw(row);
			this.tableKarDok.ReadKRSTPlusNrInw(row);
			this.tableKarDok.ReadRodzOper(row);
			this.tableKarDok.ReadSyDok(row);
			this.tableKarDok.ReadSyOper(row);
			this.tableKarDok.ReadNrDok(row);
			this.tableKarDok.ReadWNP(row);
			this.tableKarDok.ReadSyGrWNP(row);
			this.tableKarDok.ReadDzWyst(row);
			this.tableKarDok.ReadWPBOMM(row);
			this.tableKarDok.ReadWPPrzych(row);
			this.tableKarDok.ReadWPRozch(row);
			this.tableKarDok.ReadUmBOMM(row);
			this.tableKarDok.ReadUmPrzych(row);
			this.tableKarDok.ReadUmRozch(row);
			this.tableKarDok.ReadUmBiez(row);
			this.tableKarDok.ReadUmKor(row);
			this.tableKarDok.ReadAmBilBOMM(row);
			this.tableKarDok.ReadAmBilPrzych(row);
			this.tableKarDok.ReadAmBilRozch(row);
			this.tableKarDok.ReadAmBilBiez(row);
			this.tableKarDok.ReadAmBilKor(row);
			this.tableKarDok.ReadAmPodBOMM(row);
			this.tableKarDok.ReadAmPodPrzych(row);
			this.tableKarDok.ReadAmPodRozch(row);
			this.tableKarDok.ReadAmPodBiez(row);
			this.tableKarDok.ReadAmPodKor(row);
			this.tableKarDok.ReadLog1(row);
			this.tableKarDok.ReadNum1(row);
			this.tableKarDok.ReadNum2(row);
			this.tableKarDok.ReadOpis1(row);
		}
		else
		{
			// Utwórz nowy obiekt pusty
			tableKarDok.ResetIdentity();
			// Reached only in create mode with row 0. For example, create mode with row 3 still
			// reads from the source. Numbers start at 0, text at "", flags at false and dates at
			// Dates.InitialDate.
			this.tableKarDok.Rok.Rok = 0;
			this.tableKarDok.SyZak.SY_zakladu_Z = 0;
			this.tableKarDok.Mies.Miesiac = 0;
			this.tableKarDok.RokPlusmiec = 0;
			this.tableKarDok.KRST.KRST = 0;
			this.tableKarDok.NrInw.S_Indeks = "";
			this.tableKarDok.KRSTPlusNrInw = "";
			this.tableKarDok.RodzOper = "";
			this.tableKarDok.SyDok.SY_dokumentu_Z = "";
			this.tableKarDok.SyOper = "";
			this.tableKarDok.NrDok.NR_dokumentu = 0;
			this.tableKarDok.WNP.Tak_Nie_P = false;
			this.tableKarDok.SyGrWNP.SySlownik = "";
			// The date uses the runtime's initial date rather than a default DateTime.
			this.tableKarDok.DzWyst.Data = Dates.InitialDate;
			this.tableKarDok.WPBOMM.S_Kwota = 0m;
			this.tableKarDok.WPPrzych.S_Kwota = 0m;
			this.tableKarDok.WPRozch.S_Kwota = 0m;
			this.tableKarDok.UmBOMM.S_Kwota = 0m;
			this.tableKarDok.UmPrzych.S_Kwota = 0m;
			this.tableKarDok.UmRozch.S_Kwota = 0m;
			this.tableKarDok.UmBiez.S_Kwota = 0m;
			this.tableKarDok.UmKor.S_Kwota = 0m;
			this.tableKarDok.AmBilBOMM.S_Kwota = 0m;
			this.tableKarDok.AmBilPrzych.S_Kwota = 0m;
			this.tableKarDok.AmBilRozch.S_Kwota = 0m;
			this.tableKarDok.AmBilBiez.S_Kwota = 0m;
			this.tableKarDok.AmBilKor.S_Kwota = 0m;
			this.tableKarDok.AmPodBOMM.S_Kwota = 0m;
			this.tableKarDok.AmPodPrzych.S_Kwota = 0m;
			this.tableKarDok.AmPodRozch.S_Kwota = 0m;
			this.tableKarDok.AmPodBiez.S_Kwota = 0m;
			this.tableKarDok.AmPodKor.S_Kwota = 0m;
			this.tableKarDok.Log1.Tak_Nie_P = false;
			this.tableKarDok.Num1.S_Kwota = 0m;
			this.tableKarDok.Num2.S_Kwota = 0m;
			this.tableKarDok.Opis1 = "";
		}
		// Also cached for the blank record, so a repeated call for row 0 in create mode keeps the
		// values the user has typed instead of blanking them.
		this.TableDataRow = RowNumber;
		return true;
	}
	
	///<summary>Inicjalizacja zależności danych widoku - przypisane po stronie klienta</summary>
	private void InitializeData()
	{
		// Przypisz parentTask
		if (parentTask == null) return;
		// Pobierz połączenie z bazą danych i zapisz odwołanie dla przyszłych odwołań, poprzez DataSet
		if (dbInit)
		{
			// A fresh buffer and the cleared cache force the next DataInitialize to read from the
			// parent's current data source.
			this.TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			this.tableKarDok = new RalsaDex.TableKarDok();
			this.DataSourcetableKarDok = null;
			this.DataSourcetableKarDok = parentTask.DataSourcetableKarDok;
			// Clearing the flag makes later calls, for example on every scroll event, reuse the
			// same buffer and source. The filter created next needs a non-null data source and is
			// sized from its row count at that moment.
			dbInit = false;
		}
		// Utwórz wskaźnik danych, musi być aktualizowane przez program wywołujący (zarówno kontrolę jak i program wywołujący)
		if (dataFilter == null) dataFilter = new DataFilter(DataSourcetableKarDok.RowCount());
	}
	
	///<summary>Pobierz dane w danych ze strony serwera</summary>
	public virtual bool FetchData()
	{
		// Fails when the parent could not load the selected row, or when the filter holds no rows
		// at all. InitializeData must have run first, because dataFilter is dereferenced.
		if (!SetupRowsPosition()) 
			return false;
		if (dataFilter.IndexSize() <= 0) 
			return false;
		return true;
	}
	
	///<summary>Określ sposób filtrowania danych (po stronie serwera) - opcjonalny</summary>
	private bool Range()
	{
		// TableHandler calls this as its range callback, so no extra filtering is applied here.
		return true;
	}
	
	///<summary>Określ sposób lokalizacji danych (po stronie serwera) - opcjionalny</summary>
	private bool Locate()
	{
		// Locate callback for TableHandler. It always accepts, so no positioning is done here.
		return true;
	}
	
	///<summary>Nawigacja za pomocą gestu przewijania myszką po terminalu akcji</summary>
	private void Browse_KarDokTable_Wheel(object sender, MouseEventArgs e)
	{
		// Wheel input is ignored when there is no execution control, while keys are disabled, or
		// while a previous wheel step is still running.
		if (parentTask.executionControl == null) return;
		if (parentTask.executionControl.TableWheelLock) return;
		if (parentTask.executionControl.DisableKeys) return;
		
		// The lock stops a second wheel event from starting a move before ChangeRow and the data
		// load it triggers have finished.
		parentTask.executionControl.TableWheelLock = true;
		// Negative Delta, wheel turned toward the user, moves down. For example, Delta -120
		// becomes ChangeRow(1) and Delta 120 becomes ChangeRow(-1).
		ChangeRow(e.Delta < 0 ? 1 : -1);
		parentTask.executionControl.TableWheelLock = false;
	}
	
	///<summary>Inicjalizacja określonej tabeli</summary>
	public virtual bool InitializeTable(bool findRow)
	{
		// Order matters. InitializeData may replace tableKarDok and creates the filter,
		// RegisterFields then binds the new instance, and the handler needs the filter.
		InitializeData();
		RegisterFields();
		UnregisterUpdateHandlers();
		RegisterSearchableControls();
		bool ev = true;
		// dataFilter is null only when parentTask is null. In that case the method returns true
		// without touching the view.
		if (dataFilter != null)
		{
			// The handler receives this control's callbacks, the page size of 14 and the current
			// top position, so it can filter, locate and fill rows through this class.
			tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableKarDok, new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition), new TableHandler.BoolDelegateInt(DataInitialize), new TableHandler.DelegateIntInt(InitializeRow), this.Rows.Length, this.dataScrollPosition);
			ev = tableHandler.InitializeView(findRow);
			// The handler may move the window while positioning the first view, so its top
			// position is copied back.
			this.dataScrollPosition = tableHandler.dataScrollPosition;
		}
		return ev;
	}
	
	///<summary>Zatrzymaj tabele</summary>
	public virtual void TerminateTable()
	{
		UnregisterUpdateHandlers();
	}
	
	///<summary>Zainicjuj wiersz w tabeli</summary>
	public virtual void InitializeRow(int row, int data)
	{
		// row is the screen slot (0 to 13), and data is the data-row index from the filter, or -1
		// for an empty slot.
		Rows[row].InitializeData(data);
	}
	
	///<summary>Poruszaj sie miedzy wierszami, używając kontrolki</summary>
	private void DataScroll_Scroll(object sender, ScrollEventArgs e)
	{
		// Ensures the filter and source exist. Once dbInit is false this does little beyond
		// keeping the filter.
		InitializeData();
		// If the parent cannot load the newly selected record, the whole parent task is
		// terminated.
		if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
	}
	
	///<summary>Zainicjuj rekord w tabeli</summary>
	public virtual void TaskRecordInitialize(int row)
	{
		// row is a slot number. For example, with dataScrollPosition 10 and row 3 the target is
		// 13, applied only if the filter has more than 13 entries and 13 is not already selected.
		if (row + this.dataScrollPosition < this.dataFilter.IndexSize() && row + this.dataScrollPosition != this.DataScroll.Value)
		{
			this.DataScroll.Value = row + this.dataScrollPosition;
			if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
		}
	}
	
	///<summary>Przypisz wartości do wierszy na ekranie - czynność potrzebna podczas odświerzania widoku, gdy ustawiona kontrolka jest poza zwórconym wierszem</summary>
	private bool SetupRowsPosition()
	{
		// With no filter there is nothing to position, so the call counts as a success.
		if (dataFilter == null) return true;
		bool result = true;
		// The old top position is kept to decide below between refreshing one slot and refilling
		// all slots.
		int dsp = dataScrollPosition;
		// Popraw pozycję przewijania
		if (DataScroll.Value < dataScrollPosition) dataScrollPosition = DataScroll.Value;
		if (DataScroll.Value >= dataScrollPosition + Rows.Length) 
		{
			// The selection moved below the window, so it becomes the last slot. For example,
			// Value 20 with top 0 gives top 20 - 14 + 1 = 7, and 20 lands in slot 13.
			dataScrollPosition = DataScroll.Value - Rows.Length;
			dataScrollPosition++;
		}
		for (int t = 0; t < Rows.Length; t++) 
		{
			if (t + dataScrollPosition == DataScroll.Value) 
			{
				Rows[t].SelectRow(true);
				SelectedRow = Rows[t];
			}
			else 
			{
				Rows[t].SelectRow(false);
			}
		}
		// The parent loads the record only while its execution control is active and the scroll
		// bar has a valid position.
		if (parentTask != null && parentTask.executionControl.IsActive)
		{
			if (DataScroll.Value >= 0)
			{
				// Loads only when the selected index differs from the parent's current row. Any
				// pending row search in the handler is cancelled first.
				if (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
				{
					if (this.tableHandler != null) 
						this.tableHandler.CancelRowFind();
					// This result is the method's return value. Callers terminate the parent task
					// when it is false.
					result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
				}
			}
		}
		// When the window did not move, only the selected slot is redrawn, and slots whose
		// position maps to -1 are cleared.
		if (dsp == dataScrollPosition)
		{
			Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
			for (int t = 0; t < Rows.Length; t++) 
			{
				if (dataFilter.Index(t + dataScrollPosition) == -1) Rows[t].InitializeData(-1);
			}
		}
		else 
		{
			for (int t = 0; t < Rows.Length; t++) 
			{
				// The window moved, so every slot is refilled from its new absolute position.
				Rows[t].InitializeData(dataFilter.Index(t + dataScrollPosition));
			}
		}
		return result;
	}
	
	///<summary>Aktualizacja Wierszy o delta, tafiając w zakres DataScroll</summary>
	private void ChangeRow(int delta)
	{
		// The target is computed from the current value, the delta and the scroll maximum. Nothing
		// happens when it equals the current value, so a blocked move does not reload data.
		if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
		{
			DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
			if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
		}
	}
	
	///<summary>Przejdź do następnego rekordu</summary>
	public virtual void NextRow()
	{
		ChangeRow(1);
	}
	
	///<summary>Przejdź do poprzedniego rekordu</summary>
	public virtual void PreviousRow()
	{
		ChangeRow(-1);
	}
	
	///<summary>Przejdź do następnego ekranu</summary>
	public virtual void NextScreen()
	{
		// Moves by one page of 14 rows. For example, from 5 the request is 19.
		ChangeRow(Rows.Length);
	}
	
	///<summary>Przejdź do poprzedniego ekranu</summary>
	public virtual void PreviousScreen()
	{
		ChangeRow(-Rows.Length);
	}
	
	///<summary>Przejdź do ostatniego rekordu</summary>
	public virtual void LastRow()
	{
		// The delta is the distance to the maximum. For example, Value 5 and Maximum 40 give
		// ChangeRow(35).
		ChangeRow(DataScroll.Maximum - DataScroll.Value);
	}
	
	///<summary>Przejdź do pierwszego rekordu</summary>
	public virtual void FirstRow()
	{
		// A negative delta equal to the current value requests position 0.
		ChangeRow(-DataScroll.Value);
	}
	
	///<summary>Załaduj dane dla zasobu docelowego</summary>
	public virtual void LoadData()
	{
	}
	
	///<summary>Przygotowanie źródła danych dla widoku po opuszczeniu kontraktu danych</summary>
	public virtual void ResetData()
	{
		// Calls the LoadData hook, then drops the filter and sets dbInit so that the next
		// InitializeData rebuilds the buffer, the source reference and the filter.
		LoadData();
		this.dataFilter = null;
		this.dbInit = true;
	}
	
	///<summary>Odśwież widok i pobierz bieżące dane z bazy danych</summary>
	public virtual bool ViewRefresh()
	{
		// Rebuilds from the data source. The filter then reflects the current row count and the
		// top position is supplied by the new handler.
		this.ResetData();
		InitializeTable(false);
		// With -1 the parent's current row cannot match a valid filter index, so SetupRowsPosition
		// reloads the selected record.
		this.parentTask.executionControl.CurrentDataRow = -1;
		SetupRowsPosition();
		// Returns whether any rows remain after the refresh. This needs a parent, because without
		// one the filter was just cleared and is not rebuilt.
		return this.dataFilter.IndexSize() > 0;
	}
	
	///<summary>Zarejestruj wyszukiwalne obiekty GUI</summary>
	private void RegisterSearchableControls()
	{
		// Without a parent there is no execution control to register with.
		if (this.parentTask == null) return;
		// The previous getters are cleared so that repeated initialisation does not register
		// duplicates.
		this.parentTask.executionControl.ClearSearchableValues();
		//Tabela KarDok
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.Rok.Rok_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.SyZak.SY_zakladu_Z_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.Mies.Miesiac_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.RokPlusmiec_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.KRST.KRST_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.NrInw.S_Indeks;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.KRSTPlusNrInw;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.RodzOper;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.SyDok.SY_dokumentu_Z;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.SyOper;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.NrDok.NR_dokumentu_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.WNP.Tak_Nie_P_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.SyGrWNP.SySlownik;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.DzWyst.Data_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.WPBOMM.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.WPPrzych.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.WPRozch.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.UmBOMM.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.UmPrzych.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.UmRozch.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.UmBiez.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.UmKor.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.AmBilBOMM.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.AmBilPrzych.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.AmBilRozch.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.AmBilBiez.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.AmBilKor.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.AmPodBOMM.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.AmPodPrzych.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.AmPodRozch.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.AmPodBiez.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.AmPodKor.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.Log1.Tak_Nie_P_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.Num1.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.Num2.S_Kwota_String;}));
		//----------
		this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return this.tableKarDok.Opis1;}));
	}

	///<summary>Obsługa przypisania wszystkich komponentów graficznych</summary>
	void InitializeComponent()
	{
		this.LabelOpis1 = new KMPRuntime.UI.WideLabel();
		this.LabelNum2 = new KMPRuntime.UI.WideLabel();
		this.LabelNum1 = new KMPRuntime.UI.WideLabel();
		this.LabelLog1 = new KMPRuntime.UI.WideLabel();
		this.LabelAmPodKor = new KMPRuntime.UI.WideLabel();
		this.LabelAmPodBiez = new KMPRuntime.UI.WideLabel();
		this.LabelAmPodRozch = new KMPRuntime.UI.WideLabel();
		this.LabelAmPodPrzych = new KMPRuntime.UI.WideLabel();
		this.LabelAmPodBOMM = new KMPRuntime.UI.WideLabel();
		this.LabelAmBilKor = new KMPRuntime.UI.WideLabel();
		this.LabelAmBilBiez = new KMPRuntime.UI.WideLabel();
		this.LabelAmBilRozch = new KMPRuntime.UI.WideLabel();
		this.LabelAmBilPrzych = new KMPRuntime.UI.WideLabel();
		this.LabelAmBilBOMM = new KMPRuntime.UI.WideLabel();
		this.LabelUmKor = new KMPRuntime.UI.WideLabel();
		this.LabelUmBiez = new KMPRuntime.UI.WideLabel();
		this.LabelUmRozch = new KMPRuntime.UI.WideLabel();
		this.LabelUmPrzych = new KMPRuntime.UI.WideLabel();
		this.LabelUmBOMM = new KMPRuntime.UI.WideLabel();
		this.LabelWPRozch = new KMPRuntime.UI.WideLabel();
		this.LabelWPPrzych = new KMPRuntime.UI.WideLabel();
		this.LabelWPBOMM = new KMPRuntime.UI.WideLabel();
		this.LabelDzWyst = new KMPRuntime.UI.WideLabel();
		this.LabelSyGrWNP = new KMPRuntime.UI.WideLabel();
		this.LabelWNP = new KMPRuntime.UI.WideLabel();
		this.LabelNrDok = new KMPRuntime.UI.WideLabel();
		this.LabelSyOper = new KMPRuntime.UI.WideLabel();
		this.LabelSyDok = new KMPRuntime.UI.WideLabel();
		this.LabelRodzOper = new KMPRuntime.UI.WideLabel();
		this.LabelKRSTPlusNrInw = new KMPRuntime.UI.WideLabel();
		this.LabelNrInw = new KMPRuntime.UI.WideLabel();
		this.LabelKRST = new KMPRuntime.UI.WideLabel();
		this.LabelRokPlusmiec = new KMPRuntime.UI.WideLabel();
		this.LabelMies = new KMPRuntime.UI.WideLabel();
		this.LabelSyZak = new KMPRuntime.UI.WideLabel();
		this.LabelRok = new KMPRuntime.UI.WideLabel();
		this.DataPanel = new System.Windows.Forms.Panel();
		this.DataScroll = new System.Windows.Forms.VScrollBar();
		this.SuspendLayout();
		this.borderLabel73 = new System.Windows.Forms.Label();
		this.borderLabel73.Name = "borderLabel73";
		this.borderLabel73.AutoSize = false;
		this.borderLabel73.Text = "";
		this.borderLabel73.Location = new System.Drawing.Point(0, 0);
		this.borderLabel73.Size = new System.Drawing.Size(2, 18);
		this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel73);
		this.borderLabel74 = new System.Windows.Forms.Label();
		this.borderLabel74.Name = "borderLabel74";
		this.borderLabel74.AutoSize = false;
		this.borderLabel74.Text = "";
		this.borderLabel74.Location = new System.Drawing.Point(42, 0);
		this.borderLabel74.Size = new System.Drawing.Size(2, 18);
		this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel74);
		this.borderLabel75 = new System.Windows.Forms.Label();
		this.borderLabel75.Name = "borderLabel75";
		this.borderLabel75.AutoSize = false;
		this.borderLabel75.Text = "";
		this.borderLabel75.Location = new System.Drawing.Point(89, 0);
		this.borderLabel75.Size = new System.Drawing.Size(2, 18);
		this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel75);
		this.borderLabel76 = new System.Windows.Forms.Label();
		this.borderLabel76.Name = "borderLabel76";
		this.borderLabel76.AutoSize = false;
		this.borderLabel76.Text = "";
		this.borderLabel76.Location = new System.Drawing.Point(126, 0);
		this.borderLabel76.Size = new System.Drawing.Size(2, 18);
		this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel76);
		this.borderLabel77 = new System.Windows.Forms.Label();
		this.borderLabel77.Name = "borderLabel77";
		this.borderLabel77.AutoSize = false;
		this.borderLabel77.Text = "";
		this.borderLabel77.Location = new System.Drawing.Point(189, 0);
		this.borderLabel77.Size = new System.Drawing.Size(2, 18);
		this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel77);
		this.borderLabel78 = new System.Windows.Forms.Label();
		this.borderLabel78.Name = "borderLabel78";
		this.borderLabel78.AutoSize = false;
		this.borderLabel78.Text = "";
		this.borderLabel78.Location = new System.Drawing.Point(232, 0);
		this.borderLabel78.Size = new System.Drawing.Size(2, 18);
		this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel78);
		this.borderLabel79 = new System.Windows.Forms.Label();
		this.borderLabel79.Name = "borderLabel79";
		this.borderLabel79.AutoSize = false;
		this.borderLabel79.Text = "";
		this.borderLabel79.Location = new System.Drawing.Point(328, 0);
		this.borderLabel79.Size = new System.Drawing.Size(2, 18);
		this.borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel79);
		this.borderLabel80 = new System.Windows.Forms.Label();
		this.borderLabel80.Name = "borderLabel80";
		this.borderLabel80.AutoSize = false;
		this.borderLabel80.Text = "";
		this.borderLabel80.Location = new System.Drawing.Point(434, 0);
		this.borderLabel80.Size = new System.Drawing.Size(2, 18);
		this.borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel80);
		this.borderLabel81 = new System.Windows.Forms.Label();
		this.borderLabel81.Name = "borderLabel81";
		this.borderLabel81.AutoSize = false;
		this.borderLabel81.Text = "";
		this.borderLabel81.Location = new System.Drawing.Point(496, 0);
		this.borderLabel81.Size = new System.Drawing.Size(2, 18);
		this.borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel81);
		this.borderLabel82 = new System.Windows.Forms.Label();
		this.borderLabel82.Name = "borderLabel82";
		this.borderLabel82.AutoSize = false;
		this.borderLabel82.Text = "";
		this.borderLabel82.Location = new System.Drawing.Point(544, 0);
		this.borderLabel82.Size = new System.Drawing.Size(2, 18);
		this.borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel82);
		this.borderLabel83 = new System.Windows.Forms.Label();
		this.borderLabel83.Name = "borderLabel83";
		this.borderLabel83.AutoSize = false;
		this.borderLabel83.Text = "";
		this.borderLabel83.Location = new System.Drawing.Point(606, 0);
		this.borderLabel83.Size = new System.Drawing.Size(2, 18);
		this.borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel83);
		this.borderLabel84 = new System.Windows.Forms.Label();
		this.borderLabel84.Name = "borderLabel84";
		this.borderLabel84.AutoSize = false;
		this.borderLabel84.Text = "";
		this.borderLabel84.Location = new System.Drawing.Point(664, 0);
		this.borderLabel84.Size = new System.Drawing.Size(2, 18);
		this.borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel84);
		this.borderLabel85 = new System.Windows.Forms.Label();
		this.borderLabel85.Name = "borderLabel85";
		this.borderLabel85.AutoSize = false;
		this.borderLabel85.Text = "";
		this.borderLabel85.Location = new System.Drawing.Point(711, 0);
		this.borderLabel85.Size = new System.Drawing.Size(2, 18);
		this.borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel85);
		this.borderLabel86 = new System.Windows.Forms.Label();
		this.borderLabel86.Name = "borderLabel86";
		this.borderLabel86.AutoSize = false;
		this.borderLabel86.Text = "";
		this.borderLabel86.Location = new System.Drawing.Point(775, 0);
		this.borderLabel86.Size = new System.Drawing.Size(2, 18);
		this.borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel86);
		this.borderLabel87 = new System.Windows.Forms.Label();
		this.borderLabel87.Name = "borderLabel87";
		this.borderLabel87.AutoSize = false;
		this.borderLabel87.Text = "";
		this.borderLabel87.Location = new System.Drawing.Point(862, 0);
		this.borderLabel87.Size = new System.Drawing.Size(2, 18);
		this.borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel87);
		this.borderLabel88 = new System.Windows.Forms.Label();
		this.borderLabel88.Name = "borderLabel88";
		this.borderLabel88.AutoSize = false;
		this.borderLabel88.Text = "";
		this.borderLabel88.Location = new System.Drawing.Point(966, 0);
		this.borderLabel88.Size = new System.Drawing.Size(2, 18);
		this.borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel88);
		this.borderLabel89 = new System.Windows.Forms.Label();
		this.borderLabel89.Name = "borderLabel89";
		this.borderLabel89.AutoSize = false;
		this.borderLabel89.Text = "";
		this.borderLabel89.Location = new System.Drawing.Point(1070, 0);
		this.borderLabel89.Size = new System.Drawing.Size(2, 18);
		this.borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel89);
		this.borderLabel90 = new System.Windows.Forms.Label();
		this.borderLabel90.Name = "borderLabel90";
		this.borderLabel90.AutoSize = false;
		this.borderLabel90.Text = "";
		this.borderLabel90.Location = new System.Drawing.Point(1174, 0);
		this.borderLabel90.Size = new System.Drawing.Size(2, 18);
		this.borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel90);
		this.borderLabel91 = new System.Windows.Forms.Label();
		this.borderLabel91.Name = "borderLabel91";
		this.borderLabel91.AutoSize = false;
		this.borderLabel91.Text = "";
		this.borderLabel91.Location = new System.Drawing.Point(1278, 0);
		this.borderLabel91.Size = new System.Drawing.Size(2, 18);
		this.borderLabel91.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel91);
		this.borderLabel92 = new System.Windows.Forms.Label();
		this.borderLabel92.Name = "borderLabel92";
		this.borderLabel92.AutoSize = false;
		this.borderLabel92.Text = "";
		this.borderLabel92.Location = new System.Drawing.Point(1381, 0);
		this.borderLabel92.Size = new System.Drawing.Size(2, 18);
		this.borderLabel92.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel92);
		this.borderLabel93 = new System.Windows.Forms.Label();
		this.borderLabel93.Name = "borderLabel93";
		this.borderLabel93.AutoSize = false;
		this.borderLabel93.Text = "";
		this.borderLabel93.Location = new System.Drawing.Point(1485, 0);
		this.borderLabel93.Size = new System.Drawing.Size(2, 18);
		this.borderLabel93.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel93);
		this.borderLabel94 = new System.Windows.Forms.Label();
		this.borderLabel94.Name = "borderLabel94";
		this.borderLabel94.AutoSize = false;
		this.borderLabel94.Text = "";
		this.borderLabel94.Location = new System.Drawing.Point(1589, 0);
		this.borderLabel94.Size = new System.Drawing.Size(2, 18);
		this.borderLabel94.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel94);
		this.borderLabel95 = new System.Windows.Forms.Label();
		this.borderLabel95.Name = "borderLabel95";
		this.borderLabel95.AutoSize = false;
		this.borderLabel95.Text = "";
		this.borderLabel95.Location = new System.Drawing.Point(1692, 0);
		this.borderLabel95.Size = new System.Drawing.Size(2, 18);
		this.borderLabel95.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel95);
		this.borderLabel96 = new System.Windows.Forms.Label();
		this.borderLabel96.Name = "borderLabel96";
		this.borderLabel96.AutoSize = false;
		this.borderLabel96.Text = "";
		this.borderLabel96.Location = new System.Drawing.Point(1796, 0);
		this.borderLabel96.Size = new System.Drawing.Size(2, 18);
		this.borderLabel96.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel96);
		this.borderLabel97 = new System.Windows.Forms.Label();
		this.borderLabel97.Name = "borderLabel97";
		this.borderLabel97.AutoSize = false;
		this.borderLabel97.Text = "";
		this.borderLabel97.Location = new System.Drawing.Point(1900, 0);
		this.borderLabel97.Size = new System.Drawing.Size(2, 18);
		this.borderLabel97.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel97);
		this.borderLabel98 = new System.Windows.Forms.Label();
		this.borderLabel98.Name = "borderLabel98";
		this.borderLabel98.AutoSize = false;
		this.borderLabel98.Text = "";
		this.borderLabel98.Location = new System.Drawing.Point(2004, 0);
		this.borderLabel98.Size = new System.Drawing.Size(2, 18);
		this.borderLabel98.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel98);
		this.borderLabel99 = new System.Windows.Forms.Label();
		this.borderLabel99.Name = "borderLabel99";
		this.borderLabel99.AutoSize = false;
		this.borderLabel99.Text = "";
		this.borderLabel99.Location = new System.Drawing.Point(2108, 0);
		this.borderLabel99.Size = new System.Drawing.Size(2, 18);
		this.borderLabel99.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel99);
		this.borderLabel100 = new System.Windows.Forms.Label();
		this.borderLabel100.Name = "borderLabel100";
		this.borderLabel100.AutoSize = false;
		this.borderLabel100.Text = "";
		this.borderLabel100.Location = new System.Drawing.Point(2211, 0);
		this.borderLabel100.Size = new System.Drawing.Size(2, 18);
		this.borderLabel100.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel100);
		this.borderLabel101 = new System.Windows.Forms.Label();
		this.borderLabel101.Name = "borderLabel101";
		this.borderLabel101.AutoSize = false;
		this.borderLabel101.Text = "";
		this.borderLabel101.Location = new System.Drawing.Point(2315, 0);
		this.borderLabel101.Size = new System.Drawing.Size(2, 18);
		this.borderLabel101.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel101);
		this.borderLabel102 = new System.Windows.Forms.Label();
		this.borderLabel102.Name = "borderLabel102";
		this.borderLabel102.AutoSize = false;
		this.borderLabel102.Text = "";
		this.borderLabel102.Location = new System.Drawing.Point(2419, 0);
		this.borderLabel102.Size = new System.Drawing.Size(2, 18);
		this.borderLabel102.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel102);
		this.borderLabel103 = new System.Windows.Forms.Label();
		this.borderLabel103.Name = "borderLabel103";
		this.borderLabel103.AutoSize = false;
		this.borderLabel103.Text = "";
		this.borderLabel103.Location = new System.Drawing.Point(2522, 0);
		this.borderLabel103.Size = new System.Drawing.Size(2, 18);
		this.borderLabel103.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel103);
		this.borderLabel104 = new System.Windows.Forms.Label();
		this.borderLabel104.Name = "borderLabel104";
		this.borderLabel104.AutoSize = false;
		this.borderLabel104.Text = "";
		this.borderLabel104.Location = new System.Drawing.Point(2626, 0);
		this.borderLabel104.Size = new System.Drawing.Size(2, 18);
		this.borderLabel104.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel104);
		this.borderLabel105 = new System.Windows.Forms.Label();
		this.borderLabel105.Name = "borderLabel105";
		this.borderLabel105.AutoSize = false;
		this.borderLabel105.Text = "";
		this.borderLabel105.Location = new System.Drawing.Point(2730, 0);
		this.borderLabel105.Size = new System.Drawing.Size(2, 18);
		this.borderLabel105.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel105);
		this.borderLabel106 = new System.Windows.Forms.Label();
		this.borderLabel106.Name = "borderLabel106";
		this.borderLabel106.AutoSize = false;
		this.borderLabel106.Text = "";
		this.borderLabel106.Location = new System.Drawing.Point(2769, 0);
		this.borderLabel106.Size = new System.Drawing.Size(2, 18);
		this.borderLabel106.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel106);
		this.borderLabel107 = new System.Windows.Forms.Label();
		this.borderLabel107.Name = "borderLabel107";
		this.borderLabel107.AutoSize = false;
		this.borderLabel107.Text = "";
		this.borderLabel107.Location = new System.Drawing.Point(2872, 0);
		this.borderLabel107.Size = new System.Drawing.Size(2, 18);
		this.borderLabel107.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel107);
		this.borderLabel108 = new System.Windows.Forms.Label();
		this.borderLabel108.Name = "borderLabel108";
		this.borderLabel108.AutoSize = false;
		this.borderLabel108.Text = "";
		this.borderLabel108.Location = new System.Drawing.Point(2976, 0);
		this.borderLabel108.Size = new System.Drawing.Size(2, 18);
		this.borderLabel108.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel108);
		this.LabelOpis1.AllowBreak = true;
		this.LabelOpis1.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelOpis1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelOpis1.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelOpis1.Location = new System.Drawing.Point(2981, 3);
		this.LabelOpis1.Name = "LabelOpis1";
		this.LabelOpis1.Size = new System.Drawing.Size(32, 13);
		this.LabelOpis1.TabIndex = 0;
		this.LabelOpis1.TabStop = false;
		this.LabelOpis1.Text = "Opis1";
		this.LabelNum2.AllowBreak = true;
		this.LabelNum2.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelNum2.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelNum2.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelNum2.Location = new System.Drawing.Point(2878, 3);
		this.LabelNum2.Name = "LabelNum2";
		this.LabelNum2.Size = new System.Drawing.Size(32, 13);
		this.LabelNum2.TabIndex = 0;
		this.LabelNum2.TabStop = false;
		this.LabelNum2.Text = "Num2";
		this.LabelNum1.AllowBreak = true;
		this.LabelNum1.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelNum1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelNum1.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelNum1.Location = new System.Drawing.Point(2774, 3);
		this.LabelNum1.Name = "LabelNum1";
		this.LabelNum1.Size = new System.Drawing.Size(32, 13);
		this.LabelNum1.TabIndex = 0;
		this.LabelNum1.TabStop = false;
		this.LabelNum1.Text = "Num1";
		this.LabelLog1.AllowBreak = true;
		this.LabelLog1.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelLog1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelLog1.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelLog1.Location = new System.Drawing.Point(2735, 3);
		this.LabelLog1.Name = "LabelLog1";
		this.LabelLog1.Size = new System.Drawing.Size(29, 13);
		this.LabelLog1.TabIndex = 0;
		this.LabelLog1.TabStop = false;
		this.LabelLog1.Text = "Log1";
		this.LabelAmPodKor.AllowBreak = true;
		this.LabelAmPodKor.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelAmPodKor.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelAmPodKor.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelAmPodKor.Location = new System.Drawing.Point(2631, 3);
		this.LabelAmPodKor.Name = "LabelAmPodKor";
		this.LabelAmPodKor.Size = new System.Drawing.Size(55, 13);
		this.LabelAmPodKor.TabIndex = 0;
		this.LabelAmPodKor.TabStop = false;
		this.LabelAmPodKor.Text = "AmPodKor";
		this.LabelAmPodBiez.AllowBreak = true;
		this.LabelAmPodBiez.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelAmPodBiez.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelAmPodBiez.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelAmPodBiez.Location = new System.Drawing.Point(2528, 3);
		this.LabelAmPodBiez.Name = "LabelAmPodBiez";
		this.LabelAmPodBiez.Size = new System.Drawing.Size(59, 13);
		this.LabelAmPodBiez.TabIndex = 0;
		this.LabelAmPodBiez.TabStop = false;
		this.LabelAmPodBiez.Text = "AmPodBiez";
		this.LabelAmPodRozch.AllowBreak = true;
		this.LabelAmPodRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelAmPodRozch.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelAmPodRozch.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelAmPodRozch.Location = new System.Drawing.Point(2424, 3);
		this.LabelAmPodRozch.Name = "LabelAmPodRozch";
		this.LabelAmPodRozch.Size = new System.Drawing.Size(70, 13);
		this.LabelAmPodRozch.TabIndex = 0;
		this.LabelAmPodRozch.TabStop = false;
		this.LabelAmPodRozch.Text = "AmPodRozch";
		this.LabelAmPodPrzych.AllowBreak = true;
		this.LabelAmPodPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelAmPodPrzych.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelAmPodPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelAmPodPrzych.Location = new System.Drawing.Point(2320, 3);
		this.LabelAmPodPrzych.Name = "LabelAmPodPrzych";
		this.LabelAmPodPrzych.Size = new System.Drawing.Size(71, 13);
		this.LabelAmPodPrzych.TabIndex = 0;
		this.LabelAmPodPrzych.TabStop = false;
		this.LabelAmPodPrzych.Text = "AmPodPrzych";
		this.LabelAmPodBOMM.AllowBreak = true;
		this.LabelAmPodBOMM.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelAmPodBOMM.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelAmPodBOMM.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelAmPodBOMM.Location = new System.Drawing.Point(2216, 3);
		this.LabelAmPodBOMM.Name = "LabelAmPodBOMM";
		this.LabelAmPodBOMM.Size = new System.Drawing.Size(72, 13);
		this.LabelAmPodBOMM.TabIndex = 0;
		this.LabelAmPodBOMM.TabStop = false;
		this.LabelAmPodBOMM.Text = "AmPodBOMM";
		this.LabelAmBilKor.AllowBreak = true;
		this.LabelAmBilKor.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelAmBilKor.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelAmBilKor.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelAmBilKor.Location = new System.Drawing.Point(2112, 3);
		this.LabelAmBilKor.Name = "LabelAmBilKor";
		this.LabelAmBilKor.Size = new System.Drawing.Size(48, 13);
		this.LabelAmBilKor.TabIndex = 0;
		this.LabelAmBilKor.TabStop = false;
		this.LabelAmBilKor.Text = "AmBilKor";
		this.LabelAmBilBiez.AllowBreak = true;
		this.LabelAmBilBiez.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelAmBilBiez.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelAmBilBiez.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelAmBilBiez.Location = new System.Drawing.Point(2009, 3);
		this.LabelAmBilBiez.Name = "LabelAmBilBiez";
		this.LabelAmBilBiez.Size = new System.Drawing.Size(51, 13);
		this.LabelAmBilBiez.TabIndex = 0;
		this.LabelAmBilBiez.TabStop = false;
		this.LabelAmBilBiez.Text = "AmBilBiez";
		this.LabelAmBilRozch.AllowBreak = true;
		this.LabelAmBilRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelAmBilRozch.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelAmBilRozch.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelAmBilRozch.Location = new System.Drawing.Point(1905, 3);
		this.LabelAmBilRozch.Name = "LabelAmBilRozch";
		this.LabelAmBilRozch.Size = new System.Drawing.Size(62, 13);
		this.LabelAmBilRozch.TabIndex = 0;
		this.LabelAmBilRozch.TabStop = false;
		this.LabelAmBilRozch.Text = "AmBilRozch";
		this.LabelAmBilPrzych.AllowBreak = true;
		this.LabelAmBilPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelAmBilPrzych.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelAmBilPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelAmBilPrzych.Location = new System.Drawing.Point(1801, 3);
		this.LabelAmBilPrzych.Name = "LabelAmBilPrzych";
		this.LabelAmBilPrzych.Size = new System.Drawing.Size(62, 13);
		this.LabelAmBilPrzych.TabIndex = 0;
		this.LabelAmBilPrzych.TabStop = false;
		this.LabelAmBilPrzych.Text = "AmBilPrzych";
		this.LabelAmBilBOMM.AllowBreak = true;
		this.LabelAmBilBOMM.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelAmBilBOMM.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelAmBilBOMM.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelAmBilBOMM.Location = new System.Drawing.Point(1698, 3);
		this.LabelAmBilBOMM.Name = "LabelAmBilBOMM";
		this.LabelAmBilBOMM.Size = new System.Drawing.Size(64, 13);
		this.LabelAmBilBOMM.TabIndex = 0;
		this.LabelAmBilBOMM.TabStop = false;
		this.LabelAmBilBOMM.Text = "AmBilBOMM";
		this.LabelUmKor.AllowBreak = true;
		this.LabelUmKor.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelUmKor.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelUmKor.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelUmKor.Location = new System.Drawing.Point(1594, 3);
		this.LabelUmKor.Name = "LabelUmKor";
		this.LabelUmKor.Size = new System.Drawing.Size(38, 13);
		this.LabelUmKor.TabIndex = 0;
		this.LabelUmKor.TabStop = false;
		this.LabelUmKor.Text = "UmKor";
		this.LabelUmBiez.AllowBreak = true;
		this.LabelUmBiez.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelUmBiez.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelUmBiez.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelUmBiez.Location = new System.Drawing.Point(1490, 3);
		this.LabelUmBiez.Name = "LabelUmBiez";
		this.LabelUmBiez.Size = new System.Drawing.Size(41, 13);
		this.LabelUmBiez.TabIndex = 0;
		this.LabelUmBiez.TabStop = false;
		this.LabelUmBiez.Text = "UmBiez";
		this.LabelUmRozch.AllowBreak = true;
		this.LabelUmRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelUmRozch.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelUmRozch.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelUmRozch.Location = new System.Drawing.Point(1386, 3);
		this.LabelUmRozch.Name = "LabelUmRozch";
		this.LabelUmRozch.Size = new System.Drawing.Size(52, 13);
		this.LabelUmRozch.TabIndex = 0;
		this.LabelUmRozch.TabStop = false;
		this.LabelUmRozch.Text = "UmRozch";
		this.LabelUmPrzych.AllowBreak = true;
		this.LabelUmPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelUmPrzych.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelUmPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelUmPrzych.Location = new System.Drawing.Point(1282, 3);
		this.LabelUmPrzych.Name = "LabelUmPrzych";
		this.LabelUmPrzych.Size = new System.Drawing.Size(52, 13);
		this.LabelUmPrzych.TabIndex = 0;
		this.LabelUmPrzych.TabStop = false;
		this.LabelUmPrzych.Text = "UmPrzych";
		this.LabelUmBOMM.AllowBreak = true;
		this.LabelUmBOMM.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelUmBOMM.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelUmBOMM.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelUmBOMM.Location = new System.Drawing.Point(1179, 3);
		this.LabelUmBOMM.Name = "LabelUmBOMM";
		this.LabelUmBOMM.Size = new System.Drawing.Size(54, 13);
		this.LabelUmBOMM.TabIndex = 0;
		this.LabelUmBOMM.TabStop = false;
		this.LabelUmBOMM.Text = "UmBOMM";
		this.LabelWPRozch.AllowBreak = true;
		this.LabelWPRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelWPRozch.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelWPRozch.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelWPRozch.Location = new System.Drawing.Point(1075, 3);
		this.LabelWPRozch.Name = "LabelWPRozch";
		this.LabelWPRozch.Size = new System.Drawing.Size(54, 13);
		this.LabelWPRozch.TabIndex = 0;
		this.LabelWPRozch.TabStop = false;
		this.LabelWPRozch.Text = "WPRozch";
		this.LabelWPPrzych.AllowBreak = true;
		this.LabelWPPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelWPPrzych.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelWPPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelWPPrzych.Location = new System.Drawing.Point(971, 3);
		this.LabelWPPrzych.Name = "LabelWPPrzych";
		this.LabelWPPrzych.Size = new System.Drawing.Size(55, 13);
		this.LabelWPPrzych.TabIndex = 0;
		this.LabelWPPrzych.TabStop = false;
		this.LabelWPPrzych.Text = "WPPrzych";
		this.LabelWPBOMM.AllowBreak = true;
		this.LabelWPBOMM.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelWPBOMM.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelWPBOMM.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelWPBOMM.Location = new System.Drawing.Point(868, 3);
		this.LabelWPBOMM.Name = "LabelWPBOMM";
		this.LabelWPBOMM.Size = new System.Drawing.Size(56, 13);
		this.LabelWPBOMM.TabIndex = 0;
		this.LabelWPBOMM.TabStop = false;
		this.LabelWPBOMM.Text = "WPBOMM";
		this.LabelDzWyst.AllowBreak = true;
		this.LabelDzWyst.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelDzWyst.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelDzWyst.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelDzWyst.Location = new System.Drawing.Point(780, 3);
		this.LabelDzWyst.Name = "LabelDzWyst";
		this.LabelDzWyst.Size = new System.Drawing.Size(42, 13);
		this.LabelDzWyst.TabIndex = 0;
		this.LabelDzWyst.TabStop = false;
		this.LabelDzWyst.Text = "DzWyst";
		this.LabelSyGrWNP.AllowBreak = true;
		this.LabelSyGrWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelSyGrWNP.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelSyGrWNP.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelSyGrWNP.Location = new System.Drawing.Point(716, 3);
		this.LabelSyGrWNP.Name = "LabelSyGrWNP";
		this.LabelSyGrWNP.Size = new System.Drawing.Size(54, 13);
		this.LabelSyGrWNP.TabIndex = 0;
		this.LabelSyGrWNP.TabStop = false;
		this.LabelSyGrWNP.Text = "SyGrWNP";
		this.LabelWNP.AllowBreak = true;
		this.LabelWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelWNP.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelWNP.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelWNP.Location = new System.Drawing.Point(669, 3);
		this.LabelWNP.Name = "LabelWNP";
		this.LabelWNP.Size = new System.Drawing.Size(38, 13);
		this.LabelWNP.TabIndex = 0;
		this.LabelWNP.TabStop = false;
		this.LabelWNP.Text = "WNP?";
		this.LabelNrDok.AllowBreak = true;
		this.LabelNrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelNrDok.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelNrDok.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelNrDok.Location = new System.Drawing.Point(611, 3);
		this.LabelNrDok.Name = "LabelNrDok";
		this.LabelNrDok.Size = new System.Drawing.Size(36, 13);
		this.LabelNrDok.TabIndex = 0;
		this.LabelNrDok.TabStop = false;
		this.LabelNrDok.Text = "NrDok";
		this.LabelSyOper.AllowBreak = true;
		this.LabelSyOper.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelSyOper.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelSyOper.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelSyOper.Location = new System.Drawing.Point(549, 3);
		this.LabelSyOper.Name = "LabelSyOper";
		this.LabelSyOper.Size = new System.Drawing.Size(40, 13);
		this.LabelSyOper.TabIndex = 0;
		this.LabelSyOper.TabStop = false;
		this.LabelSyOper.Text = "SyOper";
		this.LabelSyDok.AllowBreak = true;
		this.LabelSyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelSyDok.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelSyDok.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelSyDok.Location = new System.Drawing.Point(501, 3);
		this.LabelSyDok.Name = "LabelSyDok";
		this.LabelSyDok.Size = new System.Drawing.Size(38, 13);
		this.LabelSyDok.TabIndex = 0;
		this.LabelSyDok.TabStop = false;
		this.LabelSyDok.Text = "SyDok";
		this.LabelRodzOper.AllowBreak = true;
		this.LabelRodzOper.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelRodzOper.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelRodzOper.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelRodzOper.Location = new System.Drawing.Point(439, 3);
		this.LabelRodzOper.Name = "LabelRodzOper";
		this.LabelRodzOper.Size = new System.Drawing.Size(52, 13);
		this.LabelRodzOper.TabIndex = 0;
		this.LabelRodzOper.TabStop = false;
		this.LabelRodzOper.Text = "RodzOper";
		this.LabelKRSTPlusNrInw.AllowBreak = true;
		this.LabelKRSTPlusNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelKRSTPlusNrInw.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelKRSTPlusNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelKRSTPlusNrInw.Location = new System.Drawing.Point(332, 3);
		this.LabelKRSTPlusNrInw.Name = "LabelKRSTPlusNrInw";
		this.LabelKRSTPlusNrInw.Size = new System.Drawing.Size(68, 13);
		this.LabelKRSTPlusNrInw.TabIndex = 0;
		this.LabelKRSTPlusNrInw.TabStop = false;
		this.LabelKRSTPlusNrInw.Text = "KRST+NrInw";
		this.LabelNrInw.AllowBreak = true;
		this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelNrInw.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelNrInw.Location = new System.Drawing.Point(238, 3);
		this.LabelNrInw.Name = "LabelNrInw";
		this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
		this.LabelNrInw.TabIndex = 0;
		this.LabelNrInw.TabStop = false;
		this.LabelNrInw.Text = "NrInw";
		this.LabelKRST.AllowBreak = true;
		this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelKRST.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelKRST.Location = new System.Drawing.Point(194, 3);
		this.LabelKRST.Name = "LabelKRST";
		this.LabelKRST.Size = new System.Drawing.Size(34, 13);
		this.LabelKRST.TabIndex = 0;
		this.LabelKRST.TabStop = false;
		this.LabelKRST.Text = "KRST";
		this.LabelRokPlusmiec.AllowBreak = true;
		this.LabelRokPlusmiec.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelRokPlusmiec.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelRokPlusmiec.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelRokPlusmiec.Location = new System.Drawing.Point(131, 3);
		this.LabelRokPlusmiec.Name = "LabelRokPlusmiec";
		this.LabelRokPlusmiec.Size = new System.Drawing.Size(52, 13);
		this.LabelRokPlusmiec.TabIndex = 0;
		this.LabelRokPlusmiec.TabStop = false;
		this.LabelRokPlusmiec.Text = "Rok+miec";
		this.LabelMies.AllowBreak = true;
		this.LabelMies.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelMies.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelMies.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelMies.Location = new System.Drawing.Point(94, 3);
		this.LabelMies.Name = "LabelMies";
		this.LabelMies.Size = new System.Drawing.Size(28, 13);
		this.LabelMies.TabIndex = 0;
		this.LabelMies.TabStop = false;
		this.LabelMies.Text = "Mies";
		this.LabelSyZak.AllowBreak = true;
		this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelSyZak.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelSyZak.Location = new System.Drawing.Point(48, 3);
		this.LabelSyZak.Name = "LabelSyZak";
		this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
		this.LabelSyZak.TabIndex = 0;
		this.LabelSyZak.TabStop = false;
		this.LabelSyZak.Text = "SyZak";
		this.LabelRok.AllowBreak = true;
		this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelRok.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelRok.Location = new System.Drawing.Point(5, 3);
		this.LabelRok.Name = "LabelRok";
		this.LabelRok.Size = new System.Drawing.Size(25, 13);
		this.LabelRok.TabIndex = 0;
		this.LabelRok.TabStop = false;
		this.LabelRok.Text = "Rok";
		this.DataPanel.Name = "DataPanel";
		this.DataPanel.Location = new System.Drawing.Point(0, 18);
		this.DataPanel.Size = new System.Drawing.Size(3218, 272);
		this.DataScroll.Name = "DataScroll";
		this.DataScroll.Minimum = 0;
		this.DataScroll.Maximum = 1;
		this.DataScroll.Size = new System.Drawing.Size(20, 50);
		this.DataScroll.LargeChange = 1;
		this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
		this.Controls.Add(this.LabelRok);
		this.Controls.Add(this.LabelSyZak);
		this.Controls.Add(this.LabelMies);
		this.Controls.Add(this.LabelRokPlusmiec);
		this.Controls.Add(this.LabelKRST);
		this.Controls.Add(this.LabelNrInw);
		this.Controls.Add(this.LabelKRSTPlusNrInw);
		this.Controls.Add(this.LabelRodzOper);
		this.Controls.Add(this.LabelSyDok);
		this.Controls.Add(this.LabelSyOper);
		this.Controls.Add(this.LabelNrDok);
		this.Controls.Add(this.LabelWNP);
		this.Controls.Add(this.LabelSyGrWNP);
		this.Controls.Add(this.LabelDzWyst);
		this.Controls.Add(this.LabelWPBOMM);
		this.Controls.Add(this.LabelWPPrzych);
		this.Controls.Add(this.LabelWPRozch);
		this.Controls.Add(this.LabelUmBOMM);
		this.Controls.Add(this.LabelUmPrzych);
		this.Controls.Add(this.LabelUmRozch);
		this.Controls.Add(this.LabelUmBiez);
		this.Controls.Add(this.LabelUmKor);
		this.Controls.Add(this.LabelAmBilBOMM);
		this.Controls.Add(this.LabelAmBilPrzych);
		this.Controls.Add(this.LabelAmBilRozch);
		this.Controls.Add(this.LabelAmBilBiez);
		this.Controls.Add(this.LabelAmBilKor);
		this.Controls.Add(this.LabelAmPodBOMM);
		this.Controls.Add(this.LabelAmPodPrzych);
		this.Controls.Add(this.LabelAmPodRozch);
		this.Controls.Add(this.LabelAmPodBiez);
		this.Controls.Add(this.LabelAmPodKor);
		this.Controls.Add(this.LabelLog1);
		this.Controls.Add(this.LabelNum1);
		this.Controls.Add(this.LabelNum2);
		this.Controls.Add(this.LabelOpis1);
		this.Controls.Add(this.DataPanel);
		this.DataPanel.Controls.Add(this.DataScroll);
		this.Location = new System.Drawing.Point(5, 13);
		this.Size = new System.Drawing.Size(3222, 294);
		this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
		this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_KarDokTable_Wheel);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
}
