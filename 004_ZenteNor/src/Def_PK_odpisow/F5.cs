/*
 * Provides a modal edit dialog for two account numbers (SKUP and NKUP) of the current PK_Odpis
 * record in the parent Browse, checks them against the account dictionary and writes the record's
 * key values back to the grandparent when the row ends. Run creates the ExecutionControl, wires
 * PerformGUI, InitializeForm and Terminate into it, subscribes the update handlers and shows the
 * dialog. InitializeForm loads row 0 through RowLoadData, which rebinds, clears dirty flags and
 * calls RowInitialize to fill the fields. Every property setter marks its field dirty and raises
 * an update event that re-runs BindControls. Keystrokes and button clicks are queued into Keyboard
 * and drained by ProcessKeys, and Terminate finalizes the row before it terminates and closes
 * every child program it started.
 */
#pragma warning disable 1591
namespace ZenteNor.Def_PK_odpisow
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using KMPRuntime.UI;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	/// <summary>
	/// Holds its field values as public fields with dirty flags and per-field update events, so
	/// child programs and the FieldStack can read and write them directly.
	/// </summary>
	public  class F5 : Form
	{
	
	//
	//    Records initialization
	//
	private const string format_v_Konto_SKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	private const string format_vs_za_I_kontem = "X";
	private const string format_v_jest_SKUP = "X";
	private const string format_v_Konto_NKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	private const string format_v_jest_NKUP = "X";
	private const string format_vButtonOK = "XXXXXXX";
	
	/// <summary>
	/// Null until Run creates it. BindControls checks for null, but the other flow methods
	/// dereference it directly, so they must not be called before Run.
	/// </summary>
	public ExecutionControl executionControl;
	/// <summary>
	/// Filled by RegisterFields with one entry per field: name, type, getter, setter through the
	/// property, raw setter on the field and dirty getter.
	/// </summary>
	public FieldStack reflect;
	/// <summary>
	/// The isDirty_* flags are set by the setters only when the stored value actually changes, and
	/// are cleared together by ResetDirty after each row load.
	/// </summary>
	public bool isDirty_v_Konto_SKUP = false;
	
	/// <summary>
	/// Starts as the empty string normalized through ZeroStr with the same mask the setter uses, so
	/// the setter's comparison works against a value in the same form.
	/// </summary>
	public string field_v_Konto_SKUP=KMPRuntime.Lang.Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
	public bool field_vs_za_I_kontem=false;
	public bool isDirty_vs_za_I_kontem = false;
	public bool field_v_jest_SKUP=false;
	public bool isDirty_v_jest_SKUP = false;
	public bool isDirty_v_Konto_NKUP = false;
	public string field_v_Konto_NKUP=KMPRuntime.Lang.Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
	public bool field_v_jest_NKUP=false;
	public bool isDirty_v_jest_NKUP = false;
	public string field_vButtonOK=KMPRuntime.Lang.Language.ZeroStr("","XXXXXXX");
	public bool isDirty_vButtonOK = false;
	
		
	/// <summary>
	/// Set only by the one-argument constructor. RowInitialize, RowFinalize, BindControls and
	/// RegisterUpdateHandlers read parent and parent.parent, so a form built without a parent fails
	/// once Run is called.
	/// </summary>
	[KMPRuntime.Attribute.ParentProgram(false, true)]
	public Browse parent = null;
	/// <summary>
	/// Child tasks and programs are created on demand. Terminate, CloseForm and ProcessKeys forward
	/// to each of them only when it is non-null.
	/// </summary>
	public Zapis_petla_dat TaskZapis_petla_dat = null;
	public F9 TaskF9 = null;
	public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
	public ZenteNor.AllPrograms.IXTPKOpis_wybor_konta ProgXTPKOpis_wybor_konta;
	public ZenteNor.AllPrograms.ICzy_jest_kontoXTPKOpisKoncowe ProgCzy_jest_kontoXTPKOpisKoncowe;
	public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
	public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
	
	public F5() 
	{
		InitializeComponent();
		RegisterFields();
	}
	
	/// <summary>
	/// Sets parent after InitializeComponent and before RegisterFields, so the controls exist
	/// before fields and handlers are wired.
	/// </summary>
	public F5(Browse parentControl) 
	{
		InitializeComponent();
		parent = parentControl;
		RegisterFields();
	}
	
	public virtual string Formatv_Konto_SKUP
	{
	get
	{
	return format_v_Konto_SKUP;
	}
	}
	
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_Konto_SKUP
	{
	get
	{
	return field_v_Konto_SKUP;
	}
	set
	{
	// Compares against the ZeroStr-normalized value, so assigning text that normalizes to the
	// stored value leaves the dirty flag and the event untouched. Example: setting the current
	// account again is a no-op and triggers no BindControls.
	if(field_v_Konto_SKUP != KMPRuntime.Lang.Language.ZeroStr(value, format_v_Konto_SKUP))
	{
	field_v_Konto_SKUP = KMPRuntime.Lang.Language.ZeroStr(value, format_v_Konto_SKUP);
	isDirty_v_Konto_SKUP = true;
	// Raised with null EventArgs; after RegisterUpdateHandlers this reaches BindControls and
	// refreshes every control, not only this one.
	if(handlerUpdate_v_Konto_SKUP != null)
	{
	    handlerUpdate_v_Konto_SKUP(this, null);
	}
	}
	}
	}
	public virtual string Formatvs_za_I_kontem
	{
	get
	{
	return format_vs_za_I_kontem;
	}
	}
	
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool vs_za_I_kontem
	{
	get
	{
	return field_vs_za_I_kontem;
	}
	set
	{
	// A plain equality test: setting the same bool again neither marks the field dirty nor raises
	// the event.
	if(field_vs_za_I_kontem != value)
	{
	field_vs_za_I_kontem = value;
	isDirty_vs_za_I_kontem = true;
	if(handlerUpdate_vs_za_I_kontem != null)
	{
	    handlerUpdate_vs_za_I_kontem(this, null);
	}
	}
	}
	}
	
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string vs_za_I_kontem_String
	{
	get
	{
	// Text form of the flag, formatted and parsed with the single-character "X" format. The setter
	// goes through the bool property, so dirty marking and the event still apply.
	return KMPRuntime.Lang.Language.Str(vs_za_I_kontem, "X");
	}
	set
	{
	vs_za_I_kontem = KMPRuntime.Lang.Language.ValBool(value, "X");
	}
	}
	public virtual string Formatv_jest_SKUP
	{
	get
	{
	return format_v_jest_SKUP;
	}
	}
	
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool v_jest_SKUP
	{
	get
	{
	return field_v_jest_SKUP;
	}
	set
	{
	if(field_v_jest_SKUP != value)
	{
	field_v_jest_SKUP = value;
	isDirty_v_jest_SKUP = true;
	if(handlerUpdate_v_jest_SKUP != null)
	{
	    handlerUpdate_v_jest_SKUP(this, null);
	}
	}
	}
	}
	
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_jest_SKUP_String
	{
	get
	{
	return KMPRuntime.Lang.Language.Str(v_jest_SKUP, "X");
	}
	set
	{
	v_jest_SKUP = KMPRuntime.Lang.Language.ValBool(value, "X");
	}
	}
	public virtual string Formatv_Konto_NKUP
	{
	get
	{
	return format_v_Konto_NKUP;
	}
	}
	
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_Konto_NKUP
	{
	get
	{
	return field_v_Konto_NKUP;
	}
	set
	{
	if(field_v_Konto_NKUP != KMPRuntime.Lang.Language.ZeroStr(value, format_v_Konto_NKUP))
	{
	field_v_Konto_NKUP = KMPRuntime.Lang.Language.ZeroStr(value, format_v_Konto_NKUP);
	isDirty_v_Konto_NKUP = true;
	if(handlerUpdate_v_Konto_NKUP != null)
	{
	    handlerUpdate_v_Konto_NKUP(this, null);
	}
	}
	}
	}
	public virtual string Formatv_jest_NKUP
	{
	get
	{
	return format_v_jest_NKUP;
	}
	}
	
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool v_jest_NKUP
	{
	get
	{
	return field_v_jest_NKUP;
	}
	set
	{
	if(field_v_jest_NKUP != value)
	{
	field_v_jest_NKUP = value;
	isDirty_v_jest_NKUP = true;
	if(handlerUpdate_v_jest_NKUP != null)
	{
	    handlerUpdate_v_jest_NKUP(this, null);
	}
	}
	}
	}
	
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_jest_NKUP_String
	{
	get
	{
	return KMPRuntime.Lang.Language.Str(v_jest_NKUP, "X");
	}
	set
	{
	v_jest_NKUP = KMPRuntime.Lang.Language.ValBool(value, "X");
	}
	}
	public virtual string FormatvButtonOK
	{
	get
	{
	return format_vButtonOK;
	}
	}
	
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string vButtonOK
	{
	get
	{
	return field_vButtonOK;
	}
	set
	{
	if(field_vButtonOK != KMPRuntime.Lang.Language.ZeroStr(value, format_vButtonOK))
	{
	field_vButtonOK = KMPRuntime.Lang.Language.ZeroStr(value, format_vButtonOK);
	isDirty_vButtonOK = true;
	if(handlerUpdate_vButtonOK != null)
	{
	    handlerUpdate_vButtonOK(this, null);
	}
	}
	}
	}
	/// <summary>
	/// Holds the yes/no outcome of the OK dialog (Tak_Nie_P). RowFinalize branches on it,
	/// RegisterFields exposes it as "vOK", its update event re-runs BindControls and ResetDirty
	/// clears its dirty flag.
	/// </summary>
	RalsaDex.DataTak_Nie_P data_vOK = new RalsaDex.DataTak_Nie_P();
	
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P vOK {get {return data_vOK; } }
	
	
	/// <summary>
	/// The public events only add and remove delegates on the private handler fields below; the
	/// setters invoke those fields directly.
	/// </summary>
	public event System.EventHandler eventUpdate_v_Konto_SKUP
	{
	    add
	    {
	        handlerUpdate_v_Konto_SKUP += value;
	    }
	    remove
	    {
	        handlerUpdate_v_Konto_SKUP -= value;
	    }
	}
	
	public event System.EventHandler eventUpdate_vs_za_I_kontem
	{
	    add
	    {
	        handlerUpdate_vs_za_I_kontem += value;
	    }
	    remove
	    {
	        handlerUpdate_vs_za_I_kontem -= value;
	    }
	}
	
	public event System.EventHandler eventUpdate_v_jest_SKUP
	{
	    add
	    {
	        handlerUpdate_v_jest_SKUP += value;
	    }
	    remove
	    {
	        handlerUpdate_v_jest_SKUP -= value;
	    }
	}
	
	public event System.EventHandler eventUpdate_v_Konto_NKUP
	{
	    add
	    {
	        handlerUpdate_v_Konto_NKUP += value;
	    }
	    remove
	    {
	        handlerUpdate_v_Konto_NKUP -= value;
	    }
	}
	
	public event System.EventHandler eventUpdate_v_jest_NKUP
	{
	    add
	    {
	        handlerUpdate_v_jest_NKUP += value;
	    }
	    remove
	    {
	        handlerUpdate_v_jest_NKUP -= value;
	    }
	}

	public event System.EventHandler eventUpdate_vButtonOK
	{
	    add
	    {
	        handlerUpdate_vButtonOK += value;
	    }
	    remove
	    {
	        handlerUpdate_vButtonOK -= value;
	    }
	}
	
	private EventHandler handlerUpdate_v_Konto_SKUP;
	private EventHandler handlerUpdate_vs_za_I_kontem;
	private EventHandler handlerUpdate_v_jest_SKUP;
	private EventHandler handlerUpdate_v_Konto_NKUP;
	private EventHandler handlerUpdate_v_jest_NKUP;
	private EventHandler handlerUpdate_vButtonOK;
	
	/// <summary>
	/// Makes every field change, and changes to the grandparent's v_uspr_SKUP and v_uspr_NKUP,
	/// re-run BindControls, because the [F9] hint shown there depends on those values.
	/// </summary>
	private void RegisterUpdateHandlers()
	{
	this.handlerUpdate_v_Konto_SKUP += new System.EventHandler(this.BindControls);
	this.handlerUpdate_vs_za_I_kontem += new System.EventHandler(this.BindControls);
	this.handlerUpdate_v_jest_SKUP += new System.EventHandler(this.BindControls);
	this.handlerUpdate_v_Konto_NKUP += new System.EventHandler(this.BindControls);
	this.handlerUpdate_v_jest_NKUP += new System.EventHandler(this.BindControls);
	this.handlerUpdate_vButtonOK += new System.EventHandler(this.BindControls);
	this.vOK.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
	    this.parent.parent.eventUpdate_v_uspr_SKUP += new System.EventHandler(this.BindControls);
	    this.parent.parent.eventUpdate_v_uspr_NKUP += new System.EventHandler(this.BindControls);
	}
	
	
	/// <summary>
	/// Removing freshly created delegates works because delegates compare equal by target and
	/// method. Each call removes one subscription per event, matching one RegisterUpdateHandlers
	/// call.
	/// </summary>
	private void UnregisterUpdateHandlers()
	{
	this.handlerUpdate_v_Konto_SKUP -= new System.EventHandler(this.BindControls);
	this.handlerUpdate_vs_za_I_kontem -= new System.EventHandler(this.BindControls);
	this.handlerUpdate_v_jest_SKUP -= new System.EventHandler(this.BindControls);
	this.handlerUpdate_v_Konto_NKUP -= new System.EventHandler(this.BindControls);
	this.handlerUpdate_v_jest_NKUP -= new System.EventHandler(this.BindControls);
	this.handlerUpdate_vButtonOK -= new System.EventHandler(this.BindControls);
	this.vOK.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
	    this.parent.parent.eventUpdate_v_uspr_SKUP -= new System.EventHandler(this.BindControls);
	    this.parent.parent.eventUpdate_v_uspr_NKUP -= new System.EventHandler(this.BindControls);
	}
	
	/// <summary>
	/// Each Register call supplies a setter through the property, which marks the field dirty and
	/// raises its event, and a raw setter that writes the backing field without either. The names
	/// given here are the keys the FieldStack is looked up by.
	/// </summary>
	private void RegisterFields()
	{
	reflect = new FieldStack(this, false);
	reflect.Register("v-Konto SKUP", null, typeof(string), 
	    delegate() { return v_Konto_SKUP; }, 
	    delegate(object val) { v_Konto_SKUP = (string)val; }, 
	    delegate(object val) { this.field_v_Konto_SKUP = (string)val; }, 
	    delegate() { return isDirty_v_Konto_SKUP; });
	reflect.Register("vs-za I kontem", null, typeof(bool), 
	    delegate() { return vs_za_I_kontem; }, 
	    delegate(object val) { vs_za_I_kontem = (bool)val; }, 
	    delegate(object val) { this.field_vs_za_I_kontem = (bool)val; }, 
	    delegate() { return isDirty_vs_za_I_kontem; });
	reflect.Register("v-jest SKUP", null, typeof(bool), 
	    delegate() { return v_jest_SKUP; }, 
	    delegate(object val) { v_jest_SKUP = (bool)val; }, 
	    delegate(object val) { this.field_v_jest_SKUP = (bool)val; }, 
	    delegate() { return isDirty_v_jest_SKUP; });
	reflect.Register("v-Konto NKUP", null, typeof(string), 
	    delegate() { return v_Konto_NKUP; }, 
	    delegate(object val) { v_Konto_NKUP = (string)val; }, 
	    delegate(object val) { this.field_v_Konto_NKUP = (string)val; }, 
	    delegate() { return isDirty_v_Konto_NKUP; });
	reflect.Register("v-jest NKUP", null, typeof(bool), 
	    delegate() { return v_jest_NKUP; }, 
	    delegate(object val) { v_jest_NKUP = (bool)val; }, 
	    delegate(object val) { this.field_v_jest_NKUP = (bool)val; }, 
	    delegate() { return isDirty_v_jest_NKUP; });
	reflect.Register("vButtonOK", null, typeof(string), 
	    delegate() { return vButtonOK; }, 
	    delegate(object val) { vButtonOK = (string)val; }, 
	    delegate(object val) { this.field_vButtonOK = (string)val; }, 
	    delegate() { return isDirty_vButtonOK; });
	data_vOK.Register(this.reflect, "vOK");
	}
	
	/// <summary>
	/// Called after each row load, so the dirty flags afterwards reflect only changes made after
	/// loading, including the defaults RowInitialize sets.
	/// </summary>
	private void ResetDirty()
	{
	    this.isDirty_v_Konto_SKUP = false;
	    this.isDirty_vs_za_I_kontem = false;
	    this.isDirty_v_jest_SKUP = false;
	    this.isDirty_v_Konto_NKUP = false;
	    this.isDirty_v_jest_NKUP = false;
	    this.isDirty_vButtonOK = false;
		this.vOK.isDirty_Tak_Nie_P = false;
	}
	
	
	public static F5 Provide(Browse parentControl)  
	{
	return new F5(parentControl);
	}
	
	/// <summary>
	/// IsActive acts as a one-shot guard: the first call clears it and any later call returns at
	/// once.
	/// </summary>
	public virtual void TaskFinalize()
	{
	// if already finalizing (finalization is running)
	if (!executionControl.IsActive)
	return;
		executionControl.IsActive = false;
	
	
	}
	
	/// <summary>
	/// Clearing FinalizeRecord re-arms RowFinalize for this row. Without the ST_DEFPKOD right a
	/// message is shown and a combined modify/F5 key event is queued, and the accounts are left
	/// unset. With the right, the SKUP account comes from AmPodWn when the record's side is "W" and
	/// from AmBilMa otherwise. The NKUP account comes from AmNKUPWn only when the linked parameter
	/// row's side is "W", otherwise it keeps its previous value.
	/// </summary>
	public virtual void RowInitialize()
	{
	executionControl.FinalizeRecord = false;
	if (!KMPRuntime.Auth.Users.HasRight(ZenteNor.Const.AccessRights.ST_DEFPKOD))
	{
	ProgPlusiKomunikat_Plus_zabezp_=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
	ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji definicji");
	ProcessKeys(true);
	Keyboard.KeyPut(EventDefs.EventModifyRecords+EventDefs.KeyDown+EventDefs.KeyF5);
	}
	recordInitControl.Visible=false;
	if (KMPRuntime.Auth.Users.HasRight(ZenteNor.Const.AccessRights.ST_DEFPKOD))
	{
	v_Konto_SKUP=(Strings.StrEquals(parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa,"W")?parent.tablePK_Odpis.AmPodWn:parent.tablePK_Odpis.AmBilMa);
	if (Strings.StrEquals(parent.tableParPKOdpisLink25.StrKonta.Strona_Ksiegowa,"W"))
	{
	v_Konto_NKUP=parent.tablePK_Odpis.AmNKUPWn;
	}
	}
	ProcessKeys(true);
	}
	
	/// <summary>
	/// FinalizeRecord makes this run once per row; Terminate and RowLoadData both call it. When vOK
	/// is set it runs Zapis_petla_dat, copies year, month, item, account side and extra key into
	/// the grandparent's v0_ variables, sets v_kolor to 2 and queues the modify/F5 key event.
	/// Otherwise it copies the same values, sets v_modyfikacja and queues Esc.
	/// </summary>
	public virtual void RowFinalize()
	{
	if (executionControl.FinalizeRecord)
	return;
	executionControl.FinalizeRecord = true;
	if (vOK.Tak_Nie_P)
	{
	TaskZapis_petla_dat=Zapis_petla_dat.Provide(this);
	TaskZapis_petla_dat.Run();
	ProcessKeys(true);
	parent.parent.v0_rok.Rok=parent.tablePK_Odpis.Rok.Rok;
	parent.parent.v0_mc.Miesiac=parent.tablePK_Odpis.Mies.Miesiac;
	parent.parent.v0_przedmiot=parent.tablePK_Odpis.Przedmiot;
	parent.parent.v0_strona_konta.Strona_Ksiegowa=parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa;
	parent.parent.v0_Klucz_dod=parent.tablePK_Odpis.DodKlucz;
	parent.v_kolor=2;
	Keyboard.KeyPut(EventDefs.EventModifyRecords+EventDefs.KeyDown+EventDefs.KeyF5);
	}
	// vOK is read again here, after Zapis_petla_dat and ProcessKeys have run in the first branch.
	if (!vOK.Tak_Nie_P)
	{
	parent.parent.v0_rok.Rok=parent.tablePK_Odpis.Rok.Rok;
	parent.parent.v0_mc.Miesiac=parent.tablePK_Odpis.Mies.Miesiac;
	parent.parent.v0_przedmiot=parent.tablePK_Odpis.Przedmiot;
	parent.parent.v0_strona_konta.Strona_Ksiegowa=parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa;
	parent.parent.v0_Klucz_dod=parent.tablePK_Odpis.DodKlucz;
	parent.parent.v_modyfikacja=true;
	Keyboard.KeyPut(EventDefs.KeyEsc);
	}
	ProcessKeys(true);
	}
	
	/// <summary>
	/// Runs when the OK button queues EventUserAction20. The current vOK value goes to
	/// NacisnietoButtonOK, and whatever it returns in RET_BylOK replaces vOK for RowFinalize to
	/// branch on.
	/// </summary>
	public virtual void EventCustomActivationUser_Action_20()
	{
	ProgNacisnietoButtonOK=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
	// the same var:=var
	ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
	vOK.Tak_Nie_P=ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
	ProcessKeys(true);
	ProcessKeys(true);
	}
	
	/// <summary>
	/// Runs when the Anuluj button queues EventUserAction19; the cancel is passed on as an Esc key
	/// through the Nacisnij_klawisz program.
	/// </summary>
	public virtual void EventCustomActivationUser_Action_19()
	{
	ProgPlusiNacisnij_klawisz=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
	ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
	ProcessKeys(true);
	ProcessKeys(true);
	}
	
	/// <summary>
	/// Opens F9 only while vs_za_I_kontem is false and the trimmed grandparent values v_uspr_SKUP
	/// and v_uspr_NKUP have a combined length above zero. Example: "" and " 12 " give 0 + 2 = 2, so
	/// F9 opens and true marks the key consumed. With both blank it returns false and the key keeps
	/// travelling through ProcessKeys.
	/// </summary>
	public virtual bool EventCustomActivationUser_Action_9_29()
	{
	if (!vs_za_I_kontem&&(Strings.SLength(Strings.STrim(parent.parent.v_uspr_SKUP))+Strings.SLength(Strings.STrim(parent.parent.v_uspr_NKUP))>0))
	{
	TaskF9=F9.Provide(this);
	// own object without return variable
	TaskF9.Run();
	ProcessKeys(true);
	ProcessKeys(true);
	return true;
	}
	return false;
	}
	
	/// <summary>
	/// Same test and action as the Action 9 handler, reached from the F9 key; BindControls uses the
	/// same condition to show the "[F9]" hint.
	/// </summary>
	public virtual bool EventCustomKeyF9_29()
	{
	if (!vs_za_I_kontem&&(Strings.SLength(Strings.STrim(parent.parent.v_uspr_SKUP))+Strings.SLength(Strings.STrim(parent.parent.v_uspr_NKUP))>0))
	{
	TaskF9=F9.Provide(this);
	// own object without return variable
	TaskF9.Run();
	ProcessKeys(true);
	ProcessKeys(true);
	return true;
	}
	return false;
	}
	
	/// <summary>
	/// The flow, init and terminate callbacks are assigned before ShowDialog, and handlers are
	/// subscribed here so field changes already refresh controls during InitializeForm.
	/// </summary>
	public virtual void Run()
	{
	executionControl=new ExecutionControl('M',true,true,true,true);
	executionControl.Flow=(PerformGUI);
	executionControl.FormInitMethod=(InitializeForm);
	executionControl.TerminateMethod=(Terminate);
	RegisterUpdateHandlers();
	executionControl.ShowDialog(this);
	}
	
	/// <summary>
	/// IsTerminating blocks re-entry: CloseForm may Close the form, and OnClosed calls Terminate
	/// again. The row is finalized first, so the save in RowFinalize still runs while the child
	/// programs are alive, and they are terminated only afterwards.
	/// </summary>
	public virtual void Terminate()
	{
	if (executionControl.IsTerminating)
	return;
	executionControl.IsTerminating=true;
	RowFinalize();
	TaskFinalize();
	if (TaskZapis_petla_dat!=null)
	TaskZapis_petla_dat.Terminate();
	if (TaskF9!=null)
	TaskF9.Terminate();
	if (ProgPlusiKomunikat_Plus_zabezp_!=null)
	ProgPlusiKomunikat_Plus_zabezp_.Terminate();
	if (ProgXTPKOpis_wybor_konta!=null)
	ProgXTPKOpis_wybor_konta.Terminate();
	if (ProgCzy_jest_kontoXTPKOpisKoncowe!=null)
	ProgCzy_jest_kontoXTPKOpisKoncowe.Terminate();
	if (ProgNacisnietoButtonOK!=null)
	ProgNacisnietoButtonOK.Terminate();
	if (ProgPlusiNacisnij_klawisz!=null)
	ProgPlusiNacisnij_klawisz.Terminate();
	executionControl.IsActive=false;
	UnregisterUpdateHandlers();
	CloseForm();
	}

	/// <summary>
	/// IsOnClosed is set before Terminate so that CloseForm does not call Close on a form that is
	/// already closing.
	/// </summary>
	protected override void OnClosed(EventArgs e)
	{
	executionControl.IsOnClosed=true;
	Terminate();
	Runtime.FocusParent(this);
	base.OnClosed(e);
	}

	/// <summary>
	/// Closes child forms first, then this form only if it is visible and not already inside
	/// OnClosed.
	/// </summary>
	public virtual void CloseForm()
	{
	if (TaskZapis_petla_dat!=null)
	TaskZapis_petla_dat.CloseForm();
	if (TaskF9!=null)
	TaskF9.CloseForm();
	if (ProgPlusiKomunikat_Plus_zabezp_!=null)
	ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
	if (ProgXTPKOpis_wybor_konta!=null)
	ProgXTPKOpis_wybor_konta.CloseForm();
	if (ProgCzy_jest_kontoXTPKOpisKoncowe!=null)
	ProgCzy_jest_kontoXTPKOpisKoncowe.CloseForm();
	if (ProgNacisnietoButtonOK!=null)
	ProgNacisnietoButtonOK.CloseForm();
	if (ProgPlusiNacisnij_klawisz!=null)
	ProgPlusiNacisnij_klawisz.CloseForm();
	if (this.Visible && !executionControl.IsOnClosed) 
	this.Close();
	}
	
	private void F5_Click(object sender, System.EventArgs e) 
	{
	if (executionControl.IsActive)
	executionControl.FocusCurrent();
	}

	/// <summary>
	/// With a row already current, the row is finalized and, because CancelMove is always true, the
	/// method returns false without loading. Only a load with CurrentDataRow at -1 continues.
	/// Example: after InitializeForm loads row 0, a later RowLoadData(1) finalizes row 0 and
	/// returns false, and the callers then terminate.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
	{
	bool RetValue;
	executionControl.DisableKeys=true;
	if (executionControl.CurrentDataRow!=-1)
	RowFinalize();
	bool CancelMove = true;
	if (executionControl.CurrentDataRow!=-1)
	{
	if (CancelMove)
	{
	executionControl.DisableKeys = false;
	return false;
	}
	}
	// Binding stays off while DataInitialize re-subscribes handlers, so no update event refreshes
	// the controls halfway through the load.
	executionControl.BindControls = false;
	RetValue = DataInitialize(RowNumber);
	executionControl.CurrentDataRow = RowNumber;
	executionControl.BindControls = true;
	
	if (RetValue)
	{
	// The order matters: bind the loaded values, clear dirty flags, re-enable keys, let
	// RowInitialize set the defaults (which raise events), then bind again so the defaults are
	// shown.
	this.BindControls();
	this.ResetDirty();
	executionControl.DisableKeys = false;
	RowInitialize();
	this.BindControls();
	return true;
	}
	else
	{
	this.ResetDirty();
	executionControl.DisableKeys = false;
	return false;
	}
	}
	
	/// <summary>
	/// Reads no data. It only re-subscribes the update handlers (one removal, one addition per
	/// event, so the count stays at one) and always reports success.
	/// </summary>
	private bool DataInitialize(int RowNumber)
	{
	   
	
	this.UnregisterUpdateHandlers();
	this.RegisterUpdateHandlers();
	return true;
	}
	
	
	/// <summary>
	/// Handles one queued key per pass and then calls itself to drain the rest. Child programs get
	/// the first chance at keys. Each handler sets key to null once it has consumed it, and only a
	/// key that is still non-null at the end is sent back, and only when sendKeyBack is true.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
	
	try
	{
	if (TaskZapis_petla_dat!=null)
		TaskZapis_petla_dat.ProcessKeys(sendKeyBack);
	if (TaskF9!=null)
		TaskF9.ProcessKeys(sendKeyBack);
	if (ProgPlusiKomunikat_Plus_zabezp_!=null)
	ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
	if (ProgXTPKOpis_wybor_konta!=null)
	ProgXTPKOpis_wybor_konta.ProcessKeys(sendKeyBack);
	if (ProgCzy_jest_kontoXTPKOpisKoncowe!=null)
	ProgCzy_jest_kontoXTPKOpisKoncowe.ProcessKeys(sendKeyBack);
	if (ProgNacisnietoButtonOK!=null)
	ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
	if (ProgPlusiNacisnij_klawisz!=null)
	ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
	// When the form cannot take keys the whole buffer is cleared; the finally block still
	// re-enables keys.
	if (!executionControl.CanAcceptKeys(this,this.recordInitControl))
	{
		Keyboard.KeyClear();
		return false;
	}
	executionControl.DisableKeys=true;
	string key = Keyboard.PeekKeyBuffer();
	if (String.IsNullOrEmpty(key))
		return false;
	// The key is peeked first so that an empty buffer returns without changing it, then removed
	// here.
	key = Keyboard.PoolKeyBuffer();
	{ // custom code for F9
		if (key==(EventDefs.KeyF9) && EventCustomKeyF9_29()) key=null; 
	}
	{ // custom code for Action20
		if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20)) {EventCustomActivationUser_Action_20(); key=null; }
	}
	{ // custom code for Action19
		if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19)) {EventCustomActivationUser_Action_19(); key=null; }
	}
	{ // custom code for Action9
		if (Keyboard.IsEventKey(key, EventDefs.EventUserAction9) && EventCustomActivationUser_Action_9_29()) key = null;
	}
	if (Main_Program.Main_Program.This.ProcessKeys(key, this))
		key = null;
	if (Keyboard.IsEventKey(key,EventDefs.EventClose))
	{
		Terminate();
		key=null;
	}
	if (Keyboard.IsEventKey(key,EventDefs.EventCancel))
	{
            if (RowLoadData(0)){BindControls();} else {Terminate();}
		key=null;
	}
	if (Keyboard.IsEventKey(key,EventDefs.EventExit))
	{
		Terminate();
		key=null;
	}
	// A zoom on an account edit first stores text the user typed, then runs the account picker
	// with the grandparent's vOkresO and the current account, and takes RET_Konto as the new
	// value. On the NKUP edit the picker runs only when the linked side is "W". The zoom key is
	// consumed whether or not an edit had focus.
	if (Keyboard.IsEventKey(key,EventDefs.EventZoom))
	{
		if (Editv_Konto_SKUP.ContainsFocus||this.ActiveControl==Editv_Konto_SKUP)
		{
			if (key!=null) // then
			{
			//Program_call
			if (executionControl.BindControls && Editv_Konto_SKUP.Enabled && !Editv_Konto_SKUP.ReadOnly && Editv_Konto_SKUP.IsUserModified)
		{
		v_Konto_SKUP=Editv_Konto_SKUP.Text;
		}
			ProgXTPKOpis_wybor_konta=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IXTPKOpis_wybor_konta>(this);
			ProgXTPKOpis_wybor_konta.Run(parent.parent.vOkresO, v_Konto_SKUP);
			v_Konto_SKUP=ProgXTPKOpis_wybor_konta.RET_Konto;
			ProcessKeys(true);
			ProcessKeys(true);
			key=null;
			}
		}
		if (Editv_Konto_NKUP.ContainsFocus||this.ActiveControl==Editv_Konto_NKUP)
		{
			if (key!=null) // then
			{
			//Program_call
			if (executionControl.BindControls && Editv_Konto_NKUP.Enabled && !Editv_Konto_NKUP.ReadOnly && Editv_Konto_NKUP.IsUserModified)
		{
		v_Konto_NKUP=Editv_Konto_NKUP.Text;
		}
			if (Strings.StrEquals(parent.tableParPKOdpisLink25.StrKonta.Strona_Ksiegowa,"W"))
			{
				ProgXTPKOpis_wybor_konta=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IXTPKOpis_wybor_konta>(this);
				ProgXTPKOpis_wybor_konta.Run(parent.parent.vOkresO, v_Konto_NKUP);
				v_Konto_NKUP=ProgXTPKOpis_wybor_konta.RET_Konto;
				ProcessKeys(true);
			}
			ProcessKeys(true);
			key=null;
			}
		}
		key=null;
	}
	if (Keyboard.IsEventKey(key,EventDefs.EventViewRefresh))
	{
            if (RowLoadData(0)){BindControls();} else {Terminate();}
		key=null;
	}
	if (Keyboard.IsEventKey(key,EventDefs.EventPreviousField))
	{
	if (!Keyboard.AcceptsKey(key,this.ActiveControl))
		Keyboard.SendShiftTabKey();
	key=null;
	}
	if (Keyboard.IsEventKey(key,EventDefs.EventNextField))
	{
	// If the next control is selected and keys are not being sent back, the method returns true
	// straight from the try block: the finally block still runs, but the recursive drain below is
	// skipped.
	if (!Keyboard.AcceptsKey(key,this.ActiveControl))
	if (this.SelectNextControl(this.ActiveControl,true,true,true,true) && (!sendKeyBack))
		return true;
	key=null;
	}
	key=GlobalEventHandler.HandleGlobalEvents(key);
	if (sendKeyBack && key != null)
		Keyboard.SendKeys(key);
	}
	finally
	{
		executionControl.DisableKeys=false;
	}
	// Recursion drains the buffer one key per call and stops when a pass finds it empty or the
	// form refuses keys. Example: two queued keys take three calls, and the third returns false at
	// the empty peek.
	ProcessKeys(sendKeyBack);
	return false;
	}

	/// <summary>
	/// Despite its name, CancelShow holds RowLoadData's success. ExecuteFlow runs with no previous
	/// control so the flow starts from the active control, and a failed first load terminates the
	/// dialog.
	/// </summary>
	private void InitializeForm() 
	{
	bool CancelShow = true;
	CancelShow = RowLoadData(0);
	executionControl.ExecuteFlow(this, null, this.ActiveControl);
	this.BindControls();
	if (CancelShow == false)
	Terminate();
	}
	
	private void F5_Shown(object sender, System.EventArgs e)
	{
	}
	
	/// <summary>
	/// Flow callback registered in Run; branches on the tab index the flow passes. Index 5 (just
	/// after the SKUP edit at 4) checks the account when reached by keyboard. An unknown account
	/// blocks the move unless the last key was Esc. Otherwise vs_za_I_kontem is flipped, so a first
	/// pass turns it on and hides the [F9] option. Index 17 does the same check for NKUP, but only
	/// when the linked side is "W".
	/// </summary>
	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
	{
    if (tabIndex == this.Editv_Konto_SKUP.TabIndex + 1) 
	{
		if (keyboard) // not noaction
		{
		//Program_call
			ProgCzy_jest_kontoXTPKOpisKoncowe=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ICzy_jest_kontoXTPKOpisKoncowe>(this);
			// The check program may also rewrite the account (PAR_Konto) as well as report whether
			// it exists, so both values are copied back.
			ProgCzy_jest_kontoXTPKOpisKoncowe.Run(parent.parent.vOkresO, v_Konto_SKUP, v_jest_SKUP);
			v_Konto_SKUP=ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_Konto;
			v_jest_SKUP=ProgCzy_jest_kontoXTPKOpisKoncowe.RET_JestKonto.Tak_Nie_P;
			ProcessKeys(true);
		}
	if (!(v_jest_SKUP)&&(Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc)==false))
	{
	FormStack.Stack.MainHandlers.SetStatusMessage("Konto nie występuje w słowniku kont księgowych");
	Runtime.Focus(this.Editv_Konto_SKUP);
	return false;
	}
	vs_za_I_kontem=!(vs_za_I_kontem);
	ProcessKeys(true);
	}
	if (tabIndex == this.Editv_Konto_NKUP.TabIndex + 1) 
	{
	if (Strings.StrEquals(parent.tableParPKOdpisLink25.StrKonta.Strona_Ksiegowa,"W"))
	{
		if (keyboard) // not noaction
		{
		//Program_call
			ProgCzy_jest_kontoXTPKOpisKoncowe=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ICzy_jest_kontoXTPKOpisKoncowe>(this);
			ProgCzy_jest_kontoXTPKOpisKoncowe.Run(parent.parent.vOkresO, v_Konto_NKUP, v_jest_NKUP);
			v_Konto_NKUP=ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_Konto;
			v_jest_NKUP=ProgCzy_jest_kontoXTPKOpisKoncowe.RET_JestKonto.Tak_Nie_P;
			ProcessKeys(true);
		}
	if (!(v_jest_NKUP)&&(Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc)==false))
	{
	FormStack.Stack.MainHandlers.SetStatusMessage("Konto nie występuje w słowniku kont księgowych");
	Runtime.Focus(this.Editv_Konto_NKUP);
	return false;
	}
	}
	ProcessKeys(true);
	}
	// Reaching the off-screen parking control at index 26 ends the row. RowLoadData(CurrentDataRow
	// + 1) finalizes the current row, and because it returns false here, the dialog terminates.
	if (tabIndex == this.recordFinalizeControl.TabIndex )
	{
	recordInitControl.Visible=true;
	executionControl.CurrentControl = recordInitControl;
	this.SelectNextControl(this, true, true, true, true);
	if (!RowLoadData(executionControl.CurrentDataRow+1))
	{
	Terminate();
	}
}
	return true;
	}
	
	/// <summary>
	/// Queues the raw key and processes it without sending unhandled keys back.
	/// </summary>
	private void F5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
	Keyboard.KeyPut(e.KeyData);
	ProcessKeys(false);
	}
	
	public virtual void BindControls(object sender, System.EventArgs e)
	    { this.BindControls(); }
	    
	/// <summary>
	/// Skipped while no ExecutionControl exists or binding is off. Several tests have the form
	/// (side is "W" ? n : 95) == n, which is just "side is W". Example: side "W" gives 3 == 3,
	/// true; any other side gives 95 == 3, false. The NKUP edit is enabled and tabbable only when
	/// both the linked row's side and the record's side are "W".
	/// </summary>
	private void BindControls()
	{
	
	string s;
	
	if (null == executionControl || !executionControl.BindControls)
	{
	return;
	}
	ControlBox = false;
	Editv_Konto_SKUP.ReadOnly =(executionControl.IsSelectMode);
	s = v_Konto_SKUP;
	Editv_Konto_SKUP.SetTextIfDifferent(s);
	// Shows "[F9]" under the same condition that lets F9 or Action 9 open the F9 dialog.
	EditEmpty_Name.SetTextIfDifferent(!vs_za_I_kontem&&(Strings.SLength(Strings.STrim(parent.parent.v_uspr_SKUP))+Strings.SLength(Strings.STrim(parent.parent.v_uspr_NKUP))>0)?"[F9]":"");
	EditEmpty_Name_1.EnabledLook=((Strings.StrEquals(parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa,"W")?3:95)==3);
	EditEmpty_Name_1.SetTextIfDifferent(Strings.StrEquals(parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa,"W")?"Odpis NKUP":"");
	Editv_Konto_NKUP.Enabled=(Strings.StrEquals(parent.tableParPKOdpisLink25.StrKonta.Strona_Ksiegowa,"W")&&(Strings.StrEquals(parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa,"W")?5:95)==5);
	Editv_Konto_NKUP.TabStop=(Strings.StrEquals(parent.tableParPKOdpisLink25.StrKonta.Strona_Ksiegowa,"W")&&(Strings.StrEquals(parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa,"W")?5:95)==5);
	Editv_Konto_NKUP.EnabledLook=((Strings.StrEquals(parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa,"W")?5:95)==5);
	Editv_Konto_NKUP.ReadOnly =(executionControl.IsSelectMode);
	s = v_Konto_NKUP;
	Editv_Konto_NKUP.SetTextIfDifferent(s);
	EditEmpty_Name_2.EnabledLook=((Strings.StrEquals(parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa,"W")?2:95)==2);
	EditEmpty_Name_2.SetTextIfDifferent(Strings.StrEquals(parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa,"W")?"*":"");
	EditEmpty_Name_3.EnabledLook=((Strings.StrEquals(parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa,"W")?17:95)==17);
	EditEmpty_Name_3.SetTextIfDifferent(Strings.StrEquals(parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa,"W")?"Nazwa konta":"");
	ButtonO_K_.Text=Language.Str(vButtonOK, "&O.K.");
	Runtime.UpdateActiveControl(this);
	}
	
	/// <summary>
	/// Each Enter handler records the control as current and clears the status line when focus has
	/// moved to a different control.
	/// </summary>
	private void Editv_Konto_SKUP_Enter(object sender, System.EventArgs e)
	{
	executionControl.CurrentControl = (Control)sender;
	if (executionControl.HasControlChanged())
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	/// <summary>
	/// Typed text is copied into the field only when binding is on and the edit is enabled,
	/// writable and changed by the user; the flow then runs, which calls PerformGUI with the tab
	/// positions passed.
	/// </summary>
	private void Editv_Konto_SKUP_Validated(object sender, System.EventArgs e)
	{
	if (executionControl.BindControls && Editv_Konto_SKUP.Enabled && !Editv_Konto_SKUP.ReadOnly && Editv_Konto_SKUP.IsUserModified)
		{
		v_Konto_SKUP=Editv_Konto_SKUP.Text;
		}
	executionControl.PreviousControl = Editv_Konto_SKUP;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
	{
	executionControl.CurrentControl = (Control)sender;
	if (executionControl.HasControlChanged())
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
	{
	executionControl.PreviousControl = EditEmpty_Name;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void EditEmpty_Name_1_Enter(object sender, System.EventArgs e)
	{
	executionControl.CurrentControl = (Control)sender;
	if (executionControl.HasControlChanged())
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EditEmpty_Name_1_Validated(object sender, System.EventArgs e)
	{
	executionControl.PreviousControl = EditEmpty_Name_1;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Editv_Konto_NKUP_Enter(object sender, System.EventArgs e)
	{
	executionControl.CurrentControl = (Control)sender;
	if (executionControl.HasControlChanged())
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Editv_Konto_NKUP_Validated(object sender, System.EventArgs e)
	{
	if (executionControl.BindControls && Editv_Konto_NKUP.Enabled && !Editv_Konto_NKUP.ReadOnly && Editv_Konto_NKUP.IsUserModified)
		{
		v_Konto_NKUP=Editv_Konto_NKUP.Text;
		}
	executionControl.PreviousControl = Editv_Konto_NKUP;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void EditEmpty_Name_2_Enter(object sender, System.EventArgs e)
	{
	executionControl.CurrentControl = (Control)sender;
	if (executionControl.HasControlChanged())
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EditEmpty_Name_2_Validated(object sender, System.EventArgs e)
	{
	executionControl.PreviousControl = EditEmpty_Name_2;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void EditEmpty_Name_3_Enter(object sender, System.EventArgs e)
	{
	executionControl.CurrentControl = (Control)sender;
	if (executionControl.HasControlChanged())
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EditEmpty_Name_3_Validated(object sender, System.EventArgs e)
	{
	executionControl.PreviousControl = EditEmpty_Name_3;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Button__Enter(object sender, System.EventArgs e)
	{
	executionControl.CurrentControl = (Control)sender;
	if (executionControl.HasControlChanged())
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__Validated(object sender, System.EventArgs e)
	{
	executionControl.PreviousControl = Button_;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// The "..." button refocuses the edit that had focus, marks re-entry to it and queues a zoom,
	/// so the zoom branch in ProcessKeys finds that edit focused and opens the account picker.
	/// </summary>
	private void Button__Click(object sender, System.EventArgs e)
	{
	if (executionControl.PreviousControl!=null)
	{
	Runtime.Focus(executionControl.PreviousControl);
	}
	executionControl.SetReentryToPreviousControl();
	Keyboard.KeyPut(EventDefs.EventZoom);
	ProcessKeys(true);
	}

	private void Button__1_Enter(object sender, System.EventArgs e)
	{
	executionControl.CurrentControl = (Control)sender;
	if (executionControl.HasControlChanged())
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__1_Validated(object sender, System.EventArgs e)
	{
	executionControl.PreviousControl = Button__1;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Button__1_Click(object sender, System.EventArgs e)
	{
	if (executionControl.PreviousControl!=null)
	{
	Runtime.Focus(executionControl.PreviousControl);
	}
	executionControl.SetReentryToPreviousControl();
	Keyboard.KeyPut(EventDefs.EventZoom);
	ProcessKeys(true);
	}

	private void ButtonO_K__Enter(object sender, System.EventArgs e)
	{
	executionControl.CurrentControl = (Control)sender;
	if (executionControl.HasControlChanged())
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void ButtonO_K__Validated(object sender, System.EventArgs e)
	{
	executionControl.PreviousControl = ButtonO_K_;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// Acts only when the button is already the current control (set by its Enter handler); it then
	/// queues Action 20, which runs the OK confirmation.
	/// </summary>
	private void ButtonO_K__Click(object sender, System.EventArgs e)
	{
	if (executionControl.CurrentControl != sender)
		return;
	Keyboard.KeyPut(EventDefs.EventUserAction20);
	ProcessKeys(true);
	}

	private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
	{
	executionControl.CurrentControl = (Control)sender;
	if (executionControl.HasControlChanged())
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
	{
	executionControl.PreviousControl = ButtonAnuluj;
	executionControl.CurrentControl = this.ActiveControl;
	executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// Returns focus to the previous control before queuing Action 19, so the cancel is handled
	/// with that control active.
	/// </summary>
	private void ButtonAnuluj_Click(object sender, System.EventArgs e)
	{
	if (executionControl.PreviousControl!=null)
	{
	Runtime.Focus(executionControl.PreviousControl);
	}
	executionControl.SetReentryToPreviousControl();
	Keyboard.KeyPut(EventDefs.EventUserAction19);
	ProcessKeys(true);
	}

	/// <summary>
	/// Runs the flow only when focus leaves the parking control for the first time in a row, so a
	/// repeated Validated does not run it twice.
	/// </summary>
	private void recordInitControl_Validated(object sender, System.EventArgs e)
	{
	if (executionControl.PreviousControl != sender)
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
	/// Every key not marked to be ignored is pushed into the Keyboard buffer and handled by
	/// ProcessKeys; a true result stops the default command-key processing.
	/// </summary>
	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
	if (Keyboard.IgnoreNextKey(keyData)) // Then
	{
		return base.ProcessCmdKey(ref msg, keyData);
	}
	else // Else
	{
		Keyboard.KeyPress(keyData);
		if (ProcessKeys(false))
		{
			return true;
		}
		else // Else
		{
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
	}
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
	if( disposing )
	{
	if (components != null) 
	{
	components.Dispose();
	}
	}
	base.Dispose(disposing);
	}
	// Required by the Windows Form Designer
	private System.ComponentModel.IContainer components;
	// NOTE:
	// The following procedure is required by the Windows Form Designer
	// It can be modified using the Windows Form Designer.  
	// Do not modify it using the code editor.
	
	public KMPRuntime.UI.WideLabel LabelOdpis_SKUP;
	/// <summary>
	/// Editv_Konto_SKUP and Editv_Konto_NKUP are the editable account fields. The EditEmpty_*
	/// controls are disabled, read-only displays whose texts are set in BindControls.
	/// </summary>
	public KMPRuntime.UI.TextEditor Editv_Konto_SKUP;
	public KMPRuntime.UI.TextEditor EditEmpty_Name;
	public KMPRuntime.UI.WideLabel LabelNazwa_konta;
	public KMPRuntime.UI.TextEditor EditEmpty_Name_1;
	public KMPRuntime.UI.TextEditor Editv_Konto_NKUP;
	public KMPRuntime.UI.TextEditor EditEmpty_Name_2;
	public KMPRuntime.UI.TextEditor EditEmpty_Name_3;
	public KMPRuntime.UI.WideButton Button_;
	public KMPRuntime.UI.WideButton Button__1;
	public KMPRuntime.UI.WideButton ButtonO_K_;
	public KMPRuntime.UI.WideButton ButtonAnuluj;
	
	/// <summary>
	/// Off-screen controls: recordInitControl starts the flow and recordFinalizeControl, at tab
	/// index 26, triggers the end-of-row branch in PerformGUI.
	/// </summary>
	public KMPRuntime.UI.CursorParkControl recordInitControl;
	public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

	/// <summary>
	/// The tab indexes set here (4, 16, 23, 26) are the values PerformGUI compares against.
	/// KeyPreview lets the form see keys before the focused control does.
	/// </summary>
	private void InitializeComponent() 
	{
	this.LabelOdpis_SKUP = new KMPRuntime.UI.WideLabel();
	this.Editv_Konto_SKUP = new KMPRuntime.UI.TextEditor();
	this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
	this.LabelNazwa_konta = new KMPRuntime.UI.WideLabel();
	this.EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
	this.Editv_Konto_NKUP = new KMPRuntime.UI.TextEditor();
	this.EditEmpty_Name_2 = new KMPRuntime.UI.TextEditor();
	this.EditEmpty_Name_3 = new KMPRuntime.UI.TextEditor();
	this.Button_ = new KMPRuntime.UI.WideButton();
	this.Button__1 = new KMPRuntime.UI.WideButton();
	this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
	this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
	this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
	this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
	this.SuspendLayout();
	// 
	// LabelOdpis_SKUP
	// 
	this.LabelOdpis_SKUP.AllowBreak = true; 
	this.LabelOdpis_SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.LabelOdpis_SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.LabelOdpis_SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
	this.LabelOdpis_SKUP.Location = new System.Drawing.Point(5, 13);
	this.LabelOdpis_SKUP.Name = "LabelOdpis_SKUP";
	this.LabelOdpis_SKUP.Size = new System.Drawing.Size(64, 13);
	this.LabelOdpis_SKUP.TabIndex = 0;
	this.LabelOdpis_SKUP.TabStop = false;
	this.LabelOdpis_SKUP.Text = "Odpis SKUP";
	// 
	// Editv_Konto_SKUP
	// 
	this.Editv_Konto_SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.Editv_Konto_SKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
	this.Editv_Konto_SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.Editv_Konto_SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
	this.Editv_Konto_SKUP.Location = new System.Drawing.Point(125, 13);
	this.Editv_Konto_SKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	this.Editv_Konto_SKUP.Name = "Editv_Konto_SKUP";
	this.Editv_Konto_SKUP.Size = new System.Drawing.Size(240, 15);
	this.Editv_Konto_SKUP.TabIndex = 4;
	this.Editv_Konto_SKUP.TabStop = true;
	this.Editv_Konto_SKUP.Enter += new EventHandler(this.Editv_Konto_SKUP_Enter);
	this.Editv_Konto_SKUP.Validated += new EventHandler(this.Editv_Konto_SKUP_Validated);
	// 
	// EditEmpty_Name
	// 
	this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
	this.EditEmpty_Name.Enabled = false;
	this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
	this.EditEmpty_Name.Location = new System.Drawing.Point(395, 13);
	this.EditEmpty_Name.Mask = "XXXX";
	this.EditEmpty_Name.Name = "EditEmpty_Name";
	this.EditEmpty_Name.ReadOnly = true;
	this.EditEmpty_Name.Size = new System.Drawing.Size(35, 15);
	this.EditEmpty_Name.TabStop = false;
	this.EditEmpty_Name.Enter += new EventHandler(this.EditEmpty_Name_Enter);
	this.EditEmpty_Name.Validated += new EventHandler(this.EditEmpty_Name_Validated);
	// 
	// LabelNazwa_konta
	// 
	this.LabelNazwa_konta.AllowBreak = true; 
	this.LabelNazwa_konta.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.LabelNazwa_konta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.LabelNazwa_konta.ForeColor = System.Drawing.SystemColors.WindowText;
	this.LabelNazwa_konta.Location = new System.Drawing.Point(15, 39);
	this.LabelNazwa_konta.Name = "LabelNazwa_konta";
	this.LabelNazwa_konta.Size = new System.Drawing.Size(68, 13);
	this.LabelNazwa_konta.TabIndex = 0;
	this.LabelNazwa_konta.TabStop = false;
	this.LabelNazwa_konta.Text = "Nazwa konta";
	// 
	// EditEmpty_Name_1
	// 
	this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
	this.EditEmpty_Name_1.Enabled = false;
	this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
	this.EditEmpty_Name_1.Location = new System.Drawing.Point(15, 65);
	this.EditEmpty_Name_1.Mask = "XXXXXXXXXX";
	this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
	this.EditEmpty_Name_1.ReadOnly = true;
	this.EditEmpty_Name_1.Size = new System.Drawing.Size(78, 15);
	this.EditEmpty_Name_1.TabStop = false;
	this.EditEmpty_Name_1.Enter += new EventHandler(this.EditEmpty_Name_1_Enter);
	this.EditEmpty_Name_1.Validated += new EventHandler(this.EditEmpty_Name_1_Validated);
	// 
	// Editv_Konto_NKUP
	// 
	this.Editv_Konto_NKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.Editv_Konto_NKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
	this.Editv_Konto_NKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.Editv_Konto_NKUP.ForeColor = System.Drawing.SystemColors.WindowText;
	this.Editv_Konto_NKUP.Location = new System.Drawing.Point(130, 65);
	this.Editv_Konto_NKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	this.Editv_Konto_NKUP.Name = "Editv_Konto_NKUP";
	this.Editv_Konto_NKUP.Size = new System.Drawing.Size(240, 15);
	this.Editv_Konto_NKUP.TabIndex = 16;
	this.Editv_Konto_NKUP.TabStop = true;
	this.Editv_Konto_NKUP.Enter += new EventHandler(this.Editv_Konto_NKUP_Enter);
	this.Editv_Konto_NKUP.Validated += new EventHandler(this.Editv_Konto_NKUP_Validated);
	// 
	// EditEmpty_Name_2
	// 
	this.EditEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EditEmpty_Name_2.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
	this.EditEmpty_Name_2.Enabled = false;
	this.EditEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.EditEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
	this.EditEmpty_Name_2.Location = new System.Drawing.Point(405, 65);
	this.EditEmpty_Name_2.Mask = "X";
	this.EditEmpty_Name_2.Name = "EditEmpty_Name_2";
	this.EditEmpty_Name_2.ReadOnly = true;
	this.EditEmpty_Name_2.Size = new System.Drawing.Size(14, 15);
	this.EditEmpty_Name_2.TabStop = false;
	this.EditEmpty_Name_2.Enter += new EventHandler(this.EditEmpty_Name_2_Enter);
	this.EditEmpty_Name_2.Validated += new EventHandler(this.EditEmpty_Name_2_Validated);
	// 
	// EditEmpty_Name_3
	// 
	this.EditEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EditEmpty_Name_3.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
	this.EditEmpty_Name_3.Enabled = false;
	this.EditEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.EditEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
	this.EditEmpty_Name_3.Location = new System.Drawing.Point(15, 91);
	this.EditEmpty_Name_3.Mask = "XXXXXXXXXXX";
	this.EditEmpty_Name_3.Name = "EditEmpty_Name_3";
	this.EditEmpty_Name_3.ReadOnly = true;
	this.EditEmpty_Name_3.Size = new System.Drawing.Size(84, 15);
	this.EditEmpty_Name_3.TabStop = false;
	this.EditEmpty_Name_3.Enter += new EventHandler(this.EditEmpty_Name_3_Enter);
	this.EditEmpty_Name_3.Validated += new EventHandler(this.EditEmpty_Name_3_Validated);
	// 
	// Button_
	// 
	this.Button_.BackColor = System.Drawing.SystemColors.Control;
	this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
	this.Button_.Location = new System.Drawing.Point(370, 13);
	this.Button_.Name = "Button_";
	this.Button_.Size = new System.Drawing.Size(15, 16);
	this.Button_.TabIndex = 0;
	this.Button_.TabStop = false;
	this.Button_.Text = "...";
	this.Button_.Click += new EventHandler(this.Button__Click);
	// 
	// Button__1
	// 
	this.Button__1.BackColor = System.Drawing.SystemColors.Control;
	this.Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
	this.Button__1.Location = new System.Drawing.Point(375, 65);
	this.Button__1.Name = "Button__1";
	this.Button__1.Size = new System.Drawing.Size(15, 16);
	this.Button__1.TabIndex = 0;
	this.Button__1.TabStop = false;
	this.Button__1.Text = "...";
	this.Button__1.Click += new EventHandler(this.Button__1_Click);
	// 
	// ButtonO_K_
	// 
	this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
	this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
	this.ButtonO_K_.Location = new System.Drawing.Point(195, 130);
	this.ButtonO_K_.Name = "ButtonO_K_";
	this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
	this.ButtonO_K_.TabIndex = 23;
	this.ButtonO_K_.Text = "&O.K.";
	this.ButtonO_K_.Click += new EventHandler(this.ButtonO_K__Click);
	this.ButtonO_K_.Enter += new EventHandler(this.ButtonO_K__Enter);
	this.ButtonO_K_.Validated += new EventHandler(this.ButtonO_K__Validated);
	// 
	// ButtonAnuluj
	// 
	this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
	this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
	this.ButtonAnuluj.Location = new System.Drawing.Point(320, 130);
	this.ButtonAnuluj.Name = "ButtonAnuluj";
	this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
	this.ButtonAnuluj.TabIndex = 0;
	this.ButtonAnuluj.TabStop = false;
	this.ButtonAnuluj.Text = "&Anuluj";
	this.ButtonAnuluj.Click += new EventHandler(this.ButtonAnuluj_Click);
	// 
	// recordFinalizeControl
	// 
	this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
	this.recordFinalizeControl.Name = "recordFinalizeControl";
	this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
	this.recordFinalizeControl.TabIndex = 26;
	this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
	// 
	// recordInitControl
	// 
	this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
	this.recordInitControl.Name = "recordInitControl";
	this.recordInitControl.Size = new System.Drawing.Size(10, 20);
	this.recordInitControl.TabIndex = 0;
	// 
	// F5
	// 
	this.AutoScroll = true;
	this.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.ClientSize = new System.Drawing.Size(444, 164);
	this.Controls.Add(this.ButtonAnuluj);
	this.Controls.Add(this.ButtonO_K_);
	this.Controls.Add(this.Button__1);
	this.Controls.Add(this.Button_);
	this.Controls.Add(this.EditEmpty_Name_3);
	this.Controls.Add(this.EditEmpty_Name_2);
	this.Controls.Add(this.Editv_Konto_NKUP);
	this.Controls.Add(this.EditEmpty_Name_1);
	this.Controls.Add(this.LabelNazwa_konta);
	this.Controls.Add(this.EditEmpty_Name);
	this.Controls.Add(this.Editv_Konto_SKUP);
	this.Controls.Add(this.LabelOdpis_SKUP);
	this.Controls.Add(this.recordFinalizeControl);
	this.Controls.Add(this.recordInitControl);
	this.ForeColor = System.Drawing.SystemColors.WindowText;
	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
	this.KeyPreview = true;
	this.Location = new System.Drawing.Point(258, 151);
	this.MaximizeBox = false;
	this.MinimizeBox = false;
	this.MinimumSize = new System.Drawing.Size(1, 1);
	this.Name = "F5";
	this.ShowInTaskbar = false;
	this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
	this.Text = "Edycja";
	this.Click += new EventHandler(this.F5_Click);
	this.Shown += new EventHandler(this.F5_Shown);
	this.ResumeLayout(false);
	this.PerformLayout();
	}
	}
}
#pragma warning restore 1591
