using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.PlusPlan_Amortyzacji_war_2_W;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
public class Ustal_AMS_1
{
	/// <summary>
	/// Format passed to Language for text conversion of v_Byl_Update.
	/// </summary>
	private const string format_v_Byl_Update = "X";

	public ExecutionControl executionControl;

	public FieldStack reflect;
	
	public bool field_v_Byl_Update;

	public bool isDirty_v_Byl_Update;
	
	private RalsaDex.DataMiesiac data_v_m = new RalsaDex.DataMiesiac();

	private RalsaDex.DataRok data_v_r = new RalsaDex.DataRok();

	private RalsaDex.DataData data_v_d = new RalsaDex.DataData();

	[ParentProgram(false, true)]
	public Licz_1 parent;

	public Ustal_AMS_1()
	{
		RegisterFields();
	}
	
	public Ustal_AMS_1(Licz_1 parentControl)
	{
		parent = parentControl;
		RegisterFields();
	}

	public virtual RalsaDex.DataMiesiac v_m
	{
		get { return data_v_m;}
	}

	public virtual RalsaDex.DataRok v_r
	{
		get { return data_v_r;}
	}

	public virtual RalsaDex.DataData v_d
	{
		get { return data_v_d;}
	}	

	public virtual string Formatv_Byl_Update
	{
		get { return format_v_Byl_Update; }
	}

	public virtual bool v_Byl_Update
	{
		get
		{
			return field_v_Byl_Update; 
		}
		set
		{
			if (field_v_Byl_Update != value)
			{				
				field_v_Byl_Update = value;
				// The dirty flag and the handler fire only on a real change, so assigning the same
				// value raises no event.
				isDirty_v_Byl_Update = true;

				if (handler_v_Byl_Update != null) 
				{
					handler_v_Byl_Update(this, null);
				}
			}
		}
	}

	public virtual string v_Byl_Update_String
	{
		get
		{
			return format_v_Byl_Update == null ? 
				Language.Str(v_Byl_Update) : 
				Language.Str(v_Byl_Update, format_v_Byl_Update); 
		}
		set
		{
			v_Byl_Update = Language.ValBool(value, format_v_Byl_Update);
		}
	}

	private EventHandler handler_v_Byl_Update;

