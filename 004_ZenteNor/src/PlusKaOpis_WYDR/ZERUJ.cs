/*
 * Walks the DefPrzegl rows that match the grandparent's PAR_Baza and PAR_Ident_ values, have
 * NrKolumny at least 1 and have Podsumowywac true. For each row it loads the ROB_Sumy_wydruku row
 * keyed by that column number and PAR_Znak_OnChange, sets its Wartosc.S_Kwota to 0 and writes it
 * back with Update. Run must create executionControl before InitDatabase, which reads its mode and
 * custom sort, and before the row loop. Update handlers reload the linked sum row when
 * PAR_Znak_OnChange or the column number changes. DataInitialize detaches them while it fills
 * fields and reattaches them after, so loading a row does not set off reloads of its own.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusKaOpis_WYDR
{

public class ZERUJ
{
	//Deklaracje
	private const string format_PAR_Znak_OnChange = "X";
	public ExecutionControl executionControl;
	public FieldStack reflect;
	public bool isDirty_PAR_Znak_OnChange;

	[ParentProgram(false, true)]
	public Wydruk parent;

	public TableDefPrzegl tableDefPrzegl = new TableDefPrzegl();
	public TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink7 = new TableROB_Sumy_wydruku();

	public DataEngine DataSourcetableDefPrzegl;
	private DataEngine DataSource7tableROB_Sumy_wydruku;
	public string field_PAR_Znak_OnChange = Language.ZeroStr("", "X");
	//Deklaracje event
	private EventHandler handlerUpdate_PAR_Znak_OnChange;

	public ZERUJ()
	{
		RegisterFields();
	}

	public ZERUJ(Wydruk parentControl)
	{
		parent = parentControl;
		RegisterFields();
	}

	public virtual  string FormatPAR_Znak_OnChange
	{
		get {return format_PAR_Znak_OnChange;}
	}
	public virtual  string PAR_Znak_OnChange
	{
		get {return field_PAR_Znak_OnChange;}
		set
		{
			// The value is normalized with the "X" format before the comparison, so a write that
			// normalizes to the current value changes nothing, sets no dirty flag and raises no
			// event.
			if (field_PAR_Znak_OnChange != Language.ZeroStr(value,"X"))
			{
				field_PAR_Znak_OnChange = Language.ZeroStr(value,"X");
				isDirty_PAR_Znak_OnChange = true;
				if (handlerUpdate_PAR_Znak_OnChange != null)
				{
					handlerUpdate_PAR_Znak_OnChange(this, null);
				}
			}
	}
	}

	public event EventHandler eventUpdate_PAR_Znak_OnChange
	{
		// Synchronized accessors lock the instance, so concurrent subscribe and unsubscribe calls
		// cannot lose each other's delegates.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add {handlerUpdate_PAR_Znak_OnChange = (EventHandler)Delegate.Combine(handlerUpdate_PAR_Znak_OnChange, value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove {handlerUpdate_PAR_Znak_OnChange = (EventHandler)Delegate.Remove(handlerUpdate_PAR_Znak_OnChange, value);}
	}
	/// <summary>
	/// Both update handlers do the same thing: a change to either key of the sum row re-runs the
	/// lookup so the loaded row matches the new key.
	/// </summary>
	private void Update_PAR_Znak_OnChange(object sender, EventArgs e)
	{
		LoadTableRow7tableROB_Sumy_wydruku();
	}
	private void Update_NrKolumnyTableDefPrzegl(object sender, EventArgs e)
	{
		LoadTableRow7tableROB_Sumy_wydruku();
	}
	/// <summary>
	/// Rebinds the lookup parameters to the current column number and PAR_Znak_OnChange, re-runs
	/// the source and reads its first row. For example, column 3 with the flag "A" loads the sum
	/// row whose NrSumy is 3 and whose ZnakOnChange is "A".
	/// </summary>
	private void LoadTableRow7tableROB_Sumy_wydruku()
	{
		if (DataSource7tableROB_Sumy_wydruku != null)
		{
			DataSource7tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink7.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
			DataSource7tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink7.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
			DataSource7tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange(PAR_Znak_OnChange));
			DataSource7tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange(PAR_Znak_OnChange));
			DataSource7tableROB_Sumy_wydruku.ReinitSource();
		}
		if (DataSource7tableROB_Sumy_wydruku != null)
		{
			if (DataSource7tableROB_Sumy_wydruku.HasRow(0))
			{
				DataRowView row7 = DataSource7tableROB_Sumy_wydruku.ReadRow(0);
				tableROB_Sumy_wydrukuLink7.ReadIdentity(row7);
				tableROB_Sumy_wydrukuLink7.ReadNrSumy(row7);
				tableROB_Sumy_wydrukuLink7.ReadZnakOnChange(row7);
				tableROB_Sumy_wydrukuLink7.ReadWartosc(row7);
			}
			else
			{
				tableROB_Sumy_wydrukuLink7.ResetIdentity();
				tableROB_Sumy_wydrukuLink7.NrSumy.Nr_kolejny = 0;
				tableROB_Sumy_wydrukuLink7.ZnakOnChange = "";
				tableROB_Sumy_wydrukuLink7.Wartosc.S_Kwota = 0;
			}
		}
	}

	//Obsługa Update event
	private void RegisterUpdateHandlers()
	{
		//Rejestracja eventów Update
		handlerUpdate_PAR_Znak_OnChange += new EventHandler(Update_PAR_Znak_OnChange);
		// Attaches to the handler field directly rather than through the synchronized event
		// accessor.
		tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny += new EventHandler(Update_NrKolumnyTableDefPrzegl);
	}

	private void UnregisterUpdateHandlers()
	{
		//Wyrejestrowanie wszystkich eventów Update
		handlerUpdate_PAR_Znak_OnChange -= new EventHandler(Update_PAR_Znak_OnChange);
		tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny -= new EventHandler(Update_NrKolumnyTableDefPrzegl);
	}

	//Rejestracja pól w reflekcji
	private void RegisterFields()
	{
		// Registers the parameter and the columns that InitDatabase selects. Only three of the sum
		// table's columns are registered, since its identity is read separately.
		reflect = new FieldStack(this, false);
		reflect.Register("PAR Znak OnChange", null, typeof(string), delegate { return PAR_Znak_OnChange; }, delegate(object val) { PAR_Znak_OnChange = (string)val; }, delegate(object val) { field_PAR_Znak_OnChange = (string)val; }, delegate { return isDirty_PAR_Znak_OnChange; });
		tableDefPrzegl.RegisterBAZA(reflect);
		tableDefPrzegl.RegisterSymbol(reflect);
		tableDefPrzegl.RegisterNrKolumny(reflect);
		tableDefPrzegl.RegisterPodsumowywac(reflect);
		tableROB_Sumy_wydrukuLink7.RegisterNrSumy(reflect);
		tableROB_Sumy_wydrukuLink7.RegisterZnakOnChange(reflect);
		tableROB_Sumy_wydrukuLink7.RegisterWartosc(reflect);
	}

	/// <summary>
	/// Clears the dirty flags of the parameter and of both table buffers, so values just loaded do
	/// not count as edits.
	/// </summary>
	private void ResetDirty()
	{
		isDirty_PAR_Znak_OnChange = false;
		tableDefPrzegl.ResetDirty();
		tableROB_Sumy_wydrukuLink7.ResetDirty();
	}

	//Metoda inicjująca dla NestedBlockProgram
	public static ZERUJ Provide(Wydruk parentControl)
	{
		ZERUJ form = new ZERUJ(parentControl);
		return form;
	}

	//Ustawia dane powiązane dla Row
	private void RowInitialize()
	{
		// Runs after each row has loaded, so it overrides the Wartosc value read from the sum row
		// before the Update call writes it back.
		tableROB_Sumy_wydrukuLink7.Wartosc.S_Kwota = 0;
	}

	//Inicjalizuje nazwy tabel
	private void InitDatabase()
	{
		//Odtwórz właściwy tryb
		executionControl.RestoreCurrentMode();
		tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,Podsumowywac");
		tableDefPrzegl.CreateTable();
		// Each "@...MinOption = 1" term lets an option switch off its BAZA or Symbol condition.
		// NrKolumny and Podsumowywac are always filtered.
		tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin))) AND (NrKolumny >= @NrKolumnyMin) AND (Podsumowywac = @PodsumowywacMin)");
		// A custom sort on executionControl takes precedence; otherwise the rows are ordered by
		// the table's key 1.
		tableDefPrzegl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefPrzegl.GetKey(1, true));
		DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
		if (DataSourcetableDefPrzegl != null)
		{
			// BAZA and Symbol are bound as options, which match the option switches in the filter.
			// NrKolumny and Podsumowywac are bound as plain query parameters.
			DataSourcetableDefPrzegl.AddOption("BAZAMin", tableDefPrzegl.PrepareBAZA(parent.parent.parent.PAR_Baza.SySlownik));
			DataSourcetableDefPrzegl.AddOption("BAZAMax", tableDefPrzegl.PrepareBAZA(parent.parent.parent.PAR_Baza.SySlownik));
			DataSourcetableDefPrzegl.AddOption("SymbolMin", tableDefPrzegl.PrepareSymbol(parent.parent.parent.PAR_Ident_.Operator));
			DataSourcetableDefPrzegl.AddOption("SymbolMax", tableDefPrzegl.PrepareSymbol(parent.parent.parent.PAR_Ident_.Operator));
			DataSourcetableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzegl.PrepareNrKolumny(1));
			DataSourcetableDefPrzegl.AddQuery("PodsumowywacMin", tableDefPrzegl.PreparePodsumowywac(true));
			DataSourcetableDefPrzegl.AddQuery("PodsumowywacMax", tableDefPrzegl.PreparePodsumowywac(true));
			DataSourcetableDefPrzegl.InitSource();
		}
		tableROB_Sumy_wydrukuLink7.SetFields("NrSumy,ZnakOnChange,Wartosc");
		tableROB_Sumy_wydrukuLink7.CreateTable();
		// Only the Min parameters are used in this filter, so each lookup matches exactly one
		// NrSumy and ZnakOnChange pair.
		tableROB_Sumy_wydrukuLink7.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
		tableROB_Sumy_wydrukuLink7.SetOrder(tableROB_Sumy_wydrukuLink7.GetKey(1, true));
		// This source is only obtained here, not initialized; its parameters are bound and it is
		// run per row in DataInitialize or in LoadTableRow7.
		DataSource7tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink7.GetSource();
	}

	public virtual  void Run()
	{
		executionControl = new ExecutionControl('M', true, true, true, true);
		// Handlers are attached before the first row is loaded; DataInitialize expects them to be
		// registered, since it detaches them first.
		RegisterUpdateHandlers();
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		for (int Nr = 0; RowLoadData(Nr); Nr++)
		{
			RowInitialize();
			//wiersz powiązany z arkuszem potencjalnie może zostać utworzony, zaktualizowany lub usunięty
			if (executionControl.IsCreateMode)
			{
				tableDefPrzegl.Insert();
				tableROB_Sumy_wydrukuLink7.Update();
			}
			if (executionControl.IsUpdateMode)
			{
				tableDefPrzegl.Update();
				tableROB_Sumy_wydrukuLink7.Update();
			}
			if (executionControl.IsDeleteMode)
			{
				tableDefPrzegl.Delete();
				tableROB_Sumy_wydrukuLink7.Update();
			}
			executionControl.ApplicationEvents();
		}
		//Dispose data object and remove event handlers
		Terminate();
		FormStack.Stack.Remove(executionControl);
	}

	public virtual  void Run(string ParamPAR_Znak_OnChange)
	{
		//Przypisuje wartość ParamField do ZmiennejField
		field_PAR_Znak_OnChange = Language.ZeroStr(ParamPAR_Znak_OnChange, FormatPAR_Znak_OnChange);
		Run();
	}

	public virtual  void Terminate()
	{
		UnregisterUpdateHandlers();
	}

	public virtual  void CloseForm()
	{
	}

	//Zwraca true jeżeli udało się załadować dane
	public virtual  bool RowLoadData(int RowNumber)
	{
		//informuj wiersz danych w funkcjach update, że załadowano dane programowo zapobiegając walidacji z tym związanej
		executionControl.DisableKeys = true;
		// The row index counts up from 0, and the loop in Run ends on the first index with no row.
		bool dataLoaded = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		bool internalFlow = false;
		if (dataLoaded && !internalFlow)
		{
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}

	private bool DataInitialize(int RowNumber)
	{
		// Detached for the duration of the load, since the Read calls below would otherwise fire a
		// reload of the sum row for each changed key.
		UnregisterUpdateHandlers();
		// Outside create mode a DefPrzegl row is read by index. In create mode the fields are
		// blanked instead and the method returns true without checking any source.
		if (!executionControl.IsCreateMode)
		{
			tableDefPrzegl.ResetIdentity();
			tableROB_Sumy_wydrukuLink7.ResetIdentity();
			// Every early false return reattaches the handlers first, so they stay registered once
			// loading stops.
			if (DataSourcetableDefPrzegl == null)
			{
				RegisterUpdateHandlers();
				return false;
			}
			if (!DataSourcetableDefPrzegl.HasRow(RowNumber))
			{
				RegisterUpdateHandlers();
				return false;
			}
			DataRowView row = DataSourcetableDefPrzegl.ReadRow(RowNumber);
			tableDefPrzegl.ReadIdentity(row);
			tableDefPrzegl.ReadBAZA(row);
			tableDefPrzegl.ReadSymbol(row);
			tableDefPrzegl.ReadNrKolumny(row);
			tableDefPrzegl.ReadPodsumowywac(row);
			// The sum lookup uses the column number just read, so it must run after ReadNrKolumny.
			// It repeats LoadTableRow7 inline while the handlers are detached.
			if (DataSource7tableROB_Sumy_wydruku != null)
			{
				DataSource7tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink7.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource7tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink7.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource7tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange(PAR_Znak_OnChange));
				DataSource7tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange(PAR_Znak_OnChange));
				DataSource7tableROB_Sumy_wydruku.ReinitSource();
			}
			if (DataSource7tableROB_Sumy_wydruku != null)
			{
				if (DataSource7tableROB_Sumy_wydruku.HasRow(0))
				{
					DataRowView row7 = DataSource7tableROB_Sumy_wydruku.ReadRow(0);
					tableROB_Sumy_wydrukuLink7.ReadIdentity(row7);
					tableROB_Sumy_wydrukuLink7.ReadNrSumy(row7);
					tableROB_Sumy_wydrukuLink7.ReadZnakOnChange(row7);
					tableROB_Sumy_wydrukuLink7.ReadWartosc(row7);
				}
				else
				{
					tableROB_Sumy_wydrukuLink7.ResetIdentity();
					tableROB_Sumy_wydrukuLink7.NrSumy.Nr_kolejny = 0;
					tableROB_Sumy_wydrukuLink7.ZnakOnChange = "";
					tableROB_Sumy_wydrukuLink7.Wartosc.S_Kwota = 0;
				}
			}
		}
		else
		{
			// Create mode starts from blank key fields, so the sum lookup below runs with column 0
			// and the current PAR_Znak_OnChange.
			tableDefPrzegl.ResetIdentity();
			tableROB_Sumy_wydrukuLink7.ResetIdentity();
			tableDefPrzegl.BAZA.SySlownik = "";
			tableDefPrzegl.Symbol.Operator = "";
			tableDefPrzegl.NrKolumny.Nr_kolejny = 0;
			tableDefPrzegl.Podsumowywac.Tak_Nie_P = false;
			if (DataSource7tableROB_Sumy_wydruku != null)
			{
				DataSource7tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink7.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource7tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink7.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource7tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange(PAR_Znak_OnChange));
				DataSource7tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange(PAR_Znak_OnChange));
				DataSource7tableROB_Sumy_wydruku.ReinitSource();
			}
			if (DataSource7tableROB_Sumy_wydruku != null)
			{
				if (DataSource7tableROB_Sumy_wydruku.HasRow(0))
				{
					DataRowView row7 = DataSource7tableROB_Sumy_wydruku.ReadRow(0);
					tableROB_Sumy_wydrukuLink7.ReadIdentity(row7);
					tableROB_Sumy_wydrukuLink7.ReadNrSumy(row7);
					tableROB_Sumy_wydrukuLink7.ReadZnakOnChange(row7);
					tableROB_Sumy_wydrukuLink7.ReadWartosc(row7);
				}
				else
				{
					tableROB_Sumy_wydrukuLink7.ResetIdentity();
					tableROB_Sumy_wydrukuLink7.NrSumy.Nr_kolejny = 0;
					tableROB_Sumy_wydrukuLink7.ZnakOnChange = "";
					tableROB_Sumy_wydrukuLink7.Wartosc.S_Kwota = 0;
				}
			}
		}
		// Handlers are restored only after every field is set, so later edits to the keys trigger
		// a reload again.
		RegisterUpdateHandlers();
		return true;
	}

	//Oddzielona procedura dla utrzymania obsługi klawiszy
	public virtual  bool ProcessKeys(bool sendKeyBack)
	{
		return false;
	}
}
}
