/*
 * Runs a single-record task over the ADM_Operator_WYKAZ table, keyed by a program name from the
 * PROGRAM configuration entry and by the upper-cased current user. Run pushes an ExecutionControl
 * onto FormStack, runs a START child program, resolves the program name and binds the table
 * source. It then loads the matching row, or fills defaults when there is none, starts either
 * Ustaw_rok_PROG or a warning message based on a FieldStack check, and writes the row for each
 * active mode flag. Afterwards it runs P_Pokaz_Rok_AMOR and a STOP child, then terminates every
 * child. The two string fields are exposed through the FieldStack with dirty flags, and a change
 * to v_program reloads the table row through an update event.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_Ustaw_rok_AMOR
{
public class P_Ustaw_rok_AMOR : IP_Ustaw_rok_AMOR
{
	
	/* Public and protected properties*/
	public ExecutionControl executionControl;
	/// <summary>
	/// Reflective registry of this program's fields and the linked table's columns, built by each
	/// constructor; RowInitialize queries it by field position.
	/// </summary>
	public FieldStack reflect;
	/// <summary>
	/// Set by the property setters only when the normalized value actually changes; ResetDirty
	/// clears both after each row load.
	/// </summary>
	public bool isDirty_a;
	public bool isDirty_v_program;
	[ParentProgram(true, true)]
	public Object parent;
	
	/* Internal elements */
	private DataEngine DataSource2tableADM_Operator_WYKAZ;
	
	/* Constant declarations */
	private const String format_a = "X";
	private const String format_v_program = "XXXXXXXXXX";
	
	/* Implicit declarations */
	public TableADM_Operator_WYKAZ tableADM_Operator_WYKAZLink2 = new TableADM_Operator_WYKAZ();
	/// <summary>
	/// Child handles stay null until first started; Terminate, CloseForm and ProcessKeys check each
	/// for null before forwarding.
	/// </summary>
	public Ustaw_rok_PROG TaskUstaw_rok_PROG;
	public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
	public IP_Pokaz_Rok_AMOR ProgP_Pokaz_Rok_AMOR;
	public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
	public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
	
	/* Field storage variables */
	public String field_a = Language.ZeroStr("", format_a);
	public String field_v_program = Language.ZeroStr("", format_v_program);
	
	/// <summary>
	/// Both constructors register fields immediately, so reflect is usable before Run is called.
	/// </summary>
	public P_Ustaw_rok_AMOR()
	{
		RegisterFields();
	}
	
	public P_Ustaw_rok_AMOR(Object parentControl)
	{
		parent = parentControl;
		RegisterFields();
	}
	
	/* Field Handling */
	
	public virtual String Formata
	{
	    get
	    {
	    	return format_a;
	    }
	}
	
	public virtual String a
	{
	    get
	    {
	    	return field_a;
	    }
	    set
	    {
	    	// The incoming value is normalized with ZeroStr against format_a before the
	    	// comparison, so assigning a value that normalizes to the current one neither sets the
	    	// dirty flag nor raises eventUpdate_a.
	    	if (field_a != Language.ZeroStr(value, format_a))
	    	{
	    		field_a = Language.ZeroStr(value, format_a);
	    		isDirty_a = true;
	    		if (eventUpdate_a != null)
	    		{
	    			eventUpdate_a(this, null);
	    		}
	    	}
	    }
	}
	
	/* Update Event Registration */
	
	public event EventHandler eventUpdate_a;
	
	public virtual String Formatv_program
	{
	    get
	    {
	    	return format_v_program;
	    }
	}
	
	public virtual String v_program
	{
	    get
	    {
	    	return field_v_program;
	    }
	    set
	    {
	    	// Same pattern as a; when the value changes, eventUpdate_v_program fires, and while
	    	// handlers are registered that reloads the table row.
	    	if (field_v_program != Language.ZeroStr(value, format_v_program))
	    	{
	    		field_v_program = Language.ZeroStr(value, format_v_program);
	    		isDirty_v_program = true;
	    		if (eventUpdate_v_program != null)
	    		{
	    			eventUpdate_v_program(this, null);
	    		}
	    	}
	    }
	}
	
	/* Update Event Registration */
	
	public event EventHandler eventUpdate_v_program;
	
	/* Function triggered on v-program update */
	private void Update_v_program(Object sender, EventArgs e)
	{
		// Subscribed through RegisterUpdateHandlers. For example, TaskInitialize assigning "AMOR"
		// fires this, but DataSource2tableADM_Operator_WYKAZ is still null before InitDatabase, so
		// the load does nothing.
		LoadTableRow2tableADM_Operator_WYKAZ();
		return;
	}
	
	/* Load external table row */
	private void LoadTableRow2tableADM_Operator_WYKAZ()
	{
		// Min and Max parameters receive the same value; the WHERE filter set in InitDatabase
		// references only the Min ones, giving an exact match on program and upper-cased user.
		if (DataSource2tableADM_Operator_WYKAZ != null)
		{
			DataSource2tableADM_Operator_WYKAZ.AddQuery("ProgramMin", tableADM_Operator_WYKAZLink2.PrepareProgram(v_program));
			DataSource2tableADM_Operator_WYKAZ.AddQuery("ProgramMax", tableADM_Operator_WYKAZLink2.PrepareProgram(v_program));
			DataSource2tableADM_Operator_WYKAZ.AddQuery("OperatorMin", tableADM_Operator_WYKAZLink2.PrepareOperator(Users.User(0).ToUpper()));
			DataSource2tableADM_Operator_WYKAZ.AddQuery("OperatorMax", tableADM_Operator_WYKAZLink2.PrepareOperator(Users.User(0).ToUpper()));
			DataSource2tableADM_Operator_WYKAZ.ReinitSource();
		}
		if (DataSource2tableADM_Operator_WYKAZ != null)
		{
			// Only the first row is used. With no match the table buffer is reset and prefilled
			// with the current program, the user and an empty Pole_1, so a later Write has values
			// to store.
			if (DataSource2tableADM_Operator_WYKAZ.HasRow(0))
			{
				DataRowView ds = DataSource2tableADM_Operator_WYKAZ.ReadRow(0);
				tableADM_Operator_WYKAZLink2.ReadIdentity(ds);
				tableADM_Operator_WYKAZLink2.ReadProgram(ds);
				tableADM_Operator_WYKAZLink2.ReadOperator(ds);
				tableADM_Operator_WYKAZLink2.ReadPole_1(ds);
			}
			else
			{
				tableADM_Operator_WYKAZLink2.ResetIdentity();
				tableADM_Operator_WYKAZLink2.Program = v_program;
				tableADM_Operator_WYKAZLink2.Operator.Operator = Users.User(0).ToUpper();
				tableADM_Operator_WYKAZLink2.Pole_1 = "";
			}
		}
	}
	
	/* Set event handlers on table's exposed fields */
	private void RegisterUpdateHandlers()
	{
		eventUpdate_v_program += Update_v_program;
		return;
	}
	
	/* Set event handlers on table's exposed fields */
	private void UnregisterUpdateHandlers()
	{
		eventUpdate_v_program -= Update_v_program;
		return;
	}
	
	/* Set up reflective fields */
	private void RegisterFields()
	{
		// Registration order fixes field positions: a, then the table's Program, Operator and
		// Pole_1, then v-program. Each entry gets a getter, a setter through the property (raising
		// events), a raw setter that bypasses them, and a dirty query.
		reflect = new FieldStack(this, true);
		reflect.Register("a", null, typeof(String), new FieldStack.GetValue(() => {return a;}), new FieldStack.SetValue((val) => {a = (String)val;}), new FieldStack.SetValue((val) => {field_a = (String)val;}), new FieldStack.IsDirty(() => {return isDirty_a;})); /* a */
		tableADM_Operator_WYKAZLink2.RegisterProgram(reflect); /* Program */
		tableADM_Operator_WYKAZLink2.RegisterOperator(reflect); /* Operator */
		tableADM_Operator_WYKAZLink2.RegisterPole_1(reflect); /* Pole 1 */
		reflect.Register("v-program", null, typeof(String), new FieldStack.GetValue(() => {return v_program;}), new FieldStack.SetValue((val) => {v_program = (String)val;}), new FieldStack.SetValue((val) => {field_v_program = (String)val;}), new FieldStack.IsDirty(() => {return isDirty_v_program;})); /* v-program */
	}
	
	/* Reset isDirty flag */
	private void ResetDirty()
	{
		// Also clears the table's own dirty state, so change detection starts from the freshly
		// loaded row.
		isDirty_a = false;
		isDirty_v_program = false;
		tableADM_Operator_WYKAZLink2.ResetDirty();
	}
	
	public static P_Ustaw_rok_AMOR Provide(Object parentControl)
	{
		return new P_Ustaw_rok_AMOR(parentControl);
	}
	
	/* Program initializator invoked before first data record is read */
	private void TaskInitialize()
	{
		// The START child runs before the program name is read, and Run calls this ahead of
		// InitDatabase and the row loop.
		ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
		ProgPlusiZapisz_START_pozycja_menu_PR.Run();
		v_program = InitData.ConfigGet("PROGRAM");
		// A blank or whitespace-only configuration value falls back to "AMOR".
		if (Strings.StrEquals(Strings.STrim(v_program), ""))
		{
			v_program = "AMOR";
		}
	}
	
	/* Program finalizator invoked after last data record is read */
	private void TaskFinalize()
	{
		// Any earlier instance is terminated before a fresh one is provided and run; the STOP
		// child follows it.
		if (ProgP_Pokaz_Rok_AMOR != null)
		{
			ProgP_Pokaz_Rok_AMOR.Terminate();
		}
		
		ProgP_Pokaz_Rok_AMOR = ClassRepository.Repository.Provide<IP_Pokaz_Rok_AMOR>(this);
		ProgP_Pokaz_Rok_AMOR.Run();
		ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
		ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
	}
	
	/* Initializes each row and the toolbars */
	private void RowInitialize()
	{
		// An empty trimmed field type starts Ustaw_rok_PROG. The second check repeats the same
		// expression negated and is evaluated after Ustaw_rok_PROG may have run.
		if (Strings.StrEquals(Strings.STrim(reflect.FieldType(reflect.FieldNum(1) - 1)), ""))
		{
			if (TaskUstaw_rok_PROG != null)
			{
				TaskUstaw_rok_PROG.Terminate();
			}
			
			TaskUstaw_rok_PROG = Ustaw_rok_PROG.Provide(this);
			TaskUstaw_rok_PROG.Run();
		}
		if (!Strings.StrEquals(Strings.STrim(reflect.FieldType(reflect.FieldNum(1) - 1)), ""))
		{
			ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
			ProgPlusiKomunikat_Plus_zabezp_.Run("Aby zmienic rok nie może być&uruchomiony żaden program.");
		}
	}
	
	/* Initialize SQL actions on target tables */
	private void InitDatabase()
	{
		// Must run before the row loop, because DataInitialize and
		// LoadTableRow2tableADM_Operator_WYKAZ skip all database work while the source is null.
		tableADM_Operator_WYKAZLink2.SetFields("id_num,Program,Operator,Pole1");
		tableADM_Operator_WYKAZLink2.CreateTable();
		tableADM_Operator_WYKAZLink2.SetWhereFilter("(Program = @ProgramMin) AND (Operator = @OperatorMin)");
		tableADM_Operator_WYKAZLink2.SetOrder(tableADM_Operator_WYKAZLink2.GetKey(1, true));
		DataSource2tableADM_Operator_WYKAZ = tableADM_Operator_WYKAZLink2.GetSource();
	}
	
	/* Main program entry point */
	public virtual void Run()
	{
		// Handlers are registered and the control is pushed on FormStack before initialization.
		// The control is removed only after Terminate at the end of Run.
		executionControl = new ExecutionControl('M', true, true, true, true);
		RegisterUpdateHandlers();
		FormStack.Stack.Add(executionControl);
		TaskInitialize();
		InitDatabase();
		// The loop body runs at most once. The first call either returns false at once or sets
		// CurrentDataRow to 0, and the second call then sees a value other than -1 and returns
		// false.
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
		{
			RowInitialize();
			// The mode checks are independent, so Write is called once for each mode flag that is
			// set.
			if (executionControl.IsCreateMode)
			{
				tableADM_Operator_WYKAZLink2.Write();
			}
			if (executionControl.IsUpdateMode)
			{
				tableADM_Operator_WYKAZLink2.Write();
			}
			if (executionControl.IsSelectMode)
			{
				tableADM_Operator_WYKAZLink2.Write();
			}
			if (executionControl.IsDeleteMode)
			{
				tableADM_Operator_WYKAZLink2.Write();
			}
			executionControl.ApplicationEvents();
		}
		TaskFinalize();
		Terminate();
		FormStack.Stack.Remove(executionControl);
	}
	
	/* Subroutine terminator */
	public virtual void Terminate()
	{
		// Terminates every started child, then detaches the update handler, so later v_program
		// changes no longer reload the row.
		if (TaskUstaw_rok_PROG != null)
		{
			TaskUstaw_rok_PROG.Terminate();
		}
		if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
		{
			ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
		}
		if (ProgP_Pokaz_Rok_AMOR != null)
		{
			ProgP_Pokaz_Rok_AMOR.Terminate();
		}
		if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
		{
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
		}
		if (ProgPlusiKomunikat_Plus_zabezp_ != null)
		{
			ProgPlusiKomunikat_Plus_zabezp_.Terminate();
		}
		UnregisterUpdateHandlers();
	}
	
	/* Subroutine form closing procedure */
	public virtual void CloseForm()
	{
		// Forwards form closing to every started child without terminating them.
		if (TaskUstaw_rok_PROG != null)
		{
			TaskUstaw_rok_PROG.CloseForm();
		}
		if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
		{
			ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
		}
		if (ProgP_Pokaz_Rok_AMOR != null)
		{
			ProgP_Pokaz_Rok_AMOR.CloseForm();
		}
		if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
		{
			ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
		}
		if (ProgPlusiKomunikat_Plus_zabezp_ != null)
		{
			ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
		}
	}
	
	/* Load and process one row of data */
	public virtual Boolean RowLoadData(int RowNumber)
	{
		// Keys stay disabled while a row loads and are re-enabled on every return path.
		executionControl.DisableKeys = true;
		Boolean result;
		// debounces is always true, so any CurrentDataRow other than -1 ends the loop immediately.
		Boolean debounces = true;
		if (executionControl.CurrentDataRow != -1)
		{
			if (debounces)
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}
		// DataInitialize always returns true, so with CurrentDataRow at -1 this call records the
		// row number and returns true.
		result = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		if (result == true)
		{
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	
	/* Set database side table to the initial state */
	private Boolean DataInitialize(int RowNumber)
	{
		// The update handler is detached during loading and reattached before returning, so no
		// v_program change made while loading triggers a second load through Update_v_program.
		UnregisterUpdateHandlers();
		tableADM_Operator_WYKAZLink2.ResetIdentity();
		if (DataSource2tableADM_Operator_WYKAZ != null)
		{
			// Same query and fallback as LoadTableRow2tableADM_Operator_WYKAZ, but the table
			// identity is reset first.
			DataSource2tableADM_Operator_WYKAZ.AddQuery("ProgramMin", tableADM_Operator_WYKAZLink2.PrepareProgram(v_program));
			DataSource2tableADM_Operator_WYKAZ.AddQuery("ProgramMax", tableADM_Operator_WYKAZLink2.PrepareProgram(v_program));
			DataSource2tableADM_Operator_WYKAZ.AddQuery("OperatorMin", tableADM_Operator_WYKAZLink2.PrepareOperator(Users.User(0).ToUpper()));
			DataSource2tableADM_Operator_WYKAZ.AddQuery("OperatorMax", tableADM_Operator_WYKAZLink2.PrepareOperator(Users.User(0).ToUpper()));
			DataSource2tableADM_Operator_WYKAZ.ReinitSource();
		}
		if (DataSource2tableADM_Operator_WYKAZ != null)
		{
			if (DataSource2tableADM_Operator_WYKAZ.HasRow(0))
			{
				DataRowView ds = DataSource2tableADM_Operator_WYKAZ.ReadRow(0);
				tableADM_Operator_WYKAZLink2.ReadIdentity(ds);
				tableADM_Operator_WYKAZLink2.ReadProgram(ds);
				tableADM_Operator_WYKAZLink2.ReadOperator(ds);
				tableADM_Operator_WYKAZLink2.ReadPole_1(ds);
			}
			else
			{
				tableADM_Operator_WYKAZLink2.ResetIdentity();
				tableADM_Operator_WYKAZLink2.Program = v_program;
				tableADM_Operator_WYKAZLink2.Operator.Operator = Users.User(0).ToUpper();
				tableADM_Operator_WYKAZLink2.Pole_1 = "";
			}
		}
		RegisterUpdateHandlers();
		return true;
	}
	
	/* Process terminal function keys */
	public virtual Boolean ProcessKeys(Boolean sendKeyBack)
	{
		// Forwards keys only to the START, STOP and message children; the result is always false
		// whatever they do.
		if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
		{
			ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
		}
		if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
		{
			ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
		}
		if (ProgPlusiKomunikat_Plus_zabezp_ != null)
		{
			ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
		}
		return false;
	}
}
}
