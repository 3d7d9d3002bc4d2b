/*
 * Walks every TableAMSezon row whose Rok is 2018 and matches it against TableKonw2018 on KRSTOld =
 * KRST and NrInwOld = NrInw. On a match, vJest becomes true and RowInitialize replaces the row's
 * KRST and NrInw with KRSTNew and NrInwNew. Run builds both sources in InitDatabase, then repeats
 * RowLoadData, RowInitialize and the Insert, Update or Delete for the current mode until
 * RowLoadData returns false. KRST and NrInw are plain fields of the table here, and their update
 * events drive the lookup while the handlers are attached. tableKonw2018Link5 and vJest are
 * rewritten by every lookup.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace ZenteNor.ZmianaKRSTw2018
{
    public class Sezonowe
    {

        /// <summary>
        /// Passed with range_vJest to Language.ValBool when vJest_String is assigned.
        /// </summary>
        private const string format_vJest = "X";

        /// <summary>
        /// Set only in Run; the loading methods dereference it, so Run must come first.
        /// </summary>
        public ExecutionControl executionControl;

        public FieldStack reflect;
        /// <summary>
        /// Backing value of vJest; the FieldStack raw setter writes it without marking dirty or
        /// raising the event.
        /// </summary>
        public bool field_vJest = false;
        /// <summary>
        /// Raised by a real change in the vJest setter and cleared by ResetDirty after each load.
        /// </summary>
        public bool isDirty_vJest = false;

	[ParentProgram(false, true)] public ZmianaKRSTw2018 parent = null;

	public TableAMSezon         tableAMSezon         = new TableAMSezon();
	/// <summary>
	/// Current lookup result: copied from the first match, or zeroed and emptied on a miss.
	/// </summary>
	public TableKonw2018        tableKonw2018Link5  = new TableKonw2018();

	public DataEngine DataSourcetableAMSezon = null;
	/// <summary>
	/// Never initialized in InitDatabase; every lookup rebinds its parameters and calls
	/// ReinitSource.
	/// </summary>
	private DataEngine DataSource5tableKonw2018 = null;

	public string[] range_vJest = {"Tak","Nie"};

	private EventHandler updateHandler_vJest;


        public Sezonowe()
        {
		RegisterFields();
        }

        public Sezonowe(ZmianaKRSTw2018 parentControl)
        {
		this.parent = parentControl;

		RegisterFields();
	}

	public virtual string FormatvJest { get { return format_vJest; } }
	/// <summary>
	/// A write equal to the current value does nothing. A changed value sets isDirty_vJest and
	/// calls subscribers with null EventArgs.
	/// </summary>
	public virtual bool vJest
	{
		get
		{
			return field_vJest;
		}
		set
		{
			if (field_vJest != value)
			{
				field_vJest = value;
				isDirty_vJest = true;

				if (updateHandler_vJest != null)
				{
					updateHandler_vJest(this,null);
			    	    }
			}
		}
	}

	/// <summary>
	/// Gives Tak for true and Nie for false; assignment parses text through Language.ValBool.
	/// </summary>
	public virtual string vJest_String
	{
		get
		{
			if (vJest) return "Tak";
			if (!vJest) return "Nie";
			return "";
		}
		set
		{
			vJest = Language.ValBool(value,format_vJest,range_vJest,false);
		}
	}

	/// <summary>
	/// Subscription changes lock on this instance; raising the event does not.
	/// </summary>
	public event EventHandler eventUpdate_vJest
	{
		add
		{
			lock(this)
			{
				updateHandler_vJest += value;
			}
		}
		remove
		{
			lock(this)
			{
				updateHandler_vJest -= value;
			}
		}
	}

	/// <summary>
	/// Rerun the lookup when KRST or NrInw is assigned while the handlers are attached.
	/// </summary>
	private void Update_KRSTTableAMSezon(object sender, EventArgs e)
	{
		LoadTableRow5tableKonw2018();
	}
	private void Update_NrInwTableAMSezon(object sender, EventArgs e)
	{
		LoadTableRow5tableKonw2018();
	}
	/// <summary>
	/// Binds KRST and NrInw to both Min and Max parameters and reads row 0. For example, KRST 7 and
	/// NrInw "3" match only a link row with KRSTOld 7 and NrInwOld "3".
	/// </summary>
	private void LoadTableRow5tableKonw2018()
	{

	if (DataSource5tableKonw2018 != null)
	{
		DataSource5tableKonw2018.AddQuery("KRSTOldMin",tableKonw2018Link5.PrepareKRSTOld(tableAMSezon.KRST));
		DataSource5tableKonw2018.AddQuery("KRSTOldMax",tableKonw2018Link5.PrepareKRSTOld(tableAMSezon.KRST));
		DataSource5tableKonw2018.AddQuery("NrInwOldMin",tableKonw2018Link5.PrepareNrInwOld(tableAMSezon.NrInw));
		DataSource5tableKonw2018.AddQuery("NrInwOldMax",tableKonw2018Link5.PrepareNrInwOld(tableAMSezon.NrInw));
		DataSource5tableKonw2018.ReinitSource();
	}

	if (DataSource5tableKonw2018 != null)
	{
		// Any match after the first is ignored.
		if (DataSource5tableKonw2018.HasRow(0))
		{
			DataRowView rowView = DataSource5tableKonw2018.ReadRow(0);

			tableKonw2018Link5.ReadIdentity(rowView);
			tableKonw2018Link5.ReadKRSTOld(rowView);
			tableKonw2018Link5.ReadNrInwOld(rowView);
			tableKonw2018Link5.ReadKRSTNew(rowView);
			tableKonw2018Link5.ReadNrInwNew(rowView);

			vJest = true;
		}
		else
		{
			// Clearing on a miss keeps a previous row's new values out of this row.
			tableKonw2018Link5.ResetIdentity();
			tableKonw2018Link5.KRSTOld = 0;
			tableKonw2018Link5.NrInwOld = "";
			tableKonw2018Link5.KRSTNew = 0;
			tableKonw2018Link5.NrInwNew = "";
			vJest = false;
		}
	}
	}

	/// <summary>
	/// Paired with UnregisterUpdateHandlers so that, between rows, each handler is attached once.
	/// </summary>
	private void RegisterUpdateHandlers()
	{

		tableAMSezon.eventUpdate_KRST += new EventHandler(this.Update_KRSTTableAMSezon);
		tableAMSezon.eventUpdate_NrInw += new EventHandler(this.Update_NrInwTableAMSezon);
	}
	private void UnregisterUpdateHandlers()
	{

		tableAMSezon.eventUpdate_KRST -= new EventHandler(this.Update_KRSTTableAMSezon);
		tableAMSezon.eventUpdate_NrInw -= new EventHandler(this.Update_NrInwTableAMSezon);
	}

	/// <summary>
	/// Order of registration: main table fields, vJest with getter, property setter, raw setter and
	/// dirty query, then the link fields.
	/// </summary>
	private void RegisterFields()
	{
		reflect = new FieldStack(this,false);

		tableAMSezon.RegisterRok(reflect);
		tableAMSezon.RegisterKRST(reflect);
		tableAMSezon.RegisterNrInw(reflect);

		reflect.Register("vJest",null,typeof(bool),
			delegate() { return vJest; },
			delegate(object val) { vJest = (bool)val; },
			delegate(object val) { field_vJest = (bool)val; },
			delegate() { return isDirty_vJest; }
		);

		tableKonw2018Link5.RegisterKRSTOld(reflect);
		tableKonw2018Link5.RegisterNrInwOld(reflect);
		tableKonw2018Link5.RegisterKRSTNew(reflect);
		tableKonw2018Link5.RegisterNrInwNew(reflect);
	}
	/// <summary>
	/// Called after each load so fields just read are not reported as dirty.
	/// </summary>
	private void ResetDirty()
	{
		isDirty_vJest = false;

			tableAMSezon.ResetDirty();

			tableKonw2018Link5.ResetDirty();

	}

	public static Sezonowe Provide(ZmianaKRSTw2018 parentControl)
	{
		return new Sezonowe(parentControl);
	}

	/// <summary>
	/// With the handlers detached, the KRST assignment does not rerun the lookup, so vJest and
	/// NrInwNew still belong to this row's match. KRSTNew is cast to long for the KRST field, and a
	/// row without a match keeps its values.
	/// </summary>
	private void RowInitialize()
	{
		UnregisterUpdateHandlers();
		if (vJest) tableAMSezon.KRST = (long)tableKonw2018Link5.KRSTNew;
		if (vJest) tableAMSezon.NrInw = tableKonw2018Link5.NrInwNew;
		RegisterUpdateHandlers();
	}
	private void InitDatabase()
	{
		executionControl.RestoreCurrentMode();

		tableAMSezon.SetFields                        ("Rok,KRST,NrInw");
		tableAMSezon.CreateTable                      ();
		tableAMSezon.SetWhereFilter                   ("(Rok = @RokMin)");
		tableAMSezon.SetOrder                         (executionControl.IsCustomSort?
						executionControl.CustomSort:tableAMSezon.GetKey(1,true));
		DataSourcetableAMSezon = tableAMSezon.GetSource();

		if (DataSourcetableAMSezon != null)
		{
			DataSourcetableAMSezon.AddQuery("RokMin",tableAMSezon.PrepareRok(2018m));
			DataSourcetableAMSezon.AddQuery("RokMax",tableAMSezon.PrepareRok(2018m));
			DataSourcetableAMSezon.InitSource();
		}
		tableKonw2018Link5.SetFields                  ("KRSTOld,NrInwOld,KRSTNew,NrInwNew");
		tableKonw2018Link5.CreateTable                ();
		// Only the Min parameters appear in the filter; the lookups bind them per row.
		tableKonw2018Link5.SetWhereFilter             ("(KRSTOld = @KRSTOldMin) AND (NrInwOld = @NrInwOldMin)");
		tableKonw2018Link5.SetOrder                   (tableKonw2018Link5.GetKey(1,true));
		DataSource5tableKonw2018 = tableKonw2018Link5.GetSource();
	}

	/// <summary>
	/// InitDatabase needs the executionControl created here. The control is pushed onto FormStack
	/// for the whole loop and removed after Terminate.
	/// </summary>
	public virtual void Run()
	{
		executionControl = new ExecutionControl('M',true,true,true,true);
		RegisterUpdateHandlers();
		FormStack.Stack.Add(executionControl);

		InitDatabase();
		// Stops at the first row index RowLoadData rejects: null source, missing row or Esc.
		for (int i=0; RowLoadData(i); ++i)
		{
									// Converts before writing; the handlers are detached meanwhile,
									// so the assignments do not repeat the lookup.
									RowInitialize();
			// Every mode branch also writes the link row with Update; the checks are independent.
			if (executionControl.IsCreateMode)  { tableAMSezon   .Insert(); tableKonw2018Link5 .Update(); }
			if (executionControl.IsUpdateMode)  { tableAMSezon   .Update(); tableKonw2018Link5 .Update(); }
			if (executionControl.IsDeleteMode)  { tableAMSezon   .Delete(); tableKonw2018Link5 .Update(); }

			executionControl.ApplicationEvents();
		}
		Terminate();

		FormStack.Stack.Remove(executionControl);
	}

	/// <summary>
	/// Detaches the key handlers before Run removes the control from FormStack.
	/// </summary>
	public virtual void Terminate()
	{
		UnregisterUpdateHandlers();
	}

	public virtual void CloseForm()
	{
	}

	/// <summary>
	/// Keys stay disabled while DataInitialize runs, and CurrentDataRow is updated even on failure.
	/// Esc stops the loop after a successful load, and dirty flags are reset either way.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		bool ret = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;

		bool died=false;

		died = died || Keyboard.PoolEscKey();
		if (ret && !died)
		{
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;

		return false;
	}

	/// <summary>
	/// Handlers are detached so the field reads do not each start a lookup, and every exit
	/// reattaches them. It fails only on a null main source or a missing row; create mode reads
	/// nothing and succeeds.
	/// </summary>
	private bool DataInitialize(int RowNumber)
	{
		UnregisterUpdateHandlers();

		if ((!executionControl.IsCreateMode))
		{
			// Identities are cleared before the bounds checks so a failed load leaves no stale
			// identity.
			tableAMSezon.ResetIdentity();

			tableKonw2018Link5.ResetIdentity();

			if (DataSourcetableAMSezon == null) { RegisterUpdateHandlers(); return false; }
			if (!DataSourcetableAMSezon.HasRow(RowNumber)) { RegisterUpdateHandlers(); return false; }

			DataRowView rowView = DataSourcetableAMSezon.ReadRow(RowNumber);

			tableAMSezon.ReadIdentity(rowView);
			tableAMSezon.ReadRok(rowView);
			tableAMSezon.ReadKRST(rowView);
			tableAMSezon.ReadNrInw(rowView);

	if (DataSource5tableKonw2018 != null)
	{
		DataSource5tableKonw2018.AddQuery("KRSTOldMin",tableKonw2018Link5.PrepareKRSTOld(tableAMSezon.KRST));
		DataSource5tableKonw2018.AddQuery("KRSTOldMax",tableKonw2018Link5.PrepareKRSTOld(tableAMSezon.KRST));
		DataSource5tableKonw2018.AddQuery("NrInwOldMin",tableKonw2018Link5.PrepareNrInwOld(tableAMSezon.NrInw));
		DataSource5tableKonw2018.AddQuery("NrInwOldMax",tableKonw2018Link5.PrepareNrInwOld(tableAMSezon.NrInw));
		DataSource5tableKonw2018.ReinitSource();
	}

	}
	else
	{
		tableAMSezon.ResetIdentity();

		tableKonw2018Link5.ResetIdentity();

		// A new row starts as Rok 0, KRST 0 and an empty NrInw, and the lookup uses those values.
		tableAMSezon.Rok = 0L;
		tableAMSezon.KRST = 0L;
		tableAMSezon.NrInw = "";

	if (DataSource5tableKonw2018 != null)
	{
		DataSource5tableKonw2018.AddQuery("KRSTOldMin",tableKonw2018Link5.PrepareKRSTOld(tableAMSezon.KRST));
		DataSource5tableKonw2018.AddQuery("KRSTOldMax",tableKonw2018Link5.PrepareKRSTOld(tableAMSezon.KRST));
		DataSource5tableKonw2018.AddQuery("NrInwOldMin",tableKonw2018Link5.PrepareNrInwOld(tableAMSezon.NrInw));
		DataSource5tableKonw2018.AddQuery("NrInwOldMax",tableKonw2018Link5.PrepareNrInwOld(tableAMSezon.NrInw));
		DataSource5tableKonw2018.ReinitSource();
	}

	}

	// Runs the lookup directly, since the detached handlers will not.
	if (DataSource5tableKonw2018 != null)
	{
		if (DataSource5tableKonw2018.HasRow(0))
		{
			DataRowView rowView = DataSource5tableKonw2018.ReadRow(0);

			tableKonw2018Link5.ReadIdentity(rowView);
			tableKonw2018Link5.ReadKRSTOld(rowView);
			tableKonw2018Link5.ReadNrInwOld(rowView);
			tableKonw2018Link5.ReadKRSTNew(rowView);
			tableKonw2018Link5.ReadNrInwNew(rowView);

			vJest = true;
		}
		else
		{
			tableKonw2018Link5.ResetIdentity();
			tableKonw2018Link5.KRSTOld = 0;
			tableKonw2018Link5.NrInwOld = "";
			tableKonw2018Link5.KRSTNew = 0;
			tableKonw2018Link5.NrInwNew = "";
			vJest = false;
		}
	}
		RegisterUpdateHandlers();
		return true;
	}



	/// <summary>
	/// Handles no keys and always returns false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		return false;
	}

    }
}
