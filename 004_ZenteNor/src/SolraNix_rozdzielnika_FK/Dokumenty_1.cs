#pragma warning disable 109
namespace ZenteNor.SolraNix_rozdzielnika_FK {
/// <summary>
/// Scans the chosen year and month's fixed-asset documents that are not yet transferred, and hands
/// each one carrying an acquisition, disposal or unreallocated modernization/write-off flag to
/// Link_Create_3 as an error line.
/// </summary>
public class Dokumenty_1 // AlwaysQuery, Threads 
{
	public KMPRuntime.Flow.ExecutionControl executionControl; // Control Flow
	public KMPRuntime.Lang.FieldStack reflect;
	[KMPRuntime.Attribute.ParentProgram(false, true)]
	public Rozdzielnik_DOD parent;
	public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper(); // Wszystkie dokumenty : AMDokOper
	public KMPRuntime.Database.DataEngine DataSourcetableAMDokOper;
	public Link_Create_3 TaskLink_Create_3; // Link_AlwaysQuery : [SolraNix_Rozdzielnika_FK]
	
	public Dokumenty_1()
	{
		RegisterFields (); // Rejestracja bazy/pól
	}
	
	public Dokumenty_1 (Rozdzielnik_DOD parentControl)
	{
		parent = parentControl;
		
		RegisterFields (); // Rejestracja bazy/pól
	}

	private void RegisterFields()
	{
		reflect = new KMPRuntime.Lang.FieldStack (this, false);
		
		tableAMDokOper.RegisterRok (reflect); // Rok
		tableAMDokOper.RegisterMies (reflect); // Miesiąc
		tableAMDokOper.RegisterKRST (reflect); // Rodzaj środka
		tableAMDokOper.RegisterNrInw (reflect); // Identyfikator
		tableAMDokOper.RegisterSyZak (reflect); // Systemowy miejsca powstania kosztu
		tableAMDokOper.RegisterPrzeTran (reflect); // Przetransportowany
		tableAMDokOper.RegisterWskPrzychCa (reflect); // Wskaźnik przychodów grupy aktywow
		tableAMDokOper.RegisterWskPrzychCz (reflect); // Wskaźnik przychodów części składowych
		tableAMDokOper.RegisterWskRozchCa (reflect); // Wskaźnik rozchodów grupy aktywów
		tableAMDokOper.RegisterWskRozchCz (reflect); // Wskaźnik rozchodów części składowych
		tableAMDokOper.RegisterWskModOdpisu (reflect); // Wskaźnik modernizacji/odpisu
		tableAMDokOper.RegisterWskPrzerzutu (reflect); // Wskaźnik przerzutu
		tableAMDokOper.RegisterSyDok (reflect); // Systemowy Rodzaju dokumentu finansowo-księgowego
		tableAMDokOper.RegisterNR_dokumentu (reflect); // Systemowy Numer dokumentu finansowo-księgowego
	}
 
	private void ResetDirty()
	{
		tableAMDokOper.ResetDirty ();
	}
	
	/// <summary>
	/// Each call returns a new instance, so no row state carries over between runs.
	/// </summary>
	public static Dokumenty_1 Provide( Rozdzielnik_DOD parentControl ) // AlwaysQuery, Threads
	{
		return new Dokumenty_1( parentControl );
	}

	private void RowInitialize() // AlwaysQuery
	{
		// Modernization/write-off only counts when the reallocation flag is off; any acquisition
		// or disposal flag counts on its own. A row with only WskModOdpisu and WskPrzerzutu both
		// true adds no line.
		if (tableAMDokOper.WskPrzychCa || tableAMDokOper.WskPrzychCz || tableAMDokOper.WskRozchCa || tableAMDokOper.WskRozchCz || (tableAMDokOper.WskModOdpisu && !tableAMDokOper.WskPrzerzutu)) {
			// A new link task is built for every flagged row, and the field keeps only the last
			// one, which Terminate and CloseForm then reach.
			TaskLink_Create_3 = ZenteNor.SolraNix_rozdzielnika_FK.Link_Create_3.Provide (this);
			// Error 168 with the document type and number; the number is formatted with "#7"
			// before it joins the text.
			TaskLink_Create_3.Run (168, "Istnieje dokument " + tableAMDokOper.SyDok + " nr " + KMPRuntime.Lang.Language.Str (tableAMDokOper.NR_dokumentu, "#7"));
		}
	}

