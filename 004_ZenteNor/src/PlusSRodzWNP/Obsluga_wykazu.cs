/*
 * Shows a list of tableAMRodzWNP rows filtered by the parent's year, together with one
 * tableAMSGrpWNPLink8 row that is looked up by that year and the current row's SyGrWNP. Provide
 * returns a single shared form, and Run sets up an ExecutionControl and opens it as a dialog; the
 * control then calls InitializeForm, which builds the data sources and fills the grid. Moving
 * between rows goes through RowLoadData and DataInitialize, which copy a source row into the table
 * objects; BindControls then pushes those values into the controls, and the Validated handlers
 * write user edits back. Every key, button press and menu action is queued and handled in
 * ProcessKeys. The table change events are unhooked while rows are loaded in bulk and hooked again
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data;

using KMPRuntime.Lang;
using KMPRuntime.UI;

using RalsaDex;


namespace ZenteNor.PlusSRodzWNP
{
public class Obsluga_wykazu : Form
{
	/// <summary>
	/// The one shared instance handed out by Provide. OnClosed sets it back to null so the next
	/// Provide builds a new form.
	/// </summary>
	private static Obsluga_wykazu singleton = null;
	/// <summary>
	/// Created in Run. It holds the mode flags, the current row index and the guards such as
	/// IsActive, IsTerminating and FinalizeRecord that the methods below test and set.
	/// </summary>
	public KMPRuntime.Flow.ExecutionControl executionControl;
	/// <summary>
	/// Built again by RegisterFields each time the table objects are replaced, so it always refers
	/// to the current tableAMRodzWNP and tableAMSGrpWNPLink8 instances.
	/// </summary>
	public FieldStack reflect;
	/// <summary>
	/// Supplies the filter year (v0_Rok), the sort key (v0_klucz), the flags v0_modyfikacja and
	/// P_Czy_slownik, and receives RET_SyRodzWNP and RET_IloMies from RowFinalize.
	/// </summary>
	[KMPRuntime.Attribute.ParentProgram(false, true)] public PlusSRodzWNP parent = null;
	/// <summary>
	/// Holds the fields of the row that is currently selected. ResetData replaces it with a new
	/// instance.
	/// </summary>
	public TableAMRodzWNP tableAMRodzWNP = new TableAMRodzWNP();
	/// <summary>
	/// The row source for the grid. It stays null until InitDatabase runs, and while it is null
	/// DataInitialize returns false.
	/// </summary>
	public KMPRuntime.Database.DataEngine DataSourcetableAMRodzWNP = null;
	/// <summary>
	/// Holds the group row that matches the current row's Rok and SyGrWNP. When no match exists,
	/// its fields are set to zero and empty strings.
	/// </summary>
	public TableAMSGrpWNP tableAMSGrpWNPLink8 = new TableAMSGrpWNP();
	/// <summary>
	/// Created by InitDatabase without query values. Each row load adds the year and SyGrWNP values
	/// and calls ReinitSource before the row is read.
	/// </summary>
	private KMPRuntime.Database.DataEngine DataSource8tableAMSGrpWNP = null;
	/// <summary>
	/// Child task fields stay null until the matching key is handled. Terminate and CloseForm skip
	/// any that are still null.
	/// </summary>
	public Edycja TaskEdycja = null;
	public Usun TaskUsun = null;
	public Drukuj TaskDrukuj = null;
	public Szukaj TaskSzukaj = null;
	public Klucz TaskKlucz = null;
	private System.ComponentModel.IContainer components = null;
	/// <summary>
	/// The grid that drives row navigation (NextRow, LastRow, ViewRefresh and so on). Its
	/// SelectedRow exposes the editors for SyRodzWNP, NaRodzWNP, IloMies and MinIloMies.
	/// </summary>
	private Obsluga_wykazuTable_10 TableObsluga_wykazu = null;
	public WideLabel LabelSymbol_grupy_WNP;
	public TextEditor EdittableAMRodzWNP_SyGrWNP;
	public WideLabel LabelNazwa_grupy_WNP;
	public TextEditor EdittableAMSGrpWNPLink8_NaGrWNP;
	public WideLabel LabelOpis_grupy_WNP;
	public MultilineEditor EdittableAMSGrpWNPLink8_Opis;
	public WideLabel LabelOpis_rodzaju_WNP;
	public MultilineEditor EdittableAMRodzWNP_Opis;
	public WideButton ButtonUsun;
	public WideButton ButtonDopisz;
	public WideButton ButtonModyfikuj;
	public WideButton ButtonDrukuj;
	public WideButton ButtonSzukaj;
	public WideButton ButtonKlucz;
	public WideButton ButtonPobierz;
	/// <summary>
	/// Set to true by RowInitialize once a row has been loaded. TaskFinalize reads it to decide
	/// whether TaskEdycja must be opened.
	/// </summary>
	private DataTak_Nie_P data_V_Sa_rekordy = new DataTak_Nie_P();
	/// <summary>
	/// An off-screen marker at tab index 0 that parks the cursor at the start of a record.
	/// RowInitialize hides it and ResetData and PerformGUI show it again.
	/// </summary>
	public CursorParkControl recordInitControl = null;
	/// <summary>
	/// An off-screen marker at tab index 19. When the flow reaches it, PerformGUI moves on to the
	/// next row.
	/// </summary>
	public CursorParkControl recordFinalizeControl = null;
	#region  Windows.Forms.Form Overrides

	/// <summary>
	/// Builds the controls, registers the fields for reflection and links the grid back to this
	/// form through parentTask.
	/// </summary>
	public Obsluga_wykazu() : base()
	{
		InitializeComponent();
		RegisterFields();
		TableObsluga_wykazu.parentTask = this;
	}

	/// <summary>
	/// parent is assigned before RegisterFields runs. RegisterUpdateHandlers, BindControls and
	/// InitDatabase all read members of parent.
	/// </summary>
	public Obsluga_wykazu(PlusSRodzWNP parentControl) : base()
	{
		InitializeComponent();
		parent = parentControl;
		RegisterFields();
		TableObsluga_wykazu.parentTask = this;
	}
	#endregion

	/// <summary>
	/// Hidden from designer serialization. The backing object stays the same for the form's
	/// lifetime; ResetData only calls Reset on it.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataTak_Nie_P V_Sa_rekordy
	{
		get
		{
			return data_V_Sa_rekordy;
		}
	}

	/// <summary>
	/// Runs when tableAMRodzWNP.SyGrWNP changes, for example after an edit in
	/// EdittableAMRodzWNP_SyGrWNP_Validated. The group row is fetched again so that the group name
	/// and description shown stay in step with the new symbol.
	/// </summary>
	private void Update_SyGrWNPTableAMRodzWNP(System.Object sender, System.EventArgs e)
	{
		LoadTableRow8tableAMSGrpWNP();
		BindControls();
	}

	/// <summary>
	/// Repeats the group lookup that DataInitialize performs. Min and Max receive the same prepared
	/// value: a row with SyGrWNP "K1" sets both SyGrWNPMin and SyGrWNPMax to the prepared "K1".
	/// Only the first matching row is read. Nothing happens while the source is still null, which
	/// is the case before InitDatabase.
	/// </summary>
	private void LoadTableRow8tableAMSGrpWNP()
	{
		if(DataSource8tableAMSGrpWNP != null)
		{
			DataSource8tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink8.PrepareRok(parent.v0_Rok.Rok));
			DataSource8tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink8.PrepareRok(parent.v0_Rok.Rok));
			DataSource8tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink8.PrepareSyGrWNP(tableAMRodzWNP.SyGrWNP));
			DataSource8tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink8.PrepareSyGrWNP(tableAMRodzWNP.SyGrWNP));
			DataSource8tableAMSGrpWNP.ReinitSource();
		}
		if(DataSource8tableAMSGrpWNP != null)
		{
			if(DataSource8tableAMSGrpWNP.HasRow(0))
			{
				DataRowView DataSource8row = DataSource8tableAMSGrpWNP.ReadRow(0);
				tableAMSGrpWNPLink8.ReadIdentity(DataSource8row);
				tableAMSGrpWNPLink8.ReadRok(DataSource8row);
				tableAMSGrpWNPLink8.ReadSyGrWNP(DataSource8row);
				tableAMSGrpWNPLink8.ReadNaGrWNP(DataSource8row);
				tableAMSGrpWNPLink8.ReadMinIloMies(DataSource8row);
				tableAMSGrpWNPLink8.ReadOpis(DataSource8row);
			}
			else
			{
				// No group row matches, so the link object is cleared to zeros and empty strings
				// and the group controls show blanks.
				tableAMSGrpWNPLink8.ResetIdentity();
				tableAMSGrpWNPLink8.Rok = 0;
				tableAMSGrpWNPLink8.SyGrWNP = "";
				tableAMSGrpWNPLink8.NaGrWNP = "";
				tableAMSGrpWNPLink8.MinIloMies = 0;
				tableAMSGrpWNPLink8.Opis = "";
			}
		}
	}

	/// <summary>
	/// Each change event on either table object, on V_Sa_rekordy or on the parent's P_Czy_slownik
	/// refreshes the controls. The one exception is SyGrWNP, which also reloads the group row
	/// first. The subscriptions are tied to the current object instances, so ResetData must remove
	/// them before it replaces those objects.
	/// </summary>
	private void RegisterUpdateHandlers()
	{
		tableAMRodzWNP.eventUpdate_Rok += new System.EventHandler(this.BindControls);
		tableAMRodzWNP.eventUpdate_SyRodzWNP += new System.EventHandler(this.BindControls);
		tableAMRodzWNP.eventUpdate_NaRodzWNP += new System.EventHandler(this.BindControls);
		tableAMRodzWNP.eventUpdate_SyGrWNP += new System.EventHandler(this.Update_SyGrWNPTableAMRodzWNP);
		tableAMRodzWNP.eventUpdate_IloMies += new System.EventHandler(this.BindControls);
		tableAMRodzWNP.eventUpdate_MinIloMies += new System.EventHandler(this.BindControls);
		tableAMRodzWNP.eventUpdate_Opis += new System.EventHandler(this.BindControls);
		tableAMSGrpWNPLink8.eventUpdate_Rok += new System.EventHandler(this.BindControls);
		tableAMSGrpWNPLink8.eventUpdate_SyGrWNP += new System.EventHandler(this.BindControls);
		tableAMSGrpWNPLink8.eventUpdate_NaGrWNP += new System.EventHandler(this.BindControls);
		tableAMSGrpWNPLink8.eventUpdate_MinIloMies += new System.EventHandler(this.BindControls);
		tableAMSGrpWNPLink8.eventUpdate_Opis += new System.EventHandler(this.BindControls);
		V_Sa_rekordy.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
		parent.eventUpdate_P_Czy_slownik += new System.EventHandler(this.BindControls);
	}

	/// <summary>
	/// Must remove exactly the delegates that RegisterUpdateHandlers added. DataInitialize calls it
	/// so that assigning many fields does not trigger a BindControls call for each one.
	/// </summary>
	private void UnregisterUpdateHandlers()
	{
		tableAMRodzWNP.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
		tableAMRodzWNP.eventUpdate_SyRodzWNP -= new System.EventHandler(this.BindControls);
		tableAMRodzWNP.eventUpdate_NaRodzWNP -= new System.EventHandler(this.BindControls);
		tableAMRodzWNP.eventUpdate_SyGrWNP -= new System.EventHandler(this.Update_SyGrWNPTableAMRodzWNP);
		tableAMRodzWNP.eventUpdate_IloMies -= new System.EventHandler(this.BindControls);
		tableAMRodzWNP.eventUpdate_MinIloMies -= new System.EventHandler(this.BindControls);
		tableAMRodzWNP.eventUpdate_Opis -= new System.EventHandler(this.BindControls);
		tableAMSGrpWNPLink8.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
		tableAMSGrpWNPLink8.eventUpdate_SyGrWNP -= new System.EventHandler(this.BindControls);
		tableAMSGrpWNPLink8.eventUpdate_NaGrWNP -= new System.EventHandler(this.BindControls);
		tableAMSGrpWNPLink8.eventUpdate_MinIloMies -= new System.EventHandler(this.BindControls);
		tableAMSGrpWNPLink8.eventUpdate_Opis -= new System.EventHandler(this.BindControls);
		V_Sa_rekordy.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
		parent.eventUpdate_P_Czy_slownik -= new System.EventHandler(this.BindControls);
	}

	/// <summary>
	/// A new FieldStack is created on each call, and every field of both table objects plus
	/// V_Sa_rekordy is registered on it.
	/// </summary>
	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);
		tableAMRodzWNP.RegisterRok(reflect);
		tableAMRodzWNP.RegisterSyRodzWNP(reflect);
		tableAMRodzWNP.RegisterNaRodzWNP(reflect);
		tableAMRodzWNP.RegisterSyGrWNP(reflect);
		tableAMRodzWNP.RegisterIloMies(reflect);
		tableAMRodzWNP.RegisterMinIloMies(reflect);
		tableAMRodzWNP.RegisterOpis(reflect);
		tableAMSGrpWNPLink8.RegisterRok(reflect);
		tableAMSGrpWNPLink8.RegisterSyGrWNP(reflect);
		tableAMSGrpWNPLink8.RegisterNaGrWNP(reflect);
		tableAMSGrpWNPLink8.RegisterMinIloMies(reflect);
		tableAMSGrpWNPLink8.RegisterOpis(reflect);
		data_V_Sa_rekordy.Register(reflect, "V Są rekordy");
	}

	/// <summary>
	/// Called after a row has been loaded, so that values read from the source are not treated as
	/// user changes.
	/// </summary>
	private void ResetDirty()
	{
		V_Sa_rekordy.isDirty_Tak_Nie_P = false;
		tableAMRodzWNP.ResetDirty();
		tableAMSGrpWNPLink8.ResetDirty();
	}

	/// <summary>
	/// A new form is created when none exists, when Runtime.CheckParent reports true, or when the
	/// existing form is hidden. A visible form being replaced is closed first. Otherwise the
	/// existing form is enabled again, given the new parent and cleared through ResetData.
	/// </summary>
	public static Obsluga_wykazu Provide(PlusSRodzWNP parentControl)
	{
		if( singleton == null || KMPRuntime.Lang.Runtime.CheckParent(singleton, singleton.parent, parentControl) || !(singleton.Visible) )
		{
			if( singleton != null && singleton.Visible )
				singleton.Close();
			singleton = new Obsluga_wykazu(parentControl);
		}
		else
		{
			singleton.Enabled = true;
			singleton.parent = parentControl;
			singleton.ResetData();
		}
		return singleton;
	}

	/// <summary>
	/// The order matters here. Handlers are unhooked from the old table objects before new ones are
	/// created, then hooked and registered again on the new ones. Both data sources become null
	/// until InitDatabase runs again.
	/// </summary>
	private void ResetData()
	{
		recordInitControl.Visible = true;
		UnregisterUpdateHandlers();
		tableAMRodzWNP = new TableAMRodzWNP();
		tableAMSGrpWNPLink8 = new TableAMSGrpWNP();
		V_Sa_rekordy.Reset();
		DataSourcetableAMRodzWNP = null;
		DataSource8tableAMSGrpWNP = null;
		ResetDirty();
		TableObsluga_wykazu.parentTask = this;
		TableObsluga_wykazu.ResetData();
		RegisterUpdateHandlers();
		RegisterFields();
	}

	/// <summary>
	/// Does nothing once the task is inactive. If no row was ever initialised (V_Sa_rekordy is
	/// still false), TaskEdycja is run so that a record can be entered, and queued keys are
	/// processed after it returns.
	/// </summary>
	public virtual void TaskFinalize()
	{
		if( !executionControl.IsActive )
			return;

		if( V_Sa_rekordy.Tak_Nie_P == false )
		{
			if( TaskEdycja != null )
				TaskEdycja.Terminate();
			TaskEdycja = Edycja.Provide(this);
			TaskEdycja.Run();
			ProcessKeys(true);
		}

		executionControl.IsActive = false;
	}

	/// <summary>
	/// Clearing FinalizeRecord allows RowFinalize to run once for this row.
	/// </summary>
	public virtual void RowInitialize()
	{
		executionControl.FinalizeRecord = false;
		recordInitControl.Visible = false;
		V_Sa_rekordy.Tak_Nie_P = true;
		ProcessKeys(true);
	}

	/// <summary>
	/// The FinalizeRecord guard makes repeated calls for the same row do nothing. The call sites
	/// are RowLoadData, Terminate and the EventSelect branch.
	/// </summary>
	public virtual void RowFinalize()
	{
		if( executionControl.FinalizeRecord )
			return;
		executionControl.FinalizeRecord = true;

		// Copies the row's symbol and IloMies back to the parent; the IloMies value is cast to
		// int.
		parent.RET_SyRodzWNP.SySlownik = tableAMRodzWNP.SyRodzWNP;
		parent.RET_IloMies = (int)tableAMRodzWNP.IloMies;
		ProcessKeys(true);

		// In update mode both objects are updated. In create mode the main row is inserted and the
		// group row is updated.
		if(executionControl.IsUpdateMode)
		{
			tableAMRodzWNP.Update();
			tableAMSGrpWNPLink8.Update();
		}

		if(executionControl.IsCreateMode)
		{
			tableAMRodzWNP.Insert();
			tableAMSGrpWNPLink8.Update();
		}

	}

	/// <summary>
	/// Any running TaskKlucz is terminated before a new one is provided and run. After it returns,
	/// ProcessKeys handles any keys that were queued meanwhile. EventCustomActivationUser_Action_9
	/// does the same for the menu action.
	/// </summary>
	public virtual void EventCustomKeyF9()
	{
		if (TaskKlucz != null)
			TaskKlucz.Terminate();
		TaskKlucz = Klucz.Provide(this);
		TaskKlucz.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}

	public virtual void EventCustomActivationUser_Action_9()
	{
		if (TaskKlucz != null)
			TaskKlucz.Terminate();
		TaskKlucz = Klucz.Provide(this);
		TaskKlucz.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}

	/// <summary>
	/// Same pattern as F9, but for TaskSzukaj; EventCustomActivationUser_Action_7 matches it.
	/// </summary>
	public virtual void EventCustomKeyF7()
	{
		if (TaskSzukaj != null)
			TaskSzukaj.Terminate();
		TaskSzukaj = Szukaj.Provide(this);
		TaskSzukaj.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}

	public virtual void EventCustomActivationUser_Action_7()
	{
		if (TaskSzukaj != null)
			TaskSzukaj.Terminate();
		TaskSzukaj = Szukaj.Provide(this);
		TaskSzukaj.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}

	/// <summary>
	/// Unlike TaskKlucz, TaskSzukaj and TaskEdycja, no earlier TaskDrukuj is terminated first;
	/// Drukuj.Provide is simply called again.
	/// </summary>
	public virtual void EventCustomKeyF6()
	{
		TaskDrukuj = Drukuj.Provide(this);
		TaskDrukuj.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}

	public virtual void EventCustomActivationUser_Action_6()
	{
		TaskDrukuj = Drukuj.Provide(this);
		TaskDrukuj.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}

	/// <summary>
	/// TaskUsun is provided and run without terminating an earlier one. This path is reached
	/// through F3, user action 3 or ButtonUsun.
	/// </summary>
	public virtual void EventCustomKeyF3()
	{
		TaskUsun = Usun.Provide(this);
		TaskUsun.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}

	public virtual void EventCustomActivationUser_Action_3()
	{
		TaskUsun = Usun.Provide(this);
		TaskUsun.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}

	/// <summary>
	/// Runs TaskEdycja with true (ButtonModyfikuj and user action 5). F4 and user action 4 below
	/// run it with false.
	/// </summary>
	public virtual void EventCustomKeyF5()
	{
		if (TaskEdycja != null)
			TaskEdycja.Terminate();
		TaskEdycja = Edycja.Provide(this);
		TaskEdycja.Run(true);
		ProcessKeys(true);
		ProcessKeys(true);
	}

	public virtual void EventCustomActivationUser_Action_5()
	{
		if (TaskEdycja != null)
			TaskEdycja.Terminate();
		TaskEdycja = Edycja.Provide(this);
		TaskEdycja.Run(true);
		ProcessKeys(true);
		ProcessKeys(true);
	}

	public virtual void EventCustomKeyF4()
	{
		if (TaskEdycja != null)
			TaskEdycja.Terminate();
		TaskEdycja = Edycja.Provide(this);
		TaskEdycja.Run(false);
		ProcessKeys(true);
		ProcessKeys(true);
	}

	public virtual void EventCustomActivationUser_Action_4()
	{
		if (TaskEdycja != null)
			TaskEdycja.Terminate();
		TaskEdycja = Edycja.Provide(this);
		TaskEdycja.Run(false);
		ProcessKeys(true);
		ProcessKeys(true);
	}

	/// <summary>
	/// Called from InitializeForm and again on EventCancel and EventViewRefresh, so the grid source
	/// is rebuilt with the parent's current year and sort each time.
	/// </summary>
	private void InitDatabase()
	{
		tableAMRodzWNP.SetFields("Rok,SyRodzWNP,NaRodzWNP,SyGrWNP,IloMies,MinIloMies,Opis");
		tableAMRodzWNP.CreateTable();
		// Only @RokMin appears in the filter, so the RokMax value added below does not affect
		// which rows are returned.
		tableAMRodzWNP.SetWhereFilter("(Rok = @RokMin)");
		// A custom sort set on the execution control takes priority. Otherwise the key chosen by
		// parent.v0_klucz gives the order.
		tableAMRodzWNP.SetOrder(executionControl.IsCustomSort?executionControl.CustomSort:tableAMRodzWNP.GetKey(parent.v0_klucz, true));
		DataSourcetableAMRodzWNP = tableAMRodzWNP.GetSource();
		// When GetSource returns null, no query is run and DataInitialize later reports that no
		// row is available.
		if( DataSourcetableAMRodzWNP != null)
		{
			DataSourcetableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNP.PrepareRok(parent.v0_Rok.Rok));
			DataSourcetableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNP.PrepareRok(parent.v0_Rok.Rok));
			DataSourcetableAMRodzWNP.InitSource();
		}
		tableAMSGrpWNPLink8.SetFields("Rok,SyGrWNP,NaGrWNP,MinIloMies,Opis");
		tableAMSGrpWNPLink8.CreateTable();
		// Matches a single group by exact year and symbol. The parameter values are filled in for
		// each row, in LoadTableRow8tableAMSGrpWNP and DataInitialize.
		tableAMSGrpWNPLink8.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
		tableAMSGrpWNPLink8.SetOrder(tableAMSGrpWNPLink8.GetKey(1, true));
		// No query values are added here, so this source is not usable until a row load fills in
		// its parameters and calls ReinitSource.
		DataSource8tableAMSGrpWNP = tableAMSGrpWNPLink8.GetSource();
	}

	/// <summary>
	/// Wires the flow callbacks before the dialog opens: the ExecutionControl calls InitializeForm
	/// to set up the form, PerformGUI as focus moves through the controls, and Terminate to shut
	/// down. Handlers are registered before ShowDialog because the first BindControls happens
	/// inside it.
	/// </summary>
	public virtual void Run()
	{
		executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, false, false, false);
		executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
		executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.InitializeForm);
		executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.Terminate);
		RegisterUpdateHandlers();
		executionControl.ShowDialog(this);
	}

	/// <summary>
	/// IsTerminating blocks re-entry, since CloseForm leads to Close, OnClosed calls Terminate
	/// again, and several key paths call it as well. The current row is finalized before
	/// TaskFinalize and before any child task is stopped.
	/// </summary>
	public virtual void Terminate()
	{
		if( executionControl.IsTerminating )
			return;

		executionControl.IsTerminating = true;
		RowFinalize();
		TaskFinalize();
		if (TaskEdycja != null)
			TaskEdycja.Terminate();
		if (TaskUsun != null)
			TaskUsun.Terminate();
		if (TaskDrukuj != null)
			TaskDrukuj.Terminate();
		if (TaskSzukaj != null)
			TaskSzukaj.Terminate();
		if (TaskKlucz != null)
			TaskKlucz.Terminate();
		TableObsluga_wykazu.UnregisterUpdateHandlers();
		executionControl.IsActive = false;
		UnregisterUpdateHandlers();
		CloseForm();
	}
	/// <summary>
	/// singleton is cleared first so that Provide creates a new form. IsOnClosed stops CloseForm
	/// from calling Close again during the Terminate call below.
	/// </summary>
	protected override void OnClosed(System.EventArgs e)
	{
		singleton = null;
		executionControl.IsOnClosed = true;
		Terminate();
		KMPRuntime.Lang.Runtime.FocusParent(this);
		base.OnClosed(e);
	}

	/// <summary>
	/// Child forms are closed before this one. Close is called only when the form is visible and is
	/// not already inside OnClosed.
	/// </summary>
	public virtual void CloseForm()
	{
		if (TaskEdycja != null)
			TaskEdycja.CloseForm();
		if (TaskUsun != null)
			TaskUsun.CloseForm();
		if (TaskDrukuj != null)
			TaskDrukuj.CloseForm();
		if (TaskSzukaj != null)
			TaskSzukaj.CloseForm();
		if (TaskKlucz != null)
			TaskKlucz.CloseForm();
		if( this.Visible && !(executionControl.IsOnClosed) )
			Close();
	}

	/// <summary>
	/// A click on the form's background returns focus to the control that the execution control
	/// marks as current.
	/// </summary>
	private void Obsluga_wykazu_Click(System.Object sender, System.EventArgs e)
	{
		if( executionControl.IsActive )
			executionControl.FocusCurrent();
	}

	/// <summary>
	/// Reactivating a form whose task has finished starts the dialog again through ReinitDialog.
	/// </summary>
	private void Obsluga_wykazu_Activated(System.Object sender, System.EventArgs e)
	{
		if ( !executionControl.IsActive )
			executionControl.ReinitDialog(this);
	}

	/// <summary>
	/// Keys are disabled while the row changes. When a row is already current, it is finalized
	/// first. If parent.v0_modyfikacja is set at that point, the move is refused, false is returned
	/// and the current row is kept.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		if( executionControl.CurrentDataRow != -1 )
		{
			RowFinalize();
		}
		bool retResult;
		bool takeNoAction = false;
		takeNoAction = parent.v0_modyfikacja;
		if( executionControl.CurrentDataRow != -1 )
		{
			if( takeNoAction )
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}

		// BindControls is switched off during the load so the controls are not refreshed while the
		// fields are only partly read. CurrentDataRow takes the new index even if the load fails.
		executionControl.BindControls = false;
		retResult = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		executionControl.BindControls = true;

		if( retResult )
		{
			// On success the controls are bound, the dirty flags are cleared, RowInitialize marks
			// the row as loaded, and the controls are bound once more to show the state
			// RowInitialize leaves.
			BindControls();
			ResetDirty();
			executionControl.DisableKeys = false;
			RowInitialize();
			BindControls();
			return true;
		}
		else
		{
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
	}

	/// <summary>
	/// Every return path hooks the update handlers again, so they are never left unhooked. A row is
	/// read from the source unless the task is in create mode at row 0, which starts a blank record
	/// instead. An index the source does not contain returns false.
	/// </summary>
	public virtual bool DataInitialize(int RowNumber)
	{
		UnregisterUpdateHandlers();
		if( !executionControl.IsCreateMode || RowNumber != 0 )
		{
			tableAMRodzWNP.ResetIdentity();
			tableAMSGrpWNPLink8.ResetIdentity();
			if( DataSourcetableAMRodzWNP == null )
			{
				RegisterUpdateHandlers();
				return false;
			}

			if(!DataSourcetableAMRodzWNP.HasRow(RowNumber))
			{
				RegisterUpdateHandlers();
				return false;
			}

			DataRowView DataSourceRow;
			DataSourceRow = DataSourcetableAMRodzWNP.ReadRow(RowNumber);
			tableAMRodzWNP.ReadIdentity(DataSourceRow);
			tableAMRodzWNP.ReadRok(DataSourceRow);
			tableAMRodzWNP.ReadSyRodzWNP(DataSourceRow);
			tableAMRodzWNP.ReadNaRodzWNP(DataSourceRow);
			tableAMRodzWNP.ReadSyGrWNP(DataSourceRow);
			tableAMRodzWNP.ReadIloMies(DataSourceRow);
			tableAMRodzWNP.ReadMinIloMies(DataSourceRow);
			tableAMRodzWNP.ReadOpis(DataSourceRow);
			if(DataSource8tableAMSGrpWNP != null)
			{
				// The group lookup uses the row just read, so it must come after ReadSyGrWNP.
				DataSource8tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink8.PrepareRok(parent.v0_Rok.Rok));
				DataSource8tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink8.PrepareRok(parent.v0_Rok.Rok));
				DataSource8tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink8.PrepareSyGrWNP(tableAMRodzWNP.SyGrWNP));
				DataSource8tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink8.PrepareSyGrWNP(tableAMRodzWNP.SyGrWNP));
				DataSource8tableAMSGrpWNP.ReinitSource();
			}
			if(DataSource8tableAMSGrpWNP != null)
			{
				if(DataSource8tableAMSGrpWNP.HasRow(0))
				{
					DataRowView DataSourceRow8 = DataSource8tableAMSGrpWNP.ReadRow(0);
					tableAMSGrpWNPLink8.ReadIdentity(DataSourceRow8);
					tableAMSGrpWNPLink8.ReadRok(DataSourceRow8);
					tableAMSGrpWNPLink8.ReadSyGrWNP(DataSourceRow8);
					tableAMSGrpWNPLink8.ReadNaGrWNP(DataSourceRow8);
					tableAMSGrpWNPLink8.ReadMinIloMies(DataSourceRow8);
					tableAMSGrpWNPLink8.ReadOpis(DataSourceRow8);
				}
				else
				{
					tableAMSGrpWNPLink8.ResetIdentity();
					tableAMSGrpWNPLink8.Rok = 0;
					tableAMSGrpWNPLink8.SyGrWNP = "";
					tableAMSGrpWNPLink8.NaGrWNP = "";
					tableAMSGrpWNPLink8.MinIloMies = 0;
					tableAMSGrpWNPLink8.Opis = "";
				}
			}
		}
		else
		{
			// Blank record for create mode. SyGrWNP is empty, so the group lookup below searches
			// for an empty symbol.
			tableAMRodzWNP.ResetIdentity();
			tableAMSGrpWNPLink8.ResetIdentity();
			tableAMRodzWNP.Rok = 0;
			tableAMRodzWNP.SyRodzWNP = "";
			tableAMRodzWNP.NaRodzWNP = "";
			tableAMRodzWNP.SyGrWNP = "";
			tableAMRodzWNP.IloMies = 0;
			tableAMRodzWNP.MinIloMies = 0;
			tableAMRodzWNP.Opis = "";
			if(DataSource8tableAMSGrpWNP != null)
			{
				DataSource8tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink8.PrepareRok(parent.v0_Rok.Rok));
				DataSource8tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink8.PrepareRok(parent.v0_Rok.Rok));
				DataSource8tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink8.PrepareSyGrWNP(tableAMRodzWNP.SyGrWNP));
				DataSource8tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink8.PrepareSyGrWNP(tableAMRodzWNP.SyGrWNP));
				DataSource8tableAMSGrpWNP.ReinitSource();
			}
			if(DataSource8tableAMSGrpWNP != null)
			{
				if(DataSource8tableAMSGrpWNP.HasRow(0))
				{
					DataRowView DataSourceRow8 = DataSource8tableAMSGrpWNP.ReadRow(0);
					tableAMSGrpWNPLink8.ReadIdentity(DataSourceRow8);
					tableAMSGrpWNPLink8.ReadRok(DataSourceRow8);
					tableAMSGrpWNPLink8.ReadSyGrWNP(DataSourceRow8);
					tableAMSGrpWNPLink8.ReadNaGrWNP(DataSourceRow8);
					tableAMSGrpWNPLink8.ReadMinIloMies(DataSourceRow8);
					tableAMSGrpWNPLink8.ReadOpis(DataSourceRow8);
				}
				else
				{
					tableAMSGrpWNPLink8.ResetIdentity();
					tableAMSGrpWNPLink8.Rok = 0;
					tableAMSGrpWNPLink8.SyGrWNP = "";
					tableAMSGrpWNPLink8.NaGrWNP = "";
					tableAMSGrpWNPLink8.MinIloMies = 0;
					tableAMSGrpWNPLink8.Opis = "";
				}
			}
		}
		RegisterUpdateHandlers();
		return true;
	}

	/// <summary>
	/// TaskUsun and TaskDrukuj see the key first. One buffered key is then taken off and checked
	/// against each event in turn. A handled key is set to null so later checks skip it. After the
	/// finally block the method calls itself to drain further keys, and it stops when the buffer is
	/// empty or keys cannot be accepted.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		try
		{
			if( TaskUsun != null ) TaskUsun.ProcessKeys(sendKeyBack);
			if( TaskDrukuj != null ) TaskDrukuj.ProcessKeys(sendKeyBack);

			if( !executionControl.CanAcceptKeys(this,recordInitControl) )
			{
				Keyboard.KeyClear();
				return false;
			}
			executionControl.DisableKeys = true;
			// Peeks first so that an empty buffer ends the recursion without taking anything off
			// it.
			string keyStroke = Keyboard.PeekKeyBuffer();
			if( string.IsNullOrEmpty(keyStroke) )
				return false;
			keyStroke = Keyboard.PoolKeyBuffer();
			if( keyStroke == EventDefs.KeyF9 ) { EventCustomKeyF9(); keyStroke = null; }
			if( keyStroke == EventDefs.KeyF7 ) { EventCustomKeyF7(); keyStroke = null; }
			if( keyStroke == EventDefs.KeyF6 ) { EventCustomKeyF6(); keyStroke = null; }
			if( keyStroke == EventDefs.KeyF3 ) { EventCustomKeyF3(); keyStroke = null; }
			if( keyStroke == EventDefs.KeyF5 ) { EventCustomKeyF5(); keyStroke = null; }
			if( keyStroke == EventDefs.KeyF4 ) { EventCustomKeyF4(); keyStroke = null; }
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventUserAction9) ) { EventCustomActivationUser_Action_9(); keyStroke = null; }
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventUserAction7) ) { EventCustomActivationUser_Action_7(); keyStroke = null; }
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventUserAction6) ) { EventCustomActivationUser_Action_6(); keyStroke = null; }
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventUserAction3) ) { EventCustomActivationUser_Action_3(); keyStroke = null; }
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventUserAction5) ) { EventCustomActivationUser_Action_5(); keyStroke = null; }
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventUserAction4) ) { EventCustomActivationUser_Action_4(); keyStroke = null; }
			// The main program can claim any key that was not handled above.
			if( ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyStroke, (Form)this) ) keyStroke = null;

			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventClose) )
			{
				Terminate();
				keyStroke = null;
			}
			// Cancel and ViewRefresh both rebuild the data source and refresh the grid. If the
			// refresh fails, the form terminates.
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventCancel) )
			{
				InitDatabase();
				if( !TableObsluga_wykazu.ViewRefresh())
					Terminate();
				keyStroke = null;
			}
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventExit) )
			{
				Terminate();
				keyStroke = null;
			}
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventNextRow) )
			{
				TableObsluga_wykazu.NextRow();
				keyStroke = null;
			}
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventNextScreen) )
			{
				TableObsluga_wykazu.NextScreen();
				keyStroke = null;
			}
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventEndTable) )
			{
				TableObsluga_wykazu.LastRow();
				keyStroke = null;
			}
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventPreviousRow) )
			{
				TableObsluga_wykazu.PreviousRow();
				keyStroke = null;
			}
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventPreviousScreen) )
			{
				TableObsluga_wykazu.PreviousScreen();
				keyStroke = null;
			}
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventBeginTable) )
			{
				TableObsluga_wykazu.FirstRow();
				keyStroke = null;
			}
			// A successful search queues EventViewRefresh and processes it at once, so the grid
			// reloads at the found record.
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventLocateaRecord) )
			{
				if(executionControl.SearchRecord())
				{
					Keyboard.KeyPut(EventDefs.EventViewRefresh);
					KMPRuntime.Lang.Runtime.ProcessKeys();
				}
				keyStroke = null;
			}
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventLocateNext) )
			{
				if(executionControl.SearchNextRecord())
				{
					Keyboard.KeyPut(EventDefs.EventViewRefresh);
					KMPRuntime.Lang.Runtime.ProcessKeys();
				}
				keyStroke = null;
			}
			// Deleting is only possible in update mode and only after the user confirms. The
			// refresh that follows reloads the grid without the deleted row.
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventDeleteLine) )
			{
				if(executionControl.IsUpdateMode)
					if(KMPRuntime.Lang.UserMessages.AskDelete())
					{
						tableAMRodzWNP.Delete();
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						KMPRuntime.Lang.Runtime.ProcessKeys();
					}
				keyStroke = null;
			}
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventViewRefresh) )
			{
				InitDatabase();
				if(!TableObsluga_wykazu.ViewRefresh())
				{
					Terminate();
				}
				keyStroke = null;
			}
			// Selecting a row only works when the parent is in P_Czy_slownik mode, the same
			// condition that makes ButtonPobierz visible. The row is finalized so the parent
			// receives its RET_ values, and then the form closes.
			if( parent.P_Czy_slownik && Keyboard.IsEventKey(keyStroke, EventDefs.EventSelect) )
			{
				RowFinalize();
				Terminate();
				keyStroke = null;
			}
			// When the active control does not take the key itself, a Shift+Tab is sent to move
			// focus backwards.
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventPreviousField) )
			{
				bool passKeyThrough = Keyboard.AcceptsKey(keyStroke, this.ActiveControl);
				if( !passKeyThrough)
				{
					Keyboard.SendShiftTabKey();
				}
				keyStroke = null;
			}
			// When the active control does not take the key, the grid moves to the next row and
			// true is returned at once. This skips the send-back and the recursive drain. It is
			// the only path that returns true, and ProcessCmdKey relies on that value.
			if( Keyboard.IsEventKey(keyStroke, EventDefs.EventNextField) )
			{
				bool passKeyThrough = Keyboard.AcceptsKey(keyStroke, this.ActiveControl);
				if( !passKeyThrough)
				{
					TableObsluga_wykazu.NextRow();
					return true;
				}
				keyStroke = null;
			}

			// Default key processing
			keyStroke = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(keyStroke);
			// Keys left unhandled by the global handler are sent back to the focused control only
			// when sendKeyBack is true. KeyDown and ProcessCmdKey pass false.
			if( sendKeyBack && keyStroke != null )
				Keyboard.SendKeys(keyStroke);
		}
		finally
		{
			executionControl.DisableKeys = false;
		}
		ProcessKeys(sendKeyBack);
		return false;
	}

	/// <summary>
	/// The &amp;&amp; chain stops at the first failure: FetchData is not called when
	/// InitializeTable fails. The flow still runs and the controls are bound before a failed load
	/// causes Terminate.
	/// </summary>
	private void InitializeForm()
	{
		bool result = true;
		InitDatabase();
		TableObsluga_wykazu.LoadData();
		result = result && TableObsluga_wykazu.InitializeTable(true);
		result = result && TableObsluga_wykazu.FetchData();
		executionControl.ExecuteFlow(this, null, this.ActiveControl);
		BindControls();

		if( !result )
			Terminate();
	}

	private void Obsluga_wykazu_Shown(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// Reaching recordFinalizeControl, the last tab stop, means the user tabbed past the end of the
	/// record. The cursor is parked at recordInitControl and the next row is loaded; if there is
	/// none, the form terminates. Every other tab index is accepted as it is.
	/// </summary>
	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
	{
		if( tabIndex == this.recordFinalizeControl.TabIndex )
		{
			recordInitControl.Visible = true;
			executionControl.CurrentControl = recordInitControl;
			SelectNextControl(this, true, true, true, true);

			if( !RowLoadData(executionControl.CurrentDataRow+1) )
			{
				Terminate();
			}
		}
		return true;
	}

	/// <summary>
	/// Queues the key and processes it without sending it back to the control.
	/// </summary>
	private void Obsluga_wykazu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		Keyboard.KeyPut(e.KeyData);
		ProcessKeys(false);
	}

	public virtual void BindControls(object sender, System.EventArgs e)
	{
		BindControls();
	}

	/// <summary>
	/// Returns early before Run creates the execution control, and while RowLoadData has
	/// BindControls switched off. All editors become read-only in select mode. The grid row editors
	/// are updated only when a row is selected. SetTextIfDifferent and SetValueIfDifferent leave
	/// controls alone when their value has not changed.
	/// </summary>
	private void BindControls()
	{
		if( executionControl == null || !executionControl.BindControls )
			return;

		if(TableObsluga_wykazu.SelectedRow != null)
		{
			TableObsluga_wykazu.SelectedRow.EdittableAMRodzWNP_SyRodzWNP.ReadOnly = executionControl.IsSelectMode;
			string a_EdittableAMRodzWNP_SyRodzWNPtext = tableAMRodzWNP.SyRodzWNP;
			TableObsluga_wykazu.SelectedRow.EdittableAMRodzWNP_SyRodzWNP.SetTextIfDifferent(a_EdittableAMRodzWNP_SyRodzWNPtext);
			TableObsluga_wykazu.SelectedRow.EdittableAMRodzWNP_NaRodzWNP.ReadOnly = executionControl.IsSelectMode;
			string a_EdittableAMRodzWNP_NaRodzWNPtext = tableAMRodzWNP.NaRodzWNP;
			TableObsluga_wykazu.SelectedRow.EdittableAMRodzWNP_NaRodzWNP.SetTextIfDifferent(a_EdittableAMRodzWNP_NaRodzWNPtext);
			((TextEditor)TableObsluga_wykazu.SelectedRow.EdittableAMRodzWNP_IloMies).ReadOnly = executionControl.IsSelectMode;
			// IloMies and MinIloMies are cast to decimal for the numeric editors.
			decimal a_EdittableAMRodzWNP_IloMiesvalue = (decimal)tableAMRodzWNP.IloMies;
			TableObsluga_wykazu.SelectedRow.EdittableAMRodzWNP_IloMies.SetValueIfDifferent(a_EdittableAMRodzWNP_IloMiesvalue);
			((TextEditor)TableObsluga_wykazu.SelectedRow.EdittableAMRodzWNP_MinIloMies).ReadOnly = executionControl.IsSelectMode;
			decimal a_EdittableAMRodzWNP_MinIloMiesvalue = (decimal)tableAMRodzWNP.MinIloMies;
			TableObsluga_wykazu.SelectedRow.EdittableAMRodzWNP_MinIloMies.SetValueIfDifferent(a_EdittableAMRodzWNP_MinIloMiesvalue);

		}
		EdittableAMRodzWNP_SyGrWNP.ReadOnly = executionControl.IsSelectMode;
		string a_EdittableAMRodzWNP_SyGrWNPtext = tableAMRodzWNP.SyGrWNP;
		EdittableAMRodzWNP_SyGrWNP.SetTextIfDifferent(a_EdittableAMRodzWNP_SyGrWNPtext);
		EdittableAMSGrpWNPLink8_NaGrWNP.ReadOnly = executionControl.IsSelectMode;
		string a_EdittableAMSGrpWNPLink8_NaGrWNPtext = tableAMSGrpWNPLink8.NaGrWNP;
		EdittableAMSGrpWNPLink8_NaGrWNP.SetTextIfDifferent(a_EdittableAMSGrpWNPLink8_NaGrWNPtext);
		EdittableAMSGrpWNPLink8_Opis.ReadOnly = executionControl.IsSelectMode;
		string a_EdittableAMSGrpWNPLink8_Opistext = tableAMSGrpWNPLink8.Opis;
		EdittableAMSGrpWNPLink8_Opis.SetValueIfDifferent(Common.PrepareMultilineText(a_EdittableAMSGrpWNPLink8_Opistext));
		EdittableAMRodzWNP_Opis.ReadOnly = executionControl.IsSelectMode;
		string a_EdittableAMRodzWNP_Opistext = tableAMRodzWNP.Opis;
		EdittableAMRodzWNP_Opis.SetValueIfDifferent(Common.PrepareMultilineText(a_EdittableAMRodzWNP_Opistext));
		// The select button is shown only when the parent is in P_Czy_slownik mode.
		ButtonPobierz.Visible = parent.P_Czy_slownik;
		KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
	}

	/// <summary>
	/// Records the entered control as current. The status line is cleared only when focus actually
	/// moved to a different control. The Enter handlers below follow the same pattern.
	/// </summary>
	private void EdittableAMRodzWNP_SyGrWNP_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if( executionControl.HasControlChanged() )
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// The text is copied into the table only when binding is on and the editor is enabled,
	/// writable and changed by the user. Assigning SyGrWNP raises its update event, which reloads
	/// the group row. The flow then continues from this control.
	/// </summary>
	private void EdittableAMRodzWNP_SyGrWNP_Validated(object sender, System.EventArgs e)
	{
		if( executionControl.BindControls)
			if( EdittableAMRodzWNP_SyGrWNP.Enabled && !EdittableAMRodzWNP_SyGrWNP.ReadOnly && EdittableAMRodzWNP_SyGrWNP.IsUserModified)
			{
				tableAMRodzWNP.SyGrWNP = EdittableAMRodzWNP_SyGrWNP.Text;
			}
		executionControl.PreviousControl = EdittableAMRodzWNP_SyGrWNP;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void EdittableAMSGrpWNPLink8_NaGrWNP_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if( executionControl.HasControlChanged() )
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Same rule as above. NaGrWNP belongs to the group object, so the assignment only triggers
	/// BindControls.
	/// </summary>
	private void EdittableAMSGrpWNPLink8_NaGrWNP_Validated(object sender, System.EventArgs e)
	{
		if( executionControl.BindControls)
			if( EdittableAMSGrpWNPLink8_NaGrWNP.Enabled && !EdittableAMSGrpWNPLink8_NaGrWNP.ReadOnly && EdittableAMSGrpWNPLink8_NaGrWNP.IsUserModified)
			{
				tableAMSGrpWNPLink8.NaGrWNP = EdittableAMSGrpWNPLink8_NaGrWNP.Text;
			}
		executionControl.PreviousControl = EdittableAMSGrpWNPLink8_NaGrWNP;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void EdittableAMSGrpWNPLink8_Opis_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if( executionControl.HasControlChanged() )
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Copies the group description back into the link object under the same binding, enabled,
	/// writable and user-modified checks.
	/// </summary>
	private void EdittableAMSGrpWNPLink8_Opis_Validated(object sender, System.EventArgs e)
	{
		if( executionControl.BindControls)
			if( EdittableAMSGrpWNPLink8_Opis.Enabled && !EdittableAMSGrpWNPLink8_Opis.ReadOnly && EdittableAMSGrpWNPLink8_Opis.IsUserModified)
			{
				tableAMSGrpWNPLink8.Opis = EdittableAMSGrpWNPLink8_Opis.Text;
			}
		executionControl.PreviousControl = EdittableAMSGrpWNPLink8_Opis;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void EdittableAMRodzWNP_Opis_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if( executionControl.HasControlChanged() )
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Copies the row description back into tableAMRodzWNP under the same checks, then continues
	/// the flow.
	/// </summary>
	private void EdittableAMRodzWNP_Opis_Validated(object sender, System.EventArgs e)
	{
		if( executionControl.BindControls)
			if( EdittableAMRodzWNP_Opis.Enabled && !EdittableAMRodzWNP_Opis.ReadOnly && EdittableAMRodzWNP_Opis.IsUserModified)
			{
				tableAMRodzWNP.Opis = EdittableAMRodzWNP_Opis.Text;
			}
		executionControl.PreviousControl = EdittableAMRodzWNP_Opis;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void ButtonUsun_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if( executionControl.HasControlChanged() )
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Buttons hold no data, so validation only records the button as the previous control and
	/// continues the flow.
	/// </summary>
	private void ButtonUsun_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = ButtonUsun;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// Focus goes back to the previous control, and the flow is set to re-enter there. The button
	/// then queues user action 3 (TaskUsun) and processes it.
	/// </summary>
	private void ButtonUsun_Click(object sender, System.EventArgs e)
	{
		if( executionControl.PreviousControl != null )
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventUserAction3);
		ProcessKeys(true);
	}

	private void ButtonDopisz_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if( executionControl.HasControlChanged() )
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void ButtonDopisz_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = ButtonDopisz;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// Queues user action 4, which runs TaskEdycja with false.
	/// </summary>
	private void ButtonDopisz_Click(object sender, System.EventArgs e)
	{
		if( executionControl.PreviousControl != null )
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventUserAction4);
		ProcessKeys(true);
	}

	private void ButtonModyfikuj_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if( executionControl.HasControlChanged() )
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void ButtonModyfikuj_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = ButtonModyfikuj;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// Queues user action 5, which runs TaskEdycja with true.
	/// </summary>
	private void ButtonModyfikuj_Click(object sender, System.EventArgs e)
	{
		if( executionControl.PreviousControl != null )
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventUserAction5);
		ProcessKeys(true);
	}

	private void ButtonDrukuj_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if( executionControl.HasControlChanged() )
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void ButtonDrukuj_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = ButtonDrukuj;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// Queues user action 6, which runs TaskDrukuj.
	/// </summary>
	private void ButtonDrukuj_Click(object sender, System.EventArgs e)
	{
		if( executionControl.PreviousControl != null )
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventUserAction6);
		ProcessKeys(true);
	}

	private void ButtonSzukaj_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if( executionControl.HasControlChanged() )
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void ButtonSzukaj_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = ButtonSzukaj;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// Queues user action 7, which runs TaskSzukaj.
	/// </summary>
	private void ButtonSzukaj_Click(object sender, System.EventArgs e)
	{
		if( executionControl.PreviousControl != null )
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventUserAction7);
		ProcessKeys(true);
	}

	private void ButtonKlucz_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if( executionControl.HasControlChanged() )
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void ButtonKlucz_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = ButtonKlucz;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// Queues user action 9, which runs TaskKlucz.
	/// </summary>
	private void ButtonKlucz_Click(object sender, System.EventArgs e)
	{
		if( executionControl.PreviousControl != null )
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventUserAction9);
		ProcessKeys(true);
	}

	private void ButtonPobierz_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if( executionControl.HasControlChanged() )
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void ButtonPobierz_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = ButtonPobierz;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// Queues EventSelect, which ProcessKeys handles only when parent.P_Czy_slownik is true.
	/// </summary>
	private void ButtonPobierz_Click(object sender, System.EventArgs e)
	{
		if( executionControl.PreviousControl != null )
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventSelect);
		ProcessKeys(true);
	}

	/// <summary>
	/// The flow runs only when the record-start marker was not already the previous control, so
	/// validating it twice in a row does not run the flow twice.
	/// </summary>
	private void recordInitControl_Validated(object sender, System.EventArgs e)
	{
		if( executionControl.PreviousControl != sender )
		{
			executionControl.PreviousControl = (Control)sender;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
		}
	}

	private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
	{
	}
	/// <summary>
	/// Keys marked to be ignored go straight to the base class. Any other key is queued and
	/// processed, and it is reported as handled only when ProcessKeys returns true, which happens
	/// in the next-field path.
	/// </summary>
	protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
	{
		if( Keyboard.IgnoreNextKey(keyData) )
		{
			return base.ProcessCmdKey(ref msg, keyData);
		}
		Keyboard.KeyPress(keyData);

		if( ProcessKeys(false) ) return true;
		return base.ProcessCmdKey(ref msg, keyData);
	}
	/// <summary>
	/// Disposes the designer component container when it exists, then defers to the base form.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	#region Designer Generated Code
	/// <summary>
	/// Lays out the form. The two cursor markers sit off-screen at tab indexes 0 and 19, around the
	/// tab order. The detail editors start disabled and read-only. KeyPreview lets the form see
	/// keys before its controls, and ButtonPobierz starts hidden until BindControls decides whether
	/// to show it.
	/// </summary>
	private void InitializeComponent()
	{
		this.TableObsluga_wykazu = new Obsluga_wykazuTable_10();
		this.LabelSymbol_grupy_WNP = new KMPRuntime.UI.WideLabel();
		this.EdittableAMRodzWNP_SyGrWNP = new KMPRuntime.UI.TextEditor();
		this.LabelNazwa_grupy_WNP = new KMPRuntime.UI.WideLabel();
		this.EdittableAMSGrpWNPLink8_NaGrWNP = new KMPRuntime.UI.TextEditor();
		this.LabelOpis_grupy_WNP = new KMPRuntime.UI.WideLabel();
		this.EdittableAMSGrpWNPLink8_Opis = new KMPRuntime.UI.MultilineEditor();
		this.LabelOpis_rodzaju_WNP = new KMPRuntime.UI.WideLabel();
		this.EdittableAMRodzWNP_Opis = new KMPRuntime.UI.MultilineEditor();
		this.ButtonUsun = new KMPRuntime.UI.WideButton();
		this.ButtonDopisz = new KMPRuntime.UI.WideButton();
		this.ButtonModyfikuj = new KMPRuntime.UI.WideButton();
		this.ButtonDrukuj = new KMPRuntime.UI.WideButton();
		this.ButtonSzukaj = new KMPRuntime.UI.WideButton();
		this.ButtonKlucz = new KMPRuntime.UI.WideButton();
		this.ButtonPobierz = new KMPRuntime.UI.WideButton();
		this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
		this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
		this.SuspendLayout();
		this.TableObsluga_wykazu.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.TableObsluga_wykazu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.TableObsluga_wykazu.ForeColor = System.Drawing.SystemColors.WindowText;
		this.TableObsluga_wykazu.Location = new System.Drawing.Point(10, 13);
		this.TableObsluga_wykazu.Name = "TableObsluga_wykazu";
		this.TableObsluga_wykazu.Size = new System.Drawing.Size(411, 325);
		this.LabelSymbol_grupy_WNP.AllowBreak = true;
		this.LabelSymbol_grupy_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelSymbol_grupy_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.LabelSymbol_grupy_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelSymbol_grupy_WNP.Location = new System.Drawing.Point(440, 65);
		this.LabelSymbol_grupy_WNP.Name = "LabelSymbol_grupy_WNP";
		this.LabelSymbol_grupy_WNP.Size = new System.Drawing.Size(98, 13);
		this.LabelSymbol_grupy_WNP.TabIndex = 0;
		this.LabelSymbol_grupy_WNP.TabStop = false;
		this.LabelSymbol_grupy_WNP.Text = "Symbol grupy WNP";
		this.EdittableAMRodzWNP_SyGrWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMRodzWNP_SyGrWNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		this.EdittableAMRodzWNP_SyGrWNP.Enabled = false;
		this.EdittableAMRodzWNP_SyGrWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableAMRodzWNP_SyGrWNP.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMRodzWNP_SyGrWNP.Location = new System.Drawing.Point(545, 65);
		this.EdittableAMRodzWNP_SyGrWNP.Mask = "UUUUUU";
		this.EdittableAMRodzWNP_SyGrWNP.Name = "EdittableAMRodzWNP_SyGrWNP";
		this.EdittableAMRodzWNP_SyGrWNP.ReadOnly = true;
		this.EdittableAMRodzWNP_SyGrWNP.Size = new System.Drawing.Size(51, 16);
		this.EdittableAMRodzWNP_SyGrWNP.TabIndex = 4;
		this.EdittableAMRodzWNP_SyGrWNP.TabStop = false;
		this.EdittableAMRodzWNP_SyGrWNP.Enter += new System.EventHandler(this.EdittableAMRodzWNP_SyGrWNP_Enter);
		this.EdittableAMRodzWNP_SyGrWNP.Validated += new System.EventHandler(this.EdittableAMRodzWNP_SyGrWNP_Validated);
		this.LabelNazwa_grupy_WNP.AllowBreak = true;
		this.LabelNazwa_grupy_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelNazwa_grupy_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.LabelNazwa_grupy_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelNazwa_grupy_WNP.Location = new System.Drawing.Point(440, 91);
		this.LabelNazwa_grupy_WNP.Name = "LabelNazwa_grupy_WNP";
		this.LabelNazwa_grupy_WNP.Size = new System.Drawing.Size(96, 13);
		this.LabelNazwa_grupy_WNP.TabIndex = 0;
		this.LabelNazwa_grupy_WNP.TabStop = false;
		this.LabelNazwa_grupy_WNP.Text = "Nazwa grupy WNP";
		this.EdittableAMSGrpWNPLink8_NaGrWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMSGrpWNPLink8_NaGrWNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		this.EdittableAMSGrpWNPLink8_NaGrWNP.Enabled = false;
		this.EdittableAMSGrpWNPLink8_NaGrWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableAMSGrpWNPLink8_NaGrWNP.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMSGrpWNPLink8_NaGrWNP.Location = new System.Drawing.Point(455, 104);
		this.EdittableAMSGrpWNPLink8_NaGrWNP.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		this.EdittableAMSGrpWNPLink8_NaGrWNP.Name = "EdittableAMSGrpWNPLink8_NaGrWNP";
		this.EdittableAMSGrpWNPLink8_NaGrWNP.ReadOnly = true;
		this.EdittableAMSGrpWNPLink8_NaGrWNP.Size = new System.Drawing.Size(219, 16);
		this.EdittableAMSGrpWNPLink8_NaGrWNP.TabIndex = 12;
		this.EdittableAMSGrpWNPLink8_NaGrWNP.TabStop = false;
		this.EdittableAMSGrpWNPLink8_NaGrWNP.Enter += new System.EventHandler(this.EdittableAMSGrpWNPLink8_NaGrWNP_Enter);
		this.EdittableAMSGrpWNPLink8_NaGrWNP.Validated += new System.EventHandler(this.EdittableAMSGrpWNPLink8_NaGrWNP_Validated);
		this.LabelOpis_grupy_WNP.AllowBreak = true;
		this.LabelOpis_grupy_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelOpis_grupy_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.LabelOpis_grupy_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelOpis_grupy_WNP.Location = new System.Drawing.Point(440, 130);
		this.LabelOpis_grupy_WNP.Name = "LabelOpis_grupy_WNP";
		this.LabelOpis_grupy_WNP.Size = new System.Drawing.Size(84, 13);
		this.LabelOpis_grupy_WNP.TabIndex = 0;
		this.LabelOpis_grupy_WNP.TabStop = false;
		this.LabelOpis_grupy_WNP.Text = "Opis grupy WNP";
		this.EdittableAMSGrpWNPLink8_Opis.AcceptsReturn = false;
		this.EdittableAMSGrpWNPLink8_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMSGrpWNPLink8_Opis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.EdittableAMSGrpWNPLink8_Opis.Enabled = false;
		this.EdittableAMSGrpWNPLink8_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableAMSGrpWNPLink8_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMSGrpWNPLink8_Opis.Location = new System.Drawing.Point(455, 143);
		this.EdittableAMSGrpWNPLink8_Opis.Name = "EdittableAMSGrpWNPLink8_Opis";
		this.EdittableAMSGrpWNPLink8_Opis.ReadOnly = true;
		this.EdittableAMSGrpWNPLink8_Opis.Size = new System.Drawing.Size(215, 39);
		this.EdittableAMSGrpWNPLink8_Opis.TabIndex = 14;
		this.EdittableAMSGrpWNPLink8_Opis.TabStop = false;
		this.EdittableAMSGrpWNPLink8_Opis.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.EdittableAMSGrpWNPLink8_Opis.Enter += new System.EventHandler(this.EdittableAMSGrpWNPLink8_Opis_Enter);
		this.EdittableAMSGrpWNPLink8_Opis.Validated += new System.EventHandler(this.EdittableAMSGrpWNPLink8_Opis_Validated);
		this.LabelOpis_rodzaju_WNP.AllowBreak = true;
		this.LabelOpis_rodzaju_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelOpis_rodzaju_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.LabelOpis_rodzaju_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelOpis_rodzaju_WNP.Location = new System.Drawing.Point(440, 208);
		this.LabelOpis_rodzaju_WNP.Name = "LabelOpis_rodzaju_WNP";
		this.LabelOpis_rodzaju_WNP.Size = new System.Drawing.Size(92, 13);
		this.LabelOpis_rodzaju_WNP.TabIndex = 0;
		this.LabelOpis_rodzaju_WNP.TabStop = false;
		this.LabelOpis_rodzaju_WNP.Text = "Opis rodzaju WNP";
		this.EdittableAMRodzWNP_Opis.AcceptsReturn = false;
		this.EdittableAMRodzWNP_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMRodzWNP_Opis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.EdittableAMRodzWNP_Opis.Enabled = false;
		this.EdittableAMRodzWNP_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableAMRodzWNP_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMRodzWNP_Opis.Location = new System.Drawing.Point(455, 221);
		this.EdittableAMRodzWNP_Opis.Name = "EdittableAMRodzWNP_Opis";
		this.EdittableAMRodzWNP_Opis.ReadOnly = true;
		this.EdittableAMRodzWNP_Opis.Size = new System.Drawing.Size(215, 39);
		this.EdittableAMRodzWNP_Opis.TabIndex = 7;
		this.EdittableAMRodzWNP_Opis.TabStop = false;
		this.EdittableAMRodzWNP_Opis.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.EdittableAMRodzWNP_Opis.Enter += new System.EventHandler(this.EdittableAMRodzWNP_Opis_Enter);
		this.EdittableAMRodzWNP_Opis.Validated += new System.EventHandler(this.EdittableAMRodzWNP_Opis_Validated);
		this.ButtonUsun.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonUsun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.ButtonUsun.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonUsun.Location = new System.Drawing.Point(12, 351);
		this.ButtonUsun.Name = "ButtonUsun";
		this.ButtonUsun.Size = new System.Drawing.Size(50, 26);
		this.ButtonUsun.TabIndex = 0;
		this.ButtonUsun.TabStop = false;
		this.ButtonUsun.Text = "&Usuń";
		this.ButtonUsun.Click += new System.EventHandler(this.ButtonUsun_Click);
		this.ButtonDopisz.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonDopisz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.ButtonDopisz.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonDopisz.Location = new System.Drawing.Point(88, 351);
		this.ButtonDopisz.Name = "ButtonDopisz";
		this.ButtonDopisz.Size = new System.Drawing.Size(60, 26);
		this.ButtonDopisz.TabIndex = 0;
		this.ButtonDopisz.TabStop = false;
		this.ButtonDopisz.Text = "&Dopisz";
		this.ButtonDopisz.Click += new System.EventHandler(this.ButtonDopisz_Click);
		this.ButtonModyfikuj.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonModyfikuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.ButtonModyfikuj.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonModyfikuj.Location = new System.Drawing.Point(172, 351);
		this.ButtonModyfikuj.Name = "ButtonModyfikuj";
		this.ButtonModyfikuj.Size = new System.Drawing.Size(65, 26);
		this.ButtonModyfikuj.TabIndex = 0;
		this.ButtonModyfikuj.TabStop = false;
		this.ButtonModyfikuj.Text = "&Modyfikuj";
		this.ButtonModyfikuj.Click += new System.EventHandler(this.ButtonModyfikuj_Click);
		this.ButtonDrukuj.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonDrukuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.ButtonDrukuj.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonDrukuj.Location = new System.Drawing.Point(262, 351);
		this.ButtonDrukuj.Name = "ButtonDrukuj";
		this.ButtonDrukuj.Size = new System.Drawing.Size(50, 26);
		this.ButtonDrukuj.TabIndex = 0;
		this.ButtonDrukuj.TabStop = false;
		this.ButtonDrukuj.Text = "D&rukuj";
		this.ButtonDrukuj.Click += new System.EventHandler(this.ButtonDrukuj_Click);
		this.ButtonSzukaj.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonSzukaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.ButtonSzukaj.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonSzukaj.Location = new System.Drawing.Point(338, 351);
		this.ButtonSzukaj.Name = "ButtonSzukaj";
		this.ButtonSzukaj.Size = new System.Drawing.Size(60, 26);
		this.ButtonSzukaj.TabIndex = 0;
		this.ButtonSzukaj.TabStop = false;
		this.ButtonSzukaj.Text = "&Szukaj";
		this.ButtonSzukaj.Click += new System.EventHandler(this.ButtonSzukaj_Click);
		this.ButtonKlucz.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.ButtonKlucz.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonKlucz.Location = new System.Drawing.Point(418, 351);
		this.ButtonKlucz.Name = "ButtonKlucz";
		this.ButtonKlucz.Size = new System.Drawing.Size(55, 26);
		this.ButtonKlucz.TabIndex = 0;
		this.ButtonKlucz.TabStop = false;
		this.ButtonKlucz.Text = "&Klucz";
		this.ButtonKlucz.Click += new System.EventHandler(this.ButtonKlucz_Click);
		this.ButtonPobierz.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonPobierz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.ButtonPobierz.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonPobierz.Location = new System.Drawing.Point(488, 351);
		this.ButtonPobierz.Name = "ButtonPobierz";
		this.ButtonPobierz.Size = new System.Drawing.Size(55, 26);
		this.ButtonPobierz.TabIndex = 0;
		this.ButtonPobierz.TabStop = false;
		this.ButtonPobierz.Text = "&Pobierz";
		this.ButtonPobierz.Visible = false;
		this.ButtonPobierz.Click += new System.EventHandler(this.ButtonPobierz_Click);
		this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
		this.recordFinalizeControl.Name = "recordFinalizeControl";
		this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
		this.recordFinalizeControl.TabIndex = 19;
		this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
		this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
		this.recordInitControl.Name = "recordInitControl";
		this.recordInitControl.Size = new System.Drawing.Size(10, 20);
		this.recordInitControl.TabIndex = 0;
		this.AutoScroll = true;
		this.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.ClientSize = new System.Drawing.Size(694, 390);
		this.Controls.Add(this.ButtonPobierz);
		this.Controls.Add(this.ButtonKlucz);
		this.Controls.Add(this.ButtonSzukaj);
		this.Controls.Add(this.ButtonDrukuj);
		this.Controls.Add(this.ButtonModyfikuj);
		this.Controls.Add(this.ButtonDopisz);
		this.Controls.Add(this.ButtonUsun);
		this.Controls.Add(this.EdittableAMRodzWNP_Opis);
		this.Controls.Add(this.LabelOpis_rodzaju_WNP);
		this.Controls.Add(this.EdittableAMSGrpWNPLink8_Opis);
		this.Controls.Add(this.LabelOpis_grupy_WNP);
		this.Controls.Add(this.EdittableAMSGrpWNPLink8_NaGrWNP);
		this.Controls.Add(this.LabelNazwa_grupy_WNP);
		this.Controls.Add(this.EdittableAMRodzWNP_SyGrWNP);
		this.Controls.Add(this.LabelSymbol_grupy_WNP);
		this.Controls.Add(this.TableObsluga_wykazu);
		this.Controls.Add(this.recordFinalizeControl);
		this.Controls.Add(this.recordInitControl);
		this.ForeColor = System.Drawing.SystemColors.WindowText;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		this.KeyPreview = true;
		this.Location = new System.Drawing.Point(2, 13);
		this.MinimumSize = new System.Drawing.Size(1, 1);
		this.Name = "Obsluga_wykazu";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "Rodzaje WNP";
		this.Activated += new System.EventHandler(this.Obsluga_wykazu_Activated);
		this.Click += new System.EventHandler(this.Obsluga_wykazu_Click);
		this.Shown += new System.EventHandler(this.Obsluga_wykazu_Shown);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
}
}
