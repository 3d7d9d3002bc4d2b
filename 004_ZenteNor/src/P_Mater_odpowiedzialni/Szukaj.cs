/*
 * Runs a modal search dialog that takes the numeric keys SY_zakladu_Z and two Konto_anal_ values,
 * plus a name, and looks up matching rows in three TableAMSMOd cursors. Each cursor is filtered by
 * parent.parent.v0_Rok.Rok and by more of the entered keys than the previous one. Run creates the
 * ExecutionControl and shows the form. InitializeForm then calls InitDatabase to build the cursors
 * and RowLoadData(0), which queries all three through DataInitialize. After that, each change to
 * an entered key raises an event that re-runs the lookups depending on that key and rebinds the
 * editors. RowFinalize copies the chosen row into parent.parent's v0_ fields or starts a
 * Szukaj_po_nazwie child task. Keys flow through ProcessCmdKey into ProcessKeys, which handles
 * close, cancel, refresh and field navigation.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using System.ComponentModel;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using Runtime = KMPRuntime.Lang.Runtime;
using RalsaDex;





namespace ZenteNor.P_Mater_odpowiedzialni
{
public class Szukaj : System.Windows.Forms.Form
{





	/// <summary>
	/// The same format string is used by each of the six flag properties below, both to render the
	/// flag with Language.Str and to parse it back with Language.ValBool.
	/// </summary>
	private const string format_v_Zakl_czytany = "X";




	private const string format_v_Stan_czytane = "X";




	private const string format_v_SyMod_czytane = "X";




	private const string format_v_jest_SyZak = "X";




	private const string format_v_jest_SyStan = "X";




	private const string format_v_jest_SyMod = "X";

    /// <summary>
    /// Run creates this. Every handler except BindControls dereferences it without a null check, so
    /// Run must come before any of them runs.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// RegisterFields builds this. Each variable is registered under a string name with a getter, a
    /// setter that goes through the property, a raw setter that writes the backing field directly,
    /// and a dirty check.
    /// </summary>
    public FieldStack reflect;

    /// <summary>
    /// Each flag has a backing field and a dirty marker. The property setter sets the marker only
    /// when the value actually changes, ResetDirty clears it, and IsDirty reads it.
    /// </summary>
    public bool field_v_Zakl_czytany;
    public bool isDirty_v_Zakl_czytany;

    public bool field_v_Stan_czytane;
    public bool isDirty_v_Stan_czytane;

    public bool field_v_SyMod_czytane;
    public bool isDirty_v_SyMod_czytane;

    public bool field_v_jest_SyZak;
    public bool isDirty_v_jest_SyZak;

    public bool field_v_jest_SyStan;
    public bool isDirty_v_jest_SyStan;

    public bool field_v_jest_SyMod;
    public bool isDirty_v_jest_SyMod;






	/// <summary>
	/// Only the one-argument constructor sets this. The lookups and RowFinalize read parent.parent
	/// for the year, the range limits and the v0_ targets, so it must be non-null before
	/// InitializeForm runs.
	/// </summary>
	[KMPRuntime.Attribute.ParentProgram(false, true)]
	public Obsluga_wykazu parent;






		/// <summary>
		/// This cursor matches on year and SyZak &gt;= the entered SY_zakladu_Z. Whether its first
		/// row exists decides v_jest_SyZak.
		/// </summary>
		public TableAMSMOd tableAMSMOdLink12 = new TableAMSMOd();











		/// <summary>
		/// This cursor matches on year, SyZak equal to the entered value, and SyStan &gt;= the
		/// entered v_SyStan. Whether its first row exists decides v_jest_SyStan.
		/// </summary>
		public TableAMSMOd tableAMSMOdLink21 = new TableAMSMOd();











		/// <summary>
		/// This cursor matches on year, SyZak and SyStan both equal to the entered values, and
		/// SyMOd &gt;= the entered v_SyMod. Whether its first row exists decides v_jest_SyMod.
		/// </summary>
		public TableAMSMOd tableAMSMOdLink30 = new TableAMSMOd();

	/// <summary>
	/// InitDatabase sets these from GetSource and Terminate nulls them. While a source is null, its
	/// load code skips both the query and the row read.
	/// </summary>
	private DataEngine DataSource12tableAMSMOd;
	private DataEngine DataSource21tableAMSMOd;
	private DataEngine DataSource30tableAMSMOd;
	/// <summary>
	/// RowFinalize creates this child search. It is terminated before being replaced and again in
	/// Terminate, and ProcessKeys forwards keys to it first.
	/// </summary>
	public Szukaj_po_nazwie TaskSzukaj_po_nazwie;
private System.ComponentModel.IContainer components;



	public WideLabel LabelZaklad;
	public NumberEditor Editv_SyZak_SY_zakladu_Z;
	/// <summary>
	/// These holders raise their own eventUpdate_ events when their value changes.
	/// RegisterUpdateHandlers hooks those events to reload lookups or rebind controls.
	/// </summary>
	private DataSY_zakladu_Z data_v_SyZak = new DataSY_zakladu_Z();
	public WideLabel LabelStanowisko;
	public NumberEditor Editv_SyStan_Konto_anal_;
	private DataKonto_anal_ data_v_SyStan = new DataKonto_anal_();
	public WideLabel LabelMater_odp_;
	public NumberEditor Editv_SyMod_Konto_anal_;
	private DataKonto_anal_ data_v_SyMod = new DataKonto_anal_();
	public WideLabel LabelNazwa;
	public TextEditor Editv_Nazwa_nazwa_1;
	private Datanazwa_1 data_v_Nazwa = new Datanazwa_1();
	public WideButton ButtonO_K_;
	/// <summary>
	/// Both park controls sit off-screen at -500,-500. PerformGUI hides or shows recordInitControl
	/// around row changes, and reaching recordFinalizeControl's tab index triggers loading the next
	/// row.
	/// </summary>
	public CursorParkControl recordInitControl;
	public CursorParkControl recordFinalizeControl;


	/// <summary>
	/// Leaves parent null, so the lookup paths that read parent.parent need parent assigned before
	/// the form initializes.
	/// </summary>
	public Szukaj()
	{
		InitializeComponent();
		RegisterFields();
	}

	/// <summary>
	/// Provide uses this constructor. It stores the owner before registering the fields, and
	/// neither step touches the database.
	/// </summary>
	public Szukaj(Obsluga_wykazu parentControl)
	{
		InitializeComponent();
		parent = parentControl;
		RegisterFields();
	}



	/// <summary>
	/// Read-only: callers change the holder's SY_zakladu_Z member, and that change raises
	/// eventUpdate_SY_zakladu_Z, which Update_v_SyZak handles.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataSY_zakladu_Z v_SyZak 
	{
		get { return data_v_SyZak; }
	} 





	/// <summary>
	/// Exposes the shared format constant for code that binds this flag as text.
	/// </summary>
	public virtual string Formatv_Zakl_czytany
	{
		get
		{
			return format_v_Zakl_czytany;
		}
	}



	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool v_Zakl_czytany 
	{
		get { return field_v_Zakl_czytany; } 
	





		// An equal value returns early, so no dirty mark and no event result. For example, setting
		// true twice raises eventUpdate_v_Zakl_czytany only once.
		set
		{
			if (field_v_Zakl_czytany == value)
				return;
			field_v_Zakl_czytany = value;
			isDirty_v_Zakl_czytany = true;
			if (eventUpdate_v_Zakl_czytany != null)
				eventUpdate_v_Zakl_czytany(this, null);
		}
	} 



	/// <summary>
	/// Parsing writes through the bool setter, so a parsed value follows the same change-only rule
	/// for the dirty mark and the event.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_Zakl_czytany_String
	{
		get
		{ 
			return Language.Str(v_Zakl_czytany, format_v_Zakl_czytany);
		}
		set
		{
			v_Zakl_czytany = Language.ValBool(value, format_v_Zakl_czytany, null, false);
		}
	}




	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataKonto_anal_ v_SyStan 
	{
		get { return data_v_SyStan; }
	} 





	public virtual string Formatv_Stan_czytane
	{
		get
		{
			return format_v_Stan_czytane;
		}
	}



	/// <summary>
	/// Same change-only rule as v_Zakl_czytany: the dirty mark is set and the event raised only
	/// when the value differs.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool v_Stan_czytane 
	{
		get { return field_v_Stan_czytane; } 
	





		set
		{
			if (field_v_Stan_czytane == value)
				return;
			field_v_Stan_czytane = value;
			isDirty_v_Stan_czytane = true;
			if (eventUpdate_v_Stan_czytane != null)
				eventUpdate_v_Stan_czytane(this, null);
		}
	} 



	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_Stan_czytane_String
	{
		get
		{ 
			return Language.Str(v_Stan_czytane, format_v_Stan_czytane);
		}
		set
		{
			v_Stan_czytane = Language.ValBool(value, format_v_Stan_czytane, null, false);
		}
	}




	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataKonto_anal_ v_SyMod 
	{
		get { return data_v_SyMod; }
	} 





	public virtual string Formatv_SyMod_czytane
	{
		get
		{
			return format_v_SyMod_czytane;
		}
	}



	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool v_SyMod_czytane 
	{
		get { return field_v_SyMod_czytane; } 
	





		set
		{
			if (field_v_SyMod_czytane == value)
				return;
			field_v_SyMod_czytane = value;
			isDirty_v_SyMod_czytane = true;
			if (eventUpdate_v_SyMod_czytane != null)
				eventUpdate_v_SyMod_czytane(this, null);
		}
	} 



	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_SyMod_czytane_String
	{
		get
		{ 
			return Language.Str(v_SyMod_czytane, format_v_SyMod_czytane);
		}
		set
		{
			v_SyMod_czytane = Language.ValBool(value, format_v_SyMod_czytane, null, false);
		}
	}




	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual Datanazwa_1 v_Nazwa 
	{
		get { return data_v_Nazwa; }
	} 





	public virtual string Formatv_jest_SyZak
	{
		get
		{
			return format_v_jest_SyZak;
		}
	}



	/// <summary>
	/// The Link12 load code writes this: true when a row was found, false otherwise. Because it is
	/// assigned on every load, a change triggers BindControls through the registered handler.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool v_jest_SyZak 
	{
		get { return field_v_jest_SyZak; } 
	





		set
		{
			if (field_v_jest_SyZak == value)
				return;
			field_v_jest_SyZak = value;
			isDirty_v_jest_SyZak = true;
			if (eventUpdate_v_jest_SyZak != null)
				eventUpdate_v_jest_SyZak(this, null);
		}
	} 



	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_jest_SyZak_String
	{
		get
		{ 
			return Language.Str(v_jest_SyZak, format_v_jest_SyZak);
		}
		set
		{
			v_jest_SyZak = Language.ValBool(value, format_v_jest_SyZak, null, false);
		}
	}




	public virtual string Formatv_jest_SyStan
	{
		get
		{
			return format_v_jest_SyStan;
		}
	}



	/// <summary>
	/// The Link21 load code writes this in the same way, and RowFinalize requires it to be true,
	/// together with v_jest_SyMod, for the second transfer branch.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool v_jest_SyStan 
	{
		get { return field_v_jest_SyStan; } 
	





		set
		{
			if (field_v_jest_SyStan == value)
				return;
			field_v_jest_SyStan = value;
			isDirty_v_jest_SyStan = true;
			if (eventUpdate_v_jest_SyStan != null)
				eventUpdate_v_jest_SyStan(this, null);
		}
	} 



	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_jest_SyStan_String
	{
		get
		{ 
			return Language.Str(v_jest_SyStan, format_v_jest_SyStan);
		}
		set
		{
			v_jest_SyStan = Language.ValBool(value, format_v_jest_SyStan, null, false);
		}
	}




	public virtual string Formatv_jest_SyMod
	{
		get
		{
			return format_v_jest_SyMod;
		}
	}



	/// <summary>
	/// The Link30 load code writes this in the same way.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool v_jest_SyMod 
	{
		get { return field_v_jest_SyMod; } 
	





		set
		{
			if (field_v_jest_SyMod == value)
				return;
			field_v_jest_SyMod = value;
			isDirty_v_jest_SyMod = true;
			if (eventUpdate_v_jest_SyMod != null)
				eventUpdate_v_jest_SyMod(this, null);
		}
	} 



	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_jest_SyMod_String
	{
		get
		{ 
			return Language.Str(v_jest_SyMod, format_v_jest_SyMod);
		}
		set
		{
			v_jest_SyMod = Language.ValBool(value, format_v_jest_SyMod, null, false);
		}
	}




	/// <summary>
	/// Each event is raised only from its flag's setter after a real change. RegisterUpdateHandlers
	/// attaches BindControls to all six.
	/// </summary>
	public event EventHandler eventUpdate_v_Zakl_czytany;
	public event EventHandler eventUpdate_v_Stan_czytane;
	public event EventHandler eventUpdate_v_SyMod_czytane;
	public event EventHandler eventUpdate_v_jest_SyZak;
	public event EventHandler eventUpdate_v_jest_SyStan;
	public event EventHandler eventUpdate_v_jest_SyMod;








	/// <summary>
	/// Every one of the three filters includes SyZak, so all three lookups rerun. For example,
	/// changing SY_zakladu_Z from 5 to 7 requeries each cursor with SyZakMin = 7 before the
	/// controls are rebound.
	/// </summary>
	private void Update_v_SyZak(object sender, EventArgs e)
	{

		LoadTableRow12tableAMSMOd();
		LoadTableRow21tableAMSMOd();
		LoadTableRow30tableAMSMOd();


		BindControls();
	}
	/// <summary>
	/// Only the Link21 and Link30 filters use SyStan, so the Link12 row is kept.
	/// </summary>
	private void Update_v_SyStan(object sender, EventArgs e)
	{

		LoadTableRow21tableAMSMOd();
		LoadTableRow30tableAMSMOd();


		BindControls();
	}
	/// <summary>
	/// Only the Link30 filter uses SyMOd.
	/// </summary>
	private void Update_v_SyMod(object sender, EventArgs e)
	{

		LoadTableRow30tableAMSMOd();


		BindControls();
	}





	private void LoadTableRow12tableAMSMOd()
	{
		if (DataSource12tableAMSMOd != null)
		{
			DataSource12tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink12.PrepareRok(parent.parent.v0_Rok.Rok));
			DataSource12tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink12.PrepareRok(parent.parent.v0_Rok.Rok));
			DataSource12tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink12.PrepareSyZak(v_SyZak.SY_zakladu_Z));

			DataSource12tableAMSMOd.ReinitSource();
		}


if (DataSource12tableAMSMOd != null)
{
	// With no matching row, every field is zeroed or emptied, so RowFinalize later reads zeros.
	// Each assignment here can raise a table update event and run BindControls while handlers are
	// attached.
	if(DataSource12tableAMSMOd.HasRow(0)) 
	{
		System.Data.DataRowView tableAMSMOdLink12Row = DataSource12tableAMSMOd.ReadRow(0);

		tableAMSMOdLink12.ReadIdentity(tableAMSMOdLink12Row);
		tableAMSMOdLink12.ReadRok(tableAMSMOdLink12Row);
		tableAMSMOdLink12.ReadSyZak(tableAMSMOdLink12Row);
		tableAMSMOdLink12.ReadSyStan(tableAMSMOdLink12Row);
		tableAMSMOdLink12.ReadSyMOd(tableAMSMOdLink12Row);
		tableAMSMOdLink12.ReadNaMOd(tableAMSMOdLink12Row);

		v_jest_SyZak = true;
	} else
	{
		tableAMSMOdLink12.ResetIdentity();

		tableAMSMOdLink12.Rok = 0;
		tableAMSMOdLink12.SyZak = 0;
		tableAMSMOdLink12.SyStan = 0;
		tableAMSMOdLink12.SyMOd = 0;
		tableAMSMOdLink12.NaMOd = "";
		v_jest_SyZak = false;
	}
}
	}
	/// <summary>
	/// Same read-or-clear pattern as the Link12 load, against the filter that fixes SyZak and
	/// starts SyStan at the entered value.
	/// </summary>
	private void LoadTableRow21tableAMSMOd()
	{
		if (DataSource21tableAMSMOd != null)
		{
			DataSource21tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink21.PrepareRok(parent.parent.v0_Rok.Rok));
			DataSource21tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink21.PrepareRok(parent.parent.v0_Rok.Rok));
			DataSource21tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink21.PrepareSyZak(v_SyZak.SY_zakladu_Z));
			DataSource21tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink21.PrepareSyZak(v_SyZak.SY_zakladu_Z));
			DataSource21tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink21.PrepareSyStan(v_SyStan.Konto_anal_));

			DataSource21tableAMSMOd.ReinitSource();
		}


if (DataSource21tableAMSMOd != null)
{
	if(DataSource21tableAMSMOd.HasRow(0)) 
	{
		System.Data.DataRowView tableAMSMOdLink21Row = DataSource21tableAMSMOd.ReadRow(0);

		tableAMSMOdLink21.ReadIdentity(tableAMSMOdLink21Row);
		tableAMSMOdLink21.ReadRok(tableAMSMOdLink21Row);
		tableAMSMOdLink21.ReadSyZak(tableAMSMOdLink21Row);
		tableAMSMOdLink21.ReadSyStan(tableAMSMOdLink21Row);
		tableAMSMOdLink21.ReadSyMOd(tableAMSMOdLink21Row);
		tableAMSMOdLink21.ReadNaMOd(tableAMSMOdLink21Row);

		v_jest_SyStan = true;
	} else
	{
		tableAMSMOdLink21.ResetIdentity();

		tableAMSMOdLink21.Rok = 0;
		tableAMSMOdLink21.SyZak = 0;
		tableAMSMOdLink21.SyStan = 0;
		tableAMSMOdLink21.SyMOd = 0;
		tableAMSMOdLink21.NaMOd = "";
		v_jest_SyStan = false;
	}
}
	}
	/// <summary>
	/// Same pattern for the narrowest filter, where SyZak and SyStan are fixed and SyMOd starts at
	/// the entered v_SyMod.
	/// </summary>
	private void LoadTableRow30tableAMSMOd()
	{
		if (DataSource30tableAMSMOd != null)
		{
			DataSource30tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink30.PrepareRok(parent.parent.v0_Rok.Rok));
			DataSource30tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink30.PrepareRok(parent.parent.v0_Rok.Rok));
			DataSource30tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink30.PrepareSyZak(v_SyZak.SY_zakladu_Z));
			DataSource30tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink30.PrepareSyZak(v_SyZak.SY_zakladu_Z));
			DataSource30tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink30.PrepareSyStan(v_SyStan.Konto_anal_));
			DataSource30tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink30.PrepareSyStan(v_SyStan.Konto_anal_));
			DataSource30tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink30.PrepareSyMOd(v_SyMod.Konto_anal_));

			DataSource30tableAMSMOd.ReinitSource();
		}


if (DataSource30tableAMSMOd != null)
{
	if(DataSource30tableAMSMOd.HasRow(0)) 
	{
		System.Data.DataRowView tableAMSMOdLink30Row = DataSource30tableAMSMOd.ReadRow(0);

		tableAMSMOdLink30.ReadIdentity(tableAMSMOdLink30Row);
		tableAMSMOdLink30.ReadRok(tableAMSMOdLink30Row);
		tableAMSMOdLink30.ReadSyZak(tableAMSMOdLink30Row);
		tableAMSMOdLink30.ReadSyStan(tableAMSMOdLink30Row);
		tableAMSMOdLink30.ReadSyMOd(tableAMSMOdLink30Row);
		tableAMSMOdLink30.ReadNaMOd(tableAMSMOdLink30Row);

		v_jest_SyMod = true;
	} else
	{
		tableAMSMOdLink30.ResetIdentity();

		tableAMSMOdLink30.Rok = 0;
		tableAMSMOdLink30.SyZak = 0;
		tableAMSMOdLink30.SyStan = 0;
		tableAMSMOdLink30.SyMOd = 0;
		tableAMSMOdLink30.NaMOd = "";
		v_jest_SyMod = false;
	}
}
	}


	/// <summary>
	/// Called in Run and at the end of DataInitialize, which detaches the handlers first, so each
	/// handler stays attached once. Calling this twice without UnregisterUpdateHandlers in between
	/// would attach every handler twice and run the reloads and rebinds twice.
	/// </summary>
	private void RegisterUpdateHandlers()
	{
		v_SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(Update_v_SyZak);
		eventUpdate_v_Zakl_czytany += new EventHandler(BindControls);

		v_SyStan.eventUpdate_Konto_anal_ += new EventHandler(Update_v_SyStan);
		eventUpdate_v_Stan_czytane += new EventHandler(BindControls);

		v_SyMod.eventUpdate_Konto_anal_ += new EventHandler(Update_v_SyMod);
		eventUpdate_v_SyMod_czytane += new EventHandler(BindControls);

		v_Nazwa.eventUpdate_nazwa_1 += new EventHandler(BindControls);

		eventUpdate_v_jest_SyZak += new EventHandler(BindControls);

			tableAMSMOdLink12.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSMOdLink12.eventUpdate_SyZak += new EventHandler(BindControls);
			tableAMSMOdLink12.eventUpdate_SyStan += new EventHandler(BindControls);
			tableAMSMOdLink12.eventUpdate_SyMOd += new EventHandler(BindControls);
			tableAMSMOdLink12.eventUpdate_NaMOd += new EventHandler(BindControls);
		eventUpdate_v_jest_SyStan += new EventHandler(BindControls);

			tableAMSMOdLink21.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSMOdLink21.eventUpdate_SyZak += new EventHandler(BindControls);
			tableAMSMOdLink21.eventUpdate_SyStan += new EventHandler(BindControls);
			tableAMSMOdLink21.eventUpdate_SyMOd += new EventHandler(BindControls);
			tableAMSMOdLink21.eventUpdate_NaMOd += new EventHandler(BindControls);
		eventUpdate_v_jest_SyMod += new EventHandler(BindControls);

			tableAMSMOdLink30.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSMOdLink30.eventUpdate_SyZak += new EventHandler(BindControls);
			tableAMSMOdLink30.eventUpdate_SyStan += new EventHandler(BindControls);
			tableAMSMOdLink30.eventUpdate_SyMOd += new EventHandler(BindControls);
			tableAMSMOdLink30.eventUpdate_NaMOd += new EventHandler(BindControls);
	}

	/// <summary>
	/// Mirrors RegisterUpdateHandlers. A new delegate for the same method and target compares
	/// equal, so each -= removes the matching handler, and removing one that is not attached does
	/// nothing.
	/// </summary>
	private void UnregisterUpdateHandlers()
	{
		v_SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(Update_v_SyZak);
		eventUpdate_v_Zakl_czytany -= new EventHandler(BindControls);

		v_SyStan.eventUpdate_Konto_anal_ -= new EventHandler(Update_v_SyStan);
		eventUpdate_v_Stan_czytane -= new EventHandler(BindControls);

		v_SyMod.eventUpdate_Konto_anal_ -= new EventHandler(Update_v_SyMod);
		eventUpdate_v_SyMod_czytane -= new EventHandler(BindControls);

		v_Nazwa.eventUpdate_nazwa_1 -= new EventHandler(BindControls);

		eventUpdate_v_jest_SyZak -= new EventHandler(BindControls);

			tableAMSMOdLink12.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSMOdLink12.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMSMOdLink12.eventUpdate_SyStan -= new EventHandler(BindControls);
			tableAMSMOdLink12.eventUpdate_SyMOd -= new EventHandler(BindControls);
			tableAMSMOdLink12.eventUpdate_NaMOd -= new EventHandler(BindControls);
		eventUpdate_v_jest_SyStan -= new EventHandler(BindControls);

			tableAMSMOdLink21.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSMOdLink21.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMSMOdLink21.eventUpdate_SyStan -= new EventHandler(BindControls);
			tableAMSMOdLink21.eventUpdate_SyMOd -= new EventHandler(BindControls);
			tableAMSMOdLink21.eventUpdate_NaMOd -= new EventHandler(BindControls);
		eventUpdate_v_jest_SyMod -= new EventHandler(BindControls);

			tableAMSMOdLink30.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSMOdLink30.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMSMOdLink30.eventUpdate_SyStan -= new EventHandler(BindControls);
			tableAMSMOdLink30.eventUpdate_SyMOd -= new EventHandler(BindControls);
			tableAMSMOdLink30.eventUpdate_NaMOd -= new EventHandler(BindControls);
	}

	/// <summary>
	/// The raw setter passed as the third delegate writes the backing field directly, so values
	/// restored through it set no dirty mark and raise no event. The property setter passes both
	/// through.
	/// </summary>
	private void RegisterFields()
	{
reflect = new FieldStack(this, false);
data_v_SyZak.Register(reflect, "v-SyZak");

reflect.Register(
"v-Zakl.czytany", null, typeof(bool),
new FieldStack.GetValue(() => { return v_Zakl_czytany; }), 
new FieldStack.SetValue((val) => { v_Zakl_czytany = (bool)val; }),
new FieldStack.SetValue((val) => { field_v_Zakl_czytany = (bool)val; }),
new FieldStack.IsDirty(() => { return isDirty_v_Zakl_czytany; }));
data_v_SyStan.Register(reflect, "v-SyStan");

reflect.Register(
"v-Stan.czytane", null, typeof(bool),
new FieldStack.GetValue(() => { return v_Stan_czytane; }), 
new FieldStack.SetValue((val) => { v_Stan_czytane = (bool)val; }),
new FieldStack.SetValue((val) => { field_v_Stan_czytane = (bool)val; }),
new FieldStack.IsDirty(() => { return isDirty_v_Stan_czytane; }));
data_v_SyMod.Register(reflect, "v-SyMod");

reflect.Register(
"v-SyMod.czytane", null, typeof(bool),
new FieldStack.GetValue(() => { return v_SyMod_czytane; }), 
new FieldStack.SetValue((val) => { v_SyMod_czytane = (bool)val; }),
new FieldStack.SetValue((val) => { field_v_SyMod_czytane = (bool)val; }),
new FieldStack.IsDirty(() => { return isDirty_v_SyMod_czytane; }));
data_v_Nazwa.Register(reflect, "v-Nazwa");

reflect.Register(
"v-jest SyZak", null, typeof(bool),
new FieldStack.GetValue(() => { return v_jest_SyZak; }), 
new FieldStack.SetValue((val) => { v_jest_SyZak = (bool)val; }),
new FieldStack.SetValue((val) => { field_v_jest_SyZak = (bool)val; }),
new FieldStack.IsDirty(() => { return isDirty_v_jest_SyZak; }));

		tableAMSMOdLink12.RegisterRok(reflect);
		tableAMSMOdLink12.RegisterSyZak(reflect);
		tableAMSMOdLink12.RegisterSyStan(reflect);
		tableAMSMOdLink12.RegisterSyMOd(reflect);
		tableAMSMOdLink12.RegisterNaMOd(reflect);

reflect.Register(
"v-jest SyStan", null, typeof(bool),
new FieldStack.GetValue(() => { return v_jest_SyStan; }), 
new FieldStack.SetValue((val) => { v_jest_SyStan = (bool)val; }),
new FieldStack.SetValue((val) => { field_v_jest_SyStan = (bool)val; }),
new FieldStack.IsDirty(() => { return isDirty_v_jest_SyStan; }));

		tableAMSMOdLink21.RegisterRok(reflect);
		tableAMSMOdLink21.RegisterSyZak(reflect);
		tableAMSMOdLink21.RegisterSyStan(reflect);
		tableAMSMOdLink21.RegisterSyMOd(reflect);
		tableAMSMOdLink21.RegisterNaMOd(reflect);

reflect.Register(
"v-jest SyMod", null, typeof(bool),
new FieldStack.GetValue(() => { return v_jest_SyMod; }), 
new FieldStack.SetValue((val) => { v_jest_SyMod = (bool)val; }),
new FieldStack.SetValue((val) => { field_v_jest_SyMod = (bool)val; }),
new FieldStack.IsDirty(() => { return isDirty_v_jest_SyMod; }));

		tableAMSMOdLink30.RegisterRok(reflect);
		tableAMSMOdLink30.RegisterSyZak(reflect);
		tableAMSMOdLink30.RegisterSyStan(reflect);
		tableAMSMOdLink30.RegisterSyMOd(reflect);
		tableAMSMOdLink30.RegisterNaMOd(reflect);
	}

	/// <summary>
	/// Called after every row load so that values the lookups just wrote do not count as user edits
	/// in IsDirty.
	/// </summary>
	private void ResetDirty()
	{
		v_SyZak.isDirty_SY_zakladu_Z = false;
		isDirty_v_Zakl_czytany = false;
		v_SyStan.isDirty_Konto_anal_ = false;
		isDirty_v_Stan_czytane = false;
		v_SyMod.isDirty_Konto_anal_ = false;
		isDirty_v_SyMod_czytane = false;
		v_Nazwa.isDirty_nazwa_1 = false;
		isDirty_v_jest_SyZak = false;
		isDirty_v_jest_SyStan = false;
		isDirty_v_jest_SyMod = false;

			tableAMSMOdLink12.ResetDirty();

			tableAMSMOdLink21.ResetDirty();

			tableAMSMOdLink30.ResetDirty();
	}

	/// <summary>
	/// Any single dirty part makes the result true. Because || short-circuits, once a flag is true
	/// the later table IsDirty calls are not evaluated. A true result makes Terminate and
	/// RowLoadData run RowFinalize first.
	/// </summary>
	private bool IsDirty()
	{
		bool result = false;
		result = result || v_SyZak.isDirty_SY_zakladu_Z;
		result = result || isDirty_v_Zakl_czytany;
		result = result || v_SyStan.isDirty_Konto_anal_;
		result = result || isDirty_v_Stan_czytane;
		result = result || v_SyMod.isDirty_Konto_anal_;
		result = result || isDirty_v_SyMod_czytane;
		result = result || v_Nazwa.isDirty_nazwa_1;
		result = result || isDirty_v_jest_SyZak;

			result = result || tableAMSMOdLink12.IsDirty();
		result = result || isDirty_v_jest_SyStan;

			result = result || tableAMSMOdLink21.IsDirty();
		result = result || isDirty_v_jest_SyMod;

			result = result || tableAMSMOdLink30.IsDirty();
		return result;
	}



	/// <summary>
	/// Factory used by the owning program to create the dialog tied to its Obsluga_wykazu.
	/// </summary>
	public static Szukaj Provide(Obsluga_wykazu parentControl)
	{
		return new Szukaj(parentControl);
	}




	/// <summary>
	/// Safe to call repeatedly: after the first call IsActive is false, and later calls return at
	/// once.
	/// </summary>
	public virtual void TaskFinalize()
	{
		if (! executionControl.IsActive)
			return;
		executionControl.IsActive = false;
	}

	/// <summary>
	/// Clearing FinalizeRecord re-arms RowFinalize for the new row, and any keys already queued are
	/// then processed.
	/// </summary>
	public virtual void RowInitialize()
	{
		recordInitControl.Visible = false;
		executionControl.FinalizeRecord = false;
		ProcessKeys(true);
	}

	/// <summary>
	/// FinalizeRecord makes this run once per row until RowInitialize clears it. When the last key
	/// was Esc, nothing is transferred to the parent.
	/// </summary>
	public virtual void RowFinalize()
	{
		if (executionControl.FinalizeRecord)
			return;
		executionControl.FinalizeRecord = true;

		if (! Strings.StrEquals( Keyboard.GetLastKey() , EventDefs.KeyEsc ) )
		{
			// Needs a non-zero entered value and a found Link12 row. The range test applies only
			// when P_Range is on. For example, with limits 10..20, a row SyZak of 25 skips the
			// transfer.
			if ((v_SyZak.SY_zakladu_Z != 0) && (v_jest_SyZak))
			{
				if ((!parent.parent.P_Range) || (parent.parent.P_Range && Numbers.IsInRange(tableAMSMOdLink12.SyZak, parent.parent.P_Range_Od_SyZak.SY_zakladu_Z, parent.parent.P_Range_Do_SyZak.SY_zakladu_Z)))
				{
					// Copies the row into the parent's v0_ fields with int casts. It then sets
					// v0_Klucz to 1 and raises v_modyfikacja, which below queues Esc to close the
					// dialog.
					parent.parent.v0_SyZak.SY_zakladu_Z = (int) tableAMSMOdLink12.SyZak;
					parent.parent.v0_SyStan.Konto_anal_ = (int) tableAMSMOdLink12.SyStan;
					parent.parent.v0_SyMod.Konto_anal_ = (int) tableAMSMOdLink12.SyMOd;
					parent.parent.v0_NaMod.nazwa_1 = tableAMSMOdLink12.NaMOd;
					parent.parent.v0_Klucz = 1;
					parent.parent.v_modyfikacja = true;
				}
			}
			// Runs after the plant branch. When the workstation and person lookups found rows and
			// pass the range check, these values overwrite the ones just written. When P_Range is
			// on, both plant and workstation must be within their limits.
			if ((v_SyZak.SY_zakladu_Z != 0) && (v_jest_SyStan) && (v_jest_SyMod))
			{
				if ((!parent.parent.P_Range) || (parent.parent.P_Range && Numbers.IsInRange(tableAMSMOdLink21.SyZak, parent.parent.P_Range_Od_SyZak.SY_zakladu_Z, parent.parent.P_Range_Do_SyZak.SY_zakladu_Z) && Numbers.IsInRange(tableAMSMOdLink21.SyStan, parent.parent.P_Range_Od_SyStan.Konto_anal_, parent.parent.P_Range_Do_SyStan.Konto_anal_)))
				{
					// SyZak and SyStan come from the Link21 row, while SyMOd and NaMOd come from
					// the Link30 row.
					parent.parent.v0_SyZak.SY_zakladu_Z = (int) tableAMSMOdLink21.SyZak;
					parent.parent.v0_SyStan.Konto_anal_ = (int) tableAMSMOdLink21.SyStan;
					parent.parent.v0_SyMod.Konto_anal_ = (int) tableAMSMOdLink30.SyMOd;
					parent.parent.v0_NaMod.nazwa_1 = tableAMSMOdLink30.NaMOd;
					parent.parent.v0_Klucz = 1;
					parent.parent.v_modyfikacja = true;
				}
			}
			// The name search runs only when no SY_zakladu_Z was entered and the trimmed name is
			// non-empty. Any earlier child task is terminated before the new one is created and
			// run.
			if ((v_SyZak.SY_zakladu_Z == 0) && (! Strings.StrEquals(Strings.STrim(v_Nazwa.nazwa_1), "")))
			{
				if (TaskSzukaj_po_nazwie != null)
					TaskSzukaj_po_nazwie.Terminate();
				TaskSzukaj_po_nazwie = Szukaj_po_nazwie.Provide(this);
				TaskSzukaj_po_nazwie.Run();
				ProcessKeys(true);
			}
			// v_modyfikacja is read from parent.parent and not cleared here, so a true value from
			// either branch above, or one already set, queues Esc.
			if (parent.parent.v_modyfikacja)
				KMPRuntime.Lang.Keyboard.KeyPut(EventDefs.KeyEsc);
		}

		// Runs whether or not Esc was queued, so the queued key is handled at once.
		ProcessKeys(true);


		// Writes all three cursors back in update mode, and again in create mode below, using the
		// same three calls.
		if (executionControl.IsUpdateMode)
		{
			tableAMSMOdLink12.Update();
			tableAMSMOdLink21.Update();
			tableAMSMOdLink30.Update();
		}


		if (executionControl.IsCreateMode)
		{
			tableAMSMOdLink12.Update();
			tableAMSMOdLink21.Update();
			tableAMSMOdLink30.Update();
		}
	}

	/// <summary>
	/// InitDatabase is called from InitializeForm and from the Cancel and Refresh key events, so
	/// each call rebuilds the cursors and replaces the three sources. The @ names in the filters
	/// match the parameter names passed to AddQuery.
	/// </summary>
	private void InitDatabase()
	{

		tableAMSMOdLink12.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
		tableAMSMOdLink12.CreateTable();
		tableAMSMOdLink12.SetWhereFilter("(Rok = @RokMin) AND (SyZak >= @SyZakMin)");
		tableAMSMOdLink12.SetOrder(tableAMSMOdLink12.GetKey(1, true));
		DataSource12tableAMSMOd = tableAMSMOdLink12.GetSource();


		tableAMSMOdLink21.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
		tableAMSMOdLink21.CreateTable();
		tableAMSMOdLink21.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan >= @SyStanMin)");
		tableAMSMOdLink21.SetOrder(tableAMSMOdLink21.GetKey(1, true));
		DataSource21tableAMSMOd = tableAMSMOdLink21.GetSource();


		tableAMSMOdLink30.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
		tableAMSMOdLink30.CreateTable();
		tableAMSMOdLink30.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd >= @SyMOdMin)");
		tableAMSMOdLink30.SetOrder(tableAMSMOdLink30.GetKey(1, true));
		DataSource30tableAMSMOd = tableAMSMOdLink30.GetSource();

	}





	/// <summary>
	/// The handlers are registered before ShowDialog. ExecutionControl then calls InitializeForm
	/// through FormInitMethod and Terminate through TerminateMethod.
	/// </summary>
	public virtual void Run()
	{
		executionControl = new ExecutionControl('M', true, true, true, true);
		executionControl.Flow = new GUIFlowControl(PerformGUI);
		executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
		executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
		RegisterUpdateHandlers();
		executionControl.ShowDialog(this);
	}

	/// <summary>
	/// IsTerminating guards against reentry, since CloseForm and OnClosed lead back here. Pending
	/// edits are finalized first, and the sources are nulled last, so later load calls skip their
	/// queries.
	/// </summary>
	public virtual void Terminate()
	{
		if (executionControl.IsTerminating)
			return;
		executionControl.IsTerminating = true;
		if ((executionControl.IsEditing) && (IsDirty()))
			RowFinalize();
		TaskFinalize();
		if (TaskSzukaj_po_nazwie != null)
			TaskSzukaj_po_nazwie.Terminate();
		executionControl.IsActive = false;
		UnregisterUpdateHandlers();
		CloseForm();
		DataSource12tableAMSMOd = null;
		tableAMSMOdLink12.ResetIdentity();
		DataSource21tableAMSMOd = null;
		tableAMSMOdLink21.ResetIdentity();
		DataSource30tableAMSMOd = null;
		tableAMSMOdLink30.ResetIdentity();
	}

	/// <summary>
	/// IsOnClosed is set before Terminate, so CloseForm does not call Close again on a form that is
	/// already closing.
	/// </summary>
	protected override void OnClosed(EventArgs e)
	{
		executionControl.IsOnClosed = true;
		Terminate();
		Runtime.FocusParent(this);
		base.OnClosed(e);
	}

	/// <summary>
	/// The child task is closed first. This form is closed only when visible and not already inside
	/// OnClosed.
	/// </summary>
	public virtual void CloseForm()
	{
		if (TaskSzukaj_po_nazwie != null)
			TaskSzukaj_po_nazwie.CloseForm();
		if ((Visible) && (! executionControl.IsOnClosed))
			Close();
	}

	/// <summary>
	/// Clicking the form background returns focus to the control the flow considers current.
	/// </summary>
	private void Szukaj_Click(object sender, EventArgs e)
	{
		if (executionControl.IsActive)
			executionControl.FocusCurrent();
	}





	/// <summary>
	/// Succeeds only when CurrentDataRow is -1 at entry. Any later call returns false, and its
	/// callers then Terminate. For example, after the first load sets CurrentDataRow to 0, reaching
	/// recordFinalizeControl calls RowLoadData(1), which returns false.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		if ((executionControl.IsEditing) && (IsDirty()) && (executionControl.CurrentDataRow != -1))
			RowFinalize();

		bool bOk;
		bool throwEOR;
		throwEOR = true;
		if (executionControl.CurrentDataRow != -1)
		{
			if (throwEOR)
				{ executionControl.DisableKeys = false; return false; }
		}

		// With BindControls off, the many change events raised while loading return early from
		// BindControls instead of redrawing the editors mid-load.
		executionControl.BindControls = false;
		bOk = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		executionControl.BindControls = true;

		if (bOk)
		{
			// The controls are bound before RowInitialize and again after it, because
			// RowInitialize processes queued keys that can change values.
			BindControls();
			ResetDirty();
			executionControl.DisableKeys = false;
			RowInitialize();
			BindControls();
			return true;
		} else
		{
			// DataInitialize as shown returns true on every path, so this branch is not reached
			// from it. Dirty marks are still cleared here.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
	}

	/// <summary>
	/// Repeats the three load steps inline with handlers detached, so the table field and v_jest_
	/// assignments trigger neither BindControls nor cascading reloads. Identities are reset first
	/// so each cursor starts clean.
	/// </summary>
	private bool DataInitialize(int RowNumber)
	{
		UnregisterUpdateHandlers();
		tableAMSMOdLink12.ResetIdentity();
		tableAMSMOdLink21.ResetIdentity();
		tableAMSMOdLink30.ResetIdentity();

if (DataSource12tableAMSMOd != null)
{
	DataSource12tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink12.PrepareRok(parent.parent.v0_Rok.Rok));
	DataSource12tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink12.PrepareRok(parent.parent.v0_Rok.Rok));
	DataSource12tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink12.PrepareSyZak(v_SyZak.SY_zakladu_Z));

	DataSource12tableAMSMOd.ReinitSource();
}


if (DataSource12tableAMSMOd != null)
{
	if(DataSource12tableAMSMOd.HasRow(0)) 
	{
		System.Data.DataRowView tableAMSMOdLink12Row = DataSource12tableAMSMOd.ReadRow(0);

		tableAMSMOdLink12.ReadIdentity(tableAMSMOdLink12Row);
		tableAMSMOdLink12.ReadRok(tableAMSMOdLink12Row);
		tableAMSMOdLink12.ReadSyZak(tableAMSMOdLink12Row);
		tableAMSMOdLink12.ReadSyStan(tableAMSMOdLink12Row);
		tableAMSMOdLink12.ReadSyMOd(tableAMSMOdLink12Row);
		tableAMSMOdLink12.ReadNaMOd(tableAMSMOdLink12Row);

		v_jest_SyZak = true;
	} else
	{
		tableAMSMOdLink12.ResetIdentity();

		tableAMSMOdLink12.Rok = 0;
		tableAMSMOdLink12.SyZak = 0;
		tableAMSMOdLink12.SyStan = 0;
		tableAMSMOdLink12.SyMOd = 0;
		tableAMSMOdLink12.NaMOd = "";
		v_jest_SyZak = false;
	}
}


if (DataSource21tableAMSMOd != null)
{
	DataSource21tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink21.PrepareRok(parent.parent.v0_Rok.Rok));
	DataSource21tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink21.PrepareRok(parent.parent.v0_Rok.Rok));
	DataSource21tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink21.PrepareSyZak(v_SyZak.SY_zakladu_Z));
	DataSource21tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink21.PrepareSyZak(v_SyZak.SY_zakladu_Z));
	DataSource21tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink21.PrepareSyStan(v_SyStan.Konto_anal_));

	DataSource21tableAMSMOd.ReinitSource();
}


if (DataSource21tableAMSMOd != null)
{
	if(DataSource21tableAMSMOd.HasRow(0)) 
	{
		System.Data.DataRowView tableAMSMOdLink21Row = DataSource21tableAMSMOd.ReadRow(0);

		tableAMSMOdLink21.ReadIdentity(tableAMSMOdLink21Row);
		tableAMSMOdLink21.ReadRok(tableAMSMOdLink21Row);
		tableAMSMOdLink21.ReadSyZak(tableAMSMOdLink21Row);
		tableAMSMOdLink21.ReadSyStan(tableAMSMOdLink21Row);
		tableAMSMOdLink21.ReadSyMOd(tableAMSMOdLink21Row);
		tableAMSMOdLink21.ReadNaMOd(tableAMSMOdLink21Row);

		v_jest_SyStan = true;
	} else
	{
		tableAMSMOdLink21.ResetIdentity();

		tableAMSMOdLink21.Rok = 0;
		tableAMSMOdLink21.SyZak = 0;
		tableAMSMOdLink21.SyStan = 0;
		tableAMSMOdLink21.SyMOd = 0;
		tableAMSMOdLink21.NaMOd = "";
		v_jest_SyStan = false;
	}
}


if (DataSource30tableAMSMOd != null)
{
	DataSource30tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink30.PrepareRok(parent.parent.v0_Rok.Rok));
	DataSource30tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink30.PrepareRok(parent.parent.v0_Rok.Rok));
	DataSource30tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink30.PrepareSyZak(v_SyZak.SY_zakladu_Z));
	DataSource30tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink30.PrepareSyZak(v_SyZak.SY_zakladu_Z));
	DataSource30tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink30.PrepareSyStan(v_SyStan.Konto_anal_));
	DataSource30tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink30.PrepareSyStan(v_SyStan.Konto_anal_));
	DataSource30tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink30.PrepareSyMOd(v_SyMod.Konto_anal_));

	DataSource30tableAMSMOd.ReinitSource();
}


if (DataSource30tableAMSMOd != null)
{
	if(DataSource30tableAMSMOd.HasRow(0)) 
	{
		System.Data.DataRowView tableAMSMOdLink30Row = DataSource30tableAMSMOd.ReadRow(0);

		tableAMSMOdLink30.ReadIdentity(tableAMSMOdLink30Row);
		tableAMSMOdLink30.ReadRok(tableAMSMOdLink30Row);
		tableAMSMOdLink30.ReadSyZak(tableAMSMOdLink30Row);
		tableAMSMOdLink30.ReadSyStan(tableAMSMOdLink30Row);
		tableAMSMOdLink30.ReadSyMOd(tableAMSMOdLink30Row);
		tableAMSMOdLink30.ReadNaMOd(tableAMSMOdLink30Row);

		v_jest_SyMod = true;
	} else
	{
		tableAMSMOdLink30.ResetIdentity();

		tableAMSMOdLink30.Rok = 0;
		tableAMSMOdLink30.SyZak = 0;
		tableAMSMOdLink30.SyStan = 0;
		tableAMSMOdLink30.SyMOd = 0;
		tableAMSMOdLink30.NaMOd = "";
		v_jest_SyMod = false;
	}
}

		// Reattached only after all three lookups finish, so later edits again trigger reloads.
		RegisterUpdateHandlers();
		return true;
	}

	/// <summary>
	/// Forwards keys to the child task first. If keys cannot be accepted, the buffer is cleared.
	/// Otherwise one key is peeked and then removed, and it is offered to the main program and then
	/// to each event test. Setting key to null once it is handled makes the later tests skip it.
	/// The finally block re-enables keys on every exit.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{ try {




		if (TaskSzukaj_po_nazwie != null)
			TaskSzukaj_po_nazwie.ProcessKeys(sendKeyBack);






		if (! executionControl.CanAcceptKeys(this, recordInitControl))
		{
			Keyboard.KeyClear();
			return false;
		}

		executionControl.DisableKeys = true;

		string key = Keyboard.PeekKeyBuffer();
		if (string.IsNullOrEmpty(key))
			return false;

		key = Keyboard.PoolKeyBuffer();
		
		// The main program gets the first chance at every key. If it handles the key, none of the
		// local events below see it.
		if (Main_Program.Main_Program.This.ProcessKeys(key, this))
			key = null;






		if (Keyboard.IsEventKey(key, EventDefs.EventClose))
			{ Terminate(); key = null; }
		// Cancel and Refresh rebuild the cursors and reload row 0. Under RowLoadData's rule this
		// succeeds only while CurrentDataRow is -1, and otherwise the dialog terminates.
		if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
		{
			InitDatabase();
			if (RowLoadData(0))
				BindControls();
			else
				Terminate();
			key = null;
		}
		if (Keyboard.IsEventKey(key, EventDefs.EventExit))
			{ Terminate(); key = null; }





		if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
		{
			InitDatabase();
			if (RowLoadData(0))
				BindControls();
			else
				Terminate();
			key = null;
		}
		if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
		{
			if (! Keyboard.AcceptsKey(key, this.ActiveControl))
				Keyboard.SendShiftTabKey();
			key = null;
		}
		if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
		{
			if (! Keyboard.AcceptsKey(key, this.ActiveControl))
				if ((SelectNextControl(this.ActiveControl, true, true, true, true)) && (! sendKeyBack))
					return true;
			key = null;
		}
		



		// Whatever the global handler leaves unhandled is sent back to the form when sendKeyBack
		// is true.
		key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
		if ((sendKeyBack) && (key != null))
			Keyboard.SendKeys(key);





		} finally { executionControl.DisableKeys = false; }
		// Each call consumes one key, so recursing drains the buffer. It stops when the peek finds
		// nothing or CanAcceptKeys refuses.
		ProcessKeys(sendKeyBack);
		return false; // No more keys to process.
	}





	/// <summary>
	/// The first flow step runs before the final bind. If the initial load failed, the dialog
	/// terminates after it was shown.
	/// </summary>
	private void InitializeForm()
	{
		bool bOk = true;
		InitDatabase();
		bOk = RowLoadData(0);
		executionControl.ExecuteFlow(this, null, ActiveControl);
		BindControls();
		if (! bOk)
			Terminate();
	}




	private void Szukaj_Shown(object sender, EventArgs e)
	{
	}




	/// <summary>
	/// ExecutionControl calls this as the flow callback. A tab index one past an editor's index
	/// toggles that editor's flag. With the indexes 1, 4 and 7 set in InitializeComponent, the
	/// values 2, 5 and 8 toggle v_Zakl_czytany, v_Stan_czytane and v_SyMod_czytane. Each toggle
	/// raises its event, which rebinds the editors.
	/// </summary>
	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
	{





		if (tabIndex == Editv_SyZak_SY_zakladu_Z.TabIndex + 1)
		{
			v_Zakl_czytany = ! v_Zakl_czytany;
			ProcessKeys(true);
		}
		if (tabIndex == Editv_SyStan_Konto_anal_.TabIndex + 1)
		{
			v_Stan_czytane = ! v_Stan_czytane;
			ProcessKeys(true);
		}
		if (tabIndex == Editv_SyMod_Konto_anal_.TabIndex + 1)
		{
			v_SyMod_czytane = ! v_SyMod_czytane;
			ProcessKeys(true);
		}





		// Reaching the finalize park control (tab index 39) parks the cursor on recordInitControl
		// and tries the next row. A failed load ends the dialog.
		if (tabIndex == recordFinalizeControl.TabIndex)
		{
			recordInitControl.Visible = true;
			executionControl.CurrentControl = recordInitControl;
			SelectNextControl(this, true, true, true, true);
			if (! RowLoadData(executionControl.CurrentDataRow + 1))
				Terminate();
		}


		return true;
	}

	/// <summary>
	/// Queues the key and processes it without sending unhandled keys back.
	/// </summary>
	private void Szukaj_KeyDown(object sender, KeyEventArgs e)
	{
		Keyboard.KeyPut(e.KeyData);
		ProcessKeys(false);
	}

	/// <summary>
	/// Adapter with the EventHandler signature, so change events can call the binding method.
	/// </summary>
	public virtual void BindControls(object sender, EventArgs e)
	{
		BindControls();
	}

	/// <summary>
	/// Returns early until Run has created executionControl and while loads turn binding off.
	/// Values are pushed only when they differ from what the editor shows.
	/// </summary>
	private void BindControls()
	{
		if ((executionControl == null) || (! executionControl.BindControls))
			return;




		// Enabled unless v_Zakl_czytany is set with a zero value. For example, true with 0
		// disables the editor, while true with 5, or false with any value, enables it.
		Editv_SyZak_SY_zakladu_Z.Enabled = (! v_Zakl_czytany) || ((v_Zakl_czytany) && (v_SyZak.SY_zakladu_Z != 0));
		Editv_SyZak_SY_zakladu_Z.TabStop = (! v_Zakl_czytany) || ((v_Zakl_czytany) && (v_SyZak.SY_zakladu_Z != 0));
		Editv_SyZak_SY_zakladu_Z.EnabledLook = (! v_Zakl_czytany) || ((v_Zakl_czytany) && (v_SyZak.SY_zakladu_Z != 0));
		Editv_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
		int val_v_SyZak_SY_zakladu_Z = v_SyZak.SY_zakladu_Z;
		Editv_SyZak_SY_zakladu_Z.SetValueIfDifferent(val_v_SyZak_SY_zakladu_Z);
		// Also requires a non-zero SY_zakladu_Z. EnabledLook leaves that test out, so the editor
		// can look enabled while it is disabled.
		Editv_SyStan_Konto_anal_.Enabled = (v_SyZak.SY_zakladu_Z != 0) && ((! v_Zakl_czytany) || ((v_Zakl_czytany) && (v_SyZak.SY_zakladu_Z != 0)));
		Editv_SyStan_Konto_anal_.TabStop = (v_SyZak.SY_zakladu_Z != 0) && ((! v_Zakl_czytany) || ((v_Zakl_czytany) && (v_SyZak.SY_zakladu_Z != 0)));
		Editv_SyStan_Konto_anal_.EnabledLook = (! v_Zakl_czytany) || ((v_Zakl_czytany) && (v_SyZak.SY_zakladu_Z != 0));
		Editv_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
		int val_v_SyStan_Konto_anal_ = v_SyStan.Konto_anal_;
		Editv_SyStan_Konto_anal_.SetValueIfDifferent(val_v_SyStan_Konto_anal_);
		// Depends on the SyStan value and v_Stan_czytane, in the same way as the SyStan editor
		// depends on SyZak.
		Editv_SyMod_Konto_anal_.Enabled = (v_SyStan.Konto_anal_ != 0) && ((! v_Stan_czytane) || ((v_Stan_czytane) && (v_SyStan.Konto_anal_ != 0)));
		Editv_SyMod_Konto_anal_.TabStop = (v_SyStan.Konto_anal_ != 0) && ((! v_Stan_czytane) || ((v_Stan_czytane) && (v_SyStan.Konto_anal_ != 0)));
		Editv_SyMod_Konto_anal_.EnabledLook = (! v_Stan_czytane) || ((v_Stan_czytane) && (v_SyStan.Konto_anal_ != 0));
		Editv_SyMod_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
		int val_v_SyMod_Konto_anal_ = v_SyMod.Konto_anal_;
		Editv_SyMod_Konto_anal_.SetValueIfDifferent(val_v_SyMod_Konto_anal_);
		// The name editor is usable only while SY_zakladu_Z is 0, which matches the condition
		// RowFinalize uses to start the name search.
		Editv_Nazwa_nazwa_1.Enabled = (v_SyZak.SY_zakladu_Z == 0) && ((! v_Zakl_czytany) || ((v_Zakl_czytany) && (v_SyZak.SY_zakladu_Z == 0)));
		Editv_Nazwa_nazwa_1.TabStop = (v_SyZak.SY_zakladu_Z == 0) && ((! v_Zakl_czytany) || ((v_Zakl_czytany) && (v_SyZak.SY_zakladu_Z == 0)));
		Editv_Nazwa_nazwa_1.EnabledLook = (! v_Zakl_czytany) || ((v_Zakl_czytany) && (v_SyZak.SY_zakladu_Z == 0));
		Editv_Nazwa_nazwa_1.ReadOnly = executionControl.IsSelectMode;
		string val_v_Nazwa_nazwa_1 = v_Nazwa.nazwa_1;
		Editv_Nazwa_nazwa_1.SetTextIfDifferent(val_v_Nazwa_nazwa_1);










		Runtime.UpdateActiveControl(this);
	}

	/// <summary>
	/// Records the entered control and clears the status message only when the focus actually moved
	/// to a different control.
	/// </summary>
	private void Editv_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	/// <summary>
	/// The editor value is copied only when binding is on and the editor is enabled, editable and
	/// changed by the user. The assignment raises the holder's event, which runs Update_v_SyZak and
	/// reloads all three lookups before the flow step.
	/// </summary>
	private void Editv_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls)
			if ((Editv_SyZak_SY_zakladu_Z.Enabled) && (! Editv_SyZak_SY_zakladu_Z.ReadOnly) && (Editv_SyZak_SY_zakladu_Z.IsUserModified))
				v_SyZak.SY_zakladu_Z = (int) Editv_SyZak_SY_zakladu_Z.Value;
		executionControl.PreviousControl = Editv_SyZak_SY_zakladu_Z;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}

	private void Editv_SyStan_Konto_anal__Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	/// <summary>
	/// The copied value triggers Update_v_SyStan, which reloads the Link21 and Link30 lookups.
	/// </summary>
	private void Editv_SyStan_Konto_anal__Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls)
			if ((Editv_SyStan_Konto_anal_.Enabled) && (! Editv_SyStan_Konto_anal_.ReadOnly) && (Editv_SyStan_Konto_anal_.IsUserModified))
				v_SyStan.Konto_anal_ = (int) Editv_SyStan_Konto_anal_.Value;
		executionControl.PreviousControl = Editv_SyStan_Konto_anal_;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}

	private void Editv_SyMod_Konto_anal__Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	/// <summary>
	/// The copied value triggers Update_v_SyMod, which reloads only the Link30 lookup.
	/// </summary>
	private void Editv_SyMod_Konto_anal__Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls)
			if ((Editv_SyMod_Konto_anal_.Enabled) && (! Editv_SyMod_Konto_anal_.ReadOnly) && (Editv_SyMod_Konto_anal_.IsUserModified))
				v_SyMod.Konto_anal_ = (int) Editv_SyMod_Konto_anal_.Value;
		executionControl.PreviousControl = Editv_SyMod_Konto_anal_;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}

	private void Editv_Nazwa_nazwa_1_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	/// <summary>
	/// The name triggers no reload, only a rebind. RowFinalize uses it later.
	/// </summary>
	private void Editv_Nazwa_nazwa_1_Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls)
			if ((Editv_Nazwa_nazwa_1.Enabled) && (! Editv_Nazwa_nazwa_1.ReadOnly) && (Editv_Nazwa_nazwa_1.IsUserModified))
				v_Nazwa.nazwa_1 = Editv_Nazwa_nazwa_1.Text;
		executionControl.PreviousControl = Editv_Nazwa_nazwa_1;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}

	private void ButtonO_K__Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	/// <summary>
	/// The button holds no value, so only the flow bookkeeping runs.
	/// </summary>
	private void ButtonO_K__Validated(object sender, EventArgs e)
	{
		executionControl.PreviousControl = ButtonO_K_;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}

	/// <summary>
	/// Returns focus to the last field, marks it for reentry, then queues NextField and processes
	/// it with sendKeyBack true to drive the flow forward.
	/// </summary>
	private void ButtonO_K__Click(object sender, EventArgs e)
	{
		if (executionControl.PreviousControl != null)
			Runtime.Focus(executionControl.PreviousControl);
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventNextField);
		ProcessKeys(true);
	}

	/// <summary>
	/// Runs the flow only when the park control was not already the previous control, so repeated
	/// validations do not repeat the step.
	/// </summary>
	private void recordInitControl_Validated(object sender, EventArgs e)
	{
		if (executionControl.PreviousControl != sender)
		{
			executionControl.PreviousControl = (Control)sender;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
		}
	}

	private void recordFinalizeControl_Enter(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Keys flagged by IgnoreNextKey bypass the buffer. Other keys are buffered and handled by
	/// ProcessKeys, and a true result suppresses default Windows Forms processing.
	/// </summary>
	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		if (Keyboard.IgnoreNextKey( keyData))
			return base.ProcessCmdKey( ref msg ,  keyData);

		Keyboard.KeyPress(keyData);
		if (ProcessKeys(false))
			return true;
		return base.ProcessCmdKey(ref msg, keyData);
	}




	/// <summary>
	/// Disposes the designer container only on explicit disposal, then defers to the base form.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}



	/// <summary>
	/// The editors get tab indexes 1, 4, 7 and 10, which PerformGUI's +1 checks rely on. The
	/// numeric ranges are 0..999 for the first editor and 0..9999999 for the other two. KeyPreview
	/// lets the form see keys before its controls, the O.K. button is not a tab stop, and both park
	/// controls sit off-screen.
	/// </summary>
	private void InitializeComponent()
	{
		this.LabelZaklad = new KMPRuntime.UI.WideLabel();
		this.Editv_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
		this.LabelStanowisko = new KMPRuntime.UI.WideLabel();
		this.Editv_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
		this.LabelMater_odp_ = new KMPRuntime.UI.WideLabel();
		this.Editv_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
		this.LabelNazwa = new KMPRuntime.UI.WideLabel();
		this.Editv_Nazwa_nazwa_1 = new KMPRuntime.UI.TextEditor();
		this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
		this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
		this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
		this.SuspendLayout();
		// 
		// LabelZaklad
		// 
		this.LabelZaklad.AllowBreak = true;
		this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelZaklad.Location = new System.Drawing.Point(10, 13);
		this.LabelZaklad.Name = "LabelZaklad";
		this.LabelZaklad.Size = new System.Drawing.Size(42, 13);
		this.LabelZaklad.TabIndex = 0;
		this.LabelZaklad.TabStop = false;
		this.LabelZaklad.Text = "Zakład:";
		// 
		// Editv_SyZak_SY_zakladu_Z
		// 
		this.Editv_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Editv_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		this.Editv_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.Editv_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Editv_SyZak_SY_zakladu_Z.HasPadding = true;
		this.Editv_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(80, 13);
		this.Editv_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
		this.Editv_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.Editv_SyZak_SY_zakladu_Z.Name = "Editv_SyZak_SY_zakladu_Z";
		this.Editv_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
		this.Editv_SyZak_SY_zakladu_Z.TabIndex = 1;
		this.Editv_SyZak_SY_zakladu_Z.TabStop = true;
		this.Editv_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.Editv_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.Editv_SyZak_SY_zakladu_Z_Enter);
		this.Editv_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.Editv_SyZak_SY_zakladu_Z_Validated);
		// 
		// LabelStanowisko
		// 
		this.LabelStanowisko.AllowBreak = true;
		this.LabelStanowisko.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelStanowisko.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.LabelStanowisko.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelStanowisko.Location = new System.Drawing.Point(10, 39);
		this.LabelStanowisko.Name = "LabelStanowisko";
		this.LabelStanowisko.Size = new System.Drawing.Size(62, 13);
		this.LabelStanowisko.TabIndex = 0;
		this.LabelStanowisko.TabStop = false;
		this.LabelStanowisko.Text = "Stanowisko:";
		// 
		// Editv_SyStan_Konto_anal_
		// 
		this.Editv_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Editv_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		this.Editv_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.Editv_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Editv_SyStan_Konto_anal_.HasPadding = true;
		this.Editv_SyStan_Konto_anal_.Location = new System.Drawing.Point(80, 39);
		this.Editv_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
		this.Editv_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.Editv_SyStan_Konto_anal_.Name = "Editv_SyStan_Konto_anal_";
		this.Editv_SyStan_Konto_anal_.Size = new System.Drawing.Size(58, 16);
		this.Editv_SyStan_Konto_anal_.TabIndex = 4;
		this.Editv_SyStan_Konto_anal_.TabStop = true;
		this.Editv_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.Editv_SyStan_Konto_anal_.Enter += new System.EventHandler(this.Editv_SyStan_Konto_anal__Enter);
		this.Editv_SyStan_Konto_anal_.Validated += new System.EventHandler(this.Editv_SyStan_Konto_anal__Validated);
		// 
		// LabelMater_odp_
		// 
		this.LabelMater_odp_.AllowBreak = true;
		this.LabelMater_odp_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelMater_odp_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.LabelMater_odp_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelMater_odp_.Location = new System.Drawing.Point(10, 65);
		this.LabelMater_odp_.Name = "LabelMater_odp_";
		this.LabelMater_odp_.Size = new System.Drawing.Size(59, 13);
		this.LabelMater_odp_.TabIndex = 0;
		this.LabelMater_odp_.TabStop = false;
		this.LabelMater_odp_.Text = "Mater.odp.:";
		// 
		// Editv_SyMod_Konto_anal_
		// 
		this.Editv_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Editv_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		this.Editv_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.Editv_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Editv_SyMod_Konto_anal_.HasPadding = true;
		this.Editv_SyMod_Konto_anal_.Location = new System.Drawing.Point(80, 65);
		this.Editv_SyMod_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
		this.Editv_SyMod_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.Editv_SyMod_Konto_anal_.Name = "Editv_SyMod_Konto_anal_";
		this.Editv_SyMod_Konto_anal_.Size = new System.Drawing.Size(58, 16);
		this.Editv_SyMod_Konto_anal_.TabIndex = 7;
		this.Editv_SyMod_Konto_anal_.TabStop = true;
		this.Editv_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.Editv_SyMod_Konto_anal_.Enter += new System.EventHandler(this.Editv_SyMod_Konto_anal__Enter);
		this.Editv_SyMod_Konto_anal_.Validated += new System.EventHandler(this.Editv_SyMod_Konto_anal__Validated);
		// 
		// LabelNazwa
		// 
		this.LabelNazwa.AllowBreak = true;
		this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelNazwa.Location = new System.Drawing.Point(10, 91);
		this.LabelNazwa.Name = "LabelNazwa";
		this.LabelNazwa.Size = new System.Drawing.Size(41, 13);
		this.LabelNazwa.TabIndex = 0;
		this.LabelNazwa.TabStop = false;
		this.LabelNazwa.Text = "Nazwa:";
		// 
		// Editv_Nazwa_nazwa_1
		// 
		this.Editv_Nazwa_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Editv_Nazwa_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		this.Editv_Nazwa_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.Editv_Nazwa_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Editv_Nazwa_nazwa_1.Location = new System.Drawing.Point(80, 91);
		this.Editv_Nazwa_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		this.Editv_Nazwa_nazwa_1.Name = "Editv_Nazwa_nazwa_1";
		this.Editv_Nazwa_nazwa_1.Size = new System.Drawing.Size(219, 16);
		this.Editv_Nazwa_nazwa_1.TabIndex = 10;
		this.Editv_Nazwa_nazwa_1.TabStop = true;
		this.Editv_Nazwa_nazwa_1.Enter += new System.EventHandler(this.Editv_Nazwa_nazwa_1_Enter);
		this.Editv_Nazwa_nazwa_1.Validated += new System.EventHandler(this.Editv_Nazwa_nazwa_1_Validated);
		// 
		// ButtonO_K_
		// 
		this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonO_K_.Location = new System.Drawing.Point(215, 130);
		this.ButtonO_K_.Name = "ButtonO_K_";
		this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
		this.ButtonO_K_.TabIndex = 0;
		this.ButtonO_K_.TabStop = false;
		this.ButtonO_K_.Text = "&O.K.";
		this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
		// 
		// recordFinalizeControl
		// 
		this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
		this.recordFinalizeControl.Name = "recordFinalizeControl";
		this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
		this.recordFinalizeControl.TabIndex = 39;
		this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
		// 
		// recordInitControl
		// 
		this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
		this.recordInitControl.Name = "recordInitControl";
		this.recordInitControl.Size = new System.Drawing.Size(10, 20);
		this.recordInitControl.TabIndex = 0;
		// 
		// Szukaj
		// 
		this.AutoScroll = true;
		this.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.ClientSize = new System.Drawing.Size(325, 169);
		this.Controls.Add(this.ButtonO_K_);
		this.Controls.Add(this.Editv_Nazwa_nazwa_1);
		this.Controls.Add(this.LabelNazwa);
		this.Controls.Add(this.Editv_SyMod_Konto_anal_);
		this.Controls.Add(this.LabelMater_odp_);
		this.Controls.Add(this.Editv_SyStan_Konto_anal_);
		this.Controls.Add(this.LabelStanowisko);
		this.Controls.Add(this.Editv_SyZak_SY_zakladu_Z);
		this.Controls.Add(this.LabelZaklad);
		this.Controls.Add(this.recordFinalizeControl);
		this.Controls.Add(this.recordInitControl);
		this.ForeColor = System.Drawing.SystemColors.WindowText;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		this.KeyPreview = true;
		this.Location = new System.Drawing.Point(55, 143);
		this.MinimumSize = new System.Drawing.Size(1, 1);
		this.Name = "Szukaj";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "Szukaj";
		this.Click += new System.EventHandler(this.Szukaj_Click);
		this.Shown += new System.EventHandler(this.Szukaj_Shown);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
}


}
