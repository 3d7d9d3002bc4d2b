/*
 * Shows a document's warehouse-part rows for the document chosen in the grandparent's
 * tablePrzekazywanie and runs two nested tasks beside them. Provide hands out one shared instance,
 * Run sets up an ExecutionControl with callbacks, and InitializeForm then starts the optional
 * Rozch_CA task, builds the filtered query and loops over rows. Each row goes through
 * RowInitialize, RowContent, RowFinalize and then the insert, update or delete chosen by the mode
 * flags. The tableCzSklaDok columns raise update events that call BindControls, which refreshes
 * the active control only while executionControl allows binding. Keyboard input drains through
 * ProcessKeys, and Terminate, CloseForm and OnParentChanged take the instance down.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZenteNor.Main_Program;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.PlusWycofywanie_PR_MILARO
{
	/// <summary>
	///Cz_sklad_ - form control
	/// </summary>
public partial class Cz_sklad_ : System.Windows.Forms.UserControl
{

	
	/* singleton */
	private static Cz_sklad_ singleton;
	
	
	/* declarations */
	public ExecutionControl executionControl;
	/// <summary>
	/// Rebuilt by RegisterFields each time it runs; every column of tableCzSklaDok is registered on
	/// it, so after ResetData swaps the table this must be recreated against the new table object.
	/// </summary>
	public FieldStack reflect;

	/* parent */
	[ParentProgram(false, true)]
	public Wycofywanie parent;

	/* data sources */
	public DataEngine DataSourcetableCzSklaDok;

	/* tables */
    public TableCzSklaDok tableCzSklaDok = new TableCzSklaDok();

	/* tasks */
    public Rozch_CA TaskRozch_CA;
    /// <summary>
    /// Both nested tasks stay null until first started; every method that forwards to them
    /// (ProcessKeys, Terminate, CloseForm) checks for null first.
    /// </summary>
    public Przych_CACZE TaskPrzych_CACZE;

    /*
	============================================================
	Constructor - Cz_sklad_
	============================================================
	*/
	public Cz_sklad_()
	{
		// parent is left null here, and InitDatabase and TaskInitialize both read parent.parent,
		// so an instance made this way must get a parent before Run.
		InitializeComponent();

		/* register access to variables */
		RegisterFields();
	}

	/*
	============================================================
	Constructor - Cz_sklad_ (parameterized)
	============================================================
	*/
	public Cz_sklad_(Wycofywanie parentControl)
	{
		InitializeComponent();

		/* initialize variables */
		parent = parentControl;

		/* register access to variables */
		RegisterFields();
	}

	/*
	============================================================
	RegisterUpdateHandlers - register data source update handlers
	============================================================
	*/
	private void RegisterUpdateHandlers()
	{
		/* data tables update handlers */
		tableCzSklaDok.Rok.eventUpdate_Rok += new EventHandler(BindControls);
		// Every column event maps to the same BindControls handler, so any single column change
		// refreshes the active control; UnregisterUpdateHandlers must list the same columns so
		// that no handler is left attached.
		tableCzSklaDok.Miesiac.eventUpdate_Miesiac += new EventHandler(BindControls);
		tableCzSklaDok.KRST.eventUpdate_KRST += new EventHandler(BindControls);
		tableCzSklaDok.DSP.eventUpdate_DSP += new EventHandler(BindControls);
		tableCzSklaDok.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
		tableCzSklaDok.SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
		tableCzSklaDok.RokS.eventUpdate_Rok += new EventHandler(BindControls);
		tableCzSklaDok.eventUpdate_GrNum += new EventHandler(BindControls);
		tableCzSklaDok.NrDok.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
		tableCzSklaDok.NrCzSkl.eventUpdate_NrCzSkl += new EventHandler(BindControls);
		tableCzSklaDok.Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(BindControls);
		tableCzSklaDok.eventUpdate_Ilo += new EventHandler(BindControls);
		tableCzSklaDok.Cena.eventUpdate_Cena += new EventHandler(BindControls);
		tableCzSklaDok.WPBrutto.eventUpdate_wartosc += new EventHandler(BindControls);
		tableCzSklaDok.UmNarast.eventUpdate_wartosc += new EventHandler(BindControls);
		tableCzSklaDok.SDostaw.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
		tableCzSklaDok.WskRozchCalk.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
		tableCzSklaDok.eventUpdate_DzZakup += new EventHandler(BindControls);
		tableCzSklaDok.eventUpdate_DzPrzych += new EventHandler(BindControls);
		tableCzSklaDok.eventUpdate_DzRozch += new EventHandler(BindControls);
		tableCzSklaDok.eventUpdate_DzEkspl += new EventHandler(BindControls);
		tableCzSklaDok.RokProd.eventUpdate_Rok += new EventHandler(BindControls);
		tableCzSklaDok.McProd.eventUpdate_Miesiac += new EventHandler(BindControls);
		tableCzSklaDok.NrFabr.eventUpdate_NrFabr += new EventHandler(BindControls);
		tableCzSklaDok.Opis1.eventUpdate_S_Opis += new EventHandler(BindControls);
		tableCzSklaDok.Opis2.eventUpdate_S_Opis += new EventHandler(BindControls);

	}

	/*
	============================================================
	UnregisterUpdateHandlers - unregister data source update handlers
	============================================================
	*/
	private void UnregisterUpdateHandlers()
	{
		/* data tables update handlers */
		tableCzSklaDok.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
		// Removing a handler built from the same method and target matches the delegate added in
		// RegisterUpdateHandlers; running this on a table that never had them added has no effect.
		tableCzSklaDok.Miesiac.eventUpdate_Miesiac -= new EventHandler(BindControls);
		tableCzSklaDok.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
		tableCzSklaDok.DSP.eventUpdate_DSP -= new EventHandler(BindControls);
		tableCzSklaDok.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
		tableCzSklaDok.SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
		tableCzSklaDok.RokS.eventUpdate_Rok -= new EventHandler(BindControls);
		tableCzSklaDok.eventUpdate_GrNum -= new EventHandler(BindControls);
		tableCzSklaDok.NrDok.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
		tableCzSklaDok.NrCzSkl.eventUpdate_NrCzSkl -= new EventHandler(BindControls);
		tableCzSklaDok.Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(BindControls);
		tableCzSklaDok.eventUpdate_Ilo -= new EventHandler(BindControls);
		tableCzSklaDok.Cena.eventUpdate_Cena -= new EventHandler(BindControls);
		tableCzSklaDok.WPBrutto.eventUpdate_wartosc -= new EventHandler(BindControls);
		tableCzSklaDok.UmNarast.eventUpdate_wartosc -= new EventHandler(BindControls);
		tableCzSklaDok.SDostaw.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
		tableCzSklaDok.WskRozchCalk.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
		tableCzSklaDok.eventUpdate_DzZakup -= new EventHandler(BindControls);
		tableCzSklaDok.eventUpdate_DzPrzych -= new EventHandler(BindControls);
		tableCzSklaDok.eventUpdate_DzRozch -= new EventHandler(BindControls);
		tableCzSklaDok.eventUpdate_DzEkspl -= new EventHandler(BindControls);
		tableCzSklaDok.RokProd.eventUpdate_Rok -= new EventHandler(BindControls);
		tableCzSklaDok.McProd.eventUpdate_Miesiac -= new EventHandler(BindControls);
		tableCzSklaDok.NrFabr.eventUpdate_NrFabr -= new EventHandler(BindControls);
		tableCzSklaDok.Opis1.eventUpdate_S_Opis -= new EventHandler(BindControls);
		tableCzSklaDok.Opis2.eventUpdate_S_Opis -= new EventHandler(BindControls);

	}

	/*
	============================================================
	RegisterFields - register access to variables
	============================================================
	*/
	private void RegisterFields()
	{
		/* register fields */
		reflect = new FieldStack(this, false);

		/* data tables */
		tableCzSklaDok.RegisterRok(reflect);
		// The order here follows the column order given to SetFields in InitDatabase.
		tableCzSklaDok.RegisterMiesiac(reflect);
		tableCzSklaDok.RegisterKRST(reflect);
		tableCzSklaDok.RegisterDSP(reflect);
		tableCzSklaDok.RegisterNrInw(reflect);
		tableCzSklaDok.RegisterSyDok(reflect);
		tableCzSklaDok.RegisterRokS(reflect);
		tableCzSklaDok.RegisterGrNum(reflect);
		tableCzSklaDok.RegisterNrDok(reflect);
		tableCzSklaDok.RegisterNrCzSkl(reflect);
		tableCzSklaDok.RegisterNazwa(reflect);
		tableCzSklaDok.RegisterIlo(reflect);
		tableCzSklaDok.RegisterCena(reflect);
		tableCzSklaDok.RegisterWPBrutto(reflect);
		tableCzSklaDok.RegisterUmNarast(reflect);
		tableCzSklaDok.RegisterSDostaw(reflect);
		tableCzSklaDok.RegisterWskRozchCalk(reflect);
		tableCzSklaDok.RegisterDzZakup(reflect);
		tableCzSklaDok.RegisterDzPrzych(reflect);
		tableCzSklaDok.RegisterDzRozch(reflect);
		tableCzSklaDok.RegisterDzEkspl(reflect);
		tableCzSklaDok.RegisterRokProd(reflect);
		tableCzSklaDok.RegisterMcProd(reflect);
		tableCzSklaDok.RegisterNrFabr(reflect);
		tableCzSklaDok.RegisterOpis1(reflect);
		tableCzSklaDok.RegisterOpis2(reflect);

	}

	/*
	============================================================
	ResetDirty - reset table dirty flags
	============================================================
	*/
	private void ResetDirty()
	{
		tableCzSklaDok.ResetDirty();

	}

	/*
	============================================================
	Provide - provide new instance with parent
	============================================================
	*/
	public static Cz_sklad_ Provide(Wycofywanie parentControl)
	{
		/* if controller is empty */
		if (singleton == null)
		{
			/* create new instance */
			singleton = new Cz_sklad_(parentControl);
		}
		else
		{
			/* if parent is changed */
			if (Runtime.CheckParent(singleton, singleton.parent, parentControl) || (!singleton.Visible))
			{
				/* create new instance */
				singleton = new Cz_sklad_(parentControl);
			}
			else
			{
				/* reset existing instance */
				singleton.Enabled = true;
				singleton.parent = parentControl;
				// The reused instance keeps its controls and its existing ExecutionControl, but it
				// gets a fresh table and data source through ResetData, so no row from the
				// previous document stays visible.
				singleton.ResetData();
			}
		}

		/* return initialized instance */
		return singleton;
	}

	/*
	============================================================
	ResetData - reset existing instance data
	============================================================
	*/
	private void ResetData()
	{
		// The parking control is shown again so that RowInitialize can hide it once the next
		// record starts.
		recordInitControl.Visible = true;
		// Handlers are taken off the old table before it is replaced; done afterwards, they would
		// stay attached to the discarded object and the new table would get a second set.
		UnregisterUpdateHandlers();
		tableCzSklaDok = new TableCzSklaDok();
		DataSourcetableCzSklaDok = null;
		ResetDirty();
		RegisterUpdateHandlers();
		// Registers the new table's columns, replacing the FieldStack that pointed at the
		// discarded table.
		RegisterFields();
	}

	/*
	============================================================
	TaskInitialize - initialize tasks
	============================================================
	*/
	private void TaskInitialize()
	{
		// Binding is switched off while the nested task starts, so its column writes do not
		// refresh controls halfway through; it is switched back on at the end.
		executionControl.BindControls = false;

		/* initialize nested tasks */
		if (parent.parent.tablePrzekazywanie.WskRozchCa)
		{
			// Rozch_CA runs only when the grandparent's WskRozchCa flag is true; otherwise
			// TaskRozch_CA stays null.
			TaskRozch_CA = Rozch_CA.Provide(this);
			TaskRozch_CA.Run();
			ProcessKeys(true);
		}
		executionControl.BindControls = true;
	}

	/*
	============================================================
	TaskFinalize - finalize tasks
	============================================================
	*/
	public virtual void TaskFinalize()
	{
		// TaskFinalize does its work only once; after the first call IsActive is false and later
		// calls return at once.
		if (!executionControl.IsActive)
		{
			return;
		}

		/* terminate local task initializations */
		executionControl.IsActive = false;
	}

	/*
	============================================================
	RowInitialize - initialize record
	============================================================
	*/
	public virtual void RowInitialize()
	{

		// Re-arms RowFinalize for this record, which skips its work once FinalizeRecord is true.
		executionControl.FinalizeRecord = false;

		// Przych_CACZE is provided and run again for every record, so it always works with the row
		// just loaded.
		TaskPrzych_CACZE = Przych_CACZE.Provide(this);
		TaskPrzych_CACZE.Run();

	/* start parked forms */
	recordInitControl.Visible = false;

	/* process next field event */
	ProcessKeys(true);
	// Called a second time so that a key queued by the first pass or by the task start is handled
	// before RowContent.
	ProcessKeys(true);
	}

	/*
	============================================================
	RowContent - read record content
	============================================================
	*/
	public virtual void RowContent()
	{
		/* read data key */
		ProcessKeys(true);

	}

	/*
	============================================================
	RowFinalize - finalize record processing
	============================================================
	*/
	public virtual void RowFinalize()
	{

		// Terminate calls RowFinalize too, so this guard keeps the finalize key pass from running
		// twice for the same record.
		if (executionControl.FinalizeRecord)
		{
			return;
		}
		executionControl.FinalizeRecord = true;

		/* process finalize field event */
		ProcessKeys(true);

	}

	/*
	============================================================
	InitDatabase - initialize data source before initialize view
	============================================================
	*/
	private void InitDatabase()
	{
		executionControl.RestoreCurrentMode();

		// The column list must match the columns that DataInitialize reads back through the Read
		// methods.
		tableCzSklaDok.SetFields("Rok,Miesiac,KRST,DSP,NrInw,SyDok,RokS,GrNum,NrDok,NrCzSkl,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SDostaw,WskRozchCalk,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
		tableCzSklaDok.CreateTable();
		// Rows must match the passed year and document number; the group test is skipped when the
		// GrNumMinOption parameter is 1. For example, with document number 15 only rows with NrDok
		// = 15 are returned.
		tableCzSklaDok.SetWhereFilter("(RokS = @RokSMin) AND ((@GrNumMinOption = 1) OR ((GrNum = @GrNumMin))) AND (NrDok = @NrDokMin)");
		// A custom sort set on executionControl replaces the table's key 1 ordering.
		tableCzSklaDok.SetOrder((executionControl.IsCustomSort) ? (executionControl.CustomSort) : (tableCzSklaDok.GetKey(1, true)));
		// GetSource can give null; then no parameters are added and DataInitialize reports no row,
		// so the loop in InitializeForm ends at once.
		DataSourcetableCzSklaDok = tableCzSklaDok.GetSource();
		if (DataSourcetableCzSklaDok != null)
		{
			// Every filter value comes from the grandparent's tablePrzekazywanie, after it passes
			// through the table's Prepare method for that column.
			DataSourcetableCzSklaDok.AddQuery("RokSMin", tableCzSklaDok.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
			DataSourcetableCzSklaDok.AddQuery("RokSMax", tableCzSklaDok.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
			DataSourcetableCzSklaDok.AddOption("GrNumMin", tableCzSklaDok.PrepareGrNum(parent.parent.tablePrzekazywanie.GrNum));
			DataSourcetableCzSklaDok.AddOption("GrNumMax", tableCzSklaDok.PrepareGrNum(parent.parent.tablePrzekazywanie.GrNum));
			DataSourcetableCzSklaDok.AddQuery("NrDokMin", tableCzSklaDok.PrepareNrDok(parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu));
			DataSourcetableCzSklaDok.AddQuery("NrDokMax", tableCzSklaDok.PrepareNrDok(parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu));
			DataSourcetableCzSklaDok.InitSource();
		}

	}

	/*
	============================================================
	Run - execute program
	============================================================
	*/
	public virtual void Run()
	{
		/* initialize execution control */
		executionControl = new ExecutionControl('M', true, true, true, true);

		/* set flow handler */
		executionControl.Flow = new GUIFlowControl(PerformGUI);

		/* set initialize form event */
		executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);

		/* set terminate program event */
		executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

		/* perform events */
		RegisterUpdateHandlers();

		/* show control */
		executionControl.ShowControl(this, parent);
	}

	/*
	============================================================
	Terminate - terminate program
	============================================================
	*/
	public virtual void Terminate()
	{
		// Terminate is reached from OnParentChanged, InitializeForm, and the close, exit and
		// reload-failure keys; the flag lets only the first call tear down, and this class never
		// clears it.
		if (executionControl.IsTerminating)
		{
			return;
		}
		executionControl.IsTerminating = true;

		/* terminate local task initializations */
		RowFinalize();
		// The current record is finalized before the task is finalized, and both come before the
		// nested tasks are terminated.
		TaskFinalize();

		/* terminate nested tasks */
		if (TaskRozch_CA != null)
		{
			TaskRozch_CA.Terminate();
		}
		if (TaskPrzych_CACZE != null)
		{
			TaskPrzych_CACZE.Terminate();
		}
		// Handlers come off last, so column writes made during teardown can still reach
		// BindControls, which returns early once binding is off.
		executionControl.IsActive = false;

		/* perform events */
		UnregisterUpdateHandlers();

	}


	/*
	============================================================
	OnParentChanged - clear dangling references on form destroy
	============================================================
	*/
	protected override void OnParentChanged(EventArgs e)
	{

		// A null Parent means the control was taken off its form, which CloseForm does by removing
		// it from Parent.Controls.
		if (Parent == null)
		{
			// The shared reference is cleared before Terminate, so the next Provide builds a new
			// instance and does not reuse this one.
			singleton = null;
			Terminate();
		}

		/* perform base event */
		base.OnParentChanged(e);
	}

	/*
	============================================================
	CloseForm - close form without checking dirty flag
	============================================================
	*/
	public virtual void CloseForm()
	{
		/* terminate nested tasks */
		if (TaskRozch_CA != null)
		{
			TaskRozch_CA.CloseForm();
		}
		if (TaskPrzych_CACZE != null)
		{
			TaskPrzych_CACZE.CloseForm();
		}

		// Removing the control from its parent raises OnParentChanged with a null Parent, which
		// clears the singleton and calls Terminate.
		if (Parent != null)
		{
			Visible = false;
			Parent.Controls.Remove(this);
		}

	}

	/*
	============================================================
	Cz.sklad._Click - window click event
	============================================================
	*/
	private void Cz_sklad__Click(object sender, System.EventArgs e)
	{
		if (executionControl.IsActive)
		{
			// A click on the empty form area gives focus back to the control that executionControl
			// tracks as current.
			executionControl.FocusCurrent();
		}
	}

	/*
	============================================================
	RowLoadData - load row data
	============================================================
	*/
	public virtual bool RowLoadData(int RowNumber)
	{

		// Keys stay blocked while the row loads, and DisableKeys is cleared on both exits below.
		executionControl.DisableKeys = true;

		// Binding is off while DataInitialize fills the columns, which keeps their update events
		// from reaching the controls one by one.
		executionControl.BindControls = false;
		bool RowAvailable = DataInitialize(RowNumber);

		/* update form view with current record content */
		executionControl.CurrentDataRow = RowNumber;

		/* action before row data load */
		bool ErrorFlag = false;
		executionControl.BindControls = true;

		// ErrorFlag is false here, so RowAvailable alone chooses the branch.
		if (RowAvailable && !ErrorFlag)
		{

			BindControls();
			// Dirty flags are cleared after loading, so values read from the database do not count
			// as user changes.
			ResetDirty();

			executionControl.DisableKeys = false;

			/* action on painted form */
			BindControls();
			return true;
		}
		else
		{
			// The flags are cleared even when no row exists, so the failed load leaves no pending
			// change behind.
			ResetDirty();

			executionControl.DisableKeys = false;
			return false;
		}
	}

	/*
	============================================================
	Event - initialize data
	============================================================
	*/
	private bool DataInitialize(int RowNumber)
	{
		// Handlers are removed while the columns are filled; otherwise each of the column
		// assignments below would call BindControls separately. Every return path adds them back.
		UnregisterUpdateHandlers();

		bool Result = false;

		// Outside create mode a stored row is read; in create mode the columns are reset to blank
		// values and the result is true for any RowNumber, so the row count does not end the loop
		// there.
		if (!executionControl.IsCreateMode)
		{
			tableCzSklaDok.ResetIdentity();

			// No data source (InitDatabase found none) counts the same as running past the last
			// row.
			if (DataSourcetableCzSklaDok == null)
			{
				RegisterUpdateHandlers();
				Result = false;
				return Result;
			}

			// The first RowNumber with no row ends the loop in InitializeForm; for a result of
			// three rows, numbers 0 to 2 load and 3 returns false.
			if (!DataSourcetableCzSklaDok.HasRow(RowNumber))
			{
				RegisterUpdateHandlers();
				Result = false;
				return Result;
			}

			DataRowView RowData = DataSourcetableCzSklaDok.ReadRow(RowNumber);

			// The identity is read before the columns, so a later Update or Delete can find this
			// row again.
			tableCzSklaDok.ReadIdentity(RowData);
			tableCzSklaDok.ReadRok(RowData);
			tableCzSklaDok.ReadMiesiac(RowData);
			tableCzSklaDok.ReadKRST(RowData);
			tableCzSklaDok.ReadDSP(RowData);
			tableCzSklaDok.ReadNrInw(RowData);
			tableCzSklaDok.ReadSyDok(RowData);
			tableCzSklaDok.ReadRokS(RowData);
			tableCzSklaDok.ReadGrNum(RowData);
			tableCzSklaDok.ReadNrDok(RowData);
			tableCzSklaDok.ReadNrCzSkl(RowData);
			tableCzSklaDok.ReadNazwa(RowData);
			tableCzSklaDok.ReadIlo(RowData);
			tableCzSklaDok.ReadCena(RowData);
			tableCzSklaDok.ReadWPBrutto(RowData);
			tableCzSklaDok.ReadUmNarast(RowData);
			tableCzSklaDok.ReadSDostaw(RowData);
			tableCzSklaDok.ReadWskRozchCalk(RowData);
			tableCzSklaDok.ReadDzZakup(RowData);
			tableCzSklaDok.ReadDzPrzych(RowData);
			tableCzSklaDok.ReadDzRozch(RowData);
			tableCzSklaDok.ReadDzEkspl(RowData);
			tableCzSklaDok.ReadRokProd(RowData);
			tableCzSklaDok.ReadMcProd(RowData);
			tableCzSklaDok.ReadNrFabr(RowData);
			tableCzSklaDok.ReadOpis1(RowData);
			tableCzSklaDok.ReadOpis2(RowData);

			Result = true;
		}
		else
		{
			// Clearing the identity marks the record as new, so a later Insert does not carry over
			// the previous row's identity.
			tableCzSklaDok.ResetIdentity();

			tableCzSklaDok.Rok.Rok = 0;
			tableCzSklaDok.Miesiac.Miesiac = 0;
			tableCzSklaDok.KRST.KRST = 0;
			tableCzSklaDok.DSP.DSP = "";
			tableCzSklaDok.NrInw.S_Indeks = "";
			tableCzSklaDok.SyDok.SY_dokumentu_Z = "";
			tableCzSklaDok.RokS.Rok = 0;
			tableCzSklaDok.GrNum = "";
			tableCzSklaDok.NrDok.NR_dokumentu = 0;
			tableCzSklaDok.NrCzSkl.NrCzSkl = 0;
			tableCzSklaDok.Nazwa.NZ_asortymentu = "";
			tableCzSklaDok.Ilo = 0;
			tableCzSklaDok.Cena.Cena = 0;
			tableCzSklaDok.WPBrutto.wartosc = 0;
			tableCzSklaDok.UmNarast.wartosc = 0;
			tableCzSklaDok.SDostaw.Konto_anal_ = 0;
			tableCzSklaDok.WskRozchCalk.Tak_Nie_P = false;
			// Date columns are set to Dates.InitialDate and not left holding the previous row's
			// values.
			tableCzSklaDok.DzZakup = Dates.InitialDate;
			tableCzSklaDok.DzPrzych = Dates.InitialDate;
			tableCzSklaDok.DzRozch = Dates.InitialDate;
			tableCzSklaDok.DzEkspl = Dates.InitialDate;
			tableCzSklaDok.RokProd.Rok = 0;
			tableCzSklaDok.McProd.Miesiac = 0;
			tableCzSklaDok.NrFabr.NrFabr = "";
			tableCzSklaDok.Opis1.S_Opis = "";
			tableCzSklaDok.Opis2.S_Opis = "";


			Result = true;
		}

		RegisterUpdateHandlers();
		return Result;
	}

	/*
	============================================================
	ProcessKeys - process keyboard events
	============================================================
	*/
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		try
		{
			/* process nested tasks */
			if (TaskRozch_CA != null)
			{
				// Nested tasks get the key buffer first and then this form handles what is left.
				TaskRozch_CA.ProcessKeys(sendKeyBack);
			}
			if (TaskPrzych_CACZE != null)
			{
				TaskPrzych_CACZE.ProcessKeys(sendKeyBack);
			}

			/* skip empty key buffer */
			if (!executionControl.CanAcceptKeys(this, recordInitControl))
				return false;

			// Blocks re-entry while one key is handled; the finally block clears it even if a
			// handler throws.
			executionControl.DisableKeys = true;

			// Peek only looks; the key is taken out of the buffer by PoolKeyBuffer only after it
			// is known to be there.
			string key = Keyboard.PeekKeyBuffer();
			if (string.IsNullOrEmpty(key))
			{
				/* skip empty keys */
				return false;
			}

			/* take next key */
			key = Keyboard.PoolKeyBuffer();

			/* allow Main keys to fire */
			/* quit application - fire OnClose */
			if (Main_Program.Main_Program.This.ProcessKeys(key, this))
				key = null;
			
			/* close - close active form */
			if (Keyboard.IsEventKey(key, EventDefs.EventClose))
			{
				Terminate();
				// Setting key to null marks it as used, so it is not sent back at the end.
				key = null;
			}

			/* cancel changes in view - reload data */
			if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
			{
				// Cancel and refresh both rebuild the query and reload row 0, and the program
				// terminates when that row no longer exists.
				InitDatabase();
				if (RowLoadData(0))
					BindControls();
				else
					Terminate();
				
				key = null;
			}

			/* exit application - fire OnClose */
			if (Keyboard.IsEventKey(key, EventDefs.EventExit))
			{
				Terminate();
				key = null;
			}

			/* refresh view in on-line mode */
			if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
			{
				InitDatabase();
				if (RowLoadData(0))
					BindControls();
				else
					Terminate();
				
				key = null;
			}

			/* handle autotab field change */
			if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
			{
				// Shift+Tab is sent only when the focused control does not use the key itself.
				if (!Keyboard.AcceptsKey(key, ActiveControl))
					Keyboard.SendShiftTabKey();
				key = null;
			}

			/* handle autotab field change */
			if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
			{
				// When called with sendKeyBack false and focus has moved, this returns at once and
				// skips the recursive drain below, so autotab stops after one step.
				if (!Keyboard.AcceptsKey(key, ActiveControl) && this.SelectNextControl(ActiveControl, true, true, true, true) && (sendKeyBack == false))
				{
					/* continue autotab */
					return true;
				}
				key = null;
			}

			// Keys not handled above get a last pass through the global handler, whose result
			// decides what is sent back.
			key = GlobalEventHandler.HandleGlobalEvents(key);

			/* send unhandled key back */
			if (sendKeyBack && key != null)
			{
				// With sendKeyBack false, as from the KeyDown handler, an unhandled key is dropped
				// and not queued again.
				Keyboard.SendKeys(key);
			}
		}
		finally
		{
			executionControl.DisableKeys = false;
		}

		/* execute next key */
		ProcessKeys(sendKeyBack);

		// The recursion above takes one key per call and stops at the first call that finds the
		// buffer empty or closed, which returns false early.
		return false;
	}

	/*
	============================================================
	InitializeForm - initialize form
	============================================================
	*/
	private void InitializeForm()
	{

		/* check if form is no longer available or parent is not set, abort */
		if (Parent == null)
		{
			// A control that was removed before its init callback ran starts no tasks and reads no
			// data.
			return;
		}

		/* register control on form stack */
		FormStack.Stack.Add(executionControl);

		/* initialize tasks */
		TaskInitialize();

		/* initialize data source */
		InitDatabase();

		/* execution loop */
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber += 1)
		{

			/* initialize record for processing */
			RowInitialize();

			/* read record content */
			RowContent();

			/* finalize record processing */
			RowFinalize();

			/* execute database actions */
			if (executionControl.IsCreateMode)
			{
				// The mode flags on executionControl choose the database action for the record
				// just processed; when none is set, nothing is written.
				tableCzSklaDok.Insert();
			}
			if (executionControl.IsUpdateMode)
			{
				tableCzSklaDok.Update();
			}
			if (executionControl.IsDeleteMode)
			{
				tableCzSklaDok.Delete();
			}

			/* execute application events */
			executionControl.ApplicationEvents();
		}

		/* terminate program */
		Terminate();

		/* unregister control from form stack */
		FormStack.Stack.Remove(executionControl);
		// Set again after the form stack entry is removed; Terminate already cleared it on its
		// first run.
		executionControl.IsActive = false;

	}

	/*
	============================================================
	Cz.sklad._Load - window load event
	============================================================
	*/
	private void Cz_sklad__Load(object sender, System.EventArgs e)
	{
	}

	/*
	============================================================
	PerformGUI - perform GUI tab operations
	============================================================
	*/
	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
	{
		/* handle autoloop */
		if (tabIndex == recordFinalizeControl.TabIndex)
		{
			// The recursive call with tab index 0 does not equal the finalize control's index of
			// 28 and just returns true; focus then wraps to the first tab stop, so tabbing past
			// the last field starts the loop over.
			PerformGUI(0, true, true);
			this.SelectNextControl(this, true, true, true, true);
			return true;
		}
		// True is returned for every tab index, whether or not it wrapped.
		return true;
	}

	/*
	============================================================
	Cz.sklad._KeyDown - key down event
	============================================================
	*/
	private void Cz_sklad__KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		// The raw key is queued in the shared buffer that ProcessKeys drains, and nested tasks see
		// it first.
		Keyboard.KeyPut(e.KeyData);

		ProcessKeys(false);
	}

	/*
	============================================================
	Event - BindControls with sender
	============================================================
	*/
	public virtual void BindControls(object sender, System.EventArgs e)
	{
		// Matches the EventHandler signature used by every column update event in
		// RegisterUpdateHandlers.
		BindControls();
	}

	/*
	============================================================
	BindControls - update controls with data
	============================================================
	*/
	private void BindControls()
	{
		// Column events can fire before Run creates executionControl, for example during ResetData
		// from Provide, so a null control means nothing to bind yet.
		if (executionControl == null || (!executionControl.BindControls))
		{
			return;
		}
		Runtime.UpdateActiveControl(this);
	}

	/*
	============================================================
	recordInitControl_Validated - run record init
	============================================================
	*/
	private void recordInitControl_Validated(object sender, System.EventArgs e)
	{
		// The flow runs only when focus comes from a different control, so a repeated validation
		// of the same control does not run it twice.
		if (executionControl.PreviousControl != sender)
		{
			executionControl.PreviousControl = (Control)sender;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
		}
	}

	/*
	============================================================
	recordFinalizeControl_Enter - initialize record
	============================================================
	*/
	private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
	{
	}

	/*
	============================================================
	Dispose - dispose components
	============================================================
	*/
	protected override void Dispose(bool disposing)
	{
		// components is set only when designer code creates it, so it can be null here.
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

}

}
