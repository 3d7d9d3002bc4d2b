/*
 * Shows a scrollable grid of records from the parent task's data source: a header of 47 column
 * captions separated by 3D border labels, above 14 reusable row controls and a vertical scrollbar.
 * The scrollbar's Value is the selected position in a DataFilter, and dataScrollPosition is the
 * position shown in the top row. SetupRowsPosition keeps these two in step, marks the selected row
 * and tells each row control which data row to display. InitializeTable must run first. It binds
 * the data source, builds the filter and field registrations, and creates a TableHandler that
 * calls back into Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow.
 * DataInitialize copies one data row into the shared tableKaOpis object, and the searchable-value
 * getters read from that same object.
 */
using KMPRuntime.Lang;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Attribute;


using RalsaDex;

namespace ZenteNor.iBrows_150_211
{    
	/// <summary>
	/// A UserControl whose layout is built in InitializeComponent; apart from the designer check,
	/// the runtime behaviour below needs parentTask to be assigned before InitializeTable is
	/// called.
	/// </summary>
	public class Browse_KaOpisTable : System.Windows.Forms.UserControl
	{
		// Stos do rejestrowania linków do zmiennych
		public FieldStack reflect;		
	    
	    /// <summary>
	    /// Maps scrollbar positions to data row indexes; an index of -1 is treated as "no row" and
	    /// blanks the row control. It is created lazily in InitializeData from the source's
	    /// RowCount and dropped by ResetData, and several methods treat null as "not initialised".
	    /// </summary>
	    private DataFilter dataFilter;
		
		[ParentProgram(false, false)]
		public Browse_KaOpis parentTask;
        
		
		/// <summary>
		/// Sits 18 pixels below the top edge under the header labels and hosts both the row
		/// controls and the scrollbar.
		/// </summary>
		private System.Windows.Forms.Panel DataPanel;
		/// <summary>
		/// Value is the selected filter position and drives all navigation; it starts with Minimum
		/// 0, Maximum 1 and LargeChange 1, and Maximum is read but never set in this control.
		/// </summary>
		private System.Windows.Forms.VScrollBar DataScroll;		
		
		
		
		
		/// <summary>
		/// 2-pixel-wide Fixed3D labels, one at the left of each column, that draw the header
		/// separators at the x offsets set in InitializeComponent.
		/// </summary>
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
		private System.Windows.Forms.Label borderLabel109;
		private System.Windows.Forms.Label borderLabel110;
		private System.Windows.Forms.Label borderLabel111;
		private System.Windows.Forms.Label borderLabel112;
		private System.Windows.Forms.Label borderLabel113;
		private System.Windows.Forms.Label borderLabel114;
		private System.Windows.Forms.Label borderLabel115;
		private System.Windows.Forms.Label borderLabel116;
		private System.Windows.Forms.Label borderLabel117;
		private System.Windows.Forms.Label borderLabel118;
		private System.Windows.Forms.Label borderLabel119;
		private System.Windows.Forms.Label borderLabel120;
		private System.Windows.Forms.Label borderLabel121;
		private System.Windows.Forms.Label borderLabel122;
		private System.Windows.Forms.Label borderLabel123;
		private System.Windows.Forms.Label borderLabel124;
		private System.Windows.Forms.Label borderLabel125;
		private System.Windows.Forms.Label borderLabel126;
		private System.Windows.Forms.Label borderLabel127;
		private System.Windows.Forms.Label borderLabel128;
		private System.Windows.Forms.Label borderLabel129;
		private System.Windows.Forms.Label borderLabel130;
		private System.Windows.Forms.Label borderLabel131;
		private System.Windows.Forms.Label borderLabel132;
		private System.Windows.Forms.Label borderLabel133;
		private System.Windows.Forms.Label borderLabel134;
		private System.Windows.Forms.Label borderLabel135;
		private System.Windows.Forms.Label borderLabel136;
		private System.Windows.Forms.Label borderLabel137;
		private System.Windows.Forms.Label borderLabel138;
		private System.Windows.Forms.Label borderLabel139;
		private System.Windows.Forms.Label borderLabel140;
		private System.Windows.Forms.Label borderLabel141;
		/// <summary>
		/// Column captions, each placed about 5 pixels right of its border label; their order on
		/// screen matches the field order used in RegisterFields and DataInitialize.
		/// </summary>
		public WideLabel LabelRokS;
		public WideLabel LabelKRST;
		public WideLabel LabelDSP;
		public WideLabel LabelNrInw;
		public WideLabel LabelNazwa;
		public WideLabel LabelSyZak;
		public WideLabel LabelSyStan;
		public WideLabel LabelSyMod;
		public WideLabel LabelOpis1;
		public WideLabel LabelOpis2;
		public WideLabel LabelOpis3;
		public WideLabel LabelSyDostaw;
		public WideLabel LabelWymiar;
		public WideLabel LabelKonstrukcja;
		public WideLabel LabelInwent;
		public WideLabel LabelWyposaz1;
		public WideLabel LabelWyposaz2;
		public WideLabel LabelDzInw;
		public WideLabel LabelDzPrzec;
		public WideLabel LabelWPPrzedPrzec;
		public WideLabel LabelUDPrzedPrzec;
		public WideLabel LabelDotacNKUPBO;
		public WideLabel LabelUlgaBO;
		public WideLabel LabelWarUlepszenia;
		public WideLabel LabelPow;
		public WideLabel LabelKub;
		public WideLabel LabelPojemnosc;
		public WideLabel LabelPojazd;
		public WideLabel LabelUbezp;
		public WideLabel LabelWskPrzychCa;
		public WideLabel LabelWskPrzychCz;
		public WideLabel LabelWskRozchCa;
		public WideLabel LabelWskRozchCz;
		public WideLabel LabelWskPrzeceny;
		public WideLabel LabelWskZmianKRST;
		public WideLabel LabelWskUzywania;
		public WideLabel LabelWskUlepszenia;
		public WideLabel LabelWskWNP;
		public WideLabel LabelRokPlanUm;
		public WideLabel LabelMiesPlanUm;
		public WideLabel LabelRokFaktUm;
		public WideLabel LabelMiesFaktUm;
		public WideLabel LabelRokProd;
		public WideLabel LabelMiesProd;
		public WideLabel LabelGrNum;
		public WideLabel LabelNrDok;
		public WideLabel LabelNotatki;
				
		/////////////////////////////////////////////////////
		// Obiekt wzorca tabeli danych tego browsa
		public TableKaOpis tableKaOpis = new TableKaOpis();		
		/// <summary>
		/// Fixed pool of row controls reused for whatever window of data is visible; it is an empty
		/// array in the designer, so loops over it do nothing there.
		/// </summary>
		private Browse_KaOpisTableRow[] Rows;
		/// <summary>
		/// Updated only when some visible slot matches DataScroll.Value, so it keeps its previous
		/// value if no slot matches.
		/// </summary>
		public Browse_KaOpisTableRow SelectedRow;
		/// <summary>
		/// Created anew by each InitializeTable call once a filter exists; null before that, which
		/// SetupRowsPosition tolerates.
		/// </summary>
		public TableHandler tableHandler;
		/// <summary>
		/// Filter position displayed in Rows[0]; after SetupRowsPosition it satisfies
		/// dataScrollPosition &lt;= DataScroll.Value &lt; dataScrollPosition + Rows.Length.
		/// </summary>
		private int dataScrollPosition;
		/// <summary>
		/// Copied from parentTask only when dbInit is true, so a change on the parent side is
		/// picked up only after ResetData.
		/// </summary>
		public DataEngine DataSourcetableKaOpis;
		/// <summary>
		/// When true, the next InitializeData discards tableKaOpis and re-reads the data source
		/// reference; ResetData sets it back to true.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Remembers which data row tableKaOpis currently holds so DataInitialize can skip a
		/// repeated read; it is reset whenever the data object is replaced.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		
		
		/// <summary>
		/// Builds the static layout, then creates the 14 row controls; no data is touched until
		/// InitializeTable.
		/// </summary>
		public Browse_KaOpisTable()
		{
			// Konstruktor kontrolki Browse_KaOpisTable
			InitializeComponent();

			// wyłączenie wykonywania kodu w trybie projektowania
			if ( LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				// A zero-length array keeps later loops and Rows.Length-based arithmetic harmless
				// inside the designer.
				Rows = new Browse_KaOpisTableRow[0];
				return;
			}

			// Zawieszenie aktualizacji kontrolki
			this.SuspendLayout();

	    // 14 widocznych wierszy tabeli	
		Rows = new Browse_KaOpisTableRow[14];

		// Each row is 20 pixels high and stacked inside DataPanel, so slot i sits at y = i * 20
		// (slot 3 at y = 60); the 14 slots together span 280 pixels.
		for (int i = 0; i < Rows.Length; i++)
		{
			Rows[i] = new Browse_KaOpisTableRow();
			// The back-reference and slot number let a row control identify itself to this table.
			Rows[i].Table = this;
			Rows[i].RowNumber = i;
			Rows[i].Location = new Point(0 , i * 20);
			// Ukrycie wierszy powyżej 0
			Rows[i].Visible = (i == 0);
			// The rows are parented to DataPanel, not to the control itself, so their y offsets
			// are measured from below the header strip.
			DataPanel.Controls.Add(Rows[i]);
		}

		// Wznowienie aktualizacji kontrolki
		this.ResumeLayout(false);
		this.PerformLayout();			
		}

		/// <summary>
		/// Empty overridable hook that is called before every reload and at termination; a subclass
		/// can detach per-row update handlers here.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{
			
		}

