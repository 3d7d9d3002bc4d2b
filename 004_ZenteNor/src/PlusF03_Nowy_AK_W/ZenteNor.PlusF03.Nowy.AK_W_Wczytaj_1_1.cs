/*
 * A modal WinForms dialog for editing sixteen amounts held by the parent Selekcja program: its
 * v_1_04_1..8 values map to VE_4_1..8 and its v_1_07_1..8 values map to VE_7_1..8. Run builds the
 * ExecutionControl, subscribes BindControls to every data update event and shows the form.
 * InitializeForm then copies the parent's amounts in, loads row 0 and binds the number editors.
 * The Validated handlers push the user's edits back into the local DataS_Kwota holders. Keys and
 * buttons are routed through ProcessKeys; the OK path stores a confirmation in vOK. Terminate
 * calls TaskFinalize, which writes the amounts back to the parent only when vOK is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusF03_Nowy_AK_W
  {
    /// <summary>
    /// Form whose state lives in the local data holders rather than in the controls. BindControls
    /// moves values from the holders to the editors, and the Validated handlers move them back.
    /// </summary>
    public class Wczytaj_1_1 : System.Windows.Forms.Form 

    {

    /// <summary>
    /// Created in Run and null until then. BindControls checks it for null, so update events raised
    /// before Run do no harm.
    /// </summary>
    public ExecutionControl executionControl;

    /// <summary>
    /// Field registry filled by RegisterFields in both constructors, with one entry per data holder
    /// plus the vButtonOK accessors.
    /// </summary>
    public FieldStack reflect;

    /// <summary>
    /// Set by the vButtonOK setter only when the stored value actually changes. It is cleared by
    /// ResetDirty and read by IsDirty.
    /// </summary>
    public bool isDirty_vButtonOK=false;

    /// <summary>
    /// Must be set before Run, because RegisterUpdateHandlers, TaskInitialize and TaskFinalize all
    /// dereference parent and parent.parent. The parameterless constructor leaves it null.
    /// </summary>
    [ParentProgram(false, true)]
    public Selekcja parent;

    /// <summary>
    /// Stays null until the first OK action. Every use in Terminate, CloseForm and ProcessKeys
    /// checks for null first.
    /// </summary>
    public INacisnietoButtonOK ProgNacisnietoButtonOK;
    public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// The eight VE_4 holders are the working copies of parent.v_1_04_1..8. Editors bind to them,
    /// and TaskFinalize copies them back on confirmation.
    /// </summary>
    private DataS_Kwota data_VE_4_1 = new DataS_Kwota();
    private DataS_Kwota data_VE_4_2 = new DataS_Kwota();
    private DataS_Kwota data_VE_4_3 = new DataS_Kwota();
    private DataS_Kwota data_VE_4_4 = new DataS_Kwota();
    private DataS_Kwota data_VE_4_5 = new DataS_Kwota();
    private DataS_Kwota data_VE_4_6 = new DataS_Kwota();
    private DataS_Kwota data_VE_4_7 = new DataS_Kwota();
    private DataS_Kwota data_VE_4_8 = new DataS_Kwota();
    /// <summary>
    /// The eight VE_7 holders are the working copies of parent.v_1_07_1..8, handled the same way as
    /// the VE_4 group.
    /// </summary>
    private DataS_Kwota data_VE_7_1 = new DataS_Kwota();
    private DataS_Kwota data_VE_7_2 = new DataS_Kwota();
    private DataS_Kwota data_VE_7_3 = new DataS_Kwota();
    private DataS_Kwota data_VE_7_4 = new DataS_Kwota();
    private DataS_Kwota data_VE_7_5 = new DataS_Kwota();
    private DataS_Kwota data_VE_7_6 = new DataS_Kwota();
    private DataS_Kwota data_VE_7_7 = new DataS_Kwota();
    private DataS_Kwota data_VE_7_8 = new DataS_Kwota();
	/// <summary>
	/// Getter-only and hidden from designer serialization. Callers receive the holder object itself
	/// and change its S_Kwota, which raises the update event that triggers a rebind.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_4_1
		{
		get { return data_VE_4_1; }
		}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_4_2
		{
		get { return data_VE_4_2; }
		}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_4_3
		{
		get { return data_VE_4_3; }
		}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_4_4
		{
		get { return data_VE_4_4; }
		}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_4_5
		{
		get { return data_VE_4_5; }
		}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_4_6
		{
		get { return data_VE_4_6; }
		}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_4_7
		{
		get { return data_VE_4_7; }
		}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_4_8
		{
		get { return data_VE_4_8; }
		}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_7_1
		{
		get { return data_VE_7_1; }
		}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_7_2
		{
		get { return data_VE_7_2; }
		}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_7_3
		{
		get { return data_VE_7_3; }
		}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_7_4
		{
		get { return data_VE_7_4; }
		}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_7_5
		{
		get { return data_VE_7_5; }
		}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_7_6
		{
		get { return data_VE_7_6; }
		}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_7_7
		{
		get { return data_VE_7_7; }
		}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota VE_7_8
		{
		get { return data_VE_7_8; }
		}
    /// <summary>
    /// Passed to Language.ZeroStr on every comparison and store in the vButtonOK setter, so the
    /// field always holds the normalized form.
    /// </summary>
    private const string format_vButtonOK = "XXXXXXX";
	/// <summary>
	/// Initialized through the same ZeroStr normalization the setter uses, so the first setter
	/// comparison works against a value of the same shape.
	/// </summary>
	public string field_vButtonOK = Language.ZeroStr("", Wczytaj_1_1.format_vButtonOK);
	public virtual string FormatvButtonOK
		{
		get { return format_vButtonOK; }
		}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string vButtonOK
		{
        // Both sides are normalized before comparing. Writing a value that normalizes to the
        // current one sets no dirty flag and raises no event, so BindControls is not re-run.
        set
            { if(field_vButtonOK != Language.ZeroStr(value, format_vButtonOK)) {
 			  field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
              isDirty_vButtonOK = true;
              if(handlerUpdate_vButtonOK != null) {
			    handlerUpdate_vButtonOK(this, null);
			    }
              } }

		get { return field_vButtonOK; }
		}
    /// <summary>
    /// Holds the result returned by the OK sub-program. TaskFinalize reads it to decide whether the
    /// edited amounts are written back to the parent.
    /// </summary>
    private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataTak_Nie_P vOK
		{
		get { return data_vOK; }
		}
	private EventHandler handlerUpdate_vButtonOK;
	/* Event which informs about changes in vButtonOK. */

	public event EventHandler eventUpdate_vButtonOK
		{
		// Synchronized accessors lock on this form instance, so concurrent subscribe and
		// unsubscribe calls cannot lose a handler from the combined delegate.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { handlerUpdate_vButtonOK += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { handlerUpdate_vButtonOK -= value; }
		}
    /// <summary>
    /// Makes every change to a holder, to vButtonOK, to vOK or to the grandparent's vs_W_Tysiacach
    /// flag re-run BindControls. Calling it twice in a row would subscribe each handler twice,
    /// which is why DataInitialize unregisters first.
    /// </summary>
    private void RegisterUpdateHandlers()
		{
		VE_4_1.eventUpdate_S_Kwota += new EventHandler(BindControls);
		VE_4_2.eventUpdate_S_Kwota += new EventHandler(BindControls);
		VE_4_3.eventUpdate_S_Kwota += new EventHandler(BindControls);
		VE_4_4.eventUpdate_S_Kwota += new EventHandler(BindControls);
		VE_4_5.eventUpdate_S_Kwota += new EventHandler(BindControls);
		VE_4_6.eventUpdate_S_Kwota += new EventHandler(BindControls);
		VE_4_7.eventUpdate_S_Kwota += new EventHandler(BindControls);
		VE_4_8.eventUpdate_S_Kwota += new EventHandler(BindControls);
		VE_7_1.eventUpdate_S_Kwota += new EventHandler(BindControls);
		VE_7_2.eventUpdate_S_Kwota += new EventHandler(BindControls);
		VE_7_3.eventUpdate_S_Kwota += new EventHandler(BindControls);
		VE_7_4.eventUpdate_S_Kwota += new EventHandler(BindControls);
		VE_7_5.eventUpdate_S_Kwota += new EventHandler(BindControls);
		VE_7_6.eventUpdate_S_Kwota += new EventHandler(BindControls);
		VE_7_7.eventUpdate_S_Kwota += new EventHandler(BindControls);
		VE_7_8.eventUpdate_S_Kwota += new EventHandler(BindControls);
        // handlerUpdate_vButtonOK backs eventUpdate_vButtonOK, so subscribing to it directly
        // rebinds the button caption whenever vButtonOK changes.
        handlerUpdate_vButtonOK += new EventHandler(BindControls);
		vOK.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
		// Subscribes to the grandparent's rounding flag, so the notice shown in EditEmpty_Name
		// follows it while this form is open.
		parent.parent.eventUpdate_vs_W_Tysiacach += new EventHandler(BindControls);
		}
	/// <summary>
	/// Mirror of RegisterUpdateHandlers. Each new EventHandler(BindControls) compares equal to the
	/// one added earlier (same target and method), so each line removes one earlier subscription.
	/// </summary>
	private void UnregisterUpdateHandlers()
		{
		VE_4_1.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		VE_4_2.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		VE_4_3.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		VE_4_4.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		VE_4_5.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		VE_4_6.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		VE_4_7.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		VE_4_8.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		VE_7_1.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		VE_7_2.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		VE_7_3.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		VE_7_4.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		VE_7_5.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		VE_7_6.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		VE_7_7.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		VE_7_8.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		handlerUpdate_vButtonOK -= new EventHandler(BindControls);
		vOK.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
		parent.parent.eventUpdate_vs_W_Tysiacach -= new EventHandler(BindControls);
		}
	/// <summary>
	/// The names registered here, such as "VE-4 1", are the keys under which FieldStack exposes the
	/// holders. Renaming one changes how the field is looked up through reflect.
	/// </summary>
	private void RegisterFields()
		{
		reflect = new FieldStack(this, false);
        data_VE_4_1.Register(reflect, @"VE-4 1");
        data_VE_4_2.Register(reflect, @"VE-4 2");
        data_VE_4_3.Register(reflect, @"VE-4 3");
        data_VE_4_4.Register(reflect, @"VE-4 4");
        data_VE_4_5.Register(reflect, @"VE-4 5");
        data_VE_4_6.Register(reflect, @"VE-4 6");
        data_VE_4_7.Register(reflect, @"VE-4 7");
        data_VE_4_8.Register(reflect, @"VE-4 8");
        data_VE_7_1.Register(reflect, @"VE-7 1");
        data_VE_7_2.Register(reflect, @"VE-7 2");
        data_VE_7_3.Register(reflect, @"VE-7 3");
        data_VE_7_4.Register(reflect, @"VE-7 4");
        data_VE_7_5.Register(reflect, @"VE-7 5");
        data_VE_7_6.Register(reflect, @"VE-7 6");
        data_VE_7_7.Register(reflect, @"VE-7 7");
        data_VE_7_8.Register(reflect, @"VE-7 8");
		// Registers four accessors for vButtonOK: a getter; a setter that goes through the
		// property and so marks it dirty and raises its event; a raw setter that writes the field
		// directly without either; and a dirty check.
		reflect.Register("vButtonOK", null, typeof(string),
		                 delegate() { return vButtonOK; },   
		                 delegate(object val) { vButtonOK = (string)val; },
		                 delegate(object val) { field_vButtonOK = (string)val; },
		                 delegate() { return isDirty_vButtonOK; });
		data_vOK.Register(reflect, "vOK");
		}
	/// <summary>
	/// Clears the same eighteen flags that IsDirty reads: sixteen amounts, vButtonOK and vOK.
	/// RowLoadData calls it after loading, so values copied in by TaskInitialize do not count as
	/// user edits.
	/// </summary>
	private void ResetDirty()
		{
		VE_4_1.isDirty_S_Kwota=false;
		VE_4_2.isDirty_S_Kwota=false;
		VE_4_3.isDirty_S_Kwota=false;
		VE_4_4.isDirty_S_Kwota=false;
		VE_4_5.isDirty_S_Kwota=false;
		VE_4_6.isDirty_S_Kwota=false;
		VE_4_7.isDirty_S_Kwota=false;
		VE_4_8.isDirty_S_Kwota=false;
		VE_7_1.isDirty_S_Kwota=false;
		VE_7_2.isDirty_S_Kwota=false;
		VE_7_3.isDirty_S_Kwota=false;
		VE_7_4.isDirty_S_Kwota=false;
		VE_7_5.isDirty_S_Kwota=false;
		VE_7_6.isDirty_S_Kwota=false;
		VE_7_7.isDirty_S_Kwota=false;
		VE_7_8.isDirty_S_Kwota=false;
		isDirty_vButtonOK=false;
		vOK.isDirty_Tak_Nie_P=false;
		}
	
	/// <summary>
	/// ORs all eighteen dirty flags. Any single edited amount, a changed button caption, or a
	/// changed vOK makes the form dirty.
	/// </summary>
	private bool IsDirty()
		{
		bool b_field_Dirty=false;
		b_field_Dirty = b_field_Dirty || VE_4_1.isDirty_S_Kwota;
		b_field_Dirty = b_field_Dirty || VE_4_2.isDirty_S_Kwota;
		b_field_Dirty = b_field_Dirty || VE_4_3.isDirty_S_Kwota;
		b_field_Dirty = b_field_Dirty || VE_4_4.isDirty_S_Kwota;
		b_field_Dirty = b_field_Dirty || VE_4_5.isDirty_S_Kwota;
		b_field_Dirty = b_field_Dirty || VE_4_6.isDirty_S_Kwota;
		b_field_Dirty = b_field_Dirty || VE_4_7.isDirty_S_Kwota;
		b_field_Dirty = b_field_Dirty || VE_4_8.isDirty_S_Kwota;
		b_field_Dirty = b_field_Dirty || VE_7_1.isDirty_S_Kwota;
		b_field_Dirty = b_field_Dirty || VE_7_2.isDirty_S_Kwota;
		b_field_Dirty = b_field_Dirty || VE_7_3.isDirty_S_Kwota;
		b_field_Dirty = b_field_Dirty || VE_7_4.isDirty_S_Kwota;
		b_field_Dirty = b_field_Dirty || VE_7_5.isDirty_S_Kwota;
		b_field_Dirty = b_field_Dirty || VE_7_6.isDirty_S_Kwota;
		b_field_Dirty = b_field_Dirty || VE_7_7.isDirty_S_Kwota;
		b_field_Dirty = b_field_Dirty || VE_7_8.isDirty_S_Kwota;
		
		b_field_Dirty = b_field_Dirty || isDirty_vButtonOK;
		b_field_Dirty = b_field_Dirty || vOK.isDirty_Tak_Nie_P;
		return b_field_Dirty;
		}

    /// <summary>
    /// Factory equivalent to the parent-taking constructor.
    /// </summary>
    public static Wczytaj_1_1 Provide(Selekcja parentControl)
      {
      return new Wczytaj_1_1(parentControl);
      }


    /// <summary>
    /// Leaves parent null. A form built this way cannot be Run, since RegisterUpdateHandlers reads
    /// parent.parent.
    /// </summary>
    public Wczytaj_1_1()
      {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            RegisterFields();
      }

    /// <summary>
    /// InitializeComponent runs before RegisterFields, so the editors exist before any field is
    /// registered. Event subscription is deferred to Run.
    /// </summary>
    public Wczytaj_1_1(Selekcja parentControl):base()
     {
	    InitializeComponent();
		parent = parentControl;
	    RegisterFields();
     }

    /// <summary>
    /// Pulls the sixteen amounts from the parent into the local holders. Binding is switched off
    /// during the copy, so any update events it raises reach a BindControls that returns at once.
    /// The form is then bound once afterwards.
    /// </summary>
    private void TaskInitialize()
      {
      executionControl.BindControls = false;

      VE_4_1.S_Kwota = parent.v_1_04_1.S_Kwota;
      VE_7_1.S_Kwota = parent.v_1_07_1.S_Kwota;
      VE_4_2.S_Kwota = parent.v_1_04_2.S_Kwota;
      VE_7_2.S_Kwota = parent.v_1_07_2.S_Kwota;
      VE_4_3.S_Kwota = parent.v_1_04_3.S_Kwota;
      VE_7_3.S_Kwota = parent.v_1_07_3.S_Kwota;
      VE_4_4.S_Kwota = parent.v_1_04_4.S_Kwota;
      VE_7_4.S_Kwota = parent.v_1_07_4.S_Kwota;
      VE_4_5.S_Kwota = parent.v_1_04_5.S_Kwota;
      VE_7_5.S_Kwota = parent.v_1_07_5.S_Kwota;
      VE_4_6.S_Kwota = parent.v_1_04_6.S_Kwota;
      VE_7_6.S_Kwota = parent.v_1_07_6.S_Kwota;
      VE_4_7.S_Kwota = parent.v_1_04_7.S_Kwota;
      VE_7_7.S_Kwota = parent.v_1_07_7.S_Kwota;
      VE_4_8.S_Kwota = parent.v_1_04_8.S_Kwota;
      VE_7_8.S_Kwota = parent.v_1_07_8.S_Kwota;

      executionControl.BindControls = true;
      }

    /// <summary>
    /// Runs once per activation: the IsActive check at entry and the IsActive = false at exit make
    /// a second call return immediately.
    /// </summary>
    public virtual void TaskFinalize()
      {
      if (!executionControl.IsActive)
        return;
      // The grandparent's flag is set to true first and cleared only on the confirmed path. A form
      // closed without OK, for example through Esc or closing the window, leaves it true and
      // leaves the parent's amounts unchanged.
      parent.parent.v_Czy_nacis_ESC=true;

      // Confirmed path: vOK.Tak_Nie_P was set from RET_BylOK by the OK action. All sixteen amounts
      // are copied back, mirroring TaskInitialize.
      if (vOK.Tak_Nie_P)
        {
        parent.v_1_04_1.S_Kwota = VE_4_1.S_Kwota;
        parent.v_1_07_1.S_Kwota = VE_7_1.S_Kwota;
        parent.v_1_04_2.S_Kwota = VE_4_2.S_Kwota;
        parent.v_1_07_2.S_Kwota = VE_7_2.S_Kwota;
        parent.v_1_04_3.S_Kwota = VE_4_3.S_Kwota;
        parent.v_1_07_3.S_Kwota = VE_7_3.S_Kwota;
        parent.v_1_04_4.S_Kwota = VE_4_4.S_Kwota;
        parent.v_1_07_4.S_Kwota = VE_7_4.S_Kwota;
        parent.v_1_04_5.S_Kwota = VE_4_5.S_Kwota;
        parent.v_1_07_5.S_Kwota = VE_7_5.S_Kwota;
        parent.v_1_04_6.S_Kwota = VE_4_6.S_Kwota;
        parent.v_1_07_6.S_Kwota = VE_7_6.S_Kwota;
        parent.v_1_04_7.S_Kwota = VE_4_7.S_Kwota;
        parent.v_1_07_7.S_Kwota = VE_7_7.S_Kwota;
        parent.v_1_04_8.S_Kwota = VE_4_8.S_Kwota;
        parent.v_1_07_8.S_Kwota = VE_7_8.S_Kwota;
        parent.parent.v_Czy_nacis_ESC=false;
        }
      executionControl.IsActive = false;
      }

    /// <summary>
    /// Called when a row has loaded. It hides the cursor-park control, arms RowFinalize for this
    /// record and drains pending keys.
    /// </summary>
    public virtual void RowInitialize()
      {
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      ProcessKeys(true);
      }

    /// <summary>
    /// The FinalizeRecord flag makes this run at most once per loaded record, even though both
    /// Terminate and RowLoadData may call it.
    /// </summary>
    public virtual void RowFinalize()
      {
      if (! executionControl.FinalizeRecord)
       {
       executionControl.FinalizeRecord = true;
       ProcessKeys(true);
       }
      }
    
    /// <summary>
    /// Handles EventUserAction20, which the OK button queues. It runs the INacisnietoButtonOK
    /// program with the current vOK value and stores its RET_BylOK result back in vOK; that stored
    /// value is what TaskFinalize checks.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_20()
      {
      // A new instance is requested on every OK press and replaces the previous reference. Only
      // the latest one is terminated and closed later.
      ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
      ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
      vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;

      ProcessKeys(true);
      ProcessKeys(true);
      }

    /// <summary>
    /// Handles EventUserAction19, which the Anuluj button queues. It hands the Esc key code to the
    /// IPlusiNacisnij_klawisz program.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_19()
      {
      ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
      ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
      ProcessKeys(true);
      ProcessKeys(true);
      }

    /// <summary>
    /// Entry point. It wires the flow callbacks (PerformGUI for tab movement, InitializeForm for
    /// first display, Terminate for shutdown) and subscribes the update handlers before showing the
    /// form.
    /// </summary>
    public virtual void Run()
      {
      executionControl = new ExecutionControl('M', true, true, true, true);
      executionControl.Flow = new GUIFlowControl(PerformGUI);
      executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
      executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

      // Handlers must be subscribed before ShowDialog: TaskInitialize, run from InitializeForm,
      // raises update events, and DataInitialize assumes exactly one existing subscription.
      RegisterUpdateHandlers();

      executionControl.ShowDialog(this);
      }

    /// <summary>
    /// Ordered shutdown: finalize a dirty row being edited, write back through TaskFinalize, end
    /// any child programs, deactivate, unsubscribe, and close the window.
    /// </summary>
    public virtual void Terminate()
      {
      // Re-entry guard. CloseForm closes the window, which raises OnClosed and calls Terminate
      // again; that second call returns here.
      if (executionControl.IsTerminating) return;
      executionControl.IsTerminating = true;

      // Pending edits are finalized before TaskFinalize, so the record is complete when its values
      // are copied back.
      if (executionControl.IsEditing && IsDirty())
        {
        RowFinalize();
        }
      TaskFinalize();

      if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.Terminate();
      if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.Terminate();

      executionControl.IsActive = false;

      // Handlers are removed before the window closes, so later changes to the parent's objects no
      // longer call BindControls on this form.
      UnregisterUpdateHandlers();
      CloseForm();
      }

    /// <summary>
    /// IsOnClosed is set before Terminate so that CloseForm does not call Close on a window that is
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
    /// Closes the child programs' forms first, then this one.
    /// </summary>
    public virtual void CloseForm()
      {
      if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.CloseForm();
      if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.CloseForm();

      // Skipped when the window is hidden or when the call comes from OnClosed, which prevents a
      // recursive close.
      if (Visible && (! executionControl.IsOnClosed)) Close();
      }

    /// <summary>
    /// Loads a row and returns whether that succeeded. The only load in this form is
    /// DataInitialize, which resubscribes the handlers and returns true. Keys stay disabled for the
    /// duration, and each exit re-enables them.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
      {
      executionControl.DisableKeys = true;
      // An edited, dirty current row is finalized before another row is loaded.
      if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
        RowFinalize();

      bool b_field_LoadData;
      bool b_field_IsDirty = true;
      // b_field_IsDirty is always true here, so a load happens only while CurrentDataRow is -1.
      // With any row already current, the method returns false, and its callers then call
      // Terminate.
      if (executionControl.CurrentDataRow != -1)
        if (b_field_IsDirty)
          { executionControl.DisableKeys = false; return false; }
      
      // Binding is off while the row loads and CurrentDataRow is updated, so update events raised
      // by DataInitialize do not refresh the controls halfway through.
      executionControl.BindControls = false;
      b_field_LoadData = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;

      // On success, the controls are bound, the dirty flags reset, keys re-enabled and the row
      // initialized. They are bound again because RowInitialize drains keys that may change
      // values.
      if (b_field_LoadData)
        {
        BindControls();
        ResetDirty();
        executionControl.DisableKeys = false;
        RowInitialize();
        BindControls();
        return true;
        }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
      }

    /// <summary>
    /// Unregistering before registering keeps one subscription per event. Run has already
    /// subscribed once, so the count goes 1 to 0 to 1 rather than to 2.
    /// </summary>
    private bool DataInitialize(int RowNumber)
      {
      UnregisterUpdateHandlers();
      RegisterUpdateHandlers();
      return true;
      }


    /// <summary>
    /// Drains the shared keyboard buffer one key per call and routes each key to a handler. Only
    /// the next-field branch can return true, when sendKeyBack is false and focus moved;
    /// ProcessCmdKey relies on that to mark the key as handled.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      try
        {
        // Child programs get the buffer first, so keys meant for a sub-program still open are
        // handled there.
        if (ProgNacisnietoButtonOK != null)
          ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);

        if (ProgPlusiNacisnij_klawisz != null)
          ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);


        // When the form cannot take keys, the whole buffer is cleared rather than left queued.
        if (! executionControl.CanAcceptKeys(this, recordInitControl))
          {
          Keyboard.KeyClear();
          return false;
          }
        executionControl.DisableKeys = true;
        // The buffer is peeked first so that an empty buffer ends processing without consuming
        // anything; the key is taken only after that check.
        string keyInput = Keyboard.PeekKeyBuffer();
        if (String.IsNullOrEmpty(keyInput)) return false;
        keyInput = Keyboard.PoolKeyBuffer();

        // Each matched branch sets keyInput to null to mark the key as handled. The final step
        // resends only a key that is still non-null.
        if (Keyboard.IsEventKey(keyInput, EventDefs.EventUserAction20))
          {
          EventCustomActivationUser_Action_20();
          keyInput = null;
          }

        if (Keyboard.IsEventKey(keyInput, EventDefs.EventUserAction19))
          {
          EventCustomActivationUser_Action_19();
          keyInput = null;
          }
         
        // The main program sees the key after the two button actions but before the close, cancel
        // and navigation events, so it can claim those keys first.
        if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyInput, this))
          keyInput = null;
           
        if (Keyboard.IsEventKey(keyInput, EventDefs.EventClose))
          {
          Terminate();
          keyInput = null;
          }
           
        // Cancel and refresh both try to reload row 0. When RowLoadData returns false, as it does
        // once a row is current, the form terminates instead.
        if (Keyboard.IsEventKey(keyInput, EventDefs.EventCancel))
          {
          if (RowLoadData(0)) BindControls(); else Terminate();
          keyInput = null;
          }
           
        if (Keyboard.IsEventKey(keyInput, EventDefs.EventExit))
          {
          Terminate();
          keyInput = null;
          }
           
        if (Keyboard.IsEventKey(keyInput, EventDefs.EventViewRefresh))
          {
          if (RowLoadData(0)) BindControls(); else Terminate();
          keyInput = null;
          }
           
        if (Keyboard.IsEventKey(keyInput, EventDefs.EventPreviousField))
          {
          if (!Keyboard.AcceptsKey (keyInput, ActiveControl))
            Keyboard.SendShiftTabKey();
          keyInput = null;
          }
           
        // When the active control does not take the key itself, focus moves to the next control.
        // In the key-preview path (sendKeyBack false), a successful move returns true at once, so
        // the default key handling is skipped.
        if (Keyboard.IsEventKey(keyInput, EventDefs.EventNextField))
          {
          if (!Keyboard.AcceptsKey (keyInput, ActiveControl))
            if (SelectNextControl(ActiveControl, true, true, true, true))
            if (!sendKeyBack) return true;
          keyInput = null;
          }
           
        // Switching between update and select mode is followed by a rebind, because BindControls
        // sets each editor's ReadOnly from IsSelectMode.
        if (Keyboard.IsEventKey(keyInput, EventDefs.EventModifyRecords))
          {
          executionControl.SwitchToUpdate();
          BindControls();
          keyInput = null;
          }
           
        if (Keyboard.IsEventKey(keyInput, EventDefs.EventQueryRecords))
          {
          executionControl.SwitchToSelect();
          BindControls();
          keyInput = null;
          }
        // Unclaimed keys go to the global handler last. Whatever it returns is resent only when
        // sendKeyBack is true.
        keyInput = GlobalEventHandler.HandleGlobalEvents(keyInput);

        if (sendKeyBack && keyInput != null) Keyboard.SendKeys(keyInput);

        }
      finally
        {
        executionControl.DisableKeys = false;
        }
      // process rest of keys
      ProcessKeys(sendKeyBack);
      // Reached after the recursive call has drained the remaining keys. The recursion stops when
      // the buffer is empty or keys are refused.
      return false;
    }

    /// <summary>
    /// First-display callback set in Run. The parent's values are copied in before row 0 loads, so
    /// the first bind shows them.
    /// </summary>
    private void InitializeForm()
    {
      TaskInitialize();
      bool b_field_LoadData = true;
      // Its result is kept until after the first flow run and bind; a failed load then ends the
      // form.
      b_field_LoadData = RowLoadData(0);
      
      executionControl.ExecuteFlow(this, null, ActiveControl);
      BindControls(); // must happen after first custom flow execution, in case the form changes bound data as a result of first field reentry

      // Terminating only at this point means the flow and bindings have run once, even when the
      // load failed.
      if (! b_field_LoadData) Terminate();
    }

    /// <summary>
    /// Tab-flow callback. Reaching recordFinalizeControl (tab index 20, after the OK button at 17)
    /// counts as leaving the record: the park control is shown and made current, and the next row
    /// is requested. If that request fails, the form terminates.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
      {
      if (tabIndex == recordFinalizeControl.TabIndex)
        { recordInitControl.Visible = true;
          executionControl.CurrentControl = recordInitControl;
          SelectNextControl(this, true, true, true, true);
          // Asks for CurrentDataRow+1. Because RowLoadData loads only while CurrentDataRow is -1,
          // tabbing past the last field once a row is loaded ends in Terminate and so in
          // TaskFinalize.
          if (! RowLoadData(executionControl.CurrentDataRow+1))
            { Terminate();
            }
          }
      return true;
      }

    /// <summary>
    /// Event-handler form used by all the update subscriptions. It only forwards to the private
    /// BindControls.
    /// </summary>
    public virtual void BindControls(object sender, EventArgs e)
      {
      BindControls();
      }

    /// <summary>
    /// Pushes the holder values and the current mode into the controls. It returns at once before
    /// Run or while binding is switched off.
    /// </summary>
    private void BindControls()
    {

      if (executionControl == null || !executionControl.BindControls) return;

      // The window's control box is removed on every bind, so closing goes through the form's own
      // keys and buttons.
      ControlBox = false;

      // The notice says the program will round values itself because printing to the nearest
      // thousand was chosen. It is shown only while the grandparent's vs_W_Tysiacach is true and
      // is blank otherwise.
      EditEmpty_Name.SetTextIfDifferent(parent.parent.vs_W_Tysiacach?@"Ponieważ wybrano wydruk z dokładnością do tysięcy program sam zaokrągli wartości":@"");
      // Editors become read-only in select mode. SetValueIfDifferent leaves an editor untouched
      // when its value already matches the holder.
      EditVE_4_1_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_4_1_S_Kwota.SetValueIfDifferent(VE_4_1.S_Kwota);
      EditVE_7_1_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_7_1_S_Kwota.SetValueIfDifferent(VE_7_1.S_Kwota);
      EditVE_4_2_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_4_2_S_Kwota.SetValueIfDifferent(VE_4_2.S_Kwota);
      EditVE_7_2_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_7_2_S_Kwota.SetValueIfDifferent(VE_7_2.S_Kwota);
      EditVE_4_3_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_4_3_S_Kwota.SetValueIfDifferent(VE_4_3.S_Kwota);
      EditVE_7_3_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_7_3_S_Kwota.SetValueIfDifferent(VE_7_3.S_Kwota);
      EditVE_4_4_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_4_4_S_Kwota.SetValueIfDifferent(VE_4_4.S_Kwota);
      EditVE_7_4_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_7_4_S_Kwota.SetValueIfDifferent(VE_7_4.S_Kwota);
      EditVE_4_5_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_4_5_S_Kwota.SetValueIfDifferent(VE_4_5.S_Kwota);
      EditVE_7_5_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_7_5_S_Kwota.SetValueIfDifferent(VE_7_5.S_Kwota);
      EditVE_4_6_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_4_6_S_Kwota.SetValueIfDifferent(VE_4_6.S_Kwota);
      EditVE_7_6_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_7_6_S_Kwota.SetValueIfDifferent(VE_7_6.S_Kwota);
      EditVE_4_7_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_4_7_S_Kwota.SetValueIfDifferent(VE_4_7.S_Kwota);
      EditVE_7_7_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_7_7_S_Kwota.SetValueIfDifferent(VE_7_7.S_Kwota);
      EditVE_4_8_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_4_8_S_Kwota.SetValueIfDifferent(VE_4_8.S_Kwota);
      EditVE_7_8_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      EditVE_7_8_S_Kwota.SetValueIfDifferent(VE_7_8.S_Kwota);
      // The button caption comes from vButtonOK through Language.Str, with "&O.K." as the second
      // argument.
      ButtonO_K_.Text = Language.Str(vButtonOK,@"&O.K.");

      // Refreshes the active control after the values above have changed.
      Runtime.UpdateActiveControl(this);
    }

    /// <summary>
    /// Every Enter handler follows this pattern: record the entered control as current, and clear
    /// the status line only when the focus really changed.
    /// </summary>
    private void EditEmpty_Name_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    /// <summary>
    /// Every Validated handler records the control being left as previous and the active one as
    /// current, then runs the flow for that move.
    /// </summary>
    private void EditEmpty_Name_Validated(object sender, EventArgs e)
      {
      executionControl.PreviousControl = EditEmpty_Name;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    /// <summary>
    /// The CurrentControl set here is what the flow and ButtonO_K__Click compare against.
    /// </summary>
    private void EditVE_4_1_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    /// <summary>
    /// Copies the editor value into its holder only for a real user edit: binding on, editor
    /// enabled and editable, and IsUserModified true. Values set by BindControls therefore never
    /// echo back as edits.
    /// </summary>
    private void EditVE_4_1_S_Kwota_Validated(object sender, EventArgs e)
      {
      // Each of the sixteen amount editors has an identical pair of handlers wired to its own
      // holder. A new amount field needs both handlers, a holder, a registration, dirty tracking
      // and a bind line.
      if ( executionControl.BindControls && EditVE_4_1_S_Kwota.Enabled && !EditVE_4_1_S_Kwota.ReadOnly && EditVE_4_1_S_Kwota.IsUserModified)
        {

        VE_4_1.S_Kwota = EditVE_4_1_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_4_1_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    private void EditVE_7_1_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    /// <summary>
    /// Same guard and copy as the VE_4_1 handler, applied to VE_7_1. Column 07 editors take tab
    /// indexes 9 to 16, after column 04's 1 to 8.
    /// </summary>
    private void EditVE_7_1_S_Kwota_Validated(object sender, EventArgs e)
      {
      if ( executionControl.BindControls && EditVE_7_1_S_Kwota.Enabled && !EditVE_7_1_S_Kwota.ReadOnly && EditVE_7_1_S_Kwota.IsUserModified)
        {

        VE_7_1.S_Kwota = EditVE_7_1_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_7_1_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    private void EditVE_4_2_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void EditVE_4_2_S_Kwota_Validated(object sender, EventArgs e)
      {
      if ( executionControl.BindControls && EditVE_4_2_S_Kwota.Enabled && !EditVE_4_2_S_Kwota.ReadOnly && EditVE_4_2_S_Kwota.IsUserModified)
        {

        VE_4_2.S_Kwota = EditVE_4_2_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_4_2_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    private void EditVE_7_2_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void EditVE_7_2_S_Kwota_Validated(object sender, EventArgs e)
      {
      if ( executionControl.BindControls && EditVE_7_2_S_Kwota.Enabled && !EditVE_7_2_S_Kwota.ReadOnly && EditVE_7_2_S_Kwota.IsUserModified)
        {

        VE_7_2.S_Kwota = EditVE_7_2_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_7_2_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    private void EditVE_4_3_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void EditVE_4_3_S_Kwota_Validated(object sender, EventArgs e)
      {
      if ( executionControl.BindControls && EditVE_4_3_S_Kwota.Enabled && !EditVE_4_3_S_Kwota.ReadOnly && EditVE_4_3_S_Kwota.IsUserModified)
        {

        VE_4_3.S_Kwota = EditVE_4_3_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_4_3_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    private void EditVE_7_3_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void EditVE_7_3_S_Kwota_Validated(object sender, EventArgs e)
      {
      if ( executionControl.BindControls && EditVE_7_3_S_Kwota.Enabled && !EditVE_7_3_S_Kwota.ReadOnly && EditVE_7_3_S_Kwota.IsUserModified)
        {

        VE_7_3.S_Kwota = EditVE_7_3_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_7_3_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    private void EditVE_4_4_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void EditVE_4_4_S_Kwota_Validated(object sender, EventArgs e)
      {
      if ( executionControl.BindControls && EditVE_4_4_S_Kwota.Enabled && !EditVE_4_4_S_Kwota.ReadOnly && EditVE_4_4_S_Kwota.IsUserModified)
        {

        VE_4_4.S_Kwota = EditVE_4_4_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_4_4_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    private void EditVE_7_4_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void EditVE_7_4_S_Kwota_Validated(object sender, EventArgs e)
      {
      if ( executionControl.BindControls && EditVE_7_4_S_Kwota.Enabled && !EditVE_7_4_S_Kwota.ReadOnly && EditVE_7_4_S_Kwota.IsUserModified)
        {

        VE_7_4.S_Kwota = EditVE_7_4_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_7_4_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    private void EditVE_4_5_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void EditVE_4_5_S_Kwota_Validated(object sender, EventArgs e)
      {
      if ( executionControl.BindControls && EditVE_4_5_S_Kwota.Enabled && !EditVE_4_5_S_Kwota.ReadOnly && EditVE_4_5_S_Kwota.IsUserModified)
        {

        VE_4_5.S_Kwota = EditVE_4_5_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_4_5_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    private void EditVE_7_5_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void EditVE_7_5_S_Kwota_Validated(object sender, EventArgs e)
      {
      if ( executionControl.BindControls && EditVE_7_5_S_Kwota.Enabled && !EditVE_7_5_S_Kwota.ReadOnly && EditVE_7_5_S_Kwota.IsUserModified)
        {

        VE_7_5.S_Kwota = EditVE_7_5_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_7_5_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    private void EditVE_4_6_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void EditVE_4_6_S_Kwota_Validated(object sender, EventArgs e)
      {
      if ( executionControl.BindControls && EditVE_4_6_S_Kwota.Enabled && !EditVE_4_6_S_Kwota.ReadOnly && EditVE_4_6_S_Kwota.IsUserModified)
        {

        VE_4_6.S_Kwota = EditVE_4_6_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_4_6_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    private void EditVE_7_6_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void EditVE_7_6_S_Kwota_Validated(object sender, EventArgs e)
      {
      if ( executionControl.BindControls && EditVE_7_6_S_Kwota.Enabled && !EditVE_7_6_S_Kwota.ReadOnly && EditVE_7_6_S_Kwota.IsUserModified)
        {

        VE_7_6.S_Kwota = EditVE_7_6_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_7_6_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    private void EditVE_4_7_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void EditVE_4_7_S_Kwota_Validated(object sender, EventArgs e)
      {
      if ( executionControl.BindControls && EditVE_4_7_S_Kwota.Enabled && !EditVE_4_7_S_Kwota.ReadOnly && EditVE_4_7_S_Kwota.IsUserModified)
        {

        VE_4_7.S_Kwota = EditVE_4_7_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_4_7_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    private void EditVE_7_7_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void EditVE_7_7_S_Kwota_Validated(object sender, EventArgs e)
      {
      if ( executionControl.BindControls && EditVE_7_7_S_Kwota.Enabled && !EditVE_7_7_S_Kwota.ReadOnly && EditVE_7_7_S_Kwota.IsUserModified)
        {

        VE_7_7.S_Kwota = EditVE_7_7_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_7_7_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    private void EditVE_4_8_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void EditVE_4_8_S_Kwota_Validated(object sender, EventArgs e)
      {
      if ( executionControl.BindControls && EditVE_4_8_S_Kwota.Enabled && !EditVE_4_8_S_Kwota.ReadOnly && EditVE_4_8_S_Kwota.IsUserModified)
        {

        VE_4_8.S_Kwota = EditVE_4_8_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_4_8_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    private void EditVE_7_8_S_Kwota_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void EditVE_7_8_S_Kwota_Validated(object sender, EventArgs e)
      {
      if ( executionControl.BindControls && EditVE_7_8_S_Kwota.Enabled && !EditVE_7_8_S_Kwota.ReadOnly && EditVE_7_8_S_Kwota.IsUserModified)
        {

        VE_7_8.S_Kwota = EditVE_7_8_S_Kwota.Value;
        }
      executionControl.PreviousControl = EditVE_7_8_S_Kwota;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    /// <summary>
    /// Entering the button makes it CurrentControl, which is what lets its Click handler proceed.
    /// </summary>
    private void ButtonO_K__Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void ButtonO_K__Validated(object sender, EventArgs e)
      {
      executionControl.PreviousControl = ButtonO_K_;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    /// <summary>
    /// Queues EventUserAction20 and drains the keys, so a click and the matching key both run
    /// EventCustomActivationUser_Action_20.
    /// </summary>
    private void ButtonO_K__Click(object sender, EventArgs e)
      {
      // A click on a button that focus has not formally entered is ignored.
      if (executionControl.CurrentControl != sender) return;
      Keyboard.KeyPut(EventDefs.EventUserAction20);
            ProcessKeys(true);
      }

    private void ButtonAnuluj_Enter(object sender, EventArgs e)
      {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        { FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }


    private void ButtonAnuluj_Validated(object sender, EventArgs e)
      {
      executionControl.PreviousControl = ButtonAnuluj;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

    /// <summary>
    /// Anuluj has no CurrentControl guard. It returns focus to the last validated control and marks
    /// it for re-entry, then queues EventUserAction19.
    /// </summary>
    private void ButtonAnuluj_Click(object sender, EventArgs e)
      {
      // PreviousControl is null until some control has been validated; in that case focus is left
      // as it is.
      if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction19);
            ProcessKeys(true);
      }

    /// <summary>
    /// Runs the flow when focus leaves the park control, but only once per visit: after the first
    /// run PreviousControl equals the sender, so repeated validations do nothing.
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
    /// Form-level key hook. Keys that Keyboard marks to be ignored go straight to default handling;
    /// all others are queued and processed without being resent.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (Keyboard.IgnoreNextKey(keyData))
	    return base.ProcessCmdKey(ref msg, keyData);

      Keyboard.KeyPress(keyData);
      // True only from the next-field branch of ProcessKeys, meaning focus already moved and the
      // default Tab handling must not run as well.
      if (ProcessKeys(false)) return true;

      return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Standard disposal of the designer container when it was created.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        {
        components.Dispose();
        }
      base.Dispose(disposing);
    }

    private void Wczytaj_1_1_KeyDown(object sender, KeyEventArgs e)
    {
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

    /// <summary>
    /// Clicking the form background sends focus back to the control the flow considers current, but
    /// only while the form is active.
    /// </summary>
    private void Wczytaj_1_1_Click(object sender, EventArgs e)
    {
      if (executionControl.IsActive) executionControl.FocusCurrent();
    }

    /// <summary>
    /// Builds the layout. Column 04 editors get tab indexes 1 to 8 and column 07 editors 9 to 16,
    /// followed by OK at 17 and the off-screen recordFinalizeControl at 20. Tabbing therefore runs
    /// down the left column, then the right, then reaches PerformGUI's end-of-record check.
    /// </summary>
    private void InitializeComponent()
    {
      this.LabelU_Z_U_P_E_L_N_I_J = new KMPRuntime.UI.WideLabel();
      this.LabelD_A_N_E = new KMPRuntime.UI.WideLabel();
      this.LabelDZIAL_I = new KMPRuntime.UI.WideLabel();
      this.LabelPodaj_brakujace_dane = new KMPRuntime.UI.WideLabel();
      this.Labelw_zlotowkach = new KMPRuntime.UI.WideLabel();
      this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
      this.LabelDzial_1 = new KMPRuntime.UI.WideLabel();
      this.LabelKolumna_sprawozdania = new KMPRuntime.UI.WideLabel();
      this.LabelWiersz_04 = new KMPRuntime.UI.WideLabel();
      this.LabelWiersz_07 = new KMPRuntime.UI.WideLabel();
      this.LabelF_03 = new KMPRuntime.UI.WideLabel();
      this.LabelPrawo_wieczystego = new KMPRuntime.UI.WideLabel();
      this.LabelSpoldzielcze_wlasnosciowe = new KMPRuntime.UI.WideLabel();
      this.Labeluzytkowania_gruntu = new KMPRuntime.UI.WideLabel();
      this.Labelprawo_do_lokalu = new KMPRuntime.UI.WideLabel();
      this.Label_1_stan_na_poczatek_roku = new KMPRuntime.UI.WideLabel();
      this.EditVE_4_1_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.EditVE_7_1_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.Label_2_wzrost_wartosci_z_tyt_innego = new KMPRuntime.UI.WideLabel();
      this.Labelniz_budowa_zakup_ulepszenie = new KMPRuntime.UI.WideLabel();
      this.EditVE_4_2_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.EditVE_7_2_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.Label_3_Likwidacja = new KMPRuntime.UI.WideLabel();
      this.EditVE_4_3_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.EditVE_7_3_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.Label_4_Sprzedaz = new KMPRuntime.UI.WideLabel();
      this.EditVE_4_4_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.EditVE_7_4_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.Label_5_Pozostale_rozchody = new KMPRuntime.UI.WideLabel();
      this.EditVE_4_5_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.EditVE_7_5_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.Label_6_Stan_nakoniec_roku = new KMPRuntime.UI.WideLabel();
      this.EditVE_4_6_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.EditVE_7_6_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.Label_7_Naklady_na_nowe_obiekty = new KMPRuntime.UI.WideLabel();
      this.EditVE_4_7_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.EditVE_7_7_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.Label_8_Naklady_na_uzywane_sr_trwale = new KMPRuntime.UI.WideLabel();
      this.EditVE_4_8_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.EditVE_7_8_S_Kwota = new KMPRuntime.UI.NumberEditor();
      this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
      this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
      this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();
      // 
      // LabelU_Z_U_P_E_L_N_I_J
      // 
      this.LabelU_Z_U_P_E_L_N_I_J.AllowBreak = true;
      this.LabelU_Z_U_P_E_L_N_I_J.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelU_Z_U_P_E_L_N_I_J.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelU_Z_U_P_E_L_N_I_J.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelU_Z_U_P_E_L_N_I_J.Location = new System.Drawing.Point(115, 0);
      this.LabelU_Z_U_P_E_L_N_I_J.Name = "LabelU_Z_U_P_E_L_N_I_J";
      this.LabelU_Z_U_P_E_L_N_I_J.Size = new System.Drawing.Size(89, 13);
      this.LabelU_Z_U_P_E_L_N_I_J.TabIndex = 0;
      this.LabelU_Z_U_P_E_L_N_I_J.TabStop = false;
      this.LabelU_Z_U_P_E_L_N_I_J.Text = "U Z U P E Ł N I J";
      // 
      // LabelD_A_N_E
      // 
      this.LabelD_A_N_E.AllowBreak = true;
      this.LabelD_A_N_E.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelD_A_N_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelD_A_N_E.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelD_A_N_E.Location = new System.Drawing.Point(215, 0);
      this.LabelD_A_N_E.Name = "LabelD_A_N_E";
      this.LabelD_A_N_E.Size = new System.Drawing.Size(44, 13);
      this.LabelD_A_N_E.TabIndex = 0;
      this.LabelD_A_N_E.TabStop = false;
      this.LabelD_A_N_E.Text = "D A N E";
      // 
      // LabelDZIAL_I
      // 
      this.LabelDZIAL_I.AllowBreak = true;
      this.LabelDZIAL_I.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelDZIAL_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelDZIAL_I.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelDZIAL_I.Location = new System.Drawing.Point(260, 0);
      this.LabelDZIAL_I.Name = "LabelDZIAL_I";
      this.LabelDZIAL_I.Size = new System.Drawing.Size(49, 13);
      this.LabelDZIAL_I.TabIndex = 0;
      this.LabelDZIAL_I.TabStop = false;
      this.LabelDZIAL_I.Text = "(DZIAŁ I)";
      // 
      // LabelPodaj_brakujace_dane
      // 
      this.LabelPodaj_brakujace_dane.AllowBreak = true;
      this.LabelPodaj_brakujace_dane.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelPodaj_brakujace_dane.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelPodaj_brakujace_dane.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelPodaj_brakujace_dane.Location = new System.Drawing.Point(15, 26);
      this.LabelPodaj_brakujace_dane.Name = "LabelPodaj_brakujace_dane";
      this.LabelPodaj_brakujace_dane.Size = new System.Drawing.Size(109, 13);
      this.LabelPodaj_brakujace_dane.TabIndex = 0;
      this.LabelPodaj_brakujace_dane.TabStop = false;
      this.LabelPodaj_brakujace_dane.Text = "Podaj brakujące dane";
      // 
      // Labelw_zlotowkach
      // 
      this.Labelw_zlotowkach.AllowBreak = true;
      this.Labelw_zlotowkach.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Labelw_zlotowkach.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Labelw_zlotowkach.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Labelw_zlotowkach.Location = new System.Drawing.Point(120, 26);
      this.Labelw_zlotowkach.Name = "Labelw_zlotowkach";
      this.Labelw_zlotowkach.Size = new System.Drawing.Size(72, 13);
      this.Labelw_zlotowkach.TabIndex = 0;
      this.Labelw_zlotowkach.TabStop = false;
      this.Labelw_zlotowkach.Text = "w złotówkach";
      // 
      // EditEmpty_Name
      // 
      this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name.Enabled = false;
      this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name.Location = new System.Drawing.Point(15, 39);
      this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.EditEmpty_Name.Name = "EditEmpty_Name";
      this.EditEmpty_Name.ReadOnly = true;
      this.EditEmpty_Name.Size = new System.Drawing.Size(455, 15);
      this.EditEmpty_Name.TabStop = false;
      this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
      this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
      // 
      // LabelDzial_1
      // 
      this.LabelDzial_1.AllowBreak = true;
      this.LabelDzial_1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelDzial_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelDzial_1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelDzial_1.Location = new System.Drawing.Point(15, 52);
      this.LabelDzial_1.Name = "LabelDzial_1";
      this.LabelDzial_1.Size = new System.Drawing.Size(39, 13);
      this.LabelDzial_1.TabIndex = 0;
      this.LabelDzial_1.TabStop = false;
      this.LabelDzial_1.Text = "Dział 1";
      // 
      // LabelKolumna_sprawozdania
      // 
      this.LabelKolumna_sprawozdania.AllowBreak = true;
      this.LabelKolumna_sprawozdania.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelKolumna_sprawozdania.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelKolumna_sprawozdania.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelKolumna_sprawozdania.Location = new System.Drawing.Point(20, 65);
      this.LabelKolumna_sprawozdania.Name = "LabelKolumna_sprawozdania";
      this.LabelKolumna_sprawozdania.Size = new System.Drawing.Size(114, 13);
      this.LabelKolumna_sprawozdania.TabIndex = 0;
      this.LabelKolumna_sprawozdania.TabStop = false;
      this.LabelKolumna_sprawozdania.Text = "Kolumna sprawozdania";
      // 
      // LabelWiersz_04
      // 
      this.LabelWiersz_04.AllowBreak = true;
      this.LabelWiersz_04.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelWiersz_04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelWiersz_04.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelWiersz_04.Location = new System.Drawing.Point(185, 65);
      this.LabelWiersz_04.Name = "LabelWiersz_04";
      this.LabelWiersz_04.Size = new System.Drawing.Size(55, 13);
      this.LabelWiersz_04.TabIndex = 0;
      this.LabelWiersz_04.TabStop = false;
      this.LabelWiersz_04.Text = "Wiersz 04:";
      // 
      // LabelWiersz_07
      // 
      this.LabelWiersz_07.AllowBreak = true;
      this.LabelWiersz_07.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelWiersz_07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelWiersz_07.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelWiersz_07.Location = new System.Drawing.Point(335, 65);
      this.LabelWiersz_07.Name = "LabelWiersz_07";
      this.LabelWiersz_07.Size = new System.Drawing.Size(55, 13);
      this.LabelWiersz_07.TabIndex = 0;
      this.LabelWiersz_07.TabStop = false;
      this.LabelWiersz_07.Text = "Wiersz 07:";
      // 
      // LabelF_03
      // 
      this.LabelF_03.AllowBreak = true;
      this.LabelF_03.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelF_03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelF_03.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelF_03.Location = new System.Drawing.Point(20, 78);
      this.LabelF_03.Name = "LabelF_03";
      this.LabelF_03.Size = new System.Drawing.Size(26, 13);
      this.LabelF_03.TabIndex = 0;
      this.LabelF_03.TabStop = false;
      this.LabelF_03.Text = "F-03";
      // 
      // LabelPrawo_wieczystego
      // 
      this.LabelPrawo_wieczystego.AllowBreak = true;
      this.LabelPrawo_wieczystego.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelPrawo_wieczystego.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelPrawo_wieczystego.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelPrawo_wieczystego.Location = new System.Drawing.Point(185, 78);
      this.LabelPrawo_wieczystego.Name = "LabelPrawo_wieczystego";
      this.LabelPrawo_wieczystego.Size = new System.Drawing.Size(96, 13);
      this.LabelPrawo_wieczystego.TabIndex = 0;
      this.LabelPrawo_wieczystego.TabStop = false;
      this.LabelPrawo_wieczystego.Text = "Prawo wieczystego";
      // 
      // LabelSpoldzielcze_wlasnosciowe
      // 
      this.LabelSpoldzielcze_wlasnosciowe.AllowBreak = true;
      this.LabelSpoldzielcze_wlasnosciowe.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelSpoldzielcze_wlasnosciowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelSpoldzielcze_wlasnosciowe.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelSpoldzielcze_wlasnosciowe.Location = new System.Drawing.Point(335, 78);
      this.LabelSpoldzielcze_wlasnosciowe.Name = "LabelSpoldzielcze_wlasnosciowe";
      this.LabelSpoldzielcze_wlasnosciowe.Size = new System.Drawing.Size(138, 13);
      this.LabelSpoldzielcze_wlasnosciowe.TabIndex = 0;
      this.LabelSpoldzielcze_wlasnosciowe.TabStop = false;
      this.LabelSpoldzielcze_wlasnosciowe.Text = "Spółdzielcze własnościowe";
      // 
      // Labeluzytkowania_gruntu
      // 
      this.Labeluzytkowania_gruntu.AllowBreak = true;
      this.Labeluzytkowania_gruntu.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Labeluzytkowania_gruntu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Labeluzytkowania_gruntu.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Labeluzytkowania_gruntu.Location = new System.Drawing.Point(185, 91);
      this.Labeluzytkowania_gruntu.Name = "Labeluzytkowania_gruntu";
      this.Labeluzytkowania_gruntu.Size = new System.Drawing.Size(100, 13);
      this.Labeluzytkowania_gruntu.TabIndex = 0;
      this.Labeluzytkowania_gruntu.TabStop = false;
      this.Labeluzytkowania_gruntu.Text = "użytkowania gruntu";
      // 
      // Labelprawo_do_lokalu
      // 
      this.Labelprawo_do_lokalu.AllowBreak = true;
      this.Labelprawo_do_lokalu.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Labelprawo_do_lokalu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Labelprawo_do_lokalu.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Labelprawo_do_lokalu.Location = new System.Drawing.Point(335, 91);
      this.Labelprawo_do_lokalu.Name = "Labelprawo_do_lokalu";
      this.Labelprawo_do_lokalu.Size = new System.Drawing.Size(80, 13);
      this.Labelprawo_do_lokalu.TabIndex = 0;
      this.Labelprawo_do_lokalu.TabStop = false;
      this.Labelprawo_do_lokalu.Text = "prawo do lokalu";
      // 
      // Label_1_stan_na_poczatek_roku
      // 
      this.Label_1_stan_na_poczatek_roku.AllowBreak = true;
      this.Label_1_stan_na_poczatek_roku.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Label_1_stan_na_poczatek_roku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Label_1_stan_na_poczatek_roku.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Label_1_stan_na_poczatek_roku.Location = new System.Drawing.Point(20, 130);
      this.Label_1_stan_na_poczatek_roku.Name = "Label_1_stan_na_poczatek_roku";
      this.Label_1_stan_na_poczatek_roku.Size = new System.Drawing.Size(122, 13);
      this.Label_1_stan_na_poczatek_roku.TabIndex = 0;
      this.Label_1_stan_na_poczatek_roku.TabStop = false;
      this.Label_1_stan_na_poczatek_roku.Text = "1. stan na początek roku";
      // 
      // EditVE_4_1_S_Kwota
      // 
      this.EditVE_4_1_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_4_1_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_4_1_S_Kwota.DecimalPlaces = 2;
      this.EditVE_4_1_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_4_1_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_4_1_S_Kwota.Location = new System.Drawing.Point(200, 130);
      this.EditVE_4_1_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_4_1_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_4_1_S_Kwota.Name = "EditVE_4_1_S_Kwota";
      this.EditVE_4_1_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_4_1_S_Kwota.TabIndex = 1;
      this.EditVE_4_1_S_Kwota.TabStop = true;
      this.EditVE_4_1_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_4_1_S_Kwota.ThousandsSeparator = true;
      this.EditVE_4_1_S_Kwota.Enter += new System.EventHandler(this.EditVE_4_1_S_Kwota_Enter);
      this.EditVE_4_1_S_Kwota.Validated += new System.EventHandler(this.EditVE_4_1_S_Kwota_Validated);
      // 
      // EditVE_7_1_S_Kwota
      // 
      this.EditVE_7_1_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_7_1_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_7_1_S_Kwota.DecimalPlaces = 2;
      this.EditVE_7_1_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_7_1_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_7_1_S_Kwota.Location = new System.Drawing.Point(345, 130);
      this.EditVE_7_1_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_7_1_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_7_1_S_Kwota.Name = "EditVE_7_1_S_Kwota";
      this.EditVE_7_1_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_7_1_S_Kwota.TabIndex = 9;
      this.EditVE_7_1_S_Kwota.TabStop = true;
      this.EditVE_7_1_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_7_1_S_Kwota.ThousandsSeparator = true;
      this.EditVE_7_1_S_Kwota.Enter += new System.EventHandler(this.EditVE_7_1_S_Kwota_Enter);
      this.EditVE_7_1_S_Kwota.Validated += new System.EventHandler(this.EditVE_7_1_S_Kwota_Validated);
      // 
      // Label_2_wzrost_wartosci_z_tyt_innego
      // 
      this.Label_2_wzrost_wartosci_z_tyt_innego.AllowBreak = true;
      this.Label_2_wzrost_wartosci_z_tyt_innego.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Label_2_wzrost_wartosci_z_tyt_innego.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Label_2_wzrost_wartosci_z_tyt_innego.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Label_2_wzrost_wartosci_z_tyt_innego.Location = new System.Drawing.Point(20, 143);
      this.Label_2_wzrost_wartosci_z_tyt_innego.Name = "Label_2_wzrost_wartosci_z_tyt_innego";
      this.Label_2_wzrost_wartosci_z_tyt_innego.Size = new System.Drawing.Size(146, 13);
      this.Label_2_wzrost_wartosci_z_tyt_innego.TabIndex = 0;
      this.Label_2_wzrost_wartosci_z_tyt_innego.TabStop = false;
      this.Label_2_wzrost_wartosci_z_tyt_innego.Text = "2. wzrost wartości z tyt.innego";
      // 
      // Labelniz_budowa_zakup_ulepszenie
      // 
      this.Labelniz_budowa_zakup_ulepszenie.AllowBreak = true;
      this.Labelniz_budowa_zakup_ulepszenie.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Labelniz_budowa_zakup_ulepszenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Labelniz_budowa_zakup_ulepszenie.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Labelniz_budowa_zakup_ulepszenie.Location = new System.Drawing.Point(35, 156);
      this.Labelniz_budowa_zakup_ulepszenie.Name = "Labelniz_budowa_zakup_ulepszenie";
      this.Labelniz_budowa_zakup_ulepszenie.Size = new System.Drawing.Size(150, 13);
      this.Labelniz_budowa_zakup_ulepszenie.TabIndex = 0;
      this.Labelniz_budowa_zakup_ulepszenie.TabStop = false;
      this.Labelniz_budowa_zakup_ulepszenie.Text = "niż budowa, zakup, ulepszenie";
      // 
      // EditVE_4_2_S_Kwota
      // 
      this.EditVE_4_2_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_4_2_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_4_2_S_Kwota.DecimalPlaces = 2;
      this.EditVE_4_2_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_4_2_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_4_2_S_Kwota.Location = new System.Drawing.Point(200, 156);
      this.EditVE_4_2_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_4_2_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_4_2_S_Kwota.Name = "EditVE_4_2_S_Kwota";
      this.EditVE_4_2_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_4_2_S_Kwota.TabIndex = 2;
      this.EditVE_4_2_S_Kwota.TabStop = true;
      this.EditVE_4_2_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_4_2_S_Kwota.ThousandsSeparator = true;
      this.EditVE_4_2_S_Kwota.Enter += new System.EventHandler(this.EditVE_4_2_S_Kwota_Enter);
      this.EditVE_4_2_S_Kwota.Validated += new System.EventHandler(this.EditVE_4_2_S_Kwota_Validated);
      // 
      // EditVE_7_2_S_Kwota
      // 
      this.EditVE_7_2_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_7_2_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_7_2_S_Kwota.DecimalPlaces = 2;
      this.EditVE_7_2_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_7_2_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_7_2_S_Kwota.Location = new System.Drawing.Point(345, 156);
      this.EditVE_7_2_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_7_2_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_7_2_S_Kwota.Name = "EditVE_7_2_S_Kwota";
      this.EditVE_7_2_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_7_2_S_Kwota.TabIndex = 10;
      this.EditVE_7_2_S_Kwota.TabStop = true;
      this.EditVE_7_2_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_7_2_S_Kwota.ThousandsSeparator = true;
      this.EditVE_7_2_S_Kwota.Enter += new System.EventHandler(this.EditVE_7_2_S_Kwota_Enter);
      this.EditVE_7_2_S_Kwota.Validated += new System.EventHandler(this.EditVE_7_2_S_Kwota_Validated);
      // 
      // Label_3_Likwidacja
      // 
      this.Label_3_Likwidacja.AllowBreak = true;
      this.Label_3_Likwidacja.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Label_3_Likwidacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Label_3_Likwidacja.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Label_3_Likwidacja.Location = new System.Drawing.Point(20, 182);
      this.Label_3_Likwidacja.Name = "Label_3_Likwidacja";
      this.Label_3_Likwidacja.Size = new System.Drawing.Size(68, 13);
      this.Label_3_Likwidacja.TabIndex = 0;
      this.Label_3_Likwidacja.TabStop = false;
      this.Label_3_Likwidacja.Text = "3. Likwidacja";
      // 
      // EditVE_4_3_S_Kwota
      // 
      this.EditVE_4_3_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_4_3_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_4_3_S_Kwota.DecimalPlaces = 2;
      this.EditVE_4_3_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_4_3_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_4_3_S_Kwota.Location = new System.Drawing.Point(200, 182);
      this.EditVE_4_3_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_4_3_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_4_3_S_Kwota.Name = "EditVE_4_3_S_Kwota";
      this.EditVE_4_3_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_4_3_S_Kwota.TabIndex = 3;
      this.EditVE_4_3_S_Kwota.TabStop = true;
      this.EditVE_4_3_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_4_3_S_Kwota.ThousandsSeparator = true;
      this.EditVE_4_3_S_Kwota.Enter += new System.EventHandler(this.EditVE_4_3_S_Kwota_Enter);
      this.EditVE_4_3_S_Kwota.Validated += new System.EventHandler(this.EditVE_4_3_S_Kwota_Validated);
      // 
      // EditVE_7_3_S_Kwota
      // 
      this.EditVE_7_3_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_7_3_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_7_3_S_Kwota.DecimalPlaces = 2;
      this.EditVE_7_3_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_7_3_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_7_3_S_Kwota.Location = new System.Drawing.Point(345, 182);
      this.EditVE_7_3_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_7_3_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_7_3_S_Kwota.Name = "EditVE_7_3_S_Kwota";
      this.EditVE_7_3_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_7_3_S_Kwota.TabIndex = 11;
      this.EditVE_7_3_S_Kwota.TabStop = true;
      this.EditVE_7_3_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_7_3_S_Kwota.ThousandsSeparator = true;
      this.EditVE_7_3_S_Kwota.Enter += new System.EventHandler(this.EditVE_7_3_S_Kwota_Enter);
      this.EditVE_7_3_S_Kwota.Validated += new System.EventHandler(this.EditVE_7_3_S_Kwota_Validated);
      // 
      // Label_4_Sprzedaz
      // 
      this.Label_4_Sprzedaz.AllowBreak = true;
      this.Label_4_Sprzedaz.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Label_4_Sprzedaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Label_4_Sprzedaz.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Label_4_Sprzedaz.Location = new System.Drawing.Point(20, 208);
      this.Label_4_Sprzedaz.Name = "Label_4_Sprzedaz";
      this.Label_4_Sprzedaz.Size = new System.Drawing.Size(61, 13);
      this.Label_4_Sprzedaz.TabIndex = 0;
      this.Label_4_Sprzedaz.TabStop = false;
      this.Label_4_Sprzedaz.Text = "4. Sprzedaż";
      // 
      // EditVE_4_4_S_Kwota
      // 
      this.EditVE_4_4_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_4_4_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_4_4_S_Kwota.DecimalPlaces = 2;
      this.EditVE_4_4_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_4_4_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_4_4_S_Kwota.Location = new System.Drawing.Point(200, 208);
      this.EditVE_4_4_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_4_4_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_4_4_S_Kwota.Name = "EditVE_4_4_S_Kwota";
      this.EditVE_4_4_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_4_4_S_Kwota.TabIndex = 4;
      this.EditVE_4_4_S_Kwota.TabStop = true;
      this.EditVE_4_4_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_4_4_S_Kwota.ThousandsSeparator = true;
      this.EditVE_4_4_S_Kwota.Enter += new System.EventHandler(this.EditVE_4_4_S_Kwota_Enter);
      this.EditVE_4_4_S_Kwota.Validated += new System.EventHandler(this.EditVE_4_4_S_Kwota_Validated);
      // 
      // EditVE_7_4_S_Kwota
      // 
      this.EditVE_7_4_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_7_4_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_7_4_S_Kwota.DecimalPlaces = 2;
      this.EditVE_7_4_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_7_4_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_7_4_S_Kwota.Location = new System.Drawing.Point(345, 208);
      this.EditVE_7_4_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_7_4_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_7_4_S_Kwota.Name = "EditVE_7_4_S_Kwota";
      this.EditVE_7_4_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_7_4_S_Kwota.TabIndex = 12;
      this.EditVE_7_4_S_Kwota.TabStop = true;
      this.EditVE_7_4_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_7_4_S_Kwota.ThousandsSeparator = true;
      this.EditVE_7_4_S_Kwota.Enter += new System.EventHandler(this.EditVE_7_4_S_Kwota_Enter);
      this.EditVE_7_4_S_Kwota.Validated += new System.EventHandler(this.EditVE_7_4_S_Kwota_Validated);
      // 
      // Label_5_Pozostale_rozchody
      // 
      this.Label_5_Pozostale_rozchody.AllowBreak = true;
      this.Label_5_Pozostale_rozchody.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Label_5_Pozostale_rozchody.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Label_5_Pozostale_rozchody.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Label_5_Pozostale_rozchody.Location = new System.Drawing.Point(20, 234);
      this.Label_5_Pozostale_rozchody.Name = "Label_5_Pozostale_rozchody";
      this.Label_5_Pozostale_rozchody.Size = new System.Drawing.Size(111, 13);
      this.Label_5_Pozostale_rozchody.TabIndex = 0;
      this.Label_5_Pozostale_rozchody.TabStop = false;
      this.Label_5_Pozostale_rozchody.Text = "5. Pozostałe rozchody";
      // 
      // EditVE_4_5_S_Kwota
      // 
      this.EditVE_4_5_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_4_5_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_4_5_S_Kwota.DecimalPlaces = 2;
      this.EditVE_4_5_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_4_5_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_4_5_S_Kwota.Location = new System.Drawing.Point(200, 234);
      this.EditVE_4_5_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_4_5_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_4_5_S_Kwota.Name = "EditVE_4_5_S_Kwota";
      this.EditVE_4_5_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_4_5_S_Kwota.TabIndex = 5;
      this.EditVE_4_5_S_Kwota.TabStop = true;
      this.EditVE_4_5_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_4_5_S_Kwota.ThousandsSeparator = true;
      this.EditVE_4_5_S_Kwota.Enter += new System.EventHandler(this.EditVE_4_5_S_Kwota_Enter);
      this.EditVE_4_5_S_Kwota.Validated += new System.EventHandler(this.EditVE_4_5_S_Kwota_Validated);
      // 
      // EditVE_7_5_S_Kwota
      // 
      this.EditVE_7_5_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_7_5_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_7_5_S_Kwota.DecimalPlaces = 2;
      this.EditVE_7_5_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_7_5_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_7_5_S_Kwota.Location = new System.Drawing.Point(345, 234);
      this.EditVE_7_5_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_7_5_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_7_5_S_Kwota.Name = "EditVE_7_5_S_Kwota";
      this.EditVE_7_5_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_7_5_S_Kwota.TabIndex = 13;
      this.EditVE_7_5_S_Kwota.TabStop = true;
      this.EditVE_7_5_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_7_5_S_Kwota.ThousandsSeparator = true;
      this.EditVE_7_5_S_Kwota.Enter += new System.EventHandler(this.EditVE_7_5_S_Kwota_Enter);
      this.EditVE_7_5_S_Kwota.Validated += new System.EventHandler(this.EditVE_7_5_S_Kwota_Validated);
      // 
      // Label_6_Stan_nakoniec_roku
      // 
      this.Label_6_Stan_nakoniec_roku.AllowBreak = true;
      this.Label_6_Stan_nakoniec_roku.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Label_6_Stan_nakoniec_roku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Label_6_Stan_nakoniec_roku.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Label_6_Stan_nakoniec_roku.Location = new System.Drawing.Point(20, 260);
      this.Label_6_Stan_nakoniec_roku.Name = "Label_6_Stan_nakoniec_roku";
      this.Label_6_Stan_nakoniec_roku.Size = new System.Drawing.Size(110, 13);
      this.Label_6_Stan_nakoniec_roku.TabIndex = 0;
      this.Label_6_Stan_nakoniec_roku.TabStop = false;
      this.Label_6_Stan_nakoniec_roku.Text = "6. Stan nakoniec roku";
      // 
      // EditVE_4_6_S_Kwota
      // 
      this.EditVE_4_6_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_4_6_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_4_6_S_Kwota.DecimalPlaces = 2;
      this.EditVE_4_6_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_4_6_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_4_6_S_Kwota.Location = new System.Drawing.Point(200, 260);
      this.EditVE_4_6_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_4_6_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_4_6_S_Kwota.Name = "EditVE_4_6_S_Kwota";
      this.EditVE_4_6_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_4_6_S_Kwota.TabIndex = 6;
      this.EditVE_4_6_S_Kwota.TabStop = true;
      this.EditVE_4_6_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_4_6_S_Kwota.ThousandsSeparator = true;
      this.EditVE_4_6_S_Kwota.Enter += new System.EventHandler(this.EditVE_4_6_S_Kwota_Enter);
      this.EditVE_4_6_S_Kwota.Validated += new System.EventHandler(this.EditVE_4_6_S_Kwota_Validated);
      // 
      // EditVE_7_6_S_Kwota
      // 
      this.EditVE_7_6_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_7_6_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_7_6_S_Kwota.DecimalPlaces = 2;
      this.EditVE_7_6_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_7_6_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_7_6_S_Kwota.Location = new System.Drawing.Point(345, 260);
      this.EditVE_7_6_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_7_6_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_7_6_S_Kwota.Name = "EditVE_7_6_S_Kwota";
      this.EditVE_7_6_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_7_6_S_Kwota.TabIndex = 14;
      this.EditVE_7_6_S_Kwota.TabStop = true;
      this.EditVE_7_6_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_7_6_S_Kwota.ThousandsSeparator = true;
      this.EditVE_7_6_S_Kwota.Enter += new System.EventHandler(this.EditVE_7_6_S_Kwota_Enter);
      this.EditVE_7_6_S_Kwota.Validated += new System.EventHandler(this.EditVE_7_6_S_Kwota_Validated);
      // 
      // Label_7_Naklady_na_nowe_obiekty
      // 
      this.Label_7_Naklady_na_nowe_obiekty.AllowBreak = true;
      this.Label_7_Naklady_na_nowe_obiekty.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Label_7_Naklady_na_nowe_obiekty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Label_7_Naklady_na_nowe_obiekty.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Label_7_Naklady_na_nowe_obiekty.Location = new System.Drawing.Point(20, 286);
      this.Label_7_Naklady_na_nowe_obiekty.Name = "Label_7_Naklady_na_nowe_obiekty";
      this.Label_7_Naklady_na_nowe_obiekty.Size = new System.Drawing.Size(139, 13);
      this.Label_7_Naklady_na_nowe_obiekty.TabIndex = 0;
      this.Label_7_Naklady_na_nowe_obiekty.TabStop = false;
      this.Label_7_Naklady_na_nowe_obiekty.Text = "7. Nakłady na nowe obiekty";
      // 
      // EditVE_4_7_S_Kwota
      // 
      this.EditVE_4_7_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_4_7_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_4_7_S_Kwota.DecimalPlaces = 2;
      this.EditVE_4_7_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_4_7_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_4_7_S_Kwota.Location = new System.Drawing.Point(200, 286);
      this.EditVE_4_7_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_4_7_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_4_7_S_Kwota.Name = "EditVE_4_7_S_Kwota";
      this.EditVE_4_7_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_4_7_S_Kwota.TabIndex = 7;
      this.EditVE_4_7_S_Kwota.TabStop = true;
      this.EditVE_4_7_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_4_7_S_Kwota.ThousandsSeparator = true;
      this.EditVE_4_7_S_Kwota.Enter += new System.EventHandler(this.EditVE_4_7_S_Kwota_Enter);
      this.EditVE_4_7_S_Kwota.Validated += new System.EventHandler(this.EditVE_4_7_S_Kwota_Validated);
      // 
      // EditVE_7_7_S_Kwota
      // 
      this.EditVE_7_7_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_7_7_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_7_7_S_Kwota.DecimalPlaces = 2;
      this.EditVE_7_7_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_7_7_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_7_7_S_Kwota.Location = new System.Drawing.Point(345, 286);
      this.EditVE_7_7_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_7_7_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_7_7_S_Kwota.Name = "EditVE_7_7_S_Kwota";
      this.EditVE_7_7_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_7_7_S_Kwota.TabIndex = 15;
      this.EditVE_7_7_S_Kwota.TabStop = true;
      this.EditVE_7_7_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_7_7_S_Kwota.ThousandsSeparator = true;
      this.EditVE_7_7_S_Kwota.Enter += new System.EventHandler(this.EditVE_7_7_S_Kwota_Enter);
      this.EditVE_7_7_S_Kwota.Validated += new System.EventHandler(this.EditVE_7_7_S_Kwota_Validated);
      // 
      // Label_8_Naklady_na_uzywane_sr_trwale
      // 
      this.Label_8_Naklady_na_uzywane_sr_trwale.AllowBreak = true;
      this.Label_8_Naklady_na_uzywane_sr_trwale.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Label_8_Naklady_na_uzywane_sr_trwale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Label_8_Naklady_na_uzywane_sr_trwale.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Label_8_Naklady_na_uzywane_sr_trwale.Location = new System.Drawing.Point(20, 312);
      this.Label_8_Naklady_na_uzywane_sr_trwale.Name = "Label_8_Naklady_na_uzywane_sr_trwale";
      this.Label_8_Naklady_na_uzywane_sr_trwale.Size = new System.Drawing.Size(162, 13);
      this.Label_8_Naklady_na_uzywane_sr_trwale.TabIndex = 0;
      this.Label_8_Naklady_na_uzywane_sr_trwale.TabStop = false;
      this.Label_8_Naklady_na_uzywane_sr_trwale.Text = "8. Nakłady na używane śr.trwałe";
      // 
      // EditVE_4_8_S_Kwota
      // 
      this.EditVE_4_8_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_4_8_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_4_8_S_Kwota.DecimalPlaces = 2;
      this.EditVE_4_8_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_4_8_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_4_8_S_Kwota.Location = new System.Drawing.Point(200, 312);
      this.EditVE_4_8_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_4_8_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_4_8_S_Kwota.Name = "EditVE_4_8_S_Kwota";
      this.EditVE_4_8_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_4_8_S_Kwota.TabIndex = 8;
      this.EditVE_4_8_S_Kwota.TabStop = true;
      this.EditVE_4_8_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_4_8_S_Kwota.ThousandsSeparator = true;
      this.EditVE_4_8_S_Kwota.Enter += new System.EventHandler(this.EditVE_4_8_S_Kwota_Enter);
      this.EditVE_4_8_S_Kwota.Validated += new System.EventHandler(this.EditVE_4_8_S_Kwota_Validated);
      // 
      // EditVE_7_8_S_Kwota
      // 
      this.EditVE_7_8_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditVE_7_8_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditVE_7_8_S_Kwota.DecimalPlaces = 2;
      this.EditVE_7_8_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditVE_7_8_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditVE_7_8_S_Kwota.Location = new System.Drawing.Point(345, 312);
      this.EditVE_7_8_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EditVE_7_8_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EditVE_7_8_S_Kwota.Name = "EditVE_7_8_S_Kwota";
      this.EditVE_7_8_S_Kwota.Size = new System.Drawing.Size(112, 15);
      this.EditVE_7_8_S_Kwota.TabIndex = 16;
      this.EditVE_7_8_S_Kwota.TabStop = true;
      this.EditVE_7_8_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditVE_7_8_S_Kwota.ThousandsSeparator = true;
      this.EditVE_7_8_S_Kwota.Enter += new System.EventHandler(this.EditVE_7_8_S_Kwota_Enter);
      this.EditVE_7_8_S_Kwota.Validated += new System.EventHandler(this.EditVE_7_8_S_Kwota_Validated);
      // 
      // ButtonO_K_
      // 
      this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonO_K_.Location = new System.Drawing.Point(245, 351);
      this.ButtonO_K_.Name = "ButtonO_K_";
      this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
      this.ButtonO_K_.TabIndex = 17;
      this.ButtonO_K_.Text = "&O.K.";
      this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
      this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
      this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
      // 
      // ButtonAnuluj
      // 
      this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonAnuluj.Location = new System.Drawing.Point(365, 351);
      this.ButtonAnuluj.Name = "ButtonAnuluj";
      this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
      this.ButtonAnuluj.TabIndex = 0;
      this.ButtonAnuluj.TabStop = false;
      this.ButtonAnuluj.Text = "&Anuluj";
      this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
      // 
      // recordFinalizeControl
      // 
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 20;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      // 
      // recordInitControl
      // 
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      // 
      // Wczytaj_1_1
      // 
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(478, 393);
      this.Controls.Add(this.ButtonAnuluj);
      this.Controls.Add(this.ButtonO_K_);
      this.Controls.Add(this.EditVE_7_8_S_Kwota);
      this.Controls.Add(this.EditVE_4_8_S_Kwota);
      this.Controls.Add(this.Label_8_Naklady_na_uzywane_sr_trwale);
      this.Controls.Add(this.EditVE_7_7_S_Kwota);
      this.Controls.Add(this.EditVE_4_7_S_Kwota);
      this.Controls.Add(this.Label_7_Naklady_na_nowe_obiekty);
      this.Controls.Add(this.EditVE_7_6_S_Kwota);
      this.Controls.Add(this.EditVE_4_6_S_Kwota);
      this.Controls.Add(this.Label_6_Stan_nakoniec_roku);
      this.Controls.Add(this.EditVE_7_5_S_Kwota);
      this.Controls.Add(this.EditVE_4_5_S_Kwota);
      this.Controls.Add(this.Label_5_Pozostale_rozchody);
      this.Controls.Add(this.EditVE_7_4_S_Kwota);
      this.Controls.Add(this.EditVE_4_4_S_Kwota);
      this.Controls.Add(this.Label_4_Sprzedaz);
      this.Controls.Add(this.EditVE_7_3_S_Kwota);
      this.Controls.Add(this.EditVE_4_3_S_Kwota);
      this.Controls.Add(this.Label_3_Likwidacja);
      this.Controls.Add(this.EditVE_7_2_S_Kwota);
      this.Controls.Add(this.EditVE_4_2_S_Kwota);
      this.Controls.Add(this.Labelniz_budowa_zakup_ulepszenie);
      this.Controls.Add(this.Label_2_wzrost_wartosci_z_tyt_innego);
      this.Controls.Add(this.EditVE_7_1_S_Kwota);
      this.Controls.Add(this.EditVE_4_1_S_Kwota);
      this.Controls.Add(this.Label_1_stan_na_poczatek_roku);
      this.Controls.Add(this.Labelprawo_do_lokalu);
      this.Controls.Add(this.Labeluzytkowania_gruntu);
      this.Controls.Add(this.LabelSpoldzielcze_wlasnosciowe);
      this.Controls.Add(this.LabelPrawo_wieczystego);
      this.Controls.Add(this.LabelF_03);
      this.Controls.Add(this.LabelWiersz_07);
      this.Controls.Add(this.LabelWiersz_04);
      this.Controls.Add(this.LabelKolumna_sprawozdania);
      this.Controls.Add(this.LabelDzial_1);
      this.Controls.Add(this.EditEmpty_Name);
      this.Controls.Add(this.Labelw_zlotowkach);
      this.Controls.Add(this.LabelPodaj_brakujace_dane);
      this.Controls.Add(this.LabelDZIAL_I);
      this.Controls.Add(this.LabelD_A_N_E);
      this.Controls.Add(this.LabelU_Z_U_P_E_L_N_I_J);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(202, 32);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "Wczytaj_1_1";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Wczytaj 1.1";
      this.Click += new System.EventHandler(this.Wczytaj_1_1_Click);
      this.Shown += new System.EventHandler(this.Wczytaj_1_1_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private void Wczytaj_1_1_Shown(object sender, EventArgs e)
    {
    }
#region CABE
    /// <summary>
    /// The designer-created controls. BindControls and the event handlers refer to these by name.
    /// </summary>
    public KMPRuntime.UI.WideLabel LabelU_Z_U_P_E_L_N_I_J;
    public KMPRuntime.UI.WideLabel LabelD_A_N_E;
    public KMPRuntime.UI.WideLabel LabelDZIAL_I;
    public KMPRuntime.UI.WideLabel LabelPodaj_brakujace_dane;
    public KMPRuntime.UI.WideLabel Labelw_zlotowkach;
    public KMPRuntime.UI.TextEditor EditEmpty_Name;
    public KMPRuntime.UI.WideLabel LabelDzial_1;
    public KMPRuntime.UI.WideLabel LabelKolumna_sprawozdania;
    public KMPRuntime.UI.WideLabel LabelWiersz_04;
    public KMPRuntime.UI.WideLabel LabelWiersz_07;
    public KMPRuntime.UI.WideLabel LabelF_03;
    public KMPRuntime.UI.WideLabel LabelPrawo_wieczystego;
    public KMPRuntime.UI.WideLabel LabelSpoldzielcze_wlasnosciowe;
    public KMPRuntime.UI.WideLabel Labeluzytkowania_gruntu;
    public KMPRuntime.UI.WideLabel Labelprawo_do_lokalu;
    public KMPRuntime.UI.WideLabel Label_1_stan_na_poczatek_roku;
    /// <summary>
    /// One NumberEditor per holder, with two decimal places. Its Validated handler is the only
    /// place where user input reaches VE_4_1.
    /// </summary>
    public KMPRuntime.UI.NumberEditor EditVE_4_1_S_Kwota;
    public KMPRuntime.UI.NumberEditor EditVE_7_1_S_Kwota;
    public KMPRuntime.UI.WideLabel Label_2_wzrost_wartosci_z_tyt_innego;
    public KMPRuntime.UI.WideLabel Labelniz_budowa_zakup_ulepszenie;
    public KMPRuntime.UI.NumberEditor EditVE_4_2_S_Kwota;
    public KMPRuntime.UI.NumberEditor EditVE_7_2_S_Kwota;
    public KMPRuntime.UI.WideLabel Label_3_Likwidacja;
    public KMPRuntime.UI.NumberEditor EditVE_4_3_S_Kwota;
    public KMPRuntime.UI.NumberEditor EditVE_7_3_S_Kwota;
    public KMPRuntime.UI.WideLabel Label_4_Sprzedaz;
    public KMPRuntime.UI.NumberEditor EditVE_4_4_S_Kwota;
    public KMPRuntime.UI.NumberEditor EditVE_7_4_S_Kwota;
    public KMPRuntime.UI.WideLabel Label_5_Pozostale_rozchody;
    public KMPRuntime.UI.NumberEditor EditVE_4_5_S_Kwota;
    public KMPRuntime.UI.NumberEditor EditVE_7_5_S_Kwota;
    public KMPRuntime.UI.WideLabel Label_6_Stan_nakoniec_roku;
    public KMPRuntime.UI.NumberEditor EditVE_4_6_S_Kwota;
    public KMPRuntime.UI.NumberEditor EditVE_7_6_S_Kwota;
    public KMPRuntime.UI.WideLabel Label_7_Naklady_na_nowe_obiekty;
    public KMPRuntime.UI.NumberEditor EditVE_4_7_S_Kwota;
    public KMPRuntime.UI.NumberEditor EditVE_7_7_S_Kwota;
    public KMPRuntime.UI.WideLabel Label_8_Naklady_na_uzywane_sr_trwale;
    public KMPRuntime.UI.NumberEditor EditVE_4_8_S_Kwota;
    public KMPRuntime.UI.NumberEditor EditVE_7_8_S_Kwota;
    /// <summary>
    /// Its Text is rewritten from vButtonOK on every bind, so any caption set in the designer is
    /// replaced.
    /// </summary>
    public KMPRuntime.UI.WideButton ButtonO_K_;
    public KMPRuntime.UI.WideButton ButtonAnuluj;
    /// <summary>
    /// Off-screen park control. RowInitialize hides it and PerformGUI shows it; ProcessKeys passes
    /// it to CanAcceptKeys.
    /// </summary>
    public KMPRuntime.UI.CursorParkControl recordInitControl;
    /// <summary>
    /// Off-screen control whose tab index marks the end of the record in PerformGUI.
    /// </summary>
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
#endregion
    }
  }
