/*
 * Writes one error line to the report table for the current user, under a key built from the
 * amortisation year and month and the parent's current cost row, and sets the top-level program's
 * error flag. Run(int?, string) stores the error number and text without raising change events,
 * then calls Run. Run registers an execution control, sets the flag, prepares the query and loops
 * through RowLoadData, which lets one row through. That row is looked up by operator and key,
 * blanked, filled with the parameters by RowInitialize and written.
 */
#pragma warning disable 109
namespace ZenteNor.SolraNix_rozdzielnika_FK {
public class Link_Create_2 // Threads 
{
	/// <summary>
	/// Used both to print and to parse PAR_Nr_Bledu in PAR_Nr_Bledu_String.
	/// </summary>
	private const string format_PAR_Nr_Bledu = "###";
	public KMPRuntime.Flow.ExecutionControl executionControl; // Control Flow
	public KMPRuntime.Lang.FieldStack reflect;
	/// <summary>
	/// Raw store behind PAR_Nr_Bledu. Run(int?, string) and the registered raw setter write here
	/// directly, which skips the dirty flag and the change event.
	/// </summary>
	public int field_PAR_Nr_Bledu;
	public bool isDirty_PAR_Nr_Bledu;
	[KMPRuntime.Attribute.ParentProgram(false, true)]
	public ZenteNor.SolraNix_rozdzielnika_FK.Rozdzielnik_DOD parent;
	private RalsaDex.DataS_Opis data_PAR_Tresc = new RalsaDex.DataS_Opis();
	public RalsaDex.TableRaport tableRaportLink3 = new RalsaDex.TableRaport(); // Raport : Raport
	private KMPRuntime.Database.DataEngine DataSource3tableRaport;
	public event System.EventHandler eventUpdate_PAR_Nr_Bledu; // UpdateHandler (Class)
	private void RaisePAR_Nr_BleduChanged()
	{
		if (eventUpdate_PAR_Nr_Bledu != null)
			eventUpdate_PAR_Nr_Bledu (this, null);
	}
	
	public Link_Create_2()
	{
		RegisterFields (); // Rejestracja bazy/pól
	}
	
	public Link_Create_2 (ZenteNor.SolraNix_rozdzielnika_FK.Rozdzielnik_DOD parentControl)
	{
		parent = parentControl;
		
		RegisterFields (); // Rejestracja bazy/pól
	}

	public virtual string FormatPAR_Nr_Bledu
	{
		get {
			return format_PAR_Nr_Bledu;
		}
	}

	public virtual int PAR_Nr_Bledu
	{
		set {
			// Only a real change marks the value dirty and raises eventUpdate_PAR_Nr_Bledu.
			// Assigning the same value again does nothing.
			if (field_PAR_Nr_Bledu != value) {
				field_PAR_Nr_Bledu = value;
				isDirty_PAR_Nr_Bledu = true;
				RaisePAR_Nr_BleduChanged ();
			}
		}
		
		get {
			return field_PAR_Nr_Bledu;
		}

	}

	public virtual string PAR_Nr_Bledu_String
	{
		get {
			return KMPRuntime.Lang.Language.Str (PAR_Nr_Bledu, format_PAR_Nr_Bledu);
		}

		set {
			PAR_Nr_Bledu = KMPRuntime.Lang.Language.ValInt (value, format_PAR_Nr_Bledu);
		}
	}

	public virtual RalsaDex.DataS_Opis PAR_Tresc
	{
		get {
			return data_PAR_Tresc;
		}
	}

	private void RegisterFields()
	{
		reflect = new KMPRuntime.Lang.FieldStack (this, false);
		// Registers four delegates: a getter, a setter through the property (dirty flag and
		// event), a raw setter straight to the field, and the dirty check. This lets reflect write
		// the parameter either way.
		reflect.Register ("PAR Nr Bledu", null, typeof(int), () => { return PAR_Nr_Bledu; }, val => { PAR_Nr_Bledu = (int)val; }, val => { field_PAR_Nr_Bledu = (int)val; }, () => { return isDirty_PAR_Nr_Bledu; });
		data_PAR_Tresc.Register (reflect, "PAR Tresc");
		tableRaportLink3.RegisterOperator (reflect); // Operator
		tableRaportLink3.RegisterKlucz (reflect); // Klucz
		tableRaportLink3.RegisterSOpis (reflect); // S_Opis
		tableRaportLink3.RegisterNrBledu (reflect); // Nr Bledu
	}
 
