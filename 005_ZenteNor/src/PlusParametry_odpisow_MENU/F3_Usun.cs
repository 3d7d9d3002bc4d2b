/*
 * Deletes a parameter entry after checks and confirmation, then removes the matching month records
 * for each period from a start date to an end date. F3_Usun checks a user right, runs Sprawdz_1,
 * shows warnings and asks for confirmation. Only on a yes does it start Usuwanie. Usuwanie moves
 * the date cursor v_data_akt from v_data_od towards v_data_do and runs Kasuj for each step. Kasuj
 * queries TableParPKOdpis for that year and month, calls the record-removal program and writes the
 * row according to the execution mode. Each Run pushes its ExecutionControl onto FormStack and
 * pops it after Terminate, and each nested task reads shared data from its ancestors through
 * parent chains.
 */
using System;
using System.Collections.Generic;
using System.Data;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using ZenteNor.Const;
using static KMPRuntime.Lang.Dates;
using static KMPRuntime.Lang.Language;
using static KMPRuntime.Lang.Converter;
using static KMPRuntime.Lang.Numbers;
using static KMPRuntime.Lang.Keyboard;

using KMPRuntime.Attribute;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.PlusParametry_odpisow_MENU
{
public class F3_Usun
{
	/* table constants */
	private const string format_v_koniec = "X";
	private const string format_v_odp = "X";
	private const string format_v_przeszkody = "X";
	
	/* program reflection variables */
	public ExecutionControl executionControl;

	/* dataset reflection variables */
	public FieldStack reflect;

	/* local dataset fields */
	public System.Boolean field_v_koniec;
	/// <summary>
	/// A setter raises its isDirty flag only when the value really changes, and ResetDirty clears
	/// all three after each row load, so the flags mark changes made during one row.
	/// </summary>
	public System.Boolean isDirty_v_koniec;
	public System.Boolean field_v_odp;
	public System.Boolean isDirty_v_odp;
	public System.Boolean field_v_przeszkody;
	public System.Boolean isDirty_v_przeszkody;


	/* parent program for nested programs and cycle returns */
	[ParentProgram(false, true)]
	public ZenteNor.PlusParametry_odpisow_MENU.Browse parent;
	
	/* nested program declarations */
	public ZenteNor.PlusParametry_odpisow_MENU.Usuwanie TaskUsuwanie;
	/// <summary>
	/// These stay null until first use, so Terminate, CloseForm and ProcessKeys forward only to the
	/// programs this run has actually created.
	/// </summary>
	public ZenteNor.PlusParametry_odpisow_MENU.Sprawdz_1 TaskSprawdz_1;
	public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
	public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
	

	/* field events */
	
	private System.EventHandler updateHandler_v_koniec;
	
	private System.EventHandler updateHandler_v_odp;
	
	private System.EventHandler updateHandler_v_przeszkody;
	
	/// <summary>
	/// This constructor leaves parent null, but nested tasks read shared data through parent, so
	/// Provide uses the other constructor.
	/// </summary>
	public F3_Usun() : base()
	{
		
		RegisterFields();
	}
	
	public F3_Usun(ZenteNor.PlusParametry_odpisow_MENU.Browse parentControl) : base()
	{
		
		parent = parentControl;
		
		RegisterFields();
	}
	
	public virtual System.String Formatv_koniec
	{
		get
		{
			return format_v_koniec;
		}
	}
	
	public virtual System.Boolean v_koniec
	{
		get
		{
			return this.field_v_koniec;
		}
		set
		{
			// Assigning the same value does nothing, so no dirty mark and no update event; a real
			// change marks the field dirty and calls subscribers with null EventArgs.
			if (field_v_koniec != value)
			{
				
				field_v_koniec = value;
				isDirty_v_koniec = true;
				
				
				if (updateHandler_v_koniec != null)
				{
					updateHandler_v_koniec(this, null);
				}
			}
		}
	}
	
	public virtual System.String v_koniec_String
	{
		get
		{
			// The text form goes through Str and ValBool with the same format constant, so reading
			// and writing the string use one format.
			return Str(v_koniec, format_v_koniec);
		}
		set
		{
			v_koniec = ValBool(value, format_v_koniec, null);
		}
	}

	public virtual System.String Formatv_odp
	{
		get
		{
			return format_v_odp;
		}
	}
	
	public virtual System.Boolean v_odp
	{
		get
		{
			return this.field_v_odp;
		}
		set
		{
			if (field_v_odp != value)
			{
				
				field_v_odp = value;
				isDirty_v_odp = true;
				
				
				if (updateHandler_v_odp != null)
				{
					updateHandler_v_odp(this, null);
				}
			}
		}
	}
	
	public virtual System.String v_odp_String
	{
		get
		{
			return Str(v_odp, format_v_odp);
		}
		set
		{
			v_odp = ValBool(value, format_v_odp, null);
		}
	}

	public virtual System.String Formatv_przeszkody
	{
		get
		{
			return format_v_przeszkody;
		}
	}
	
	public virtual System.Boolean v_przeszkody
	{
		get
		{
			return this.field_v_przeszkody;
		}
		set
		{
			if (field_v_przeszkody != value)
			{
				
				field_v_przeszkody = value;
				isDirty_v_przeszkody = true;
				
				
				if (updateHandler_v_przeszkody != null)
				{
					updateHandler_v_przeszkody(this, null);
				}
			}
		}
	}
	
	public virtual System.String v_przeszkody_String
	{
		get
		{
			return Str(v_przeszkody, format_v_przeszkody);
		}
		set
		{
			v_przeszkody = ValBool(value, format_v_przeszkody, null);
		}
	}


	/// <summary>
	/// Custom accessors wrap the private delegate so the property setter can invoke it directly.
	/// </summary>
	public event EventHandler eventUpdate_v_koniec
	{
		add
		{
			updateHandler_v_koniec += value;
		}
		remove
		{
			updateHandler_v_koniec -= value;
		}
	}
	
	public event EventHandler eventUpdate_v_odp
	{
		add
		{
			updateHandler_v_odp += value;
		}
		remove
		{
			updateHandler_v_odp -= value;
		}
	}
	
	public event EventHandler eventUpdate_v_przeszkody
	{
		add
		{
			updateHandler_v_przeszkody += value;
		}
		remove
		{
			updateHandler_v_przeszkody -= value;
		}
	}
	
	/* dataset reflection methods */
	private void RegisterFields()
	{
		reflect = new FieldStack(this);
		
		// Register receives a getter, a setter through the property (dirty mark plus update
		// event), a raw setter that writes the backing field with neither, and a dirty-flag
		// getter.
		reflect.Register("v-koniec"
			,null, typeof(System.Boolean), () => v_koniec, val => v_koniec = (System.Boolean)val, val => field_v_koniec = (System.Boolean)val, () => isDirty_v_koniec);
		
		reflect.Register("v-odp"
			,null, typeof(System.Boolean), () => v_odp, val => v_odp = (System.Boolean)val, val => field_v_odp = (System.Boolean)val, () => isDirty_v_odp);
		
		reflect.Register("v-przeszkody"
			,null, typeof(System.Boolean), () => v_przeszkody, val => v_przeszkody = (System.Boolean)val, val => field_v_przeszkody = (System.Boolean)val, () => isDirty_v_przeszkody);
	}
	
	/* dataset update methods */
	private void ResetDirty()
	{
		
		isDirty_v_koniec = false;
		
		isDirty_v_odp = false;
		
		isDirty_v_przeszkody = false;
	}
	
	public static F3_Usun Provide(ZenteNor.PlusParametry_odpisow_MENU.Browse parentControl)
	{
		return new F3_Usun (parentControl);
	}
	
	/* task methods by task order */
	
	private void TaskInitialize()
	{
		// Without this right, a message is shown and v_koniec is set before the first row load, so
		// RowLoadData returns false and RowInitialize never runs.
		if (!Users.HasRight(AccessRights.ST_DEFPKOD))
		{
			
			ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
			ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji");
			
			
			this.v_koniec = true;
		}
	}
	
	private void RowInitialize()
	{
		
		TaskSprawdz_1 = ZenteNor.PlusParametry_odpisow_MENU.Sprawdz_1.Provide(this);
		// Sprawdz_1 runs with this task as parent before v_przeszkody is read below.
		TaskSprawdz_1.Run();

		
		// When set, v_odp is cleared so the prompt below starts from "no", the warning is shown,
		// and the flag is reset.
		if (this.v_przeszkody)
		{
			
			this.v_odp = false;
			
			ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
			ProgPlusiKomunikat_Plus_zabezp_.Run("Dla tego podmiotu dokonano już przekazania&odpisów do FK. Usunięcie może spowodować&wielokrotne przekazanie odpiów do FK.");
			
			
			this.v_przeszkody = false;
		}

		
		// The branch above clears v_przeszkody, so this message and the confirmation prompt follow
		// the warning as well.
		if (!this.v_przeszkody)
		{
			ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
			ProgPlusiKomunikat_Plus_zabezp_.Run("Po usunięciu przedmiotowej definicji&należy ponownie zdefiniować konta dla usuwanej strony&i naliczyć odpisy do przekazania do FK");
		}
		
		
		if (!this.v_przeszkody)
		{
			ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
			// The prompt gets the current v_odp, and its answer is copied back; the deletion below
			// depends only on that answer.
			ProgiTN_decyzja.Run("Usunąc pozycję?", this.v_odp);
			this.v_odp = ProgiTN_decyzja.Odpowiedz;
		}
		
		if (this.v_odp)
		{
			
			TaskUsuwanie = ZenteNor.PlusParametry_odpisow_MENU.Usuwanie.Provide(this);
			TaskUsuwanie.Run();
		}

		
		// Setting v_koniec makes the next RowLoadData return false, so the row loop runs at most
		// once per Run.
		this.v_koniec = true;
	}

	public virtual void Run()
	{
		// The calls run in this order: push the control, TaskInitialize, the row loop, Terminate,
		// then pop the control.
		executionControl = new ExecutionControl ('M', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		
		TaskInitialize();

		
	
		for (int i=0; RowLoadData(i); i++)
		{
			RowInitialize();
			executionControl.ApplicationEvents();
		}

		Terminate();
		FormStack.Stack.Remove(executionControl);
	}
	
	/// <summary>
	/// Terminate is forwarded only to nested programs that were created; fields still null are
	/// skipped.
	/// </summary>
	public virtual void Terminate()
	{
		
		
		
		if (TaskUsuwanie != null)
		{
			TaskUsuwanie.Terminate();
		}
		
		if (TaskSprawdz_1 != null)
		{
			TaskSprawdz_1.Terminate();
		}
		
		if (ProgPlusiKomunikat_Plus_zabezp_ != null)
		{
			ProgPlusiKomunikat_Plus_zabezp_.Terminate();
		}
		
		if (ProgiTN_decyzja != null)
		{
			ProgiTN_decyzja.Terminate();
		}
	}
	
	public virtual void CloseForm()
	{
		
		if (TaskUsuwanie != null)
		{
			TaskUsuwanie.CloseForm();
		}
		
		if (TaskSprawdz_1 != null)
		{
			TaskSprawdz_1.CloseForm();
		}
		
		if (ProgPlusiKomunikat_Plus_zabezp_ != null)
		{
			ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
		}
		
		if (ProgiTN_decyzja != null)
		{
			ProgiTN_decyzja.CloseForm();
		}
	}

	/* load single row from dataset to dataset record */
	public virtual System.Boolean RowLoadData(int RowNumber)
	{
		// Keys are disabled while the row loads and re-enabled on both return paths.
		executionControl.DisableKeys = true;
		bool loaded = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		
		// DataInitialize here always returns true, so the result depends on v_koniec alone; both
		// branches still clear the dirty flags.
		System.Boolean finished = v_koniec;
		if (loaded && !finished)
		{
			
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	
	/* load local dataset */
	/* dataset rows come from nested datasets */
	private bool DataInitialize(System.Int32 RowNumber)
	{
	
		
		
		// This task has no rows of its own, so every row number counts as loaded.
		return true;
	}
	
	/* dispatch keys to tasks */
	public virtual System.Boolean ProcessKeys(System.Boolean sendKeyBack)
	{
		
		
		
		if (TaskUsuwanie != null)
		{
			TaskUsuwanie.ProcessKeys(sendKeyBack);
		}
		
		if (TaskSprawdz_1 != null)
		{
			TaskSprawdz_1.ProcessKeys(sendKeyBack);
		}
		
		if (ProgPlusiKomunikat_Plus_zabezp_ != null)
		{
			ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
		}
		
		if (ProgiTN_decyzja != null)
		{
			ProgiTN_decyzja.ProcessKeys(sendKeyBack);
		}
		// Keys go to every created nested program, but the method returns false regardless.
		return false;
	}

}







////////////////////
// 2. task Usuwanie
////////////////////


public class Usuwanie
{
	/* program reflection variables */
	public ExecutionControl executionControl;

	/* dataset reflection variables */
	public FieldStack reflect;

	/* parent program for nested programs and cycle returns */
	[ParentProgram(false, true)]
	public ZenteNor.PlusParametry_odpisow_MENU.F3_Usun parent;
	
	/* nested program declarations */
	public ZenteNor.PlusParametry_odpisow_MENU.Kasuj TaskKasuj;
	public ZenteNor.PlusParametry_odpisow_MENU.Ustal_locate TaskUstal_locate;
	

	/* database field and field access method declarations */
	private RalsaDex.DataData data_v_data_akt = new RalsaDex.DataData();
	/// <summary>
	/// These are the start date, the end date and the cursor that RowInitialize advances.
	/// </summary>
	private RalsaDex.DataData data_v_data_od = new RalsaDex.DataData();
	private RalsaDex.DataData data_v_data_do = new RalsaDex.DataData();
	
	public Usuwanie() : base()
	{
		
		RegisterFields();
	}
	
	public Usuwanie(ZenteNor.PlusParametry_odpisow_MENU.F3_Usun parentControl) : base()
	{
		
		parent = parentControl;
		
		RegisterFields();
	}
	
	/* dataset fields getters and setters */
	public virtual RalsaDex.DataData v_data_akt
	{
		get
		{
			return data_v_data_akt;
		}
	}
	
	public virtual RalsaDex.DataData v_data_od
	{
		get
		{
			return data_v_data_od;
		}
	}
	
	public virtual RalsaDex.DataData v_data_do
	{
		get
		{
			return data_v_data_do;
		}
	}
	

	/* dataset reflection methods */
	private void RegisterFields()
	{
		reflect = new FieldStack(this);
		
		data_v_data_akt.Register(reflect, "v-data akt");
		
		data_v_data_od.Register(reflect, "v-data od");
		
		data_v_data_do.Register(reflect, "v-data do");
	}
	
	/* dataset update methods */
	private void ResetDirty()
	{
		
		v_data_akt.isDirty_Data = false;
		
		v_data_od.isDirty_Data = false;
		
		v_data_do.isDirty_Data = false;
	}
	
	public static Usuwanie Provide(ZenteNor.PlusParametry_odpisow_MENU.F3_Usun parentControl)
	{
		return new Usuwanie (parentControl);
	}
	
	/* task methods by task order */
	
	private void TaskInitialize()
	{
		
		// The start date is the later of two first-of-month dates parsed as DD.MM.YYYY. One comes
		// from the period fields three levels up, the other from Browse's tableParPKOdpis. If they
		// parse to 1 March and 1 May, v_data_od is 1 May.
		this.v_data_od.Data = Max(DVal("01." + Str(parent.parent.parent.tableAMParAmorLink10.MIES, "#2")
					+ "." + Str(parent.parent.parent.tableAMParAmorLink10.ROK, "#4"), "DD.MM.YYYY"),
			DVal("01." + Str(parent.parent.tableParPKOdpis.Mies.Miesiac, "#2")
					+ "." + Str(parent.parent.tableParPKOdpis.Rok.Rok, "#4"), "DD.MM.YYYY"));
		// The end date comes from Data_BZ three levels up, and the cursor starts at the start
		// date.
		this.v_data_do.Data = parent.parent.parent.tableAMParAmorLink10.Data_BZ;
		
		this.v_data_akt.Data = this.v_data_od.Data;
	}
	
	private void TaskFinalize()
	{
		
		TaskUstal_locate = ZenteNor.PlusParametry_odpisow_MENU.Ustal_locate.Provide(this);
		// The locate step runs only after the date loop ends, and then an Esc key press is queued.
		TaskUstal_locate.Run();

		KeyPut(EventDefs.KeyEsc);
	}
	
	private void RowInitialize()
	{
		
		TaskKasuj = ZenteNor.PlusParametry_odpisow_MENU.Kasuj.Provide(this);
		TaskKasuj.Run();

		
		// Kasuj has already handled the cursor's year and month, so the cursor moves forward;
		// RowLoadData stops the loop once it passes v_data_do.
		this.v_data_akt.Data = Add(this.v_data_akt.Data, 0, 1, 0);
	}

	public virtual void Run()
	{
		executionControl = new ExecutionControl ('M', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		
		
		TaskInitialize();

		
	
		for (int i=0; RowLoadData(i); i++)
		{
			RowInitialize();
			executionControl.ApplicationEvents();
		}
		
		TaskFinalize();

		Terminate();
		FormStack.Stack.Remove(executionControl);
	}
	
	public virtual void Terminate()
	{
		
		
		
		if (TaskKasuj != null)
		{
			TaskKasuj.Terminate();
		}
		
		if (TaskUstal_locate != null)
		{
			TaskUstal_locate.Terminate();
		}
	}
	
	public virtual void CloseForm()
	{
		
		if (TaskKasuj != null)
		{
			TaskKasuj.CloseForm();
		}
		
		if (TaskUstal_locate != null)
		{
			TaskUstal_locate.CloseForm();
		}
	}

	/* load single row from dataset to dataset record */
	public virtual System.Boolean RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		
		// The date check is ignored while CurrentDataRow is still -1. If that is its value on the
		// first call, the body runs once even when v_data_od is already after v_data_do.
		System.Boolean skip = this.v_data_akt.Data > v_data_do.Data;
		if (executionControl.CurrentDataRow != -1 && skip)
		{
			executionControl.DisableKeys = false;
			return false;
		}
		
		bool loaded = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		
		if (loaded)
		{
			
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	
	/* load local dataset */
	/* dataset rows come from nested datasets */
	private bool DataInitialize(System.Int32 RowNumber)
	{
	
		
		
		return true;
	}
	
	/* dispatch keys to tasks */
	public virtual System.Boolean ProcessKeys(System.Boolean sendKeyBack)
	{
		
		
		
		if (TaskKasuj != null)
		{
			TaskKasuj.ProcessKeys(sendKeyBack);
		}
		
		if (TaskUstal_locate != null)
		{
			TaskUstal_locate.ProcessKeys(sendKeyBack);
		}
		return false;
	}

}










/////////////////
// 3. task Kasuj
/////////////////


public class Kasuj
{
	/* program reflection variables */
	public ExecutionControl executionControl;

	/* dataset reflection variables */
	public FieldStack reflect;

	/* parent program for nested programs and cycle returns */
	[ParentProgram(false, true)]
	public ZenteNor.PlusParametry_odpisow_MENU.Usuwanie parent;
	
	/* datasource declarations */
	public DataEngine DataSourcetableParPKOdpis;
	
	/* nested program declarations */
	public ZenteNor.AllPrograms.IPlusUsuwanie_rekordow_ODP ProgPlusUsuwanie_rekordow_ODP;
	

	/* tables declarations */
	public RalsaDex.TableParPKOdpis tableParPKOdpis =  new RalsaDex.TableParPKOdpis();
	
	public Kasuj() : base()
	{
		
		RegisterFields();
	}
	
	public Kasuj(ZenteNor.PlusParametry_odpisow_MENU.Usuwanie parentControl) : base()
	{
		
		parent = parentControl;
		
		RegisterFields();
	}
	
	/* dataset reflection methods */
	private void RegisterFields()
	{
		reflect = new FieldStack(this);
		
		tableParPKOdpis.RegisterRok(reflect);
		
		tableParPKOdpis.RegisterMies(reflect);
		
		tableParPKOdpis.RegisterPrzedmiot(reflect);
		
		tableParPKOdpis.RegisterStrKonta(reflect);
	}
	
	/* dataset update methods */
	private void ResetDirty()
	{
		
		tableParPKOdpis.ResetDirty();
	}
	
	public static Kasuj Provide(ZenteNor.PlusParametry_odpisow_MENU.Usuwanie parentControl)
	{
		return new Kasuj (parentControl);
	}
	
	/* task methods by task order */
	
	private void RowInitialize()
	{
		
		ProgPlusUsuwanie_rekordow_ODP = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusUsuwanie_rekordow_ODP>(this);
		// The removal program gets the year held four levels up, the cursor's year and month, and
		// Przedmiot and Strona_Ksiegowa from Browse's table. The year it returns is written back
		// so later calls see it.
		ProgPlusUsuwanie_rekordow_ODP.Run(parent.parent.parent.parent.VP_Rok_S.Rok,
			parent.v_data_akt.Data.Year,
			Month(parent.v_data_akt.Data),
			parent.parent.parent.tableParPKOdpis.Przedmiot,
			parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa);
		
		parent.parent.parent.parent.VP_Rok_S.Rok = ProgPlusUsuwanie_rekordow_ODP.PAR_Rok_S.Rok;
	}

	/* database source setup and initialization */
	private void InitDatabase()
	{
		// The current mode is restored before the query is set up; it later decides whether a
		// loaded row is inserted, updated or deleted.
		executionControl.RestoreCurrentMode();
		
		tableParPKOdpis.SetFields("Rok,Mies,Przedmiot,StrKonta");
		
		tableParPKOdpis.CreateTable();
		
		// Year and month must match exactly, while the Przedmiot and StrKonta tests are bypassed
		// when their Option parameter equals 1.
		tableParPKOdpis.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND ((@PrzedmiotMinOption = 1) OR ((Przedmiot = @PrzedmiotMin))) AND ((@StrKontaMinOption = 1) OR ((StrKonta = @StrKontaMin)))");
		
		// A custom sort from the execution control takes precedence; otherwise the table's first
		// key is used.
		tableParPKOdpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableParPKOdpis.GetKey(1, true));
		
		DataSourcetableParPKOdpis = tableParPKOdpis.GetSource();
		if (DataSourcetableParPKOdpis != null)
		{
			// Min and Max get the same cursor values, so the range covers one year and one month;
			// only the Min parameters appear in the filter.
			DataSourcetableParPKOdpis.AddQuery("RokMin", tableParPKOdpis.PrepareRok(parent.v_data_akt.Data.Year));
			
			DataSourcetableParPKOdpis.AddQuery("RokMax", tableParPKOdpis.PrepareRok(parent.v_data_akt.Data.Year));
			
			DataSourcetableParPKOdpis.AddQuery("MiesMin", tableParPKOdpis.PrepareMies(Month(parent.v_data_akt.Data)));
			
			DataSourcetableParPKOdpis.AddQuery("MiesMax", tableParPKOdpis.PrepareMies(Month(parent.v_data_akt.Data)));
			
			// Przedmiot and StrKonta are added as options, which are tied to the Option switches
			// in the filter.
			DataSourcetableParPKOdpis.AddOption("PrzedmiotMin", tableParPKOdpis.PreparePrzedmiot(parent.parent.parent.tableParPKOdpis.Przedmiot));
			DataSourcetableParPKOdpis.AddOption("PrzedmiotMax", tableParPKOdpis.PreparePrzedmiot(parent.parent.parent.tableParPKOdpis.Przedmiot));
			
			DataSourcetableParPKOdpis.AddOption("StrKontaMin", tableParPKOdpis.PrepareStrKonta(parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
			DataSourcetableParPKOdpis.AddOption("StrKontaMax", tableParPKOdpis.PrepareStrKonta(parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));

			DataSourcetableParPKOdpis.InitSource();
	
		}
	}

	public virtual void Run()
	{
		executionControl = new ExecutionControl ('D', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		
		InitDatabase();
	
		for (int i=0; RowLoadData(i); i++)
		{
			RowInitialize();
			
			// After the removal program runs, the execution mode chooses the write, so in delete
			// mode the loaded row is deleted.
			if (executionControl.IsCreateMode)
			{
				tableParPKOdpis.Insert();
			}
			if (executionControl.IsUpdateMode)
			{
				tableParPKOdpis.Update();
			}
			if (executionControl.IsDeleteMode)
			{
				tableParPKOdpis.Delete();
			}
			
			
			executionControl.ApplicationEvents();
		}

		Terminate();
		FormStack.Stack.Remove(executionControl);
	}
	
	public virtual void Terminate()
	{
		
		
		
		if (ProgPlusUsuwanie_rekordow_ODP != null)
		{
			ProgPlusUsuwanie_rekordow_ODP.Terminate();
		}
	}
	
	public virtual void CloseForm()
	{
		
		if (ProgPlusUsuwanie_rekordow_ODP != null)
		{
			ProgPlusUsuwanie_rekordow_ODP.CloseForm();
		}
	}

	/* load single row from dataset to dataset record */
	public virtual System.Boolean RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		
		// skip is always true, so once the first load has set CurrentDataRow away from -1, the
		// next call returns false and at most row 0 is processed per Run.
		System.Boolean skip = true;
		if (executionControl.CurrentDataRow != -1 && skip)
		{
			executionControl.DisableKeys = false;
			return false;
		}
		
		bool loaded = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		
		if (loaded)
		{
			
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	
	/* load local dataset */
	private bool DataInitialize(System.Int32 RowNumber)
	{
	
		// Outside create mode, a missing source or row returns false and ends the loop; otherwise
		// the identity and four fields are read from the row.
		if (!executionControl.IsCreateMode)
		{
			tableParPKOdpis.ResetIdentity();
			if (DataSourcetableParPKOdpis == null)
			{
				return false;
			}
			if (!DataSourcetableParPKOdpis.HasRow(RowNumber))
			{
				return false;
			}
			DataRowView drv = DataSourcetableParPKOdpis.ReadRow(RowNumber);
			tableParPKOdpis.ReadIdentity(drv);
			
			tableParPKOdpis.ReadRok(drv);
			
			tableParPKOdpis.ReadMies(drv);
			
			tableParPKOdpis.ReadPrzedmiot(drv);
			
			tableParPKOdpis.ReadStrKonta(drv);
			
		}
		else
		{
			
			// In create mode the record starts blank, with zero year and month and empty Przedmiot
			// and StrKonta.
			tableParPKOdpis.ResetIdentity();
			
			tableParPKOdpis.Rok.Rok=(0);
			
			tableParPKOdpis.Mies.Miesiac=(0);
			
			tableParPKOdpis.Przedmiot=("");
			
			tableParPKOdpis.StrKonta.Strona_Ksiegowa=("");
		}
		
		return true;
	}
	
	/* dispatch keys to tasks */
	public virtual System.Boolean ProcessKeys(System.Boolean sendKeyBack)
	{
		
		
		
		if (ProgPlusUsuwanie_rekordow_ODP != null)
		{
			ProgPlusUsuwanie_rekordow_ODP.ProcessKeys(sendKeyBack);
		}
		// Keys go to the removal program if it was created, but the result is always false.
		return false;
	}

}
}