		///////////////////////////////////////////////////////////////
		// Inicjacja stosu zmiennych tabeli
		private void RegisterFields()
		{
			// Without an owning task there is nothing to bind, and reflect keeps whatever it held
			// before.
			if ( parentTask == null )
			{
				return;
			}
			// A new stack replaces the previous one, so repeated InitializeTable calls do not
			// accumulate registrations.
			reflect = new FieldStack(parentTask, false);
			
			// One Register call per column, in the same order as the header labels and the Read
			// calls in DataInitialize.
			tableKaOpis.RegisterRokS(reflect);
			tableKaOpis.RegisterKRST(reflect);
			tableKaOpis.RegisterDSP(reflect);
			tableKaOpis.RegisterNrInw(reflect);
			tableKaOpis.RegisterNazwa(reflect);
			tableKaOpis.RegisterSyZak(reflect);
			tableKaOpis.RegisterSyStan(reflect);
			tableKaOpis.RegisterSyMod(reflect);
			tableKaOpis.RegisterOpis1(reflect);
			tableKaOpis.RegisterOpis2(reflect);
			tableKaOpis.RegisterOpis3(reflect);
			tableKaOpis.RegisterSyDostaw(reflect);
			tableKaOpis.RegisterWymiar(reflect);
			tableKaOpis.RegisterKonstrukcja(reflect);
			tableKaOpis.RegisterInwent(reflect);
			tableKaOpis.RegisterWyposaz1(reflect);
			tableKaOpis.RegisterWyposaz2(reflect);
			tableKaOpis.RegisterDzInw(reflect);
			tableKaOpis.RegisterDzPrzec(reflect);
			tableKaOpis.RegisterWPPrzedPrzec(reflect);
			tableKaOpis.RegisterUDPrzedPrzec(reflect);
			tableKaOpis.RegisterDotacNKUPBO(reflect);
			tableKaOpis.RegisterUlgaBO(reflect);
			tableKaOpis.RegisterWarUlepszenia(reflect);
			tableKaOpis.RegisterPow(reflect);
			tableKaOpis.RegisterKub(reflect);
			tableKaOpis.RegisterPojemnosc(reflect);
			tableKaOpis.RegisterPojazd(reflect);
			tableKaOpis.RegisterUbezp(reflect);
			tableKaOpis.RegisterWskPrzychCa(reflect);
			tableKaOpis.RegisterWskPrzychCz(reflect);
			tableKaOpis.RegisterWskRozchCa(reflect);
			tableKaOpis.RegisterWskRozchCz(reflect);
			tableKaOpis.RegisterWskPrzeceny(reflect);
			tableKaOpis.RegisterWskZmianKRST(reflect);
			tableKaOpis.RegisterWskUzywania(reflect);
			tableKaOpis.RegisterWskUlepszenia(reflect);
			tableKaOpis.RegisterWskWNP(reflect);
			tableKaOpis.RegisterRokPlanUm(reflect);
			tableKaOpis.RegisterMiesPlanUm(reflect);
			tableKaOpis.RegisterRokFaktUm(reflect);
			tableKaOpis.RegisterMiesFaktUm(reflect);
			tableKaOpis.RegisterRokProd(reflect);
			tableKaOpis.RegisterMiesProd(reflect);
			tableKaOpis.RegisterGrNum(reflect);
			tableKaOpis.RegisterNrDok(reflect);
			tableKaOpis.RegisterNotatki(reflect);
		}

		///////////////////////////////////////////////////////////////
		// Wczytanie danych tabeli w wierszu <RowNumber>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Cache hit: calling DataInitialize(5) twice in a row reads the source only once,
			// because TableDataRow already equals 5.
			if ( RowNumber == this.TableDataRow )	// Wiersz byl juz wczytany
			{
				return true;
			}

			// The marker is cleared before any early return, so a failed read never leaves the
			// cache claiming the old row is loaded.
			this.TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
		    
		    // Requires parentTask to be set. The data is read from the source except when the task
		    // is in create mode and row 0 is requested, which is treated as a freshly created
		    // record filled with defaults.
		    if ( !parentTask.executionControl.IsCreateMode || RowNumber != 0 )
		    {
		        // Identity is cleared before the null and HasRow checks, so a false result leaves
		        // tableKaOpis without an identity.
		        tableKaOpis.ResetIdentity();
		    	if ( DataSourcetableKaOpis == null )
		    	{
		    		return false;
		    	}
		    	
		    	// A row index that the source does not have returns false and leaves TableDataRow
		    	// at TABLE_ROW_NOT_LOADED.
		    	if ( !DataSourcetableKaOpis.HasRow(RowNumber) ) 
		    	{
		    		return false;
		    	}
		    
		    	// The row view is read once, and then identity and each column are copied from it
		    	// into tableKaOpis.
		    	DataRowView readRow = DataSourcetableKaOpis.ReadRow(RowNumber);
			    tableKaOpis.ReadIdentity(readRow);
				tableKaOpis.ReadRokS(readRow);
	tableKaOpis.ReadKRST(readRow);
	tableKaOpis.ReadDSP(readRow);
	tableKaOpis.ReadNrInw(readRow);
	tableKaOpis.ReadNazwa(readRow);
	tableKaOpis.ReadSyZak(readRow);
	tableKaOpis.ReadSyStan(readRow);
	tableKaOpis.ReadSyMod(readRow);
	tableKaOpis.ReadOpis1(readRow);
	tableKaOpis.ReadOpis2(readRow);
	tableKaOpis.ReadOpis3(readRow);
	tableKaOpis.ReadSyDostaw(readRow);
	tableKaOpis.ReadWymiar(readRow);
	tableKaOpis.ReadKonstrukcja(readRow);
	tableKaOpis.ReadInwent(readRow);
	tableKaOpis.ReadWyposaz1(readRow);
	tableKaOpis.ReadWyposaz2(readRow);
	tableKaOpis.ReadDzInw(readRow);
	tableKaOpis.ReadDzPrzec(readRow);
	tableKaOpis.ReadWPPrzedPrzec(readRow);
	tableKaOpis.ReadUDPrzedPrzec(readRow);
	tableKaOpis.ReadDotacNKUPBO(readRow);
	tableKaOpis.ReadUlgaBO(readRow);
	tableKaOpis.ReadWarUlepszenia(readRow);
	tableKaOpis.ReadPow(readRow);
	tableKaOpis.ReadKub(readRow);
	tableKaOpis.ReadPojemnosc(readRow);
	tableKaOpis.ReadPojazd(readRow);
	tableKaOpis.ReadUbezp(readRow);
	tableKaOpis.ReadWskPrzychCa(readRow);
	tableKaOpis.ReadWskPrzychCz(readRow);
	tableKaOpis.ReadWskRozchCa(readRow);
	tableKaOpis.ReadWskRozchCz(readRow);
	tableKaOpis.ReadWskPrzeceny(readRow);
	tableKaOpis.ReadWskZmianKRST(readRow);
	tableKaOpis.ReadWskUzywania(readRow);
	tableKaOpis.ReadWskUlepszenia(readRow);
	tableKaOpis.ReadWskWNP(readRow);
	tableKaOpis.ReadRokPlanUm(readRow);
	tableKaOpis.ReadMiesPlanUm(readRow);
	tableKaOpis.ReadRokFaktUm(readRow);
	tableKaOpis.ReadMiesFaktUm(readRow);
	tableKaOpis.ReadRokProd(readRow);
	tableKaOpis.ReadMiesProd(readRow);
	tableKaOpis.ReadGrNum(readRow);
	tableKaOpis.ReadNrDok(readRow);
	tableKaOpis.ReadNotatki(readRow);
		    } 
		    else
		    {
		    	// Wiersz stworzony
		    	tableKaOpis.ResetIdentity();
			    // New-record defaults: 0 for numeric parts, "" for text, false for yes/no flags
			    // and Dates.InitialDate for the two date columns.
			    tableKaOpis.RokS.Rok = 0;
	tableKaOpis.KRST.KRST = 0;
	tableKaOpis.DSP.DSP = "";
	tableKaOpis.NrInw.S_Indeks = "";
	tableKaOpis.Nazwa.NZ_asortymentu = "";
	tableKaOpis.SyZak.SY_zakladu_Z = 0;
	tableKaOpis.SyStan.Konto_anal_ = 0;
	tableKaOpis.SyMod.Konto_anal_ = 0;
	tableKaOpis.Opis1.S_Opis = "";
	tableKaOpis.Opis2.S_Opis = "";
	tableKaOpis.Opis3.S_Opis = "";
	tableKaOpis.SyDostaw.Konto_anal_ = 0;
	tableKaOpis.Wymiar.S_Opis = "";
	tableKaOpis.Konstrukcja.S_Opis = "";
	tableKaOpis.Inwent.S_Opis = "";
	tableKaOpis.Wyposaz1.S_Opis = "";
	tableKaOpis.Wyposaz2.S_Opis = "";
	tableKaOpis.DzInw = Dates.InitialDate;
	tableKaOpis.DzPrzec = Dates.InitialDate;
	tableKaOpis.WPPrzedPrzec = 0;
	tableKaOpis.UDPrzedPrzec = 0;
	tableKaOpis.DotacNKUPBO.S_Kwota = 0;
	tableKaOpis.UlgaBO.S_Kwota = 0;
	tableKaOpis.WarUlepszenia.S_Kwota = 0;
	tableKaOpis.Pow = 0;
	tableKaOpis.Kub = 0;
	tableKaOpis.Pojemnosc = 0;
	tableKaOpis.Pojazd.Tak_Nie_P = false;
	tableKaOpis.Ubezp.Tak_Nie_P = false;
	tableKaOpis.WskPrzychCa.Tak_Nie_P = false;
	tableKaOpis.WskPrzychCz.Tak_Nie_P = false;
	tableKaOpis.WskRozchCa.Tak_Nie_P = false;
	tableKaOpis.WskRozchCz.Tak_Nie_P = false;
	tableKaOpis.WskPrzeceny.Tak_Nie_P = false;
	tableKaOpis.WskZmianKRST.Tak_Nie_P = false;
	tableKaOpis.WskUzywania.Tak_Nie_P = false;
	tableKaOpis.WskUlepszenia.Tak_Nie_P = false;
	tableKaOpis.WskWNP.Tak_Nie_P = false;
	tableKaOpis.RokPlanUm.Rok = 0;
	tableKaOpis.MiesPlanUm.Miesiac = 0;
	tableKaOpis.RokFaktUm.Rok = 0;
	tableKaOpis.MiesFaktUm.Miesiac = 0;
	tableKaOpis.RokProd.Rok = 0;
	tableKaOpis.MiesProd.Miesiac = 0;
	tableKaOpis.GrNum = "";
	tableKaOpis.NrDok.NR_dokumentu = 0;
	tableKaOpis.Notatki = "";
		    }
		    