	private void ResetDirty()
	{
		// Called after each row load, so values assigned while loading are not counted as changes.
		isDirty_PAR_Nr_Bledu = false;
		PAR_Tresc.isDirty_S_Opis = false;
		tableRaportLink3.ResetDirty ();
	}
	
	public static Link_Create_2 Provide( ZenteNor.SolraNix_rozdzielnika_FK.Rozdzielnik_DOD parentControl ) // Threads
	{
		return new Link_Create_2( parentControl );
	}

	private void TaskInitialize() // TaskInitialize
	{
		// Set before the query and the loop, so the flag is on even if no report row is written.
		parent.parent.RET_Sa_bledy = true;
	}

	private void RowInitialize() 
	{
		// Runs after DataInitialize has cleared S_Opis and NrBledu, so the written row carries the
		// values passed to Run(int?, string).
		tableRaportLink3.SOpis.S_Opis = PAR_Tresc.S_Opis; // Opis
		tableRaportLink3.NrBledu = PAR_Nr_Bledu; // Nr Bledu
	}

	private void InitDatabase()
	{
		tableRaportLink3.SetFields ("Operator,Klucz,SOpis,NrBledu"); // AllQuery
		tableRaportLink3.CreateTable (); // AllQuery
		// @OperatorMin and @KluczMin are bound later in DataInitialize, because the key depends on
		// the parent's row at load time.
		tableRaportLink3.SetWhereFilter ("(Operator = @OperatorMin) AND (Klucz = @KluczMin)"); // AllQuery
		tableRaportLink3.SetOrder (tableRaportLink3.GetKey (1, true)); // AllQuery
		DataSource3tableRaport = tableRaportLink3.GetSource (); // AllQuery
	}

	public virtual void Run()
	{
		executionControl = new KMPRuntime.Flow.ExecutionControl ('M', true, true, true, true); // Task
		KMPRuntime.Flow.FormStack.Stack.Add( executionControl );
		TaskInitialize();
		InitDatabase();
		// Every mode branch calls the same Write. Which branches run depends on the flags of the
		// ExecutionControl created above.
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
			RowInitialize (); // AllQuery
			if( executionControl.IsCreateMode ) {
				tableRaportLink3.Write (); // Create
			}
			if( executionControl.IsUpdateMode ) {
				tableRaportLink3.Write (); // Update
			}
			if( executionControl.IsSelectMode ) {
				tableRaportLink3.Write (); // Read
			}
			if( executionControl.IsDeleteMode ) {
				tableRaportLink3.Write (); // Delete
			}
			executionControl.ApplicationEvents();
		}
		Terminate();
		KMPRuntime.Flow.FormStack.Stack.Remove( executionControl );
	}
	
	public virtual void Run (int ? ParamPAR_Nr_Bledu, string ParamPAR_Tresc)
	{
		// A null number keeps the earlier field value. The text is always replaced after passing
		// through ZeroStr with the S_Opis format.
		if (ParamPAR_Nr_Bledu != null)
			field_PAR_Nr_Bledu = (int)ParamPAR_Nr_Bledu;
		PAR_Tresc.field_S_Opis = KMPRuntime.Lang.Language.ZeroStr (ParamPAR_Tresc, PAR_Tresc.FormatS_Opis);
		Run();
	}	

	public virtual void Terminate()
	{
	}
	
	public virtual void CloseForm()
	{
	}

