/*
 * A modal edit dialog for one row of the parent Browse's tableDalrafenInw. TaskInitialize seeds
 * v_stan_spis, v_roznica and v_wartosc from that row, and the user may set v_stan_spis to 0 or 1.
 * Run builds an ExecutionControl whose flow calls PerformGUI as focus moves. PerformGUI derives
 * v_roznica and v_wartosc, the latter from the WPBrutto of a tableAMNKaSTra record matched on Rok,
 * Miesiac, KRST and NrInw. Keys, button clicks and user actions all go through the Keyboard buffer
 * that ProcessKeys drains. When the OK action has set vOK, TaskFinalize runs Zapis and writes the
 * new totals and the row keys into parent.parent before the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using ZenteNor.PlusAktualizacja_arkuszy_MENU;
using RalsaDex;
using ZenteNor.AllPrograms;
using ZenteNor.Const;
namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
  #region Class F5
  public class F5 : System.Windows.Forms.Form
  {
    #region Constants    
    /// <summary>
    /// Format strings handed to Language.Str, ValInt, ValBool and ZeroStr. They are used when text
    /// is converted to and from the matching property, and the virtual Format* getters expose them.
    /// </summary>
    private const string format_v_stan_spis = "#";
    private const string format_v_roznica = "#";
    private const string format_v_kontynuowac = "X";
    private const string format_vButtonOK = "XXXXXXX";
    #endregion
    
    #region Open/Close
    /// <summary>
    /// This constructor leaves parent null. TaskInitialize, TaskFinalize and DataInitialize all
    /// dereference parent, so a form meant to be Run must come from the Browse overload or Provide.
    /// </summary>
    public F5()
    {
      InitializeComponent();
      RegisterFields();
    }

    /// <summary>
    /// Sets parent before RegisterFields runs. Event handlers are only attached later, by Run.
    /// </summary>
    public F5(Browse parentControl)
    {
      InitializeComponent();
      this.parent = parentControl;
      RegisterFields();
    }
    #endregion

    #region Fields v_stan_spis
    /// <summary>
    /// Stays null until Run creates it. BindControls checks for null, so a property set before Run
    /// raises no redraw.
    /// </summary>
    public ExecutionControl executionControl;

    public virtual string Formatv_stan_spis
    {
      get
      {
        return format_v_stan_spis;
      }
    }

    /// <summary>
    /// Built in RegisterFields. Each registered entry exposes a getter, an event-raising setter, a
    /// raw setter into the backing field and a dirty-flag reader.
    /// </summary>
    public FieldStack reflect;

    public int field_v_stan_spis;
    public bool isDirty_v_stan_spis;
    public event EventHandler eventUpdate_v_stan_spis;
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_stan_spis
    {
      get
      {
        return this.field_v_stan_spis;
      }

      set
      {
        if (this.field_v_stan_spis != value)
        {
          this.field_v_stan_spis = value;

          this.isDirty_v_stan_spis = true;
          if (eventUpdate_v_stan_spis != null)
            eventUpdate_v_stan_spis(this, null);
        }
      }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_stan_spis_String
    {
      get
      {
        return Language.Str(v_stan_spis, format_v_stan_spis);
      }

      set
      {
        v_stan_spis = Language.ValInt(value, format_v_stan_spis, null, 0);
      }
    }
    #endregion

    #region Fields v_roznica

    public virtual string Formatv_roznica
    {
      get
      {
        return format_v_roznica;
      }
    }

    public int field_v_roznica;
    public bool isDirty_v_roznica;
    public event EventHandler eventUpdate_v_roznica;
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_roznica
    {
      get
      {
        return this.field_v_roznica;
      }

      set
      {
        if (this.field_v_roznica != value)
        {
          this.field_v_roznica = value;

          this.isDirty_v_roznica = true;
          if (eventUpdate_v_roznica != null)
            eventUpdate_v_roznica(this, null);
        }
      }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_roznica_String
    {
      get
      {
        return Language.Str(v_roznica, format_v_roznica);
      }

      set
      {
        v_roznica = Language.ValInt(value, format_v_roznica, null, 0);
      }
    }
    #endregion

    #region Fields v_wartosc
    /// <summary>
    /// Kept as its own object, and the property has no setter. Callers change S_Kwota on it, and
    /// its own eventUpdate_S_Kwota and isDirty_S_Kwota take part in binding and in dirty tracking.
    /// </summary>
    private DataS_Kwota data_v_wartosc = new DataS_Kwota();

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_wartosc
    {
      get
      {
        return this.data_v_wartosc;
      }
    }
    #endregion

    #region Fields v_kontynuowac
    public virtual string Formatv_kontynuowac
    {
      get
      {
        return format_v_kontynuowac;
      }
    }

    public bool field_v_kontynuowac;
    public bool isDirty_v_kontynuowac;
    public event EventHandler eventUpdate_v_kontynuowac;
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_kontynuowac
    {
      get
      {
        return this.field_v_kontynuowac;
      }

      set
      {
        if (this.field_v_kontynuowac != value)
        {
          this.field_v_kontynuowac = value;

          this.isDirty_v_kontynuowac = true;
          if (eventUpdate_v_kontynuowac != null)
            eventUpdate_v_kontynuowac(this, null);
        }
      }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_kontynuowac_String
    {
      get
      {
        return Language.Str(v_kontynuowac, format_v_kontynuowac);
      }

      set
      {
        v_kontynuowac = Language.ValBool(value, format_v_kontynuowac, null, false);
      }
    }
    #endregion

    #region Fields vButtonOK
    /// <summary>
    /// The backing field starts at the ZeroStr form of an empty string, so it is never null before
    /// the first assignment.
    /// </summary>
    public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);

    public bool isDirty_vButtonOK;
    public event EventHandler eventUpdate_vButtonOK;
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
        return this.field_vButtonOK;
      }

      set
      {
        if (this.field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))
        {
          this.field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);

          this.isDirty_vButtonOK = true;
          if (eventUpdate_vButtonOK != null)
            eventUpdate_vButtonOK(this, null);
        }
      }
    }
    #endregion

    #region Fields vOK
    /// <summary>
    /// Its Tak_Nie_P is set only by user action 20 from the OK button. TaskFinalize saves and
    /// updates the parent totals only when it is true.
    /// </summary>
    private DataTak_Nie_P data_vOK = new DataTak_Nie_P();

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataTak_Nie_P vOK
    {
      get
      {
        return this.data_vOK;
      }
    }
    
    #endregion

    #region Table parameters
    /// <summary>
    /// The calling Browse. Its tableDalrafenInw holds the edited row, and its own parent holds the
    /// totals and v_rok and v_mies that this form reads and writes.
    /// </summary>
    [ParentProgram(false, true)]
    public Browse parent;

    /// <summary>
    /// Filled by DataInitialize with at most one record matched on the four key columns. PerformGUI
    /// reads its WPBrutto, and RowFinalize writes it back.
    /// </summary>
    public TableAMNKaSTra tableAMNKaSTraLink10 = new TableAMNKaSTra();
    #endregion

    #region Called programs
    /// <summary>
    /// Each called program stays null until first used. ProcessKeys, Terminate and CloseForm skip
    /// the null ones, and pass on keys, termination or close to the rest.
    /// </summary>
    public Zapis TaskZapis;
    public IiTN_decyzja ProgiTN_decyzja;
    public INacisnietoButtonOK ProgNacisnietoButtonOK;
    public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
    #endregion

    #region RegisterUpdateHandlers
    /// <summary>
    /// Every change to a bound value redraws the controls. This list must match
    /// UnregisterUpdateHandlers one for one, because DataInitialize and Terminate remove the
    /// handlers and a mismatch would stack duplicate handlers.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      eventUpdate_v_stan_spis += BindControls;
      eventUpdate_v_roznica += BindControls;
      v_wartosc.eventUpdate_S_Kwota += BindControls;
      eventUpdate_v_kontynuowac += BindControls;
      tableAMNKaSTraLink10.eventUpdate_Rok += BindControls;
      tableAMNKaSTraLink10.eventUpdate_Miesiac += BindControls;
      tableAMNKaSTraLink10.eventUpdate_KRST += BindControls;
      tableAMNKaSTraLink10.eventUpdate_NrInw += BindControls;
      tableAMNKaSTraLink10.eventUpdate_WPBrutto += BindControls;
      eventUpdate_vButtonOK += BindControls;
      vOK.eventUpdate_Tak_Nie_P += BindControls;
    }
    #endregion

    #region UnregisterUpdateHandlers
    /// <summary>
    /// Removes exactly the handlers added by RegisterUpdateHandlers. DataInitialize calls it before
    /// reading a record, so filling the table fields does not redraw once per field.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      eventUpdate_v_stan_spis -= BindControls;
      eventUpdate_v_roznica -= BindControls;
      v_wartosc.eventUpdate_S_Kwota -= BindControls;
      eventUpdate_v_kontynuowac -= BindControls;
      tableAMNKaSTraLink10.eventUpdate_Rok -= BindControls;
      tableAMNKaSTraLink10.eventUpdate_Miesiac -= BindControls;
      tableAMNKaSTraLink10.eventUpdate_KRST -= BindControls;
      tableAMNKaSTraLink10.eventUpdate_NrInw -= BindControls;
      tableAMNKaSTraLink10.eventUpdate_WPBrutto -= BindControls;
      eventUpdate_vButtonOK -= BindControls;
      vOK.eventUpdate_Tak_Nie_P -= BindControls;
    }
    #endregion

    #region RegisterFields
    /// <summary>
    /// Registers every bound value with the FieldStack under its display name. The raw-setter
    /// delegates write the backing field directly, so a value set that way raises no event and sets
    /// no dirty flag.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      reflect.Register("v-stan spis", null, typeof(int), 
        delegate() { return this.v_stan_spis;},
        delegate(Object val) { this.v_stan_spis = (int)val; },
        delegate(Object val) { this.field_v_stan_spis = (int)val; },
        delegate() { return isDirty_v_stan_spis; }
      );
      reflect.Register("v-roznica", null, typeof(int), 
        delegate() { return this.v_roznica;},
        delegate(Object val) { this.v_roznica = (int)val; },
        delegate(Object val) { this.field_v_roznica = (int)val; },
        delegate() { return isDirty_v_roznica; }
      );
      v_wartosc.Register(reflect, "v-wartosc");
      reflect.Register("v-kontynuowac", null, typeof(bool), 
        delegate() { return this.v_kontynuowac;},
        delegate(Object val) { this.v_kontynuowac = (bool)val; },
        delegate(Object val) { this.field_v_kontynuowac = (bool)val; },
        delegate() { return isDirty_v_kontynuowac; }
      );
      tableAMNKaSTraLink10.RegisterRok(this.reflect);
      tableAMNKaSTraLink10.RegisterMiesiac(this.reflect);
      tableAMNKaSTraLink10.RegisterKRST(this.reflect);
      tableAMNKaSTraLink10.RegisterNrInw(this.reflect);
      tableAMNKaSTraLink10.RegisterWPBrutto(this.reflect);
      reflect.Register("vButtonOK", null, typeof(string), 
        delegate() { return this.vButtonOK;},
        delegate(Object val) { this.vButtonOK = (string)val; },
        delegate(Object val) { this.field_vButtonOK = (string)val; },
        delegate() { return isDirty_vButtonOK; }
      );
      vOK.Register(this.reflect, "vOK");
    }
    #endregion

    #region ResetDirty/IsDirty
    /// <summary>
    /// Called by RowLoadData after a record is read, so that freshly loaded values do not count as
    /// user edits.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_v_stan_spis = false;
      isDirty_v_roznica = false;
      v_wartosc.isDirty_S_Kwota = false;
      isDirty_v_kontynuowac = false;
      isDirty_vButtonOK = false;
      vOK.isDirty_Tak_Nie_P = false;
      tableAMNKaSTraLink10.ResetDirty();
    }

    /// <summary>
    /// True if any single flag is set, including those inside v_wartosc, vOK and the table.
    /// Terminate and RowLoadData use it to decide whether RowFinalize must run.
    /// </summary>
    private bool IsDirty()
    {
      bool result = false;
      result |= isDirty_v_stan_spis;
      result |= isDirty_v_roznica;
      result |= v_wartosc.isDirty_S_Kwota;
      result |= isDirty_v_kontynuowac;
      result |= isDirty_vButtonOK;
      result |= vOK.isDirty_Tak_Nie_P;
      result |= tableAMNKaSTraLink10.IsDirty();
      return result;
    }
    #endregion

    #region Original code section 1
    /// <summary>
    /// Factory used by callers in place of the constructor. It always supplies a parent.
    /// </summary>
    public static F5 Provide(Browse parentControl)
    {
      return new F5(parentControl);
    }

    #endregion
                        
    #region TaskInitialize/TaskFinalize/RowInitialize/RowFinalize
    /// <summary>
    /// BindControls is switched off while values are set, so each setter's event does not redraw
    /// half-filled controls. It is switched back on at the end. InitializeForm runs this before
    /// InitDatabase.
    /// </summary>
    void TaskInitialize()
    {
      executionControl.BindControls = false;

      // Only when the parent row's PrzeTran flag is set does the user get the yes/no prompt. A
      // "no" queues Esc to leave the form. The values below are still copied, because the Esc is
      // handled later through the key buffer.
      if (parent.tableDalrafenInw.PrzeTran.Tak_Nie_P)
      {
        ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
        ProgiTN_decyzja.Run("Wygenerowano dokument rozchodu niedoboru.&Usuń ten dokument.&Aktualizować stan spisany?", v_kontynuowac);
        v_kontynuowac = ProgiTN_decyzja.Odpowiedz;
        ProcessKeys(true);
        if (!v_kontynuowac)
        {
          KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyEsc);
        }
      }

      v_stan_spis = parent.tableDalrafenInw.IloSp;
      v_roznica = parent.tableDalrafenInw.IloRoznica;
      v_wartosc.S_Kwota = parent.tableDalrafenInw.WarRoznica.S_Kwota;

      executionControl.BindControls = true;
    }

    /// <summary>
    /// The IsActive guard makes this run once. Terminate calls it, and it clears IsActive at the
    /// end, so a second Terminate path skips it.
    /// </summary>
    public virtual void TaskFinalize()
    {
      if (!executionControl.IsActive)
        return;

      // The stored-count total is shifted by the entered count less the stored IloSp, and then the
      // difference total is recomputed. For example, with v_Suma_StanSp 10, IloSp 0 and an entered
      // 1, the total becomes 11. With v_Suma_StanKs 12, v_Suma_Roznice becomes 12 - 11 = 1. The
      // row keys and the v_modyfikacja and v_daj_F5 flags are then handed to parent.parent, and
      // Esc is queued.
      if (vOK.Tak_Nie_P)
      {
        TaskZapis = Zapis.Provide(this);
        TaskZapis.Run();
        ProcessKeys(true);
        parent.parent.v_Suma_StanSp = parent.parent.v_Suma_StanSp + v_stan_spis - parent.tableDalrafenInw.IloSp;
        parent.parent.v_Suma_Roznice = parent.parent.v_Suma_StanKs - parent.parent.v_Suma_StanSp;
        // The old shortfall value of the row is taken off and the entered one added, as Licz_Sumy
        // sums the stored values. A total of 500 with a stored row value of 0 and an entered 120
        // becomes 500 - 0 + 120 = 620.
        parent.parent.v_Suma_WartRoznicy.S_Kwota = parent.parent.v_Suma_WartRoznicy.S_Kwota - parent.tableDalrafenInw.WarRoznica.S_Kwota + v_wartosc.S_Kwota;
        parent.parent.v_modyfikacja = true;
        parent.parent.v_Dalrafen = parent.tableDalrafenInw.NrDalrafen;
        parent.parent.v_LP = parent.tableDalrafenInw.LpDalrafen;
        parent.parent.v_Zak.SY_zakladu_Z = parent.tableDalrafenInw.SyZak.SY_zakladu_Z;
        parent.parent.v_StanKosz.Konto_anal_ = parent.tableDalrafenInw.SyStan.Konto_anal_;
        parent.parent.v_MatOdp.Konto_anal_ = parent.tableDalrafenInw.SyMod.Konto_anal_;
        parent.parent.v_KRST.KRST = parent.tableDalrafenInw.KRST.KRST;
        parent.parent.v_NrInw.S_Indeks = parent.tableDalrafenInw.NrInw.S_Indeks;
        parent.parent.v_daj_F5 = true;
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyEsc);
      }
      
      executionControl.IsActive = false;
    }

    /// <summary>
    /// Hides the record-start park control and clears FinalizeRecord, so that RowFinalize can run
    /// once for the newly loaded row.
    /// </summary>
    public virtual void RowInitialize()
    {
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      ProcessKeys(true);
    }

    /// <summary>
    /// FinalizeRecord makes this run at most once per row. Both update mode and create mode write
    /// the tableAMNKaSTra record back with Update.
    /// </summary>
    public virtual void RowFinalize()
    {
      if (executionControl.FinalizeRecord)
        return;

      executionControl.FinalizeRecord = true;
      ProcessKeys(true);

      if (executionControl.IsUpdateMode)
      {
        tableAMNKaSTraLink10.Update();
      }

      if (executionControl.IsCreateMode)
      {
        tableAMNKaSTraLink10.Update();
      }
    }
    #endregion
                
    #region UserActions
    /// <summary>
    /// Runs INacisnietoButtonOK with the current vOK and stores its RET_BylOK answer in vOK.
    /// TaskFinalize later reads that answer to decide whether to save.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_20()
    {
      ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
      ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
      vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
      ProcessKeys(true);
      
      ProcessKeys(true);
    }

    /// <summary>
    /// Hands KeyEsc to IPlusiNacisnij_klawisz. ButtonAnuluj reaches this through the key buffer.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_19()
    {
      ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
      ProgPlusiNacisnij_klawisz.Run(KMPRuntime.Lang.EventDefs.KeyEsc);
      ProcessKeys(true);
      
      ProcessKeys(true);
    }
    #endregion
                    
    #region InitDatabase
    /// <summary>
    /// Must run before RowLoadData, because DataInitialize skips both the query and the read when
    /// DataSource10tableAMNKaSTra is null. The filter takes only the four Min parameters, which
    /// DataInitialize supplies.
    /// </summary>
    private void InitDatabase()
    {
      tableAMNKaSTraLink10.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto");

      tableAMNKaSTraLink10.CreateTable();
      tableAMNKaSTraLink10.SetWhereFilter(
        "(Rok = @RokMin) " + 
        "AND (Miesiac = @MiesiacMin) " + 
        "AND (KRST = @KRSTMin) " + 
        "AND (NrInw = @NrInwMin)");
      tableAMNKaSTraLink10.SetOrder(tableAMNKaSTraLink10.GetKey(1, true));
      DataSource10tableAMNKaSTra = tableAMNKaSTraLink10.GetSource();

    }
    #endregion

    #region private KMPRuntime.Database.DataEngine from tables

    private KMPRuntime.Database.DataEngine DataSource10tableAMNKaSTra;

    #endregion
    
    #region Run/Terminate
    /// <summary>
    /// The form opens modally. ExecutionControl calls InitializeForm to load data, PerformGUI as
    /// the flow moves between controls, and Terminate to finish. Handlers are registered here and
    /// not in the constructor, because BindControls needs executionControl.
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
    /// IsTerminating blocks re-entry. CloseForm calls Close, which raises OnClosed, which calls
    /// Terminate again. Pending row edits are written before TaskFinalize, and the called programs
    /// are terminated only afterwards, because TaskFinalize may create and run TaskZapis.
    /// </summary>
    public virtual void Terminate()
    {

      if (executionControl.IsTerminating)
        return;

      executionControl.IsTerminating = true;

      if (executionControl.IsEditing && IsDirty())
        RowFinalize();

      TaskFinalize();

      if (TaskZapis != null)
        TaskZapis.Terminate();
      if (ProgiTN_decyzja != null)
        ProgiTN_decyzja.Terminate();
      if (ProgNacisnietoButtonOK != null)
        ProgNacisnietoButtonOK.Terminate();
      if (ProgPlusiNacisnij_klawisz != null)
        ProgPlusiNacisnij_klawisz.Terminate();
      
      executionControl.IsActive = false;

      UnregisterUpdateHandlers();
      CloseForm();

      DataSource10tableAMNKaSTra = null;
      tableAMNKaSTraLink10.ResetIdentity();
    }

    /// <summary>
    /// IsOnClosed is set first, so that CloseForm, reached through Terminate, does not call Close
    /// on a form that is already closing.
    /// </summary>
    protected override void OnClosed(EventArgs e)
    {
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }

    /// <summary>
    /// Closes the called programs' forms first, then this form, unless it is hidden or already
    /// inside OnClosed.
    /// </summary>
    public virtual void CloseForm()
    {
      if (TaskZapis != null)
        TaskZapis.CloseForm();
      if (ProgiTN_decyzja != null)
        ProgiTN_decyzja.CloseForm();
      if (ProgNacisnietoButtonOK != null)
        ProgNacisnietoButtonOK.CloseForm();
      if (ProgPlusiNacisnij_klawisz != null)
        ProgPlusiNacisnij_klawisz.CloseForm();

      if (this.Visible && !executionControl.IsOnClosed)
        Close();
    }

    /// <summary>
    /// A click on the form's background returns focus to the control the flow considers current.
    /// </summary>
    private void F5_Click(object sender, EventArgs e)
    {
      if (executionControl.IsActive)
        executionControl.FocusCurrent();
    }
    #endregion
    
    #region RowLoadData
    /// <summary>
    /// DisableKeys is kept on while loading and is cleared on every return path.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;

      // Pending edits on the current row are saved before anything else, even when the call below
      // then refuses to load.
      if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
        RowFinalize();

      bool result;

      // switchMode is always true. Once CurrentDataRow is not -1, every further call returns false
      // without reading, and PerformGUI and the Cancel and Refresh keys then call Terminate.
      bool switchMode = true;

      if (executionControl.CurrentDataRow != -1)
      {
        if (switchMode)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }

      executionControl.BindControls = false;

      result = DataInitialize(RowNumber);

      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;

      // BindControls runs before RowInitialize and again after it, because RowInitialize may
      // process queued keys that change values.
      if (result)
      {
        // load new data row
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
    #endregion
            
    #region DataInitialize
    /// <summary>
    /// Always returns true, even when no record matches. The update handlers are detached while the
    /// table fields are filled and reattached at the end.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      UnregisterUpdateHandlers();

      tableAMNKaSTraLink10.ResetIdentity();
      if (this.DataSource10tableAMNKaSTra != null)
      {
        // The query parameters are taken from the parent Browse's v_rok and v_mies and from the
        // KRST and NrInw of the edited row.
        DataSource10tableAMNKaSTra.AddQuery("RokMin", 
          tableAMNKaSTraLink10.PrepareRok((decimal)parent.parent.v_rok.Rok));
        DataSource10tableAMNKaSTra.AddQuery("RokMax", 
          tableAMNKaSTraLink10.PrepareRok((decimal)parent.parent.v_rok.Rok));
        DataSource10tableAMNKaSTra.AddQuery("MiesiacMin", 
          tableAMNKaSTraLink10.PrepareMiesiac((decimal)parent.parent.v_mies.Miesiac));
        DataSource10tableAMNKaSTra.AddQuery("MiesiacMax", 
          tableAMNKaSTraLink10.PrepareMiesiac((decimal)parent.parent.v_mies.Miesiac));
        DataSource10tableAMNKaSTra.AddQuery("KRSTMin", 
          tableAMNKaSTraLink10.PrepareKRST((decimal)parent.tableDalrafenInw.KRST.KRST));
        DataSource10tableAMNKaSTra.AddQuery("KRSTMax", 
          tableAMNKaSTraLink10.PrepareKRST((decimal)parent.tableDalrafenInw.KRST.KRST));
        DataSource10tableAMNKaSTra.AddQuery("NrInwMin", 
          tableAMNKaSTraLink10.PrepareNrInw(parent.tableDalrafenInw.NrInw.S_Indeks));
        DataSource10tableAMNKaSTra.AddQuery("NrInwMax", 
          tableAMNKaSTraLink10.PrepareNrInw(parent.tableDalrafenInw.NrInw.S_Indeks));
        DataSource10tableAMNKaSTra.ReinitSource();
      }

      if (this.DataSource10tableAMNKaSTra != null)
      {
          if (DataSource10tableAMNKaSTra.HasRow(0))
          {
            System.Data.DataRowView Row = DataSource10tableAMNKaSTra.ReadRow(0);
            tableAMNKaSTraLink10.ReadIdentity(Row);
            tableAMNKaSTraLink10.ReadRok(Row);
            tableAMNKaSTraLink10.ReadMiesiac(Row);
            tableAMNKaSTraLink10.ReadKRST(Row);
            tableAMNKaSTraLink10.ReadNrInw(Row);
            tableAMNKaSTraLink10.ReadWPBrutto(Row);
          }
          else
          {
            tableAMNKaSTraLink10.ResetIdentity();
            tableAMNKaSTraLink10.Rok = 0L;
            tableAMNKaSTraLink10.Miesiac = 0L;
            tableAMNKaSTraLink10.KRST = 0L;
            tableAMNKaSTraLink10.NrInw = "";
            tableAMNKaSTraLink10.WPBrutto = (decimal)0;

          }
        }

      RegisterUpdateHandlers();
      return true;
    }
    #endregion
                            
    #region ProcessKeys
    /// <summary>
    /// Drains the Keyboard buffer one key per call and recurses until it is empty, or until
    /// CanAcceptKeys refuses and the buffer is cleared. Each branch sets KeyCode to null once it
    /// has handled the key, so later branches and the global handler skip it. It returns true only
    /// when a next-field key moved focus while sendKeyBack is false, which lets ProcessCmdKey
    /// consume that key.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      try
      {
        // Child programs get the keys first, so that a running dialog can take them.
        if (TaskZapis != null)
          TaskZapis.ProcessKeys(sendKeyBack);
        if (ProgiTN_decyzja != null)
          ProgiTN_decyzja.ProcessKeys(sendKeyBack);
        if (ProgNacisnietoButtonOK != null)
          ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
        if (ProgPlusiNacisnij_klawisz != null)
          ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);

        if (!executionControl.CanAcceptKeys(this, recordInitControl))
        {
          KMPRuntime.Lang.Keyboard.KeyClear();
          return false;
        }

        executionControl.DisableKeys = true;
        
        string KeyCode = Keyboard.PeekKeyBuffer();
        if (string.IsNullOrEmpty(KeyCode))
          return false;

        KeyCode = Keyboard.PoolKeyBuffer();

        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventUserAction20))
        {
          EventCustomActivationUser_Action_20();
          KeyCode = null;
        }

        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventUserAction19))
        {
          EventCustomActivationUser_Action_19();
          KeyCode = null;
        }

        if (Main_Program.Main_Program.This.ProcessKeys(KeyCode, this))
        {
          KeyCode = null;
        }

        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventClose))
        {
          Terminate();
          KeyCode = null;
        }

        // Cancel and refresh both reload from the database. Because RowLoadData refuses once a row
        // is current, this usually ends in Terminate.
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventCancel))
        {
          InitDatabase();
          if (RowLoadData(0))
            BindControls();
          else
            Terminate();
          KeyCode = null;
        }

        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventExit))
        {
          Terminate();
          KeyCode = null;
        }

        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventViewRefresh))
        {
          InitDatabase();
          if (RowLoadData(0))
            BindControls();
          else
            Terminate();
          KeyCode = null;
        }

        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventPreviousField))
        {
          if (!Keyboard.AcceptsKey(KeyCode, this.ActiveControl))
            Keyboard.SendShiftTabKey();
          KeyCode = null;
        }

        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventNextField))
        {
          if (!Keyboard.AcceptsKey(KeyCode, this.ActiveControl))
            if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
              if (!sendKeyBack)
                return true;
          KeyCode = null;
        }
        // A key that no branch handled goes to the global handler. If anything is left and
        // sendKeyBack is set, it is sent back to the window.
        KeyCode = GlobalEventHandler.HandleGlobalEvents(KeyCode);

        if (sendKeyBack && KeyCode != null)
          Keyboard.SendKeys(KeyCode);

      }
      finally
      {
        executionControl.DisableKeys = false;
      }

      // The recursion handles the next buffered key. The false returned here is all that
      // ProcessCmdKey sees unless an earlier branch returned true.
      ProcessKeys(sendKeyBack);
      return false;
    }
    #endregion
            
    #region InitializeForm
    /// <summary>
    /// The order matters. Task values are seeded first, then the table source is built and the one
    /// row is loaded before the flow starts. If that load fails, the form ends at once.
    /// </summary>
    private void InitializeForm()
    {
      TaskInitialize();
      bool RetVal = true;
      InitDatabase();
      RetVal = RowLoadData(0);
      executionControl.ExecuteFlow(this, null, this.ActiveControl);
      BindControls();
      if (!RetVal)
        Terminate();
    }

    private void F5_Shown(object sender, System.EventArgs e)
    {

    }
    #endregion
        
    #region PerformGUI
    /// <summary>
    /// The flow calls this with the tab index being entered. Index 2 means the user has left
    /// Editv_stan_spis. The editor accepts 0 to 9, so this check is what keeps the value at 0 or 1,
    /// unless the last key was Esc. An entry of 5 shows the message, puts focus back and returns
    /// false to stop the move.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      if (tabIndex == Editv_stan_spis.TabIndex + 1)
      {
        if (v_stan_spis != 1 && v_stan_spis != 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
        {
          FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz 1 lub 0");
          Runtime.Focus(Editv_stan_spis);
          return false;
        }
        // The difference follows the count as the list works it out. Counted (1) gives 0, and
        // uncounted (0) gives 1.
        v_roznica = 1 - v_stan_spis;
        ProcessKeys(true);

      }
      // This runs on leaving the difference field. For an uncounted item the gross value of the
      // matched record is offered as the shortfall value. With no match, that gross value is 0.
      // A counted item has no shortfall value, as the list holds it.
      if (tabIndex == Editv_roznica.TabIndex + 1)
      {
        if (v_stan_spis == 0)
        {
          v_wartosc.S_Kwota = tableAMNKaSTraLink10.WPBrutto;
        }
        else
        {
          v_wartosc.S_Kwota = 0;
        }
        ProcessKeys(true);

      }
      // Reaching the last park control (TabIndex 21, past the OK button at 18) ends the record.
      // RowLoadData first saves dirty edits and then, with a row already current, returns false,
      // so the form terminates.
      if (tabIndex == recordFinalizeControl.TabIndex)
      {
        recordInitControl.Visible = true;
        executionControl.CurrentControl = recordInitControl;
        this.SelectNextControl(this, true, true, true, true);
        if (!RowLoadData(executionControl.CurrentDataRow + 1))
          Terminate();
      }
      return true;
    }



    private void F5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }
    #endregion
    
    #region BindControls
    /// <summary>
    /// Adapter for the update events. Every registered value change lands in the parameterless
    /// BindControls.
    /// </summary>
    public virtual void BindControls(object sender, System.EventArgs e)
    {
      this.BindControls();
    }

    /// <summary>
    /// Does nothing before Run or while binding is switched off. Editv_wartosc_S_Kwota is enabled,
    /// made a tab stop and recoloured only when v_stan_spis is 0. Values are pushed with
    /// SetValueIfDifferent, so an unchanged value is not rewritten.
    /// </summary>
    void BindControls()
    {
      if (this.executionControl == null || !this.executionControl.BindControls)
        return;

      this.ControlBox = false;

      Editv_stan_spis.ReadOnly = executionControl.IsSelectMode;
      decimal _Editv_stan_spis = (decimal)v_stan_spis;
      Editv_stan_spis.SetValueIfDifferent(_Editv_stan_spis);
      Editv_roznica.ReadOnly = executionControl.IsSelectMode;
      decimal _Editv_roznica = (decimal)v_roznica;
      Editv_roznica.SetValueIfDifferent(_Editv_roznica);
      Editv_wartosc_S_Kwota.Enabled = v_stan_spis == 0;
      Editv_wartosc_S_Kwota.TabStop = v_stan_spis == 0;
      Editv_wartosc_S_Kwota.ForeColor = AppConstants.ForeColor(v_stan_spis == 0 ? 5 : 32);
      Editv_wartosc_S_Kwota.BackColor = AppConstants.BackColor(v_stan_spis == 0 ? 5 : 32);
      Editv_wartosc_S_Kwota.ReadOnly = executionControl.IsSelectMode;
      decimal _Editv_wartosc_S_Kwota = v_wartosc.S_Kwota;
      Editv_wartosc_S_Kwota.SetValueIfDifferent(_Editv_wartosc_S_Kwota);
      ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");

      KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
    }
    #endregion
            
    #region Global controls actions
    /// <summary>
    /// The Enter handlers record the focused control. A real change of control clears the status
    /// line, for example the 0-or-1 message from PerformGUI.
    /// </summary>
    private void Editv_stan_spis_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// The editor value is copied back only when binding is on, the editor is editable and the user
    /// changed it. Otherwise a redraw could write a stale value over a computed one. The flow then
    /// runs, and PerformGUI sees the move.
    /// </summary>
    private void Editv_stan_spis_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && Editv_stan_spis.Enabled && !Editv_stan_spis.ReadOnly && Editv_stan_spis.IsUserModified)
        v_stan_spis = (int)Editv_stan_spis.Value;
      executionControl.PreviousControl = Editv_stan_spis;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Editv_roznica_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void Editv_roznica_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && Editv_roznica.Enabled && !Editv_roznica.ReadOnly && Editv_roznica.IsUserModified)
        v_roznica = (int)Editv_roznica.Value;
      executionControl.PreviousControl = Editv_roznica;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Editv_wartosc_S_Kwota_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void Editv_wartosc_S_Kwota_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && Editv_wartosc_S_Kwota.Enabled && !Editv_wartosc_S_Kwota.ReadOnly && Editv_wartosc_S_Kwota.IsUserModified)
        v_wartosc.S_Kwota = Editv_wartosc_S_Kwota.Value;
      executionControl.PreviousControl = Editv_wartosc_S_Kwota;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }


    private void ButtonO_K__Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void ButtonO_K__Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = ButtonO_K_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Acts only when the button is already the flow's current control, which its Enter handler
    /// sets. The click becomes user action 20 in the key buffer, so that mouse and keyboard share
    /// one path.
    /// </summary>
    private void ButtonO_K__Click(object sender, EventArgs e)
    {
      if (executionControl.CurrentControl != (Control)sender)
        return;

      Keyboard.KeyPut(EventDefs.EventUserAction20);
      ProcessKeys(true);
    }

    private void ButtonAnuluj_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void ButtonAnuluj_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = ButtonAnuluj;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus goes back to the previous control, and re-entry is set there, before action 19 queues
    /// Esc through IPlusiNacisnij_klawisz.
    /// </summary>
    private void ButtonAnuluj_Click(object sender, EventArgs e)
    {

      if (executionControl.PreviousControl != null)
        Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();

      Keyboard.KeyPut(EventDefs.EventUserAction19);
      ProcessKeys(true);
    }

    /// <summary>
    /// Runs the flow only on a real move away from the park control, so that repeated validation of
    /// the same control is ignored.
    /// </summary>
    private void recordInitControl_Validated(object sender, System.EventArgs e)
    {
      if (executionControl.PreviousControl != (Control)sender)
      {
        executionControl.PreviousControl = (Control)sender;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
    }

    private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
    {

    }
    #endregion
            
    #region Form tools
    /// <summary>
    /// KeyPreview makes every key pass through here. Each key is queued and processed with
    /// sendKeyBack false, so a key that ProcessKeys reports as handled never reaches the base Form.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (Keyboard.IgnoreNextKey(keyData))
        return base.ProcessCmdKey(ref msg, keyData);
      Keyboard.KeyPress(keyData);
      if (ProcessKeys(false))
        return true;
      return base.ProcessCmdKey(ref msg, keyData);
    }
    #endregion

    #region Dispose
    /// <summary>
    /// Releases the designer component container, then the base Form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Controls
    private System.ComponentModel.IContainer components;
    public KMPRuntime.UI.WideLabel LabelStan_spisany;
    public KMPRuntime.UI.NumberEditor Editv_stan_spis;
    public KMPRuntime.UI.WideLabel LabelRoznica;
    public KMPRuntime.UI.NumberEditor Editv_roznica;
    public KMPRuntime.UI.WideLabel LabelWartosc;
    public KMPRuntime.UI.NumberEditor Editv_wartosc_S_Kwota;
    public KMPRuntime.UI.WideButton ButtonO_K_;
    public KMPRuntime.UI.WideButton ButtonAnuluj;
    /// <summary>
    /// Both park controls sit off-screen at -500,-500. recordInitControl marks the start of a
    /// record and is shown again by PerformGUI, while recordFinalizeControl has the highest tab
    /// index and marks the end.
    /// </summary>
    public KMPRuntime.UI.CursorParkControl recordInitControl;
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
    #endregion
    
    #region InitializeComponent
    /// <summary>
    /// Builds the layout. Editv_roznica starts disabled and is not a tab stop, so the user edits
    /// only Editv_stan_spis and, when it is 0, Editv_wartosc_S_Kwota. The OK and Anuluj clicks feed
    /// the key buffer.
    /// </summary>
    private void InitializeComponent()
    {
      LabelStan_spisany = new KMPRuntime.UI.WideLabel();
      Editv_stan_spis = new KMPRuntime.UI.NumberEditor();
      LabelRoznica = new KMPRuntime.UI.WideLabel();
      Editv_roznica = new KMPRuntime.UI.NumberEditor();
      LabelWartosc = new KMPRuntime.UI.WideLabel();
      Editv_wartosc_S_Kwota = new KMPRuntime.UI.NumberEditor();
      ButtonO_K_ = new KMPRuntime.UI.WideButton();
      ButtonAnuluj = new KMPRuntime.UI.WideButton();
      recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      recordInitControl = new KMPRuntime.UI.CursorParkControl();
      SuspendLayout();
      // LabelStan_spisany
      LabelStan_spisany.AllowBreak = true;
      LabelStan_spisany.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelStan_spisany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelStan_spisany.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelStan_spisany.Location = new System.Drawing.Point(15, 13);
      LabelStan_spisany.Name = "LabelStan_spisany";
      LabelStan_spisany.Size = new System.Drawing.Size(95, 13);
      LabelStan_spisany.TabIndex = 0;
      LabelStan_spisany.TabStop = false;
      LabelStan_spisany.Text = "Stan spisany";
      // Editv_stan_spis
      Editv_stan_spis.BackColor = System.Drawing.SystemColors.ButtonFace;
      Editv_stan_spis.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      Editv_stan_spis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      Editv_stan_spis.ForeColor = System.Drawing.SystemColors.WindowText;
      Editv_stan_spis.Location = new System.Drawing.Point(122, 13);
      Editv_stan_spis.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
      Editv_stan_spis.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      Editv_stan_spis.Name = "Editv_stan_spis";
      Editv_stan_spis.Size = new System.Drawing.Size(16, 16);
      Editv_stan_spis.TabIndex = 1;
      Editv_stan_spis.TabStop = true;
      Editv_stan_spis.Enter += new System.EventHandler(Editv_stan_spis_Enter);
      Editv_stan_spis.Validated += new System.EventHandler(Editv_stan_spis_Validated);
      // LabelRoznica
      LabelRoznica.AllowBreak = true;
      LabelRoznica.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelRoznica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelRoznica.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelRoznica.Location = new System.Drawing.Point(15, 39);
      LabelRoznica.Name = "LabelRoznica";
      LabelRoznica.Size = new System.Drawing.Size(95, 13);
      LabelRoznica.TabIndex = 0;
      LabelRoznica.TabStop = false;
      LabelRoznica.Text = "Różnica";
      // Editv_roznica
      Editv_roznica.BackColor = System.Drawing.SystemColors.ButtonFace;
      Editv_roznica.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      Editv_roznica.Enabled = false;
      Editv_roznica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      Editv_roznica.ForeColor = System.Drawing.SystemColors.WindowText;
      Editv_roznica.Location = new System.Drawing.Point(122, 39);
      Editv_roznica.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
      Editv_roznica.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      Editv_roznica.Name = "Editv_roznica";
      Editv_roznica.Size = new System.Drawing.Size(16, 16);
      Editv_roznica.TabIndex = 4;
      Editv_roznica.TabStop = false;
      Editv_roznica.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      Editv_roznica.Enter += new System.EventHandler(Editv_roznica_Enter);
      Editv_roznica.Validated += new System.EventHandler(Editv_roznica_Validated);
      // LabelWartosc
      LabelWartosc.AllowBreak = true;
      LabelWartosc.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelWartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelWartosc.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelWartosc.Location = new System.Drawing.Point(15, 65);
      LabelWartosc.Name = "LabelWartosc";
      LabelWartosc.Size = new System.Drawing.Size(95, 13);
      LabelWartosc.TabIndex = 0;
      LabelWartosc.TabStop = false;
      LabelWartosc.Text = "Wartość";
      // Editv_wartosc_S_Kwota
      Editv_wartosc_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      Editv_wartosc_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      Editv_wartosc_S_Kwota.DecimalPlaces = 2;
      Editv_wartosc_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      Editv_wartosc_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      Editv_wartosc_S_Kwota.Location = new System.Drawing.Point(122, 65);
      Editv_wartosc_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      Editv_wartosc_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      Editv_wartosc_S_Kwota.Name = "Editv_wartosc_S_Kwota";
      Editv_wartosc_S_Kwota.Size = new System.Drawing.Size(114, 16);
      Editv_wartosc_S_Kwota.TabIndex = 7;
      Editv_wartosc_S_Kwota.TabStop = true;
      Editv_wartosc_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      Editv_wartosc_S_Kwota.ThousandsSeparator = true;
      Editv_wartosc_S_Kwota.Enter += new System.EventHandler(Editv_wartosc_S_Kwota_Enter);
      Editv_wartosc_S_Kwota.Validated += new System.EventHandler(Editv_wartosc_S_Kwota_Validated);
      // ButtonO_K_
      ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
      ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
      ButtonO_K_.Location = new System.Drawing.Point(60, 91);
      ButtonO_K_.Name = "ButtonO_K_";
      ButtonO_K_.Size = new System.Drawing.Size(96, 23);
      ButtonO_K_.TabIndex = 18;
      ButtonO_K_.Text = "&O.K.";
      ButtonO_K_.Click += new System.EventHandler(ButtonO_K__Click);
      ButtonO_K_.Enter += new System.EventHandler(ButtonO_K__Enter);
      ButtonO_K_.Validated += new System.EventHandler(ButtonO_K__Validated);
      // ButtonAnuluj
      ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
      ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
      ButtonAnuluj.Location = new System.Drawing.Point(180, 91);
      ButtonAnuluj.Name = "ButtonAnuluj";
      ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
      ButtonAnuluj.TabIndex = 0;
      ButtonAnuluj.TabStop = false;
      ButtonAnuluj.Text = "&Anuluj";
      ButtonAnuluj.Click += new System.EventHandler(ButtonAnuluj_Click);
      // recordFinalizeControl
      recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      recordFinalizeControl.Name = "recordFinalizeControl";
      recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      recordFinalizeControl.TabIndex = 21;
      recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
      // recordInitControl
      recordInitControl.Location = new System.Drawing.Point(-500, -500);
      recordInitControl.Name = "recordInitControl";
      recordInitControl.Size = new System.Drawing.Size(10, 20);
      recordInitControl.TabIndex = 0;
      // F5
      AutoScroll = true;
      BackColor = System.Drawing.SystemColors.ButtonFace;
      ClientSize = new System.Drawing.Size(282, 127);
      Controls.Add(ButtonAnuluj);
      Controls.Add(ButtonO_K_);
      Controls.Add(Editv_wartosc_S_Kwota);
      Controls.Add(LabelWartosc);
      Controls.Add(Editv_roznica);
      Controls.Add(LabelRoznica);
      Controls.Add(Editv_stan_spis);
      Controls.Add(LabelStan_spisany);
      Controls.Add(recordFinalizeControl);
      Controls.Add(recordInitControl);
      ForeColor = System.Drawing.SystemColors.WindowText;
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      KeyPreview = true;
      Location = new System.Drawing.Point(325, 254);
      MaximizeBox = false;
      MinimizeBox = false;
      MinimumSize = new System.Drawing.Size(1, 1);
      Name = "F5";
      ShowInTaskbar = false;
      StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      Text = "Edycja";
      Click += new System.EventHandler(F5_Click);
      Shown += new System.EventHandler(F5_Shown);
      ResumeLayout(false);
      PerformLayout();
    }
    #endregion
  }
  #endregion
}