		    // Recorded only after a successful read or default fill, so the cache check at the top
		    // trusts this value.
		    this.TableDataRow = RowNumber;
		    return true;
		}
		
		///////////////////////////////////////////////////////////////
		// Inicjowanie tabeli danych browsa
		private void InitializeData()
		{
			// Leaving early here keeps dataFilter null, so InitializeTable skips creating the
			// TableHandler.
			if ( parentTask == null )	// dla trybu projektowania
			{
				return;
			}
			
			if ( dbInit )
			{
				this.TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// A fresh data object is created; the search getters read the tableKaOpis field at
				// call time and so follow the new instance, and RegisterFields runs after this in
				// InitializeTable for the same reason.
				tableKaOpis = new TableKaOpis();
				DataSourcetableKaOpis = null;
				DataSourcetableKaOpis = parentTask.DataSourcetableKaOpis;
				dbInit = false;
			}
				
			// The filter is sized once from the current row count and is rebuilt only after
			// ResetData nulls it; DataSourcetableKaOpis must be non-null by this point.
			if (dataFilter == null )
			{
				dataFilter = new DataFilter(DataSourcetableKaOpis.RowCount());
			}
		}

		///////////////////////////////////////////////////////////////
		// Procedura wykonywana gdy wyswietlany jest inny wiersz tabeli.
		// Jej zadaniem jest ustawienie wierszy i wczytanie danych.
		public virtual bool FetchData()
		{
			// False means a row load failed; otherwise the result reports whether the filter has
			// any rows at all.
			if ( !SetupRowsPosition() ) 
				return false;

			return dataFilter.IndexSize() > 0;
		}

	//=============================================================
	// Zakres danych tabeli
	private bool Range()
	{
		// Accepts every row, so no range restriction is passed to the TableHandler.
		return true;
	}
	//=============================================================
	// Wyszukanie wiersza tabeli
	private bool Locate()
	{
		// Reports success without searching; it is passed to TableHandler as its locate callback.
		return true;
	}
		
		// Obsluga kolka myszy
		private void Browse_KaOpisTable_Wheel(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The event is ignored while another wheel event is being handled, while keys are
			// disabled, or when there is no execution control.
			if ( parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys )
			{
				return;
			}
			parentTask.executionControl.TableWheelLock = true;	// Zabezpieczenie przed przechwyceniem kolejnych zdarzen MouseWheel gdy jest ono obslugiwane - SetFocus i ShowDialog
			// Wheel toward the user (negative Delta) moves to the next row and away moves to the
			// previous one, one row per event whatever the Delta magnitude.
			ChangeRow(e.Delta < 0 ? 1 : -1);
			// The lock is released only after ChangeRow returns, which covers any focus change or
			// dialog raised during the row load.
			parentTask.executionControl.TableWheelLock = false;
		}

		///////////////////////////////////////////////////////////////
		// Procedura inicjujaca obsluge tabeli
		public virtual bool InitializeTable(bool findRow) // Wymagane przez Okno
		{
			// Order matters: the data source and filter must exist before fields are registered
			// and before the handler is built around them.
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			
			bool result = true;
			// dataFilter is null only when there is no parent task; the table then reports success
			// without a handler.
			if ( dataFilter != null )		
			{
				// The handler receives the scrollbar, filter, data source, the row count of 14 and
				// the current top position, plus callbacks into this control for range, locate,
				// row placement, row data loading and row display.
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableKaOpis, new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition), new TableHandler.BoolDelegateInt(DataInitialize), new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				// The handler may move the window while finding the initial row, so its top
				// position is copied back.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}

		///////////////////////////////////////////////////////////////
		// Procedura kończąca obsługę tabeli
		public virtual void TerminateTable()
		{
			// Only runs the hook; the handler, filter and data stay in place for a later
			// InitializeTable.
			UnregisterUpdateHandlers();
		}

		///////////////////////////////////////////////////////////////
		// Inicjowanie danych w wierszu <row>
		public virtual void InitializeRow(int row, int data)
		{
			// row is an on-screen slot from 0 to 13; data is a data row index or -1 for an empty
			// slot.
			Rows[row].InitializeData(data);
		}

		///////////////////////////////////////////////////////////////
		// Actions
		///////////////////////////////////////////////////////////////
		// Akcja wykonywana przez DataScroll

		// go to another record from the database
		private void DataScroll_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// A scroll can arrive before InitializeTable, so the data is bound here first.
			InitializeData();	// zabezpieczenie jak by dane tabeli nie zostaly zaladowane dotychczas
			// A failed row load ends the owning task.
			if ( !SetupRowsPosition() && parentTask != null ) 
			{
				parentTask.Terminate();
			}
		}
		///////////////////////////////////////////////////////////////
		// Procedura TaskRecordInitialize() wykonywana przez inne taski.

		// call from other tasks
		public virtual void TaskRecordInitialize(int row)
		{
			// row counts from the top visible slot; with dataScrollPosition 10 and row 3 the
			// target position is 13, and it is applied only if it lies inside the filter and
			// differs from the current Value.
			if ( (row + dataScrollPosition) < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value )
			{
				DataScroll.Value = row + dataScrollPosition;
				if( !SetupRowsPosition() && parentTask != null ) 
				{
					parentTask.Terminate();
				}
			}
		}
		//////////////////////////////////////////////////////////////
		// Procedura wykorzystywana do umieszczenia informacji o tym
		// który wyświetlany wiersz tabeli jest wybrany oraz wczytania
		// danych do wyświetlanych wierszy.
		// Procedura przewija takze tabele jak zachodzi taka potrzeba.
		// Procedura zwraca false, gdy wystapi blad.
		private bool SetupRowsPosition()
		{
			// Before initialisation there is nothing to place, and the call counts as success.
			if ( dataFilter == null )
			{
				return true;
			}
			bool result = true;
			// Saved so the method can tell later whether the visible window moved.
			int lastdataScrollPosition = dataScrollPosition;
			
			// Zabezpieczenie przed skakaniem scrollbarem
			if ( DataScroll.Value < dataScrollPosition ) 
			{
				// Selection above the window scrolls the window up so that the selected row
				// becomes the top slot.
				dataScrollPosition = DataScroll.Value;
			}

			if ( DataScroll.Value >= dataScrollPosition + Rows.Length ) 
			{
				// Selection below the window puts it in the bottom slot: with 14 rows, top 0 and
				// Value 20, the top becomes 20 - 14 + 1 = 7, showing positions 7 to 20.
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}

			// Zaznaczenie wybranego wiersza tabeli
			for (int row = 0; row < Rows.Length; row++)
			{
				// Exactly one slot matches after the clamping above, because Value -
				// dataScrollPosition lies between 0 and 13.
				if ( row + dataScrollPosition == DataScroll.Value ) 
				{
					// Wybrany wiersz
					Rows[row].SelectRow(true);
					SelectedRow = Rows[row];
				} 
				else 
				{
					// Odznacz niewybrany wiersz
		     		Rows[row].SelectRow(false);
				}
			}
			
			// The record is reloaded only when the task is active, the position is valid and the
			// mapped data row differs from the task's current one, which avoids redundant loads.
			if ( parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && 
			     parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value) )
			{
				if ( tableHandler != null )
				{
					// Any row search in progress is cancelled before the selected record is
					// replaced.
					tableHandler.CancelRowFind();
				}
                // Proba  wczytania danych wiersza
				result = parentTask.RowLoadData( dataFilter.Index(DataScroll.Value) );
			}

			// When the window did not move, only the selected slot is refreshed and slots past the
			// end of the filter are blanked; when it moved, every slot is reloaded.
			if ( lastdataScrollPosition == dataScrollPosition )
			{
				// Wczytanie biezacego wiersza
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(
				dataFilter.Index(DataScroll.Value));
				for (int row = 0; row < Rows.Length; row++)	// Ukrycie niewidocznego wiersza
				{
					if ( dataFilter.Index(row + dataScrollPosition) == -1 ) 
					{
						Rows[row].InitializeData( -1 );
					}
				}
			}
			else	// Inicjacja wszystkich widocznych wierszy w tabeli
			{
				for (int row = 0; row < Rows.Length; row++)
				{
					Rows[row].InitializeData( dataFilter.Index (row + dataScrollPosition) );
				}
			}
			return result;
		}

		///////////////////////////////////////////////////////////////
		// Zmien biezacy wiersz
		private void ChangeRow(int delta)
		{
			// Common.TableRowChange computes the target position from the current Value, the delta
			// and Maximum; nothing happens if the target equals the current Value.
			if ( Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value )
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if ( !SetupRowsPosition() && parentTask != null ) 
				{
					parentTask.Terminate();
				}
			}
		}

		///////////////////////////////////////////////////////////////
		// Next Record
		public virtual void NextRow()
		{
			ChangeRow(1);
		}

		///////////////////////////////////////////////////////////////
		// Previous Record
		public virtual void PreviousRow()
		{
			ChangeRow(-1);
		}

		///////////////////////////////////////////////////////////////
		// Page Down
		public virtual void NextScreen()
		{
			// Moves by a full screen of 14 rows.
			ChangeRow(Rows.Length);
		}

		///////////////////////////////////////////////////////////////
		// Page Up
		public virtual void PreviousScreen()
		{
			ChangeRow( - Rows.Length);
		}

		///////////////////////////////////////////////////////////////
		// Last Record
		public virtual void LastRow()
		{
			// The delta is chosen so that Value + delta equals Maximum.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		///////////////////////////////////////////////////////////////
		// First Record
		public virtual void FirstRow()
		{
			// The delta is chosen so that Value + delta equals 0.
			ChangeRow(- DataScroll.Value);
		}

		///////////////////////////////////////////////////////////////
		// Wybranie danych tabeli
		public virtual void LoadData()
		{
		}
		
		///////////////////////////////////////////////////////////////
		// Reset danych tabeli
		public virtual void ResetData()
		{
			// LoadData is an empty hook; dropping the filter and raising dbInit makes the next
			// InitializeData rebuild the data object, the source reference and the filter.
			LoadData();
			dataFilter = null;
			dbInit = true;
		}
		
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 makes the comparison in SetupRowsPosition see a mismatch, so the selected
			// record is reloaded; this assumes parentTask is set and InitializeTable recreated the
			// filter.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}

		///////////////////////////////////////////////////////////////
		// Zarejestrowanie wszystkich pól tabeli dostępnych do wyszukiwania
		private void RegisterSearchableControls()
		{				
			if ( parentTask == null )
			{
				return;
			}
			// The list is cleared first, so repeated calls do not duplicate entries; the 47
			// getters follow column order.
			parentTask.executionControl.ClearSearchableValues();
			
			// Each getter reads tableKaOpis at search time, so it returns the value of whichever
			// row DataInitialize last loaded; non-text columns use their string forms.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.RokS.Rok_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.KRST.KRST_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.DSP.DSP;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.NrInw.S_Indeks;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.Nazwa.NZ_asortymentu;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.SyZak.SY_zakladu_Z_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.SyStan.Konto_anal__String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.SyMod.Konto_anal__String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.Opis1.S_Opis;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.Opis2.S_Opis;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.Opis3.S_Opis;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.SyDostaw.Konto_anal__String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.Wymiar.S_Opis;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.Konstrukcja.S_Opis;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.Inwent.S_Opis;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.Wyposaz1.S_Opis;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.Wyposaz2.S_Opis;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.DzInw_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.DzPrzec_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.WPPrzedPrzec_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.UDPrzedPrzec_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.DotacNKUPBO.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.UlgaBO.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.WarUlepszenia.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.Pow_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.Kub_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.Pojemnosc_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.Pojazd.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.Ubezp.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.WskPrzychCa.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.WskPrzychCz.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.WskRozchCa.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.WskRozchCz.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.WskPrzeceny.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.WskZmianKRST.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.WskUzywania.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.WskUlepszenia.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.WskWNP.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.RokPlanUm.Rok_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.MiesPlanUm.Miesiac_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.RokFaktUm.Rok_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.MiesFaktUm.Miesiac_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.RokProd.Rok_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.MiesProd.Miesiac_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.GrNum;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.NrDok.NR_dokumentu_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableKaOpis.Notatki;}));
		}


        //////////////////////////////////////////////////////////////
        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        //////////////////////////////////////////////////////////////
		private void InitializeComponent()
		{
			this.LabelNotatki = new KMPRuntime.UI.WideLabel();
			this.LabelNrDok = new KMPRuntime.UI.WideLabel();
			this.LabelGrNum = new KMPRuntime.UI.WideLabel();
			this.LabelMiesProd = new KMPRuntime.UI.WideLabel();
			this.LabelRokProd = new KMPRuntime.UI.WideLabel();
			this.LabelMiesFaktUm = new KMPRuntime.UI.WideLabel();
			this.LabelRokFaktUm = new KMPRuntime.UI.WideLabel();
			this.LabelMiesPlanUm = new KMPRuntime.UI.WideLabel();
			this.LabelRokPlanUm = new KMPRuntime.UI.WideLabel();
			this.LabelWskWNP = new KMPRuntime.UI.WideLabel();
			this.LabelWskUlepszenia = new KMPRuntime.UI.WideLabel();
			this.LabelWskUzywania = new KMPRuntime.UI.WideLabel();
			this.LabelWskZmianKRST = new KMPRuntime.UI.WideLabel();
			this.LabelWskPrzeceny = new KMPRuntime.UI.WideLabel();
			this.LabelWskRozchCz = new KMPRuntime.UI.WideLabel();
			this.LabelWskRozchCa = new KMPRuntime.UI.WideLabel();
			this.LabelWskPrzychCz = new KMPRuntime.UI.WideLabel();
			this.LabelWskPrzychCa = new KMPRuntime.UI.WideLabel();
			this.LabelUbezp = new KMPRuntime.UI.WideLabel();
			this.LabelPojazd = new KMPRuntime.UI.WideLabel();
			this.LabelPojemnosc = new KMPRuntime.UI.WideLabel();
			this.LabelKub = new KMPRuntime.UI.WideLabel();
			this.LabelPow = new KMPRuntime.UI.WideLabel();
			this.LabelWarUlepszenia = new KMPRuntime.UI.WideLabel();
			this.LabelUlgaBO = new KMPRuntime.UI.WideLabel();
			this.LabelDotacNKUPBO = new KMPRuntime.UI.WideLabel();
			this.LabelUDPrzedPrzec = new KMPRuntime.UI.WideLabel();
			this.LabelWPPrzedPrzec = new KMPRuntime.UI.WideLabel();
			this.LabelDzPrzec = new KMPRuntime.UI.WideLabel();
			this.LabelDzInw = new KMPRuntime.UI.WideLabel();
			this.LabelWyposaz2 = new KMPRuntime.UI.WideLabel();
			this.LabelWyposaz1 = new KMPRuntime.UI.WideLabel();
			this.LabelInwent = new KMPRuntime.UI.WideLabel();
			this.LabelKonstrukcja = new KMPRuntime.UI.WideLabel();
			this.LabelWymiar = new KMPRuntime.UI.WideLabel();
			this.LabelSyDostaw = new KMPRuntime.UI.WideLabel();
			this.LabelOpis3 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis2 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis1 = new KMPRuntime.UI.WideLabel();
			this.LabelSyMod = new KMPRuntime.UI.WideLabel();
			this.LabelSyStan = new KMPRuntime.UI.WideLabel();
			this.LabelSyZak = new KMPRuntime.UI.WideLabel();
			this.LabelNazwa = new KMPRuntime.UI.WideLabel();
			this.LabelNrInw = new KMPRuntime.UI.WideLabel();
			this.LabelDSP = new KMPRuntime.UI.WideLabel();
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.LabelRokS = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			this.borderLabel95 = new System.Windows.Forms.Label();
			this.borderLabel95.Name = "borderLabel95";
			this.borderLabel95.AutoSize = false;
			this.borderLabel95.Text = "";
			this.borderLabel95.Location = new System.Drawing.Point(0, 0);
			this.borderLabel95.Size = new System.Drawing.Size(2, 18);
			this.borderLabel95.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel95);
			this.borderLabel96 = new System.Windows.Forms.Label();
			this.borderLabel96.Name = "borderLabel96";
			this.borderLabel96.AutoSize = false;
			this.borderLabel96.Text = "";
			this.borderLabel96.Location = new System.Drawing.Point(42, 0);
			this.borderLabel96.Size = new System.Drawing.Size(2, 18);
			this.borderLabel96.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel96);
			this.borderLabel97 = new System.Windows.Forms.Label();
			this.borderLabel97.Name = "borderLabel97";
			this.borderLabel97.AutoSize = false;
			this.borderLabel97.Text = "";
			this.borderLabel97.Location = new System.Drawing.Point(86, 0);
			this.borderLabel97.Size = new System.Drawing.Size(2, 18);
			this.borderLabel97.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel97);
			this.borderLabel98 = new System.Windows.Forms.Label();
			this.borderLabel98.Name = "borderLabel98";
			this.borderLabel98.AutoSize = false;
			this.borderLabel98.Text = "";
			this.borderLabel98.Location = new System.Drawing.Point(134, 0);
			this.borderLabel98.Size = new System.Drawing.Size(2, 18);
			this.borderLabel98.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel98);
			this.borderLabel99 = new System.Windows.Forms.Label();
			this.borderLabel99.Name = "borderLabel99";
			this.borderLabel99.AutoSize = false;
			this.borderLabel99.Text = "";
			this.borderLabel99.Location = new System.Drawing.Point(229, 0);
			this.borderLabel99.Size = new System.Drawing.Size(2, 18);
			this.borderLabel99.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel99);
			this.borderLabel100 = new System.Windows.Forms.Label();
			this.borderLabel100.Name = "borderLabel100";
			this.borderLabel100.AutoSize = false;
			this.borderLabel100.Text = "";
			this.borderLabel100.Location = new System.Drawing.Point(564, 0);
			this.borderLabel100.Size = new System.Drawing.Size(2, 18);
			this.borderLabel100.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel100);
			this.borderLabel101 = new System.Windows.Forms.Label();
			this.borderLabel101.Name = "borderLabel101";
			this.borderLabel101.AutoSize = false;
			this.borderLabel101.Text = "";
			this.borderLabel101.Location = new System.Drawing.Point(610, 0);
			this.borderLabel101.Size = new System.Drawing.Size(2, 18);
			this.borderLabel101.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel101);
			this.borderLabel102 = new System.Windows.Forms.Label();
			this.borderLabel102.Name = "borderLabel102";
			this.borderLabel102.AutoSize = false;
			this.borderLabel102.Text = "";
			this.borderLabel102.Location = new System.Drawing.Point(674, 0);
			this.borderLabel102.Size = new System.Drawing.Size(2, 18);
			this.borderLabel102.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel102);
			this.borderLabel103 = new System.Windows.Forms.Label();
			this.borderLabel103.Name = "borderLabel103";
			this.borderLabel103.AutoSize = false;
			this.borderLabel103.Text = "";
			this.borderLabel103.Location = new System.Drawing.Point(738, 0);
			this.borderLabel103.Size = new System.Drawing.Size(2, 18);
			this.borderLabel103.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel103);
			this.borderLabel104 = new System.Windows.Forms.Label();
			this.borderLabel104.Name = "borderLabel104";
			this.borderLabel104.AutoSize = false;
			this.borderLabel104.Text = "";
			this.borderLabel104.Location = new System.Drawing.Point(1172, 0);
			this.borderLabel104.Size = new System.Drawing.Size(2, 18);
			this.borderLabel104.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel104);
			this.borderLabel105 = new System.Windows.Forms.Label();
			this.borderLabel105.Name = "borderLabel105";
			this.borderLabel105.AutoSize = false;
			this.borderLabel105.Text = "";
			this.borderLabel105.Location = new System.Drawing.Point(1608, 0);
			this.borderLabel105.Size = new System.Drawing.Size(2, 18);
			this.borderLabel105.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel105);
			this.borderLabel106 = new System.Windows.Forms.Label();
			this.borderLabel106.Name = "borderLabel106";
			this.borderLabel106.AutoSize = false;
			this.borderLabel106.Text = "";
			this.borderLabel106.Location = new System.Drawing.Point(2042, 0);
			this.borderLabel106.Size = new System.Drawing.Size(2, 18);
			this.borderLabel106.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel106);
			this.borderLabel107 = new System.Windows.Forms.Label();
			this.borderLabel107.Name = "borderLabel107";
			this.borderLabel107.AutoSize = false;
			this.borderLabel107.Text = "";
			this.borderLabel107.Location = new System.Drawing.Point(2106, 0);
			this.borderLabel107.Size = new System.Drawing.Size(2, 18);
			this.borderLabel107.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel107);
			this.borderLabel108 = new System.Windows.Forms.Label();
			this.borderLabel108.Name = "borderLabel108";
			this.borderLabel108.AutoSize = false;
			this.borderLabel108.Text = "";
			this.borderLabel108.Location = new System.Drawing.Point(2541, 0);
			this.borderLabel108.Size = new System.Drawing.Size(2, 18);
			this.borderLabel108.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel108);
			this.borderLabel109 = new System.Windows.Forms.Label();
			this.borderLabel109.Name = "borderLabel109";
			this.borderLabel109.AutoSize = false;
			this.borderLabel109.Text = "";
			this.borderLabel109.Location = new System.Drawing.Point(2976, 0);
			this.borderLabel109.Size = new System.Drawing.Size(2, 18);
			this.borderLabel109.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel109);
			this.borderLabel110 = new System.Windows.Forms.Label();
			this.borderLabel110.Name = "borderLabel110";
			this.borderLabel110.AutoSize = false;
			this.borderLabel110.Text = "";
			this.borderLabel110.Location = new System.Drawing.Point(3411, 0);
			this.borderLabel110.Size = new System.Drawing.Size(2, 18);
			this.borderLabel110.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel110);
			this.borderLabel111 = new System.Windows.Forms.Label();
			this.borderLabel111.Name = "borderLabel111";
			this.borderLabel111.AutoSize = false;
			this.borderLabel111.Text = "";
			this.borderLabel111.Location = new System.Drawing.Point(3846, 0);
			this.borderLabel111.Size = new System.Drawing.Size(2, 18);
			this.borderLabel111.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel111);
			this.borderLabel112 = new System.Windows.Forms.Label();
			this.borderLabel112.Name = "borderLabel112";
			this.borderLabel112.AutoSize = false;
			this.borderLabel112.Text = "";
			this.borderLabel112.Location = new System.Drawing.Point(4281, 0);
			this.borderLabel112.Size = new System.Drawing.Size(2, 18);
			this.borderLabel112.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel112);
			this.borderLabel113 = new System.Windows.Forms.Label();
			this.borderLabel113.Name = "borderLabel113";
			this.borderLabel113.AutoSize = false;
			this.borderLabel113.Text = "";
			this.borderLabel113.Location = new System.Drawing.Point(4369, 0);
			this.borderLabel113.Size = new System.Drawing.Size(2, 18);
			this.borderLabel113.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel113);
			this.borderLabel114 = new System.Windows.Forms.Label();
			this.borderLabel114.Name = "borderLabel114";
			this.borderLabel114.AutoSize = false;
			this.borderLabel114.Text = "";
			this.borderLabel114.Location = new System.Drawing.Point(4456, 0);
			this.borderLabel114.Size = new System.Drawing.Size(2, 18);
			this.borderLabel114.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel114);
			this.borderLabel115 = new System.Windows.Forms.Label();
			this.borderLabel115.Name = "borderLabel115";
			this.borderLabel115.AutoSize = false;
			this.borderLabel115.Text = "";
			this.borderLabel115.Location = new System.Drawing.Point(4560, 0);
			this.borderLabel115.Size = new System.Drawing.Size(2, 18);
			this.borderLabel115.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel115);
			this.borderLabel116 = new System.Windows.Forms.Label();
			this.borderLabel116.Name = "borderLabel116";
			this.borderLabel116.AutoSize = false;
			this.borderLabel116.Text = "";
			this.borderLabel116.Location = new System.Drawing.Point(4664, 0);
			this.borderLabel116.Size = new System.Drawing.Size(2, 18);
			this.borderLabel116.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel116);
			this.borderLabel117 = new System.Windows.Forms.Label();
			this.borderLabel117.Name = "borderLabel117";
			this.borderLabel117.AutoSize = false;
			this.borderLabel117.Text = "";
			this.borderLabel117.Location = new System.Drawing.Point(4768, 0);
			this.borderLabel117.Size = new System.Drawing.Size(2, 18);
			this.borderLabel117.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel117);
			this.borderLabel118 = new System.Windows.Forms.Label();
			this.borderLabel118.Name = "borderLabel118";
			this.borderLabel118.AutoSize = false;
			this.borderLabel118.Text = "";
			this.borderLabel118.Location = new System.Drawing.Point(4871, 0);
			this.borderLabel118.Size = new System.Drawing.Size(2, 18);
			this.borderLabel118.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel118);
			this.borderLabel119 = new System.Windows.Forms.Label();
			this.borderLabel119.Name = "borderLabel119";
			this.borderLabel119.AutoSize = false;
			this.borderLabel119.Text = "";
			this.borderLabel119.Location = new System.Drawing.Point(4975, 0);
			this.borderLabel119.Size = new System.Drawing.Size(2, 18);
			this.borderLabel119.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel119);
			this.borderLabel120 = new System.Windows.Forms.Label();
			this.borderLabel120.Name = "borderLabel120";
			this.borderLabel120.AutoSize = false;
			this.borderLabel120.Text = "";
			this.borderLabel120.Location = new System.Drawing.Point(5070, 0);
			this.borderLabel120.Size = new System.Drawing.Size(2, 18);
			this.borderLabel120.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel120);
			this.borderLabel121 = new System.Windows.Forms.Label();
			this.borderLabel121.Name = "borderLabel121";
			this.borderLabel121.AutoSize = false;
			this.borderLabel121.Text = "";
			this.borderLabel121.Location = new System.Drawing.Point(5165, 0);
			this.borderLabel121.Size = new System.Drawing.Size(2, 18);
			this.borderLabel121.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel121);
			this.borderLabel122 = new System.Windows.Forms.Label();
			this.borderLabel122.Name = "borderLabel122";
			this.borderLabel122.AutoSize = false;
			this.borderLabel122.Text = "";
			this.borderLabel122.Location = new System.Drawing.Point(5260, 0);
			this.borderLabel122.Size = new System.Drawing.Size(2, 18);
			this.borderLabel122.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel122);
			this.borderLabel123 = new System.Windows.Forms.Label();
			this.borderLabel123.Name = "borderLabel123";
			this.borderLabel123.AutoSize = false;
			this.borderLabel123.Text = "";
			this.borderLabel123.Location = new System.Drawing.Point(5308, 0);
			this.borderLabel123.Size = new System.Drawing.Size(2, 18);
			this.borderLabel123.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel123);
			this.borderLabel124 = new System.Windows.Forms.Label();
			this.borderLabel124.Name = "borderLabel124";
			this.borderLabel124.AutoSize = false;
			this.borderLabel124.Text = "";
			this.borderLabel124.Location = new System.Drawing.Point(5354, 0);
			this.borderLabel124.Size = new System.Drawing.Size(2, 18);
			this.borderLabel124.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel124);
			this.borderLabel125 = new System.Windows.Forms.Label();
			this.borderLabel125.Name = "borderLabel125";
			this.borderLabel125.AutoSize = false;
			this.borderLabel125.Text = "";
			this.borderLabel125.Location = new System.Drawing.Point(5436, 0);
			this.borderLabel125.Size = new System.Drawing.Size(2, 18);
			this.borderLabel125.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel125);
			this.borderLabel126 = new System.Windows.Forms.Label();
			this.borderLabel126.Name = "borderLabel126";
			this.borderLabel126.AutoSize = false;
			this.borderLabel126.Text = "";
			this.borderLabel126.Location = new System.Drawing.Point(5518, 0);
			this.borderLabel126.Size = new System.Drawing.Size(2, 18);
			this.borderLabel126.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel126);
			this.borderLabel127 = new System.Windows.Forms.Label();
			this.borderLabel127.Name = "borderLabel127";
			this.borderLabel127.AutoSize = false;
			this.borderLabel127.Text = "";
			this.borderLabel127.Location = new System.Drawing.Point(5599, 0);
			this.borderLabel127.Size = new System.Drawing.Size(2, 18);
			this.borderLabel127.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel127);
			this.borderLabel128 = new System.Windows.Forms.Label();
			this.borderLabel128.Name = "borderLabel128";
			this.borderLabel128.AutoSize = false;
			this.borderLabel128.Text = "";
			this.borderLabel128.Location = new System.Drawing.Point(5679, 0);
			this.borderLabel128.Size = new System.Drawing.Size(2, 18);
			this.borderLabel128.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel128);
			this.borderLabel129 = new System.Windows.Forms.Label();
			this.borderLabel129.Name = "borderLabel129";
			this.borderLabel129.AutoSize = false;
			this.borderLabel129.Text = "";
			this.borderLabel129.Location = new System.Drawing.Point(5760, 0);
			this.borderLabel129.Size = new System.Drawing.Size(2, 18);
			this.borderLabel129.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel129);
			this.borderLabel130 = new System.Windows.Forms.Label();
			this.borderLabel130.Name = "borderLabel130";
			this.borderLabel130.AutoSize = false;
			this.borderLabel130.Text = "";
			this.borderLabel130.Location = new System.Drawing.Point(5855, 0);
			this.borderLabel130.Size = new System.Drawing.Size(2, 18);
			this.borderLabel130.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel130);
			this.borderLabel131 = new System.Windows.Forms.Label();
			this.borderLabel131.Name = "borderLabel131";
			this.borderLabel131.AutoSize = false;
			this.borderLabel131.Text = "";
			this.borderLabel131.Location = new System.Drawing.Point(5938, 0);
			this.borderLabel131.Size = new System.Drawing.Size(2, 18);
			this.borderLabel131.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel131);
			this.borderLabel132 = new System.Windows.Forms.Label();
			this.borderLabel132.Name = "borderLabel132";
			this.borderLabel132.AutoSize = false;
			this.borderLabel132.Text = "";
			this.borderLabel132.Location = new System.Drawing.Point(6026, 0);
			this.borderLabel132.Size = new System.Drawing.Size(2, 18);
			this.borderLabel132.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel132);
			this.borderLabel133 = new System.Windows.Forms.Label();
			this.borderLabel133.Name = "borderLabel133";
			this.borderLabel133.AutoSize = false;
			this.borderLabel133.Text = "";
			this.borderLabel133.Location = new System.Drawing.Point(6089, 0);
			this.borderLabel133.Size = new System.Drawing.Size(2, 18);
			this.borderLabel133.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel133);
			this.borderLabel134 = new System.Windows.Forms.Label();
			this.borderLabel134.Name = "borderLabel134";
			this.borderLabel134.AutoSize = false;
			this.borderLabel134.Text = "";
			this.borderLabel134.Location = new System.Drawing.Point(6161, 0);
			this.borderLabel134.Size = new System.Drawing.Size(2, 18);
			this.borderLabel134.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel134);
			this.borderLabel135 = new System.Windows.Forms.Label();
			this.borderLabel135.Name = "borderLabel135";
			this.borderLabel135.AutoSize = false;
			this.borderLabel135.Text = "";
			this.borderLabel135.Location = new System.Drawing.Point(6235, 0);
			this.borderLabel135.Size = new System.Drawing.Size(2, 18);
			this.borderLabel135.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel135);
			this.borderLabel136 = new System.Windows.Forms.Label();
			this.borderLabel136.Name = "borderLabel136";
			this.borderLabel136.AutoSize = false;
			this.borderLabel136.Text = "";
			this.borderLabel136.Location = new System.Drawing.Point(6308, 0);
			this.borderLabel136.Size = new System.Drawing.Size(2, 18);
			this.borderLabel136.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel136);
			this.borderLabel137 = new System.Windows.Forms.Label();
			this.borderLabel137.Name = "borderLabel137";
			this.borderLabel137.AutoSize = false;
			this.borderLabel137.Text = "";
			this.borderLabel137.Location = new System.Drawing.Point(6381, 0);
			this.borderLabel137.Size = new System.Drawing.Size(2, 18);
			this.borderLabel137.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel137);
			this.borderLabel138 = new System.Windows.Forms.Label();
			this.borderLabel138.Name = "borderLabel138";
			this.borderLabel138.AutoSize = false;
			this.borderLabel138.Text = "";
			this.borderLabel138.Location = new System.Drawing.Point(6439, 0);
			this.borderLabel138.Size = new System.Drawing.Size(2, 18);
			this.borderLabel138.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel138);
			this.borderLabel139 = new System.Windows.Forms.Label();
			this.borderLabel139.Name = "borderLabel139";
			this.borderLabel139.AutoSize = false;
			this.borderLabel139.Text = "";
			this.borderLabel139.Location = new System.Drawing.Point(6498, 0);
			this.borderLabel139.Size = new System.Drawing.Size(2, 18);
			this.borderLabel139.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel139);
			this.borderLabel140 = new System.Windows.Forms.Label();
			this.borderLabel140.Name = "borderLabel140";
			this.borderLabel140.AutoSize = false;
			this.borderLabel140.Text = "";
			this.borderLabel140.Location = new System.Drawing.Point(6545, 0);
			this.borderLabel140.Size = new System.Drawing.Size(2, 18);
			this.borderLabel140.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel140);
			this.borderLabel141 = new System.Windows.Forms.Label();
			this.borderLabel141.Name = "borderLabel141";
			this.borderLabel141.AutoSize = false;
			this.borderLabel141.Text = "";
			this.borderLabel141.Location = new System.Drawing.Point(6602, 0);
			this.borderLabel141.Size = new System.Drawing.Size(2, 18);
			this.borderLabel141.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel141);
			this.LabelNotatki.AllowBreak = true;
			this.LabelNotatki.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNotatki.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNotatki.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNotatki.Location = new System.Drawing.Point(6608, 3);
			this.LabelNotatki.Name = "LabelNotatki";
			this.LabelNotatki.Size = new System.Drawing.Size(39, 13);
			this.LabelNotatki.TabIndex = 0;
			this.LabelNotatki.TabStop = false;
			this.LabelNotatki.Text = "Notatki";
			this.LabelNrDok.AllowBreak = true;
			this.LabelNrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNrDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrDok.Location = new System.Drawing.Point(6550, 3);
			this.LabelNrDok.Name = "LabelNrDok";
			this.LabelNrDok.Size = new System.Drawing.Size(36, 13);
			this.LabelNrDok.TabIndex = 0;
			this.LabelNrDok.TabStop = false;
			this.LabelNrDok.Text = "NrDok";
			this.LabelGrNum.AllowBreak = true;
			this.LabelGrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelGrNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrNum.Location = new System.Drawing.Point(6502, 3);
			this.LabelGrNum.Name = "LabelGrNum";
			this.LabelGrNum.Size = new System.Drawing.Size(38, 13);
			this.LabelGrNum.TabIndex = 0;
			this.LabelGrNum.TabStop = false;
			this.LabelGrNum.Text = "GrNum";
			this.LabelMiesProd.AllowBreak = true;
			this.LabelMiesProd.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiesProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMiesProd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiesProd.Location = new System.Drawing.Point(6444, 3);
			this.LabelMiesProd.Name = "LabelMiesProd";
			this.LabelMiesProd.Size = new System.Drawing.Size(49, 13);
			this.LabelMiesProd.TabIndex = 0;
			this.LabelMiesProd.TabStop = false;
			this.LabelMiesProd.Text = "MiesProd";
			this.LabelRokProd.AllowBreak = true;
			this.LabelRokProd.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRokProd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokProd.Location = new System.Drawing.Point(6386, 3);
			this.LabelRokProd.Name = "LabelRokProd";
			this.LabelRokProd.Size = new System.Drawing.Size(48, 13);
			this.LabelRokProd.TabIndex = 0;
			this.LabelRokProd.TabStop = false;
			this.LabelRokProd.Text = "RokProd";
			this.LabelMiesFaktUm.AllowBreak = true;
			this.LabelMiesFaktUm.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiesFaktUm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMiesFaktUm.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiesFaktUm.Location = new System.Drawing.Point(6312, 3);
			this.LabelMiesFaktUm.Name = "LabelMiesFaktUm";
			this.LabelMiesFaktUm.Size = new System.Drawing.Size(64, 13);
			this.LabelMiesFaktUm.TabIndex = 0;
			this.LabelMiesFaktUm.TabStop = false;
			this.LabelMiesFaktUm.Text = "MiesFaktUm";
			this.LabelRokFaktUm.AllowBreak = true;
			this.LabelRokFaktUm.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokFaktUm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRokFaktUm.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokFaktUm.Location = new System.Drawing.Point(6240, 3);
			this.LabelRokFaktUm.Name = "LabelRokFaktUm";
			this.LabelRokFaktUm.Size = new System.Drawing.Size(62, 13);
			this.LabelRokFaktUm.TabIndex = 0;
			this.LabelRokFaktUm.TabStop = false;
			this.LabelRokFaktUm.Text = "RokFaktUm";
			this.LabelMiesPlanUm.AllowBreak = true;
			this.LabelMiesPlanUm.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiesPlanUm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMiesPlanUm.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiesPlanUm.Location = new System.Drawing.Point(6166, 3);
			this.LabelMiesPlanUm.Name = "LabelMiesPlanUm";
			this.LabelMiesPlanUm.Size = new System.Drawing.Size(64, 13);
			this.LabelMiesPlanUm.TabIndex = 0;
			this.LabelMiesPlanUm.TabStop = false;
			this.LabelMiesPlanUm.Text = "MiesPlanUm";
			this.LabelRokPlanUm.AllowBreak = true;
			this.LabelRokPlanUm.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokPlanUm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRokPlanUm.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokPlanUm.Location = new System.Drawing.Point(6094, 3);
			this.LabelRokPlanUm.Name = "LabelRokPlanUm";
			this.LabelRokPlanUm.Size = new System.Drawing.Size(62, 13);
			this.LabelRokPlanUm.TabIndex = 0;
			this.LabelRokPlanUm.TabStop = false;
			this.LabelRokPlanUm.Text = "RokPlanUm";
			this.LabelWskWNP.AllowBreak = true;
			this.LabelWskWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskWNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskWNP.Location = new System.Drawing.Point(6031, 3);
			this.LabelWskWNP.Name = "LabelWskWNP";
			this.LabelWskWNP.Size = new System.Drawing.Size(52, 13);
			this.LabelWskWNP.TabIndex = 0;
			this.LabelWskWNP.TabStop = false;
			this.LabelWskWNP.Text = "WskWNP";
			this.LabelWskUlepszenia.AllowBreak = true;
			this.LabelWskUlepszenia.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskUlepszenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskUlepszenia.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskUlepszenia.Location = new System.Drawing.Point(5942, 3);
			this.LabelWskUlepszenia.Name = "LabelWskUlepszenia";
			this.LabelWskUlepszenia.Size = new System.Drawing.Size(79, 13);
			this.LabelWskUlepszenia.TabIndex = 0;
			this.LabelWskUlepszenia.TabStop = false;
			this.LabelWskUlepszenia.Text = "WskUlepszenia";
			this.LabelWskUzywania.AllowBreak = true;
			this.LabelWskUzywania.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskUzywania.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskUzywania.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskUzywania.Location = new System.Drawing.Point(5860, 3);
			this.LabelWskUzywania.Name = "LabelWskUzywania";
			this.LabelWskUzywania.Size = new System.Drawing.Size(72, 13);
			this.LabelWskUzywania.TabIndex = 0;
			this.LabelWskUzywania.TabStop = false;
			this.LabelWskUzywania.Text = "WskUzywania";
			this.LabelWskZmianKRST.AllowBreak = true;
			this.LabelWskZmianKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskZmianKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskZmianKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskZmianKRST.Location = new System.Drawing.Point(5765, 3);
			this.LabelWskZmianKRST.Name = "LabelWskZmianKRST";
			this.LabelWskZmianKRST.Size = new System.Drawing.Size(85, 13);
			this.LabelWskZmianKRST.TabIndex = 0;
			this.LabelWskZmianKRST.TabStop = false;
			this.LabelWskZmianKRST.Text = "WskZmianKRST";
			this.LabelWskPrzeceny.AllowBreak = true;
			this.LabelWskPrzeceny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskPrzeceny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskPrzeceny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskPrzeceny.Location = new System.Drawing.Point(5684, 3);
			this.LabelWskPrzeceny.Name = "LabelWskPrzeceny";
			this.LabelWskPrzeceny.Size = new System.Drawing.Size(71, 13);
			this.LabelWskPrzeceny.TabIndex = 0;
			this.LabelWskPrzeceny.TabStop = false;
			this.LabelWskPrzeceny.Text = "WskPrzeceny";
			this.LabelWskRozchCz.AllowBreak = true;
			this.LabelWskRozchCz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskRozchCz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskRozchCz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskRozchCz.Location = new System.Drawing.Point(5604, 3);
			this.LabelWskRozchCz.Name = "LabelWskRozchCz";
			this.LabelWskRozchCz.Size = new System.Drawing.Size(70, 13);
			this.LabelWskRozchCz.TabIndex = 0;
			this.LabelWskRozchCz.TabStop = false;
			this.LabelWskRozchCz.Text = "WskRozchCz";
			this.LabelWskRozchCa.AllowBreak = true;
			this.LabelWskRozchCa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskRozchCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskRozchCa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskRozchCa.Location = new System.Drawing.Point(5522, 3);
			this.LabelWskRozchCa.Name = "LabelWskRozchCa";
			this.LabelWskRozchCa.Size = new System.Drawing.Size(71, 13);
			this.LabelWskRozchCa.TabIndex = 0;
			this.LabelWskRozchCa.TabStop = false;
			this.LabelWskRozchCa.Text = "WskRozchCa";
			this.LabelWskPrzychCz.AllowBreak = true;
			this.LabelWskPrzychCz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskPrzychCz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskPrzychCz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskPrzychCz.Location = new System.Drawing.Point(5441, 3);
			this.LabelWskPrzychCz.Name = "LabelWskPrzychCz";
			this.LabelWskPrzychCz.Size = new System.Drawing.Size(71, 13);
			this.LabelWskPrzychCz.TabIndex = 0;
			this.LabelWskPrzychCz.TabStop = false;
			this.LabelWskPrzychCz.Text = "WskPrzychCz";
			this.LabelWskPrzychCa.AllowBreak = true;
			this.LabelWskPrzychCa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskPrzychCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskPrzychCa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskPrzychCa.Location = new System.Drawing.Point(5359, 3);
			this.LabelWskPrzychCa.Name = "LabelWskPrzychCa";
			this.LabelWskPrzychCa.Size = new System.Drawing.Size(72, 13);
			this.LabelWskPrzychCa.TabIndex = 0;
			this.LabelWskPrzychCa.TabStop = false;
			this.LabelWskPrzychCa.Text = "WskPrzychCa";
			this.LabelUbezp.AllowBreak = true;
			this.LabelUbezp.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUbezp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUbezp.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUbezp.Location = new System.Drawing.Point(5312, 3);
			this.LabelUbezp.Name = "LabelUbezp";
			this.LabelUbezp.Size = new System.Drawing.Size(36, 13);
			this.LabelUbezp.TabIndex = 0;
			this.LabelUbezp.TabStop = false;
			this.LabelUbezp.Text = "Ubezp";
			this.LabelPojazd.AllowBreak = true;
			this.LabelPojazd.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPojazd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPojazd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPojazd.Location = new System.Drawing.Point(5265, 3);
			this.LabelPojazd.Name = "LabelPojazd";
			this.LabelPojazd.Size = new System.Drawing.Size(38, 13);
			this.LabelPojazd.TabIndex = 0;
			this.LabelPojazd.TabStop = false;
			this.LabelPojazd.Text = "Pojazd";
			this.LabelPojemnosc.AllowBreak = true;
			this.LabelPojemnosc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPojemnosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPojemnosc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPojemnosc.Location = new System.Drawing.Point(5170, 3);
			this.LabelPojemnosc.Name = "LabelPojemnosc";
			this.LabelPojemnosc.Size = new System.Drawing.Size(58, 13);
			this.LabelPojemnosc.TabIndex = 0;
			this.LabelPojemnosc.TabStop = false;
			this.LabelPojemnosc.Text = "Pojemnosc";
			this.LabelKub.AllowBreak = true;
			this.LabelKub.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKub.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelKub.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKub.Location = new System.Drawing.Point(5075, 3);
			this.LabelKub.Name = "LabelKub";
			this.LabelKub.Size = new System.Drawing.Size(24, 13);
			this.LabelKub.TabIndex = 0;
			this.LabelKub.TabStop = false;
			this.LabelKub.Text = "Kub";
			this.LabelPow.AllowBreak = true;
			this.LabelPow.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPow.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPow.Location = new System.Drawing.Point(4980, 3);
			this.LabelPow.Name = "LabelPow";
			this.LabelPow.Size = new System.Drawing.Size(26, 13);
			this.LabelPow.TabIndex = 0;
			this.LabelPow.TabStop = false;
			this.LabelPow.Text = "Pow";
			this.LabelWarUlepszenia.AllowBreak = true;
			this.LabelWarUlepszenia.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWarUlepszenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWarUlepszenia.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWarUlepszenia.Location = new System.Drawing.Point(4876, 3);
			this.LabelWarUlepszenia.Name = "LabelWarUlepszenia";
			this.LabelWarUlepszenia.Size = new System.Drawing.Size(78, 13);
			this.LabelWarUlepszenia.TabIndex = 0;
			this.LabelWarUlepszenia.TabStop = false;
			this.LabelWarUlepszenia.Text = "WarUlepszenia";
			this.LabelUlgaBO.AllowBreak = true;
			this.LabelUlgaBO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUlgaBO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUlgaBO.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUlgaBO.Location = new System.Drawing.Point(4772, 3);
			this.LabelUlgaBO.Name = "LabelUlgaBO";
			this.LabelUlgaBO.Size = new System.Drawing.Size(42, 13);
			this.LabelUlgaBO.TabIndex = 0;
			this.LabelUlgaBO.TabStop = false;
			this.LabelUlgaBO.Text = "UlgaBO";
			this.LabelDotacNKUPBO.AllowBreak = true;
			this.LabelDotacNKUPBO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDotacNKUPBO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDotacNKUPBO.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDotacNKUPBO.Location = new System.Drawing.Point(4669, 3);
			this.LabelDotacNKUPBO.Name = "LabelDotacNKUPBO";
			this.LabelDotacNKUPBO.Size = new System.Drawing.Size(79, 13);
			this.LabelDotacNKUPBO.TabIndex = 0;
			this.LabelDotacNKUPBO.TabStop = false;
			this.LabelDotacNKUPBO.Text = "DotacNKUPBO";
			this.LabelUDPrzedPrzec.AllowBreak = true;
			this.LabelUDPrzedPrzec.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUDPrzedPrzec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUDPrzedPrzec.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUDPrzedPrzec.Location = new System.Drawing.Point(4565, 3);
			this.LabelUDPrzedPrzec.Name = "LabelUDPrzedPrzec";
			this.LabelUDPrzedPrzec.Size = new System.Drawing.Size(75, 13);
			this.LabelUDPrzedPrzec.TabIndex = 0;
			this.LabelUDPrzedPrzec.TabStop = false;
			this.LabelUDPrzedPrzec.Text = "UDPrzedPrzec";
			this.LabelWPPrzedPrzec.AllowBreak = true;
			this.LabelWPPrzedPrzec.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWPPrzedPrzec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWPPrzedPrzec.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWPPrzedPrzec.Location = new System.Drawing.Point(4461, 3);
			this.LabelWPPrzedPrzec.Name = "LabelWPPrzedPrzec";
			this.LabelWPPrzedPrzec.Size = new System.Drawing.Size(78, 13);
			this.LabelWPPrzedPrzec.TabIndex = 0;
			this.LabelWPPrzedPrzec.TabStop = false;
			this.LabelWPPrzedPrzec.Text = "WPPrzedPrzec";
			this.LabelDzPrzec.AllowBreak = true;
			this.LabelDzPrzec.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzPrzec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDzPrzec.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzPrzec.Location = new System.Drawing.Point(4374, 3);
			this.LabelDzPrzec.Name = "LabelDzPrzec";
			this.LabelDzPrzec.Size = new System.Drawing.Size(45, 13);
			this.LabelDzPrzec.TabIndex = 0;
			this.LabelDzPrzec.TabStop = false;
			this.LabelDzPrzec.Text = "DzPrzec";
			this.LabelDzInw.AllowBreak = true;
			this.LabelDzInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDzInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzInw.Location = new System.Drawing.Point(4286, 3);
			this.LabelDzInw.Name = "LabelDzInw";
			this.LabelDzInw.Size = new System.Drawing.Size(35, 13);
			this.LabelDzInw.TabIndex = 0;
			this.LabelDzInw.TabStop = false;
			this.LabelDzInw.Text = "DzInw";
			this.LabelWyposaz2.AllowBreak = true;
			this.LabelWyposaz2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWyposaz2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWyposaz2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWyposaz2.Location = new System.Drawing.Point(3851, 3);
			this.LabelWyposaz2.Name = "LabelWyposaz2";
			this.LabelWyposaz2.Size = new System.Drawing.Size(55, 13);
			this.LabelWyposaz2.TabIndex = 0;
			this.LabelWyposaz2.TabStop = false;
			this.LabelWyposaz2.Text = "Wyposaz2";
			this.LabelWyposaz1.AllowBreak = true;
			this.LabelWyposaz1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWyposaz1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWyposaz1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWyposaz1.Location = new System.Drawing.Point(3416, 3);
			this.LabelWyposaz1.Name = "LabelWyposaz1";
			this.LabelWyposaz1.Size = new System.Drawing.Size(55, 13);
			this.LabelWyposaz1.TabIndex = 0;
			this.LabelWyposaz1.TabStop = false;
			this.LabelWyposaz1.Text = "Wyposaz1";
			this.LabelInwent.AllowBreak = true;
			this.LabelInwent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelInwent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelInwent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelInwent.Location = new System.Drawing.Point(2981, 3);
			this.LabelInwent.Name = "LabelInwent";
			this.LabelInwent.Size = new System.Drawing.Size(38, 13);
			this.LabelInwent.TabIndex = 0;
			this.LabelInwent.TabStop = false;
			this.LabelInwent.Text = "Inwent";
			this.LabelKonstrukcja.AllowBreak = true;
			this.LabelKonstrukcja.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKonstrukcja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelKonstrukcja.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKonstrukcja.Location = new System.Drawing.Point(2546, 3);
			this.LabelKonstrukcja.Name = "LabelKonstrukcja";
			this.LabelKonstrukcja.Size = new System.Drawing.Size(61, 13);
			this.LabelKonstrukcja.TabIndex = 0;
			this.LabelKonstrukcja.TabStop = false;
			this.LabelKonstrukcja.Text = "Konstrukcja";
			this.LabelWymiar.AllowBreak = true;
			this.LabelWymiar.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWymiar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWymiar.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWymiar.Location = new System.Drawing.Point(2111, 3);
			this.LabelWymiar.Name = "LabelWymiar";
			this.LabelWymiar.Size = new System.Drawing.Size(40, 13);
			this.LabelWymiar.TabIndex = 0;
			this.LabelWymiar.TabStop = false;
			this.LabelWymiar.Text = "Wymiar";
			this.LabelSyDostaw.AllowBreak = true;
			this.LabelSyDostaw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyDostaw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyDostaw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyDostaw.Location = new System.Drawing.Point(2048, 3);
			this.LabelSyDostaw.Name = "LabelSyDostaw";
			this.LabelSyDostaw.Size = new System.Drawing.Size(52, 13);
			this.LabelSyDostaw.TabIndex = 0;
			this.LabelSyDostaw.TabStop = false;
			this.LabelSyDostaw.Text = "SyDostaw";
			this.LabelOpis3.AllowBreak = true;
			this.LabelOpis3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelOpis3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis3.Location = new System.Drawing.Point(1612, 3);
			this.LabelOpis3.Name = "LabelOpis3";
			this.LabelOpis3.Size = new System.Drawing.Size(32, 13);
			this.LabelOpis3.TabIndex = 0;
			this.LabelOpis3.TabStop = false;
			this.LabelOpis3.Text = "Opis3";
			this.LabelOpis2.AllowBreak = true;
			this.LabelOpis2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelOpis2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis2.Location = new System.Drawing.Point(1178, 3);
			this.LabelOpis2.Name = "LabelOpis2";
			this.LabelOpis2.Size = new System.Drawing.Size(32, 13);
			this.LabelOpis2.TabIndex = 0;
			this.LabelOpis2.TabStop = false;
			this.LabelOpis2.Text = "Opis2";
			this.LabelOpis1.AllowBreak = true;
			this.LabelOpis1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelOpis1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis1.Location = new System.Drawing.Point(742, 3);
			this.LabelOpis1.Name = "LabelOpis1";
			this.LabelOpis1.Size = new System.Drawing.Size(32, 13);
			this.LabelOpis1.TabIndex = 0;
			this.LabelOpis1.TabStop = false;
			this.LabelOpis1.Text = "Opis1";
			this.LabelSyMod.AllowBreak = true;
			this.LabelSyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyMod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyMod.Location = new System.Drawing.Point(679, 3);
			this.LabelSyMod.Name = "LabelSyMod";
			this.LabelSyMod.Size = new System.Drawing.Size(38, 13);
			this.LabelSyMod.TabIndex = 0;
			this.LabelSyMod.TabStop = false;
			this.LabelSyMod.Text = "SyMod";
			this.LabelSyStan.AllowBreak = true;
			this.LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyStan.Location = new System.Drawing.Point(615, 3);
			this.LabelSyStan.Name = "LabelSyStan";
			this.LabelSyStan.Size = new System.Drawing.Size(39, 13);
			this.LabelSyStan.TabIndex = 0;
			this.LabelSyStan.TabStop = false;
			this.LabelSyStan.Text = "SyStan";
			this.LabelSyZak.AllowBreak = true;
			this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyZak.Location = new System.Drawing.Point(569, 3);
			this.LabelSyZak.Name = "LabelSyZak";
			this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
			this.LabelSyZak.TabIndex = 0;
			this.LabelSyZak.TabStop = false;
			this.LabelSyZak.Text = "SyZak";
			this.LabelNazwa.AllowBreak = true;
			this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa.Location = new System.Drawing.Point(234, 3);
			this.LabelNazwa.Name = "LabelNazwa";
			this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
			this.LabelNazwa.TabIndex = 0;
			this.LabelNazwa.TabStop = false;
			this.LabelNazwa.Text = "Nazwa";
			this.LabelNrInw.AllowBreak = true;
			this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrInw.Location = new System.Drawing.Point(139, 3);
			this.LabelNrInw.Name = "LabelNrInw";
			this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
			this.LabelNrInw.TabIndex = 0;
			this.LabelNrInw.TabStop = false;
			this.LabelNrInw.Text = "NrInw";
			this.LabelDSP.AllowBreak = true;
			this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDSP.Location = new System.Drawing.Point(91, 3);
			this.LabelDSP.Name = "LabelDSP";
			this.LabelDSP.Size = new System.Drawing.Size(28, 13);
			this.LabelDSP.TabIndex = 0;
			this.LabelDSP.TabStop = false;
			this.LabelDSP.Text = "DSP";
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(48, 3);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRST";
			this.LabelRokS.AllowBreak = true;
			this.LabelRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRokS.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokS.Location = new System.Drawing.Point(5, 3);
			this.LabelRokS.Name = "LabelRokS";
			this.LabelRokS.Size = new System.Drawing.Size(32, 13);
			this.LabelRokS.TabIndex = 0;
			this.LabelRokS.TabStop = false;
			this.LabelRokS.Text = "RokS";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(7335, 272);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = DockStyle.Right;
			this.Controls.Add(this.LabelRokS);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.LabelDSP);
			this.Controls.Add(this.LabelNrInw);
			this.Controls.Add(this.LabelNazwa);
			this.Controls.Add(this.LabelSyZak);
			this.Controls.Add(this.LabelSyStan);
			this.Controls.Add(this.LabelSyMod);
			this.Controls.Add(this.LabelOpis1);
			this.Controls.Add(this.LabelOpis2);
			this.Controls.Add(this.LabelOpis3);
			this.Controls.Add(this.LabelSyDostaw);
			this.Controls.Add(this.LabelWymiar);
			this.Controls.Add(this.LabelKonstrukcja);
			this.Controls.Add(this.LabelInwent);
			this.Controls.Add(this.LabelWyposaz1);
			this.Controls.Add(this.LabelWyposaz2);
			this.Controls.Add(this.LabelDzInw);
			this.Controls.Add(this.LabelDzPrzec);
			this.Controls.Add(this.LabelWPPrzedPrzec);
			this.Controls.Add(this.LabelUDPrzedPrzec);
			this.Controls.Add(this.LabelDotacNKUPBO);
			this.Controls.Add(this.LabelUlgaBO);
			this.Controls.Add(this.LabelWarUlepszenia);
			this.Controls.Add(this.LabelPow);
			this.Controls.Add(this.LabelKub);
			this.Controls.Add(this.LabelPojemnosc);
			this.Controls.Add(this.LabelPojazd);
			this.Controls.Add(this.LabelUbezp);
			this.Controls.Add(this.LabelWskPrzychCa);
			this.Controls.Add(this.LabelWskPrzychCz);
			this.Controls.Add(this.LabelWskRozchCa);
			this.Controls.Add(this.LabelWskRozchCz);
			this.Controls.Add(this.LabelWskPrzeceny);
			this.Controls.Add(this.LabelWskZmianKRST);
			this.Controls.Add(this.LabelWskUzywania);
			this.Controls.Add(this.LabelWskUlepszenia);
			this.Controls.Add(this.LabelWskWNP);
			this.Controls.Add(this.LabelRokPlanUm);
			this.Controls.Add(this.LabelMiesPlanUm);
			this.Controls.Add(this.LabelRokFaktUm);
			this.Controls.Add(this.LabelMiesFaktUm);
			this.Controls.Add(this.LabelRokProd);
			this.Controls.Add(this.LabelMiesProd);
			this.Controls.Add(this.LabelGrNum);
			this.Controls.Add(this.LabelNrDok);
			this.Controls.Add(this.LabelNotatki);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(7339, 294);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_KaOpisTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