	private void InitDatabase()
	{
		executionControl.RestoreCurrentMode (); // FilterSelectQuery
		tableAMDokOper.SetFields ("Rok,Mies,KRST,NrInw,SyZak,PrzeTran,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskModOdpisu,WskPrzerzutu,SyDok,NR_dokumentu"); // FilterSelectQuery
		tableAMDokOper.CreateTable (); // FilterSelectQuery
		// Only the Min parameters appear in the filter, so it is an exact match on year, month and
		// the not-transferred flag; the Max parameters are added but unused here.
		tableAMDokOper.SetWhereFilter ("(Rok = @RokMin) AND (Mies = @MiesMin) AND (PrzeTran = @PrzeTranMin)"); // FilterSelectQuery
		// A custom sort from the execution control takes precedence over the first key of the
		// table.
		tableAMDokOper.SetOrder (executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey (1, true)); // FilterSelectQuery
		DataSourcetableAMDokOper = tableAMDokOper.GetSource (); // FilterSelectQuery
		// With no data source the parameters are never added, and DataInitialize then reports no
		// rows, so the loop ends at once.
		if (DataSourcetableAMDokOper != null) {
			DataSourcetableAMDokOper.AddQuery ("RokMin", tableAMDokOper.PrepareRok (parent.parent.PAR_Rok_AMOR.Rok)); // FilterSelectQuery
			DataSourcetableAMDokOper.AddQuery ("RokMax", tableAMDokOper.PrepareRok (parent.parent.PAR_Rok_AMOR.Rok)); // FilterSelectQuery
			DataSourcetableAMDokOper.AddQuery ("MiesMin", tableAMDokOper.PrepareMies (parent.parent.PAR_Mc_AMOR.Miesiac)); // FilterSelectQuery
			DataSourcetableAMDokOper.AddQuery ("MiesMax", tableAMDokOper.PrepareMies (parent.parent.PAR_Mc_AMOR.Miesiac)); // FilterSelectQuery
			// Only documents with PrzeTran false are checked; transferred ones are outside the
			// check.
			DataSourcetableAMDokOper.AddQuery ("PrzeTranMin" , tableAMDokOper.PreparePrzeTran (false)); // FilterSelectQuery
			DataSourcetableAMDokOper.AddQuery ("PrzeTranMax" , tableAMDokOper.PreparePrzeTran (false)); // FilterSelectQuery
			DataSourcetableAMDokOper.InitSource (); // FilterSelectQuery
		}
	}

	public virtual void Run()
	{
		executionControl = new KMPRuntime.Flow.ExecutionControl ('M', true, true, true, true); // Task
		KMPRuntime.Flow.FormStack.Stack.Add( executionControl );
		InitDatabase();
		// Rows are read by index until RowLoadData returns false, so the loop ends at the first
		// index past the result set.
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
			// The check runs before any write, while the fields still hold the row just read.
			RowInitialize (); // AlwaysQuery
			if( executionControl.IsCreateMode ) {
				tableAMDokOper.Insert (); // Create
			}
			if( executionControl.IsUpdateMode ) {
				tableAMDokOper.Update (); // Update
			}
			if( executionControl.IsDeleteMode ) {
				tableAMDokOper.Delete (); // Delete
			}
			executionControl.ApplicationEvents();
		}
		// Terminate runs before the control is taken off the form stack, so the link task is
		// closed while this task is still current.
		Terminate();
		KMPRuntime.Flow.FormStack.Stack.Remove( executionControl );
	}
	
	public virtual void Terminate()
	{
		if (TaskLink_Create_3 != null) {
			TaskLink_Create_3.Terminate ();
		}
	}
	
	public virtual void CloseForm()
	{
		if (TaskLink_Create_3 != null) {
			TaskLink_Create_3.CloseForm ();
		}
	}
	