	public virtual bool RowLoadData( int RowNumber ) // LoadWhile
	{
		executionControl.DisableKeys = true;
		bool isDataLoaded;
		bool skipRow = true;
		// The first call stores 0 in CurrentDataRow. The second call therefore returns here and
		// ends Run's loop, so the loop body runs at most once.
		if (executionControl.CurrentDataRow != -1) {
			if (skipRow) {
				executionControl.DisableKeys = false;
				return false;
			}
		}
		isDataLoaded = DataInitialize( RowNumber ); // InitRow

		executionControl.CurrentDataRow = RowNumber;
		
		if (isDataLoaded) {
			ResetDirty ();
			executionControl.DisableKeys = false;
			return true;
		} else {
			ResetDirty ();
			executionControl.DisableKeys = false;
			return false;
		}
	}

	private bool DataInitialize( int RowNumber ) // AllQuery
	{
			tableRaportLink3.ResetIdentity (); // InitRow
			// Parameters are bound again and the source reinitialised on each load, so the lookup
			// uses the parent's row current at that moment.
			if (DataSource3tableRaport != null) { // AllQuery
				DataSource3tableRaport.AddQuery ("OperatorMin", tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User (0).ToUpper ())); // AllQuery
				DataSource3tableRaport.AddQuery ("OperatorMax", tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User (0).ToUpper ())); // AllQuery
				// The key joins the year, month, KRST, NrInw index and SyZak strings in that
				// order. The same expression fills Klucz.Komentarz below, so the lookup and the
				// written row use the same key.
				DataSource3tableRaport.AddQuery ("KluczMin" ,
					tableRaportLink3.PrepareKlucz (KMPRuntime.Lang.Language.Str (parent.parent.PAR_Rok_AMOR.Rok, "#4") + KMPRuntime.Lang.Language.Str (parent.parent.PAR_Mc_AMOR.Miesiac, "#2") + KMPRuntime.Lang.Language.Str (parent.tableRozKoszDodZd.KRST.KRST, "#3") + parent.tableRozKoszDodZd.NrInw.S_Indeks + KMPRuntime.Lang.Language.Str (parent.tableRozKoszDodZd.SyZak.SY_zakladu_Z, "#3P0Z0"))); // AllQuery
				DataSource3tableRaport.AddQuery ("KluczMax" ,
					tableRaportLink3.PrepareKlucz (KMPRuntime.Lang.Language.Str (parent.parent.PAR_Rok_AMOR.Rok, "#4") + KMPRuntime.Lang.Language.Str (parent.parent.PAR_Mc_AMOR.Miesiac, "#2") + KMPRuntime.Lang.Language.Str (parent.tableRozKoszDodZd.KRST.KRST, "#3") + parent.tableRozKoszDodZd.NrInw.S_Indeks + KMPRuntime.Lang.Language.Str (parent.tableRozKoszDodZd.SyZak.SY_zakladu_Z, "#3P0Z0"))); // AllQuery
				DataSource3tableRaport.ReinitSource (); // AllQuery
				// If a report row with this operator and key already exists, its identity is read
				// before Write. Otherwise the identity stays as ResetIdentity left it.
				if (DataSource3tableRaport.HasRow(0)) tableRaportLink3.ReadIdentity(DataSource3tableRaport.ReadRow(0));
			}
			// Upper-cased first user name, the same value bound to @OperatorMin.
			tableRaportLink3.Operator.Operator = KMPRuntime.Auth.Users.User (0).ToUpper (); // Operator
			tableRaportLink3.Klucz.Komentarz = KMPRuntime.Lang.Language.Str (parent.parent.PAR_Rok_AMOR.Rok, "#4") + KMPRuntime.Lang.Language.Str (parent.parent.PAR_Mc_AMOR.Miesiac, "#2") + KMPRuntime.Lang.Language.Str (parent.tableRozKoszDodZd.KRST.KRST, "#3") + parent.tableRozKoszDodZd.NrInw.S_Indeks + KMPRuntime.Lang.Language.Str (parent.tableRozKoszDodZd.SyZak.SY_zakladu_Z, "#3P0Z0"); // Klucz
			tableRaportLink3.SOpis.S_Opis = ""; // S_Opis
			tableRaportLink3.NrBledu = 0; // Nr Bledu
		
		return true;
	}
	
	public virtual bool ProcessKeys (bool sendKeyBack)
	{
		return false;
	}
}
}
