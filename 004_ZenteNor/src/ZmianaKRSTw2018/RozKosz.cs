/*
 * Walks every TableAMRozKosz row whose Rok is 2018 and looks up the first TableKonw2018 row whose
 * KRSTOld and NrInwOld equal that row's KRST and NrInw. On a match, vJest becomes true and
 * RowInitialize copies KRSTNew and NrInwNew into the row. Run creates the ExecutionControl and
 * builds both data sources in InitDatabase. It then repeats RowLoadData, RowInitialize and the
 * mode's Insert, Update or Delete until RowLoadData returns false. While attached, the KRST and
 * NrInw update handlers rerun the lookup, which overwrites the shared tableKonw2018Link5 and
 * vJest.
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
    public class RozKosz
    {

        /// <summary>
        /// Passed with range_vJest to Language.ValBool when vJest_String is assigned.
        /// </summary>
        private const string format_vJest = "X";

        /// <summary>
        /// Created in Run; InitDatabase, RowLoadData and DataInitialize all dereference it, so they
        /// must not run before Run sets it.
        /// </summary>
        public ExecutionControl executionControl;

        public FieldStack reflect;
        /// <summary>
        /// Backing value of vJest; writing it directly, as the FieldStack raw setter does, skips
        /// the dirty flag and the update event.
        /// </summary>
        public bool field_vJest = false;
        /// <summary>
        /// Set by the vJest setter on a real change and cleared by ResetDirty after each row load.
        /// </summary>
        public bool isDirty_vJest = false;

	[ParentProgram(false, true)] public ZmianaKRSTw2018 parent = null;

	public TableAMRozKosz       tableAMRozKosz       = new TableAMRozKosz();
	/// <summary>
	/// Holds the lookup result for the current row: filled from the first match, or reset to 0 and
	/// empty strings on a miss.
	/// </summary>
	public TableKonw2018        tableKonw2018Link5  = new TableKonw2018();

	public DataEngine DataSourcetableAMRozKosz = null;
	/// <summary>
	/// Built in InitDatabase without InitSource; each lookup binds fresh parameters and calls
	/// ReinitSource.
	/// </summary>
	private DataEngine DataSource5tableKonw2018 = null;

	/// <summary>
	/// Text pair for vJest: true reads as Tak, false as Nie.
	/// </summary>
	public string[] range_vJest = {"Tak","Nie"};

	private EventHandler updateHandler_vJest;


        public RozKosz()
        {
		RegisterFields();
        }

        public RozKosz(ZmianaKRSTw2018 parentControl)
        {
		this.parent = parentControl;

		RegisterFields();
	}

	public virtual string FormatvJest { get { return format_vJest; } }
	/// <summary>
	/// The setter acts only on change: setting true over true leaves isDirty_vJest as it was and
	/// raises nothing, while true over false marks it dirty and invokes subscribers with null
	/// EventArgs.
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
	/// Adding and removing subscribers lock on this instance; raising the event in the vJest setter
	/// takes no lock.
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
	/// Attached to the KRST and NrInw update events, so changing either key reruns the lookup
	/// against the new values.
	/// </summary>
	private void Update_KRSTTableAMRozKosz(object sender, EventArgs e)
	{
		LoadTableRow5tableKonw2018();
	}
	private void Update_NrInwTableAMRozKosz(object sender, EventArgs e)
	{
		LoadTableRow5tableKonw2018();
	}
	/// <summary>
	/// Binds the current KRST and NrInw to both Min and Max parameters, requeries and reads row 0;
	/// for example, KRST 5 with NrInw "12" matches only a link row with KRSTOld 5 and NrInwOld
	/// "12".
	/// </summary>
	private void LoadTableRow5tableKonw2018()
	{

	if (DataSource5tableKonw2018 != null)
	{
		DataSource5tableKonw2018.AddQuery("KRSTOldMin",tableKonw2018Link5.PrepareKRSTOld(tableAMRozKosz.KRST.KRST));
		DataSource5tableKonw2018.AddQuery("KRSTOldMax",tableKonw2018Link5.PrepareKRSTOld(tableAMRozKosz.KRST.KRST));
		DataSource5tableKonw2018.AddQuery("NrInwOldMin",tableKonw2018Link5.PrepareNrInwOld(tableAMRozKosz.NrInw.S_Indeks));
		DataSource5tableKonw2018.AddQuery("NrInwOldMax",tableKonw2018Link5.PrepareNrInwOld(tableAMRozKosz.NrInw.S_Indeks));
		DataSource5tableKonw2018.ReinitSource();
	}

	if (DataSource5tableKonw2018 != null)
	{
		// Only the first matching row is read; later matches are ignored.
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
			// A miss clears the previous lookup, so an earlier row's KRSTNew and NrInwNew cannot
			// carry over.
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
	/// Run registers once, DataInitialize detaches and reattaches on every path and Terminate
	/// detaches, so the handlers stay attached a single time between rows.
	/// </summary>
	private void RegisterUpdateHandlers()
	{

		tableAMRozKosz.KRST.eventUpdate_KRST += new EventHandler(this.Update_KRSTTableAMRozKosz);
		tableAMRozKosz.NrInw.eventUpdate_S_Indeks += new EventHandler(this.Update_NrInwTableAMRozKosz);
	}
	private void UnregisterUpdateHandlers()
	{

		tableAMRozKosz.KRST.eventUpdate_KRST -= new EventHandler(this.Update_KRSTTableAMRozKosz);
		tableAMRozKosz.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.Update_NrInwTableAMRozKosz);
	}

	/// <summary>
	/// Registers the main table's fields, vJest and the link fields with reflect, in that order.
	/// vJest supplies a getter, a setter through the property, a raw setter on field_vJest and a
	/// dirty query.
	/// </summary>
	private void RegisterFields()
	{
		reflect = new FieldStack(this,false);

		tableAMRozKosz.RegisterRok(reflect);
		tableAMRozKosz.RegisterKRST(reflect);
		tableAMRozKosz.RegisterNrInw(reflect);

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
	/// Runs after each load so values just read from the database do not count as changes.
	/// </summary>
	private void ResetDirty()
	{
		isDirty_vJest = false;

			tableAMRozKosz.ResetDirty();

			tableKonw2018Link5.ResetDirty();

	}

	public static RozKosz Provide(ZmianaKRSTw2018 parentControl)
	{
		return new RozKosz(parentControl);
	}

	/// <summary>
	/// jest and nrInwNew are copied first because the handlers are attached here: the KRST
	/// assignment can rerun the lookup with the new KRST and the old NrInw. A miss there resets
	/// vJest and NrInwNew, and the copies keep the NrInw assignment tied to this row's original
	/// lookup.
	/// </summary>
	private void RowInitialize()
	{
		bool jest = vJest;
		string nrInwNew = tableKonw2018Link5.NrInwNew;
		if (jest) tableAMRozKosz.KRST.KRST = tableKonw2018Link5.KRSTNew;
		if (jest) tableAMRozKosz.NrInw.S_Indeks = nrInwNew;
	}
	private void InitDatabase()
	{
		executionControl.RestoreCurrentMode();

		tableAMRozKosz.SetFields                      ("Rok,KRST,NrInw,Miesiac,SyZak,SyStan,NrKol");
		tableAMRozKosz.CreateTable                    ();
		tableAMRozKosz.SetWhereFilter                 ("(Rok = @RokMin)");
		tableAMRozKosz.SetOrder                       (executionControl.IsCustomSort?
						executionControl.CustomSort:tableAMRozKosz.GetKey(4,true));
		DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();

		if (DataSourcetableAMRozKosz != null)
		{
			DataSourcetableAMRozKosz.AddQuery("RokMin",tableAMRozKosz.PrepareRok(2018m));
			DataSourcetableAMRozKosz.AddQuery("RokMax",tableAMRozKosz.PrepareRok(2018m));
			DataSourcetableAMRozKosz.InitSource();
		}
		tableKonw2018Link5.SetFields                  ("KRSTOld,NrInwOld,KRSTNew,NrInwNew");
		tableKonw2018Link5.CreateTable                ();
		// The filter names only the Min parameters; each per-row lookup supplies them.
		tableKonw2018Link5.SetWhereFilter             ("(KRSTOld = @KRSTOldMin) AND (NrInwOld = @NrInwOldMin)");
		tableKonw2018Link5.SetOrder                   (tableKonw2018Link5.GetKey(1,true));
		DataSource5tableKonw2018 = tableKonw2018Link5.GetSource();
	}

	/// <summary>
	/// InitDatabase reads executionControl, so it must follow its creation here; the control stays
	/// on FormStack until Terminate has run.
	/// </summary>
	public virtual void Run()
	{
		executionControl = new ExecutionControl('M',true,true,true,true);
		RegisterUpdateHandlers();
		FormStack.Stack.Add(executionControl);

		InitDatabase();
		// The loop stops at the first i for which RowLoadData returns false: no main source, no
		// row i, or Esc pressed.
		for (int i=0; RowLoadData(i); ++i)
		{
									RowInitialize();
			// Each branch also saves the link row with Update; the three checks are independent of
			// one another.
			if (executionControl.IsCreateMode)  { tableAMRozKosz  .Insert(); tableKonw2018Link5 .Update(); }
			if (executionControl.IsUpdateMode)  { tableAMRozKosz  .Update(); tableKonw2018Link5 .Update(); }
			if (executionControl.IsDeleteMode)  { tableAMRozKosz  .Delete(); tableKonw2018Link5 .Update(); }

			executionControl.ApplicationEvents();
		}
		Terminate();

		FormStack.Stack.Remove(executionControl);
	}

	/// <summary>
	/// Detaches the key handlers; Run calls it before removing the control from FormStack.
	/// </summary>
	public virtual void Terminate()
	{
		UnregisterUpdateHandlers();
	}

	public virtual void CloseForm()
	{
	}

	/// <summary>
	/// Keys are disabled during the load and CurrentDataRow is set even when loading fails. Esc
	/// ends the run even if the row loaded, and dirty flags are reset on both paths.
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
	/// The handlers are detached so reading KRST and NrInw does not start a lookup per field, and
	/// every exit reattaches them. It returns false only when the main source is null or has no row
	/// RowNumber; create mode reads no row and returns true.
	/// </summary>
	private bool DataInitialize(int RowNumber)
	{
		UnregisterUpdateHandlers();

		if ((!executionControl.IsCreateMode))
		{
			// Identities are cleared before the bounds checks, so a failed load leaves none from
			// the previous row.
			tableAMRozKosz.ResetIdentity();

			tableKonw2018Link5.ResetIdentity();

			if (DataSourcetableAMRozKosz == null) { RegisterUpdateHandlers(); return false; }
			if (!DataSourcetableAMRozKosz.HasRow(RowNumber)) { RegisterUpdateHandlers(); return false; }

			DataRowView rowView = DataSourcetableAMRozKosz.ReadRow(RowNumber);

			tableAMRozKosz.ReadIdentity(rowView);
			tableAMRozKosz.ReadRok(rowView);
			tableAMRozKosz.ReadKRST(rowView);
			tableAMRozKosz.ReadNrInw(rowView);

	if (DataSource5tableKonw2018 != null)
	{
		DataSource5tableKonw2018.AddQuery("KRSTOldMin",tableKonw2018Link5.PrepareKRSTOld(tableAMRozKosz.KRST.KRST));
		DataSource5tableKonw2018.AddQuery("KRSTOldMax",tableKonw2018Link5.PrepareKRSTOld(tableAMRozKosz.KRST.KRST));
		DataSource5tableKonw2018.AddQuery("NrInwOldMin",tableKonw2018Link5.PrepareNrInwOld(tableAMRozKosz.NrInw.S_Indeks));
		DataSource5tableKonw2018.AddQuery("NrInwOldMax",tableKonw2018Link5.PrepareNrInwOld(tableAMRozKosz.NrInw.S_Indeks));
		DataSource5tableKonw2018.ReinitSource();
	}

	}
	else
	{
		// Create mode starts from Rok 0, KRST 0 and an empty NrInw and runs the lookup against
		// those values.
		tableAMRozKosz.ResetIdentity();

		tableKonw2018Link5.ResetIdentity();

		tableAMRozKosz.Rok.Rok = 0;
		tableAMRozKosz.KRST.KRST = 0;
		tableAMRozKosz.NrInw.S_Indeks = "";

	if (DataSource5tableKonw2018 != null)
	{
		DataSource5tableKonw2018.AddQuery("KRSTOldMin",tableKonw2018Link5.PrepareKRSTOld(tableAMRozKosz.KRST.KRST));
		DataSource5tableKonw2018.AddQuery("KRSTOldMax",tableKonw2018Link5.PrepareKRSTOld(tableAMRozKosz.KRST.KRST));
		DataSource5tableKonw2018.AddQuery("NrInwOldMin",tableKonw2018Link5.PrepareNrInwOld(tableAMRozKosz.NrInw.S_Indeks));
		DataSource5tableKonw2018.AddQuery("NrInwOldMax",tableKonw2018Link5.PrepareNrInwOld(tableAMRozKosz.NrInw.S_Indeks));
		DataSource5tableKonw2018.ReinitSource();
	}

	}

	// The same lookup as LoadTableRow5tableKonw2018, called here directly because the handlers are
	// detached.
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