	public virtual bool RowLoadData( int RowNumber )
	{
		executionControl.DisableKeys = true;

		bool isDataLoaded = DataInitialize( RowNumber ); // InitRow

		executionControl.CurrentDataRow = RowNumber;
		
		// Always false, so the outcome depends only on whether DataInitialize loaded a row.
		bool skipRow = false;
		
		if (isDataLoaded && !skipRow) {
			ResetDirty ();
			executionControl.DisableKeys = false;
			return true;
		} else {
			ResetDirty ();
			executionControl.DisableKeys = false;
			return false;
		}
	}

	private bool DataInitialize( int RowNumber ) // FilterSelectQuery
	{
		// In create mode no row is read; fields are cleared to zero, empty or false and true is
		// returned every time.
		if (!executionControl.IsCreateMode) {
			tableAMDokOper.ResetIdentity (); // InitRow
			if (DataSourcetableAMDokOper == null) return false; // FilterSelectQuery
			if (!DataSourcetableAMDokOper.HasRow (RowNumber)) return false; // FilterSelectQuery
			System.Data.DataRowView row = DataSourcetableAMDokOper.ReadRow (RowNumber); // FilterSelectQuery
			tableAMDokOper.ReadIdentity ( row ); // Indeksy tabeli bazowej tabeli bazowej
			tableAMDokOper.ReadRok ( row ); // Rok
			tableAMDokOper.ReadMies ( row ); // Miesiąc
			tableAMDokOper.ReadKRST ( row ); // Rodzaj środka
			tableAMDokOper.ReadNrInw ( row ); // Identyfikator
			tableAMDokOper.ReadSyZak ( row ); // Systemowy miejsca powstania kosztu
			tableAMDokOper.ReadPrzeTran ( row ); // Przetransportowany
			tableAMDokOper.ReadWskPrzychCa ( row ); // Wskaźnik przychodów grupy aktywow
			tableAMDokOper.ReadWskPrzychCz ( row ); // Wskaźnik przychodów części składowych
			tableAMDokOper.ReadWskRozchCa ( row ); // Wskaźnik rozchodów grupy aktywów
			tableAMDokOper.ReadWskRozchCz ( row ); // Wskaźnik rozchodów części składowych
			tableAMDokOper.ReadWskModOdpisu ( row ); // Wskaźnik modernizacji/odpisu
			tableAMDokOper.ReadWskPrzerzutu ( row ); // Wskaźnik przerzutu
			tableAMDokOper.ReadSyDok ( row ); // Systemowy Rodzaju dokumentu finansowo-księgowego
			tableAMDokOper.ReadNR_dokumentu ( row ); // Systemowy Numer dokumentu finansowo-księgowego
		} else {
			tableAMDokOper.ResetIdentity (); // ClearRow
			tableAMDokOper.Rok = 0L; // Rok
			tableAMDokOper.Mies = 0L; // Miesiąc
			tableAMDokOper.KRST = 0L; // Rodzaj środka
			tableAMDokOper.NrInw = ""; // Identyfikator
			tableAMDokOper.SyZak = 0L; // Systemowy miejsca powstania kosztu
			tableAMDokOper.PrzeTran = false; // Przetransportowany
			tableAMDokOper.WskPrzychCa = false; // Wskaźnik przychodów grupy aktywow
			tableAMDokOper.WskPrzychCz = false; // Wskaźnik przychodów części składowych
			tableAMDokOper.WskRozchCa = false; // Wskaźnik rozchodów grupy aktywów
			tableAMDokOper.WskRozchCz = false; // Wskaźnik rozchodów części składowych
			tableAMDokOper.WskModOdpisu = false; // Wskaźnik modernizacji/odpisu
			tableAMDokOper.WskPrzerzutu = false; // Wskaźnik przerzutu
			tableAMDokOper.SyDok = ""; // Systemowy Rodzaju dokumentu finansowo-księgowego
			tableAMDokOper.NR_dokumentu = 0L; // Systemowy Numer dokumentu finansowo-księgowego
		}
		return true;
	}
	
	public virtual bool ProcessKeys (bool sendKeyBack)
	{
		if (TaskLink_Create_3 != null) // Procesor klawiszy
		{
			TaskLink_Create_3.ProcessKeys (sendKeyBack);
		}
		return false;
	}
}
}
