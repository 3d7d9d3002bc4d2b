using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.PlusPlan_Amortyzacji_war_2_W;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
public class F9
{
	public ExecutionControl executionControl;

	public FieldStack reflect;
	
	[ParentProgram(false, true)]
	public PlusPlan_Amortyzacji_war_2_W parent;

	public F9()
	{
		RegisterFields();
	}
    
	public F9(PlusPlan_Amortyzacji_war_2_W parentControl)
	{
		parent = parentControl;
		RegisterFields();
	}
      		
	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);


	}

	/// <summary>
	/// Creates the task for the given parent task.
	/// </summary>
	/// <param name="parentControl"> Parent task control.</param>
	public static F9 Provide(PlusPlan_Amortyzacji_war_2_W parentControl)
	{
		return new F9(parentControl);
	}

	/// <summary>
	/// Each block copies one "from" filter value into its "to" pair only when the parked field is
	/// the matching "from" field (23, 25, 27, 29, 31, 33); any other field changes nothing.
	/// </summary>
	private void RowInitialize() 
	{
		// FieldInp(1) is compared against field numbers, so renumbering the parent's fields
		// requires updating these constants.
		if
		(
			(reflect.FieldInp(1) == reflect.FieldNum(23))
		)
		{
			parent.v_Zak_Do.SY_zakladu_Z = parent.v_Zak_Od.SY_zakladu_Z;
		}

		if
		(
			(reflect.FieldInp(1) == reflect.FieldNum(25))
		)
		{
			parent.v_SyStanDo.Konto_anal_ = parent.v_SyStanOd.Konto_anal_;
		}

		if
		(
			(reflect.FieldInp(1) == reflect.FieldNum(27))
		)
		{
			parent.v_KRST_Do.KRST = parent.v_KRST_Od.KRST;
		}

		if
		(
			(reflect.FieldInp(1) == reflect.FieldNum(29))
		)
		{
			parent.v_Indeks_Do.S_Indeks = parent.v_Indeks_Od.S_Indeks;
		}

		if
		(
			(reflect.FieldInp(1) == reflect.FieldNum(31))
		)
		{
			parent.v_SyRoMaj_Do.SySlownik = parent.v_SyRoMaj_Od.SySlownik;
		}

		if
		(
			(reflect.FieldInp(1) == reflect.FieldNum(33))
		)
		{
			parent.v_SSGW_Do.SySlownik = parent.v_SSGW_Od.SySlownik;
		}
	}

	/// <summary>
	/// XDS caller function to run the special task LOAD_DATA for PlusPlan_Amortyzacji_(war).2_W.
	/// </summary>
	public virtual void Run()
	{
		
		// block contructor
		executionControl = new ExecutionControl('M', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		// Runs at most one pass, because RowLoadData stops on the second call.
		for (int recordCounter = 0; RowLoadData(recordCounter) ; recordCounter++)
		{
			RowInitialize();
			executionControl.ApplicationEvents();
		}

		// End of Task code lines
		Terminate();
		
		FormStack.Stack.Remove(executionControl);
	}

	/// <summary>
	/// XDS callee function to end the special task LOAD_DATA.
	/// </summary>
	public virtual void Terminate()
	{
	}

	/// <summary>
	/// XDS callee function as a response to the key command Exit.
	/// </summary>
	public virtual void CloseForm()
	{
	}

	/// <summary>
	/// XDS caller function to get and initialize next valid data row in PlusPlan_Amortyzacji_(war).2_W for the special task LOAD_DATA.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		bool notEof;
		bool eventEnd = true;
		// eventEnd is always true, so after the first row has set CurrentDataRow the next call
		// returns false; the task runs RowInitialize exactly once.
		if (executionControl.CurrentDataRow != -1)
		{
			if (eventEnd)
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}
		notEof = DataInitialize(RowNumber);
		// Set before returning so the next call takes the early exit above.
		executionControl.CurrentDataRow = RowNumber;

		if (notEof)
		{
			executionControl.DisableKeys = false;
			
			return true;
		}

		// End of special task code lines
		executionControl.DisableKeys = false;
		return false;
	} // RowLoadData()

	/// <summary>
	/// XDS caller function to initialize the default parameter of 
	/// the current data row in PlusPlan_Amortyzacji_(war).2_W 
	/// for the special task LOAD_DATA.
	/// </summary>
	/// <param name="RowNumber"> Current data row number.</param>
	private bool DataInitialize(int RowNumber)
	{
		return true;
	}
	
	/// <summary>
	/// XDS caller function for control function to process key commands.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		return false;
	}
}
} // namespace AMor.PlusPlan_Amortyzacji_war_2_W