	public event EventHandler eventUpdate_v_Byl_Update 
	{	
		add 
		{
			lock (this) handler_v_Byl_Update += value;
		}

		remove 
		{
			lock (this) handler_v_Byl_Update -= value;
		}	
	} 

	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);

		data_v_m.Register(reflect, "v-m");

		data_v_r.Register(reflect, "v-r");

		data_v_d.Register(reflect, "v-d");

		// The third delegate writes the field directly, bypassing the dirty flag and the change
		// event.
		reflect.Register
		(
			"v-Byl Update",
			null /* alias */,
			typeof(Boolean),
			new KMPRuntime.Lang.FieldStack.GetValue(
			delegate(){ return v_Byl_Update; } 
			),
			new KMPRuntime.Lang.FieldStack.SetValue(
			delegate(object val){ v_Byl_Update = (Boolean) val; }
			),
			new KMPRuntime.Lang.FieldStack.SetValue(
			delegate(object val){ field_v_Byl_Update = (Boolean) val; }
			),
			new KMPRuntime.Lang.FieldStack.IsDirty(
			delegate(){ return isDirty_v_Byl_Update; }
			)
		);
	}

	/// <summary>
	/// Clears the dirty flags of the module variables.
	/// </summary>
	private void ResetDirty()
	{
		v_m.isDirty_Miesiac = false;
		v_r.isDirty_Rok = false;
		v_d.isDirty_Data = false;
		isDirty_v_Byl_Update = false;
	}

	/// <summary>
	/// Creates the task for the given parent task.
	/// </summary>
	/// <param name="parentControl"> Parent task control.</param>
	public static Ustal_AMS_1 Provide(Licz_1 parentControl)
	{
		return new Ustal_AMS_1(parentControl);
	}

	private void TaskInitialize() 
	{
		// Start on the first day of the month after the parameter month and year; December 2023
		// becomes 01.01.2024.
		v_d.Data = Dates.Add(Language.DVal("01" + "." + Language.Str(parent.parent.parent.parent.tableAMParAmorLink2.MIES, "##") + "." + Language.Str(parent.parent.parent.parent.tableAMParAmorLink2.ROK, "####"),"DD.MM.YYYY"),0,1,0);
	}
	private void RowInitialize() 
	{
		v_Byl_Update = false;
		
		// A month counts when the asset is not seasonal, when it is seasonal and the month's flag
		// in the block of twelve fields starting at field 434 is set (January is 434, December is
		// 445), or when it is seasonal but the parent's v_jest_sez_ is false.
		if(
(parent.tableAMNKaSTraLink17.Sezon == false || ((parent.tableAMNKaSTraLink17.Sezon == true) && (reflect.FieldGetCurr<bool>(reflect.FieldNum(434) + Dates.Month(v_d.Data) - 1) == true) || ((parent.tableAMNKaSTraLink17.Sezon == true) && (parent.v_jest_sez_ == false))))
)
{
		// Remaining room is value minus v_UD minus depreciation already accumulated in v_AMBS; a
		// full month fits when that room covers current plus correction depreciation. Example:
		// 1000 - 100 - 850 - 60 = -10, so the month does not fit.
		if(
(((parent.parent.parent.v_WP.wartosc - parent.parent.parent.v_UD.wartosc) - parent.parent.parent.v_AMBS.wartosc - (parent.tableAMNKaSTraLink17.AmBilBiezMM +  parent.tableAMNKaSTraLink17.AmBilKorMM) >= 0))
)
{
// Set before v_AMBS grows so the check after it still sees the month as added and does not cap it
// a second time.
v_Byl_Update = true;
}

		
		// Same test as above, repeated before v_AMBS changes; the order of these two blocks must
		// stay.
		if(
(((parent.parent.parent.v_WP.wartosc - parent.parent.parent.v_UD.wartosc) - parent.parent.parent.v_AMBS.wartosc - (parent.tableAMNKaSTraLink17.AmBilBiezMM +  parent.tableAMNKaSTraLink17.AmBilKorMM) >= 0))
)
{
parent.parent.parent.v_AMBS.wartosc = (parent.parent.parent.v_AMBS.wartosc + (parent.tableAMNKaSTraLink17.AmBilBiezMM +  parent.tableAMNKaSTraLink17.AmBilKorMM));
}

		
		// Only when the full month does not fit, add just the remaining room, never below zero, so
		// v_AMBS stops at value minus v_UD. In the example above 1000 - 100 - 850 = 50 is added.
		if(
(((parent.parent.parent.v_WP.wartosc - parent.parent.parent.v_UD.wartosc) - parent.parent.parent.v_AMBS.wartosc - (parent.tableAMNKaSTraLink17.AmBilBiezMM +  parent.tableAMNKaSTraLink17.AmBilKorMM) < 0) && ( !v_Byl_Update ))
)
{
parent.parent.parent.v_AMBS.wartosc = parent.parent.parent.v_AMBS.wartosc + Numbers.Max(((parent.parent.parent.v_WP.wartosc - parent.parent.parent.v_UD.wartosc) - parent.parent.parent.v_AMBS.wartosc), 0);
}
}


		// Advance one month whether or not the month counted, so the loop in RowLoadData reaches
		// the cut-off date.
		v_d.Data = Dates.Add(v_d.Data,0,1,0);
	}

	/// <summary>
	/// XDS caller function to run the special task LOAD_DATA for PlusPlan_Amortyzacji_(war).2_W.
	/// </summary>
	public virtual void Run()
	{
		
		// block contructor
		executionControl = new ExecutionControl('M', false, false, true, false);
		FormStack.Stack.Add(executionControl);
		
		TaskInitialize();

		// RowLoadData ends the loop; DataInitialize always reports another row, so only the date
		// check stops it.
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
		bool notEof = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		// Stop once the stepped date reaches or passes the cut-off date; a cut-off on or before
		// the start date runs no month at all.
		bool eventEnd = (v_d.Data >= parent.parent.v_DATA.Data);

		if (notEof && !eventEnd)
		{
			ResetDirty();

			executionControl.DisableKeys = false;
			
			return true;
		}

		// Flags are cleared on the stopping call too, so changes made in the last month are not
		// reported as dirty.
		ResetDirty(); // clears dirty flags set during the main loop 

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
