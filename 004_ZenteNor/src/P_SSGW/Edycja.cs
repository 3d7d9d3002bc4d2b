/*
 * Runs a modal edit dialog for one dictionary entry (a code, a name and a description) and checks
 * whether the code already exists in TableAMSSGW for the year held by parent.parent. Run builds
 * the ExecutionControl and shows the form. InitializeForm then presets the buffers
 * (TaskInitialize), builds the data source (InitDatabase) and loads the row (RowLoadData). Key
 * presses pass through ProcessKeys, and focus moves go through PerformGUI, which validates the
 * fields and ends the record once focus reaches recordFinalizeControl. RowFinalize runs Zapisz and
 * copies the code and name back to parent.parent unless the last key was Esc. Buffer changes raise
 * events that call BindControls, which refreshes the controls only while
 * executionControl.BindControls is true.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using ZenteNor.Const;
using RalsaDex;

namespace ZenteNor.P_SSGW
{
  public class Edycja : Form
  {
    /// <summary>
    /// Format strings passed to Language for converting the matching fields to and from text; the
    /// virtual FormatX properties expose them to subclasses.
    /// </summary>
    private const string format_P_Modyfikacja = "X";
    private const string format_v_juz_jest = "X";
    private const string format_vOK = "XXXXXXX";
    //
    // The KMP Systems extension
    //
    public ExecutionControl executionControl;
    /// <summary>
    /// Created in RegisterFields; for each field it holds a getter, an event-raising setter, a raw
    /// field setter that skips the event and dirty flag, and a dirty query.
    /// </summary>
    public FieldStack reflect;
    //
    // Dataset variables and related update handlers
    //
    public bool field_P_Modyfikacja;
    public event EventHandler eventUpdate_P_Modyfikacja;
    public bool isDirty_P_Modyfikacja;
    public virtual string FormatP_Modyfikacja => format_P_Modyfikacja;
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool P_Modyfikacja
    {
      get { return field_P_Modyfikacja; }
      set
      {
        // The setter acts only on a real change: it marks the field dirty and raises the event,
        // which is wired to BindControls. Assigning the same value therefore neither dirties the
        // form nor refreshes it.
        if (field_P_Modyfikacja != value)
        {
          field_P_Modyfikacja = value;
          isDirty_P_Modyfikacja = true;
          if (eventUpdate_P_Modyfikacja != null) eventUpdate_P_Modyfikacja(this, null);
        }
      }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string P_Modyfikacja_String
    {
      // The text form goes through the same format in both directions, so text written here lands
      // in P_Modyfikacja through its setter, with its event and dirty flag.
      get { return Language.Str(P_Modyfikacja, format_P_Modyfikacja); }
      set { P_Modyfikacja = Language.ValBool(value, format_P_Modyfikacja); }
    }
    //
    // Importing external datasource interfaces by data sets
    //
    [ParentProgram(false, true)]
    public Obsluga_wykazu parent;
    /// <summary>
    /// Stays null until InitDatabase runs and is set back to null in Terminate; both loaders skip
    /// the query while it is null.
    /// </summary>
    private DataEngine DataSource8tableAMSSGW;
    /// <summary>
    /// Each buffer is created with the form and never replaced, so the handlers attached in
    /// RegisterUpdateHandlers always point at these instances.
    /// </summary>
    private RalsaDex.DataSySlownik data_v_Kod = new RalsaDex.DataSySlownik();
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataSySlownik v_Kod
    {
      get { return data_v_Kod; }
    }
    private RalsaDex.Datanazwa_1 data_v_NaGoWy = new RalsaDex.Datanazwa_1();
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.Datanazwa_1 v_NaGoWy
    {
      get { return data_v_NaGoWy; }
    }
    private RalsaDex.DataS_Opis data_v_Opis = new RalsaDex.DataS_Opis();
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Opis v_Opis
    {
      get { return data_v_Opis; }
    }
    /// <summary>
    /// Holds the row found by the existence lookup, and is the object RowFinalize asks to Update in
    /// update or create mode.
    /// </summary>
    public RalsaDex.TableAMSSGW tableAMSSGWLink8 = new RalsaDex.TableAMSSGW();
    /// <summary>
    /// Assigned only in RowFinalize; until then it is null, which is why Terminate, CloseForm and
    /// ProcessKeys test it first.
    /// </summary>
    public Zapisz TaskZapisz;
    //
    // Reentering variables and related update handlers
    //
    public string field_vOK = Language.ZeroStr("", format_vOK);
    public event EventHandler eventUpdate_vOK;
    public bool isDirty_vOK;
    public virtual string FormatvOK => format_vOK;
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vOK
    {
      get { return field_vOK; }
      set
      {
        if (field_vOK != Language.ZeroStr(value, format_vOK))
        {
          field_vOK = Language.ZeroStr(value, format_vOK);
          isDirty_vOK = true;
          if (eventUpdate_vOK != null) eventUpdate_vOK(this, null);
        }
      }
    }
    // Program references
    public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
    public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
    //
    // Dataset variables and related update handlers
    //
    public bool field_v_juz_jest;
    public event EventHandler eventUpdate_v_juz_jest;
    public bool isDirty_v_juz_jest;
    public virtual string Formatv_juz_jest => format_v_juz_jest;
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_juz_jest
    {
      get { return field_v_juz_jest; }
      set
      {
        if (field_v_juz_jest != value)
        {
          field_v_juz_jest = value;
          isDirty_v_juz_jest = true;
          if (eventUpdate_v_juz_jest != null) eventUpdate_v_juz_jest(this, null);
        }
      }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_juz_jest_String
    {
      get { return Language.Str(v_juz_jest, format_v_juz_jest); }
      set { v_juz_jest = Language.ValBool(value, format_v_juz_jest); }
    }
    private IContainer components;
    public WideLabel LabelSymbol;
    public TextEditor Editv_Kod_SySlownik;
    public WideLabel LabelNazwa;
    public TextEditor Editv_NaGoWy_nazwa_1;
    public WideLabel LabelOpis_sposobu_gospodarczego_wykorzystania;
    public MultilineEditor Editv_Opis_S_Opis;
    public WideButton ButtonO_K_;
    public WideButton ButtonAnuluj;
    /// <summary>
    /// Both park controls sit off-screen at (-500, -500). recordFinalizeControl has TabIndex 16,
    /// after O.K. at 14, so tabbing past O.K. lands on it and PerformGUI treats that as the end of
    /// the record.
    /// </summary>
    public CursorParkControl recordInitControl;
    public CursorParkControl recordFinalizeControl;

    /// <summary>
    /// This event handler is fired by dataset v Kod when the row set is altered.
    /// </summary>
    private void Update_v_Kod(object sender, EventArgs e)
    {
      // A changed code is queried again right away, so v_juz_jest matches the new code before
      // PerformGUI checks it as focus leaves the code field.
      LoadTableRow8tableAMSSGW();
      BindControls();
    }

    /// <summary>
    /// Loads rows into local buffers from datasource 'TableAMSSGW'.
    /// </summary>
    private void LoadTableRow8tableAMSSGW()
    {
      // The Min and Max parameters get the same value for both year and code. The filter set in
      // InitDatabase reads the Min parameters, so the query is an exact match on year and code.
      if (DataSource8tableAMSSGW != null)
      {
        DataSource8tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink8.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource8tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink8.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource8tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink8.PrepareSyGoWy(v_Kod.SySlownik));
        DataSource8tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink8.PrepareSyGoWy(v_Kod.SySlownik));
        DataSource8tableAMSSGW.ReinitSource();
      }

      if (DataSource8tableAMSSGW != null)
      {
        // Only row 0 is examined. For a match, its identity and keys are read and v_juz_jest
        // becomes true; otherwise the identity is reset, Rok is set to 0, SyGoWy is cleared and
        // v_juz_jest becomes false. Handlers stay attached here, so a change of v_juz_jest also
        // triggers BindControls.
        if (DataSource8tableAMSSGW.HasRow(0))
        {
          DataRowView Row = DataSource8tableAMSSGW.ReadRow(0);
          tableAMSSGWLink8.ReadIdentity(Row);
          tableAMSSGWLink8.ReadRok(Row);
          tableAMSSGWLink8.ReadSyGoWy(Row);
          v_juz_jest = true;
        }
        else
        {
          tableAMSSGWLink8.ResetIdentity();
          tableAMSSGWLink8.Rok = 0;
          tableAMSSGWLink8.SyGoWy = "";
          v_juz_jest = false;
        }
      }
    } // LoadTableRow8tableAMSSGW

    /// <summary>
    /// Registers handlers for datasource row updates.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      // Every buffer event leads to BindControls, and only a code change first reloads the
      // existence row. Each += must be matched by the -= in UnregisterUpdateHandlers, or
      // BindControls would run once more per event for each extra registration.
      eventUpdate_P_Modyfikacja += BindControls;
      v_Kod.eventUpdate_SySlownik += Update_v_Kod;
      v_NaGoWy.eventUpdate_nazwa_1 += BindControls;
      v_Opis.eventUpdate_S_Opis += BindControls;
      eventUpdate_v_juz_jest += BindControls;
      tableAMSSGWLink8.eventUpdate_Rok += BindControls;
      tableAMSSGWLink8.eventUpdate_SyGoWy += BindControls;
      eventUpdate_vOK += BindControls;
    }

    /// <summary>
    /// Unregisters handlers for datasource row updates.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      eventUpdate_P_Modyfikacja -= BindControls;
      v_Kod.eventUpdate_SySlownik -= Update_v_Kod;
      v_NaGoWy.eventUpdate_nazwa_1 -= BindControls;
      v_Opis.eventUpdate_S_Opis -= BindControls;
      eventUpdate_v_juz_jest -= BindControls;
      tableAMSSGWLink8.eventUpdate_Rok -= BindControls;
      tableAMSSGWLink8.eventUpdate_SyGoWy -= BindControls;
      eventUpdate_vOK -= BindControls;
    }

    /// <summary>
    /// Registers flow controlled fileds.
    /// </summary>
    private void RegisterFields()
    {
      // A new FieldStack is built on each call, and the constructors call this once.
      reflect = new FieldStack(this);
      // The delegates are, in order: the getter, a setter through the property (event and dirty
      // flag), a raw setter on the backing field, and the dirty query.
      reflect.Register
      (
        "P Modyfikacja",
        null, typeof(bool),
        delegate() { return P_Modyfikacja; },
        delegate(object val) { P_Modyfikacja = (bool)val; },
        delegate(object val) { field_P_Modyfikacja = (bool)val; },
        delegate() { return isDirty_P_Modyfikacja; }
      );
      data_v_Kod.Register(reflect, "v Kod");
      data_v_NaGoWy.Register(reflect, "v NaGoWy");
      data_v_Opis.Register(reflect, "v Opis");
      reflect.Register
      (
        "v już jest",
        null, typeof(bool),
        delegate() { return v_juz_jest; },
        delegate(object val) { v_juz_jest = (bool)val; },
        delegate(object val) { field_v_juz_jest = (bool)val; },
        delegate() { return isDirty_v_juz_jest; }
      );
      tableAMSSGWLink8.RegisterRok(reflect);
      tableAMSSGWLink8.RegisterSyGoWy(reflect);
      reflect.Register
      (
        "vOK",
        null, typeof(string),
        delegate() { return vOK; },
        delegate(object val) { vOK = (string)val; },
        delegate(object val) { field_vOK = (string)val; },
        delegate() { return isDirty_vOK; }
      );
    } // RegisterFields

    /// <summary>
    /// Resets dirty flags of all modified buffers.
    /// </summary>
    private void ResetDirty()
    {
      // Called after a row loads, so values put in by loading or presetting do not count as edits
      // and IsDirty reports only later changes.
      isDirty_P_Modyfikacja = false;
      v_Kod.isDirty_SySlownik = false;
      v_NaGoWy.isDirty_nazwa_1 = false;
      v_Opis.isDirty_S_Opis = false;
      isDirty_v_juz_jest = false;
      isDirty_vOK = false;
      tableAMSSGWLink8.ResetDirty();
    }

    /// <summary>
    /// Indicates whether any flow controlled datasource or reentering buffer has been modified.
    /// </summary>
    private bool IsDirty()
    {
      // ORs every dirty flag, including the table buffer's. Terminate and RowLoadData use the
      // result to decide whether an implicit RowFinalize is needed.
      bool isDirty = false;
      isDirty = isDirty || isDirty_P_Modyfikacja;
      isDirty = isDirty || v_Kod.isDirty_SySlownik;
      isDirty = isDirty || v_NaGoWy.isDirty_nazwa_1;
      isDirty = isDirty || v_Opis.isDirty_S_Opis;
      isDirty = isDirty || isDirty_v_juz_jest;
      isDirty = isDirty || isDirty_vOK;
      isDirty = isDirty || tableAMSSGWLink8.IsDirty();
      return isDirty;
    } // IsDirty
    /// <summary>
    /// parent stays null here, but TaskInitialize, the loaders and RowFinalize all dereference
    /// parent, so it must be assigned before Run.
    /// </summary>
    public Edycja()
    {
      InitializeComponent();
      // Runs after InitializeComponent; the delegates it registers refer only to buffers that
      // already exist at this point.
      RegisterFields();
    }

    public Edycja(Obsluga_wykazu parentControl)
    {
      InitializeComponent();
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Form factory.
    /// </summary>
    public static Edycja Provide(Obsluga_wykazu parentControl)
    {
      return new Edycja(parentControl);
    }

    /// <summary>
    /// Initializes controls before flow starts.
    /// </summary>
    private void TaskInitialize()
    {
      // While BindControls is off, the BindControls handlers raised by the presets below return at
      // once. Setting v_Kod.SySlownik still fires Update_v_Kod, which runs the existence query.
      executionControl.BindControls = false;
      // Preset identifying values
      if (P_Modyfikacja)
      {
        v_Kod.SySlownik = parent.tableAMSSGW.SyGoWy;
        v_NaGoWy.nazwa_1 = parent.tableAMSSGW.NaGoWy;
        v_Opis.S_Opis = parent.tableAMSSGW.Opis;
      } // if
      // Without the ST_MODYKLA right, a message is shown and an Esc is queued and processed.
      // RowFinalize and PerformGUI check for Esc as the last key, so no save or validation message
      // follows.
      if (!KMPRuntime.Auth.Users.HasRight(AccessRights.ST_MODYKLA))
      {
        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
        ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
        ProcessKeys(true);
        Keyboard.KeyPut(EventDefs.KeyEsc);
      }
      executionControl.BindControls = true;
    } // TaskInitialize

    /// <summary>
    /// Finalizes controls after flow ends.
    /// </summary>
    public virtual void TaskFinalize()
    {
      // The IsActive guard makes the body run only once, even though Terminate can be reached more
      // than once.
      if (!executionControl.IsActive) return;
      executionControl.IsActive = false;
    } // TaskFinalize

    /// <summary>
    /// Initializes controls on record level before record entry.
    /// </summary>
    public virtual void RowInitialize()
    {
      // Hides the entry park control, then clears FinalizeRecord so the next RowFinalize for this
      // record is not skipped.
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      ProcessKeys(true);
    } // RowInitialize

    /// <summary>
    /// Finalizes control on record level after record exit.
    /// </summary>
    public virtual void RowFinalize()
    {
      // PerformGUI (through RowLoadData) and Terminate can both call this method, and the flag
      // limits saving to once per record until RowInitialize clears it.
      if (executionControl.FinalizeRecord) return;
      executionControl.FinalizeRecord = true;
      // When the record is left with Esc there is no save and no write-back to parent.parent; only
      // the table Update below still runs in update or create mode.
      if (!Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
      {
        // Zapisz runs with this form as its source. Then the code, the name and a modified flag
        // are copied to parent.parent for the calling list, and an Esc is queued when
        // parent.V_Sa_rekordy.Tak_Nie_P is set.
        TaskZapisz = Zapisz.Provide(this);
        TaskZapisz.Run();
        ProcessKeys(true);
        parent.parent.v0_SyGoWy.SySlownik = v_Kod.SySlownik;
        parent.parent.v0_NaGoWy.nazwa_1 = v_NaGoWy.nazwa_1;
        parent.parent.v0_modyfikacja = true;
        if (parent.V_Sa_rekordy.Tak_Nie_P) Keyboard.KeyPut(EventDefs.KeyEsc);
      } // if
      ProcessKeys(true);
      // Update and create modes both end in the same Update call on the table buffer.
      if (executionControl.IsUpdateMode) tableAMSSGWLink8.Update();
      if (executionControl.IsCreateMode) tableAMSSGWLink8.Update();
    } // RowFinalize

    /// <summary>
    /// Handles user action 19 by passing the Esc key through the key press program.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_19()
    {
      // Raised by the Anuluj button through EventUserAction19. Esc is passed to the key-press
      // program, then the key buffer is processed.
      ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
      ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
      ProcessKeys(true);
      ProcessKeys(true);
    } // EventCustomActivationUser_Action_19

    /// <summary>
    /// Initializes local database controls.
    /// </summary>
    private void InitDatabase()
    {
      // Initialize table for row insert and delete
      tableAMSSGWLink8.SetFields("Rok,SyGoWy");
      // The table is created on Rok and SyGoWy, the two key columns that the loaders fill.
      tableAMSSGWLink8.CreateTable();
      // Initialize local buffer with datasource 'TableAMSSGW'
      tableAMSSGWLink8.SetWhereFilter("(Rok = @RokMin) AND (SyGoWy = @SyGoWyMin)");
      tableAMSSGWLink8.SetOrder(tableAMSSGWLink8.GetKey(1, true));
      // Must run before RowLoadData; ProcessKeys calls it again on cancel and refresh so the
      // reload gets a new source.
      DataSource8tableAMSSGW = tableAMSSGWLink8.GetSource();
    } // InitDatabase

    /// <summary>
    /// Starts execution of flow and related nested activations.
    /// </summary>
    public virtual void Run()
    {
      // A new ExecutionControl is made for each Run. Before that it is null, and only BindControls
      // checks for this.
      executionControl = new ExecutionControl('M', true, true, true, true);
      // Initialize external flow controller
      executionControl.Flow = PerformGUI;
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;
      // Handlers are attached before the dialog opens; DataInitialize detaches and reattaches
      // them, so there is still one registration per event afterward.
      RegisterUpdateHandlers();
      executionControl.ShowDialog(this);
    }

    public virtual void Run(bool? ParamP_Modyfikacja)
    {
      // Writes the backing field directly, so no dirty flag is set and no event fires; null keeps
      // the current value.
      if (ParamP_Modyfikacja.HasValue) field_P_Modyfikacja = ParamP_Modyfikacja.Value;
      Run();
    } // Run

    public virtual void Terminate()
    {
      // Terminate is reachable from OnClosed, ProcessKeys, PerformGUI and InitializeForm.
      // CloseForm below calls Close, which leads back to OnClosed and Terminate, and this flag
      // stops that second pass.
      if (executionControl.IsTerminating) return;
      executionControl.IsTerminating = true;

      // Handle implicit exit if running in global window show or edit mode
      if (executionControl.IsEditing && IsDirty())
      {
        RowFinalize();
      }

      // Call task on form finalize actions
      TaskFinalize();
      // Close forms called from this form scope
      if (TaskZapisz != null) TaskZapisz.Terminate();
      if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
      if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.Terminate();

      executionControl.IsActive = false;
      // Child programs are terminated, the flow is deactivated and handlers are detached before
      // the form closes, so closing triggers no more rebinding.
      UnregisterUpdateHandlers();

      CloseForm();
      // After this, loading needs InitDatabase again, because both loaders skip a null source.
      DataSource8tableAMSSGW = null;
      tableAMSSGWLink8.ResetIdentity();
    }

    protected override void OnClosed(EventArgs e)
    {
      // Set before Terminate so CloseForm does not call Close again on a form that is already
      // closing.
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    } // OnClosed

    public virtual void CloseForm()
    {
      if (TaskZapisz != null) TaskZapisz.CloseForm();
      if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
      if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.CloseForm();
      if (Visible && !executionControl.IsOnClosed) Close();
    } // CloseForm

    private void Edycja_Click(object sender, EventArgs e)
    {
      // Prevent refocus of ignored controls from other forms if mouse clicks on this form
      if (executionControl.IsActive) executionControl.FocusCurrent();
    }

    /// <summary>
    /// Loads data fields and related local variables.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      bool result;
      // Keys stay disabled during the load, and every return path below turns them back on.
      executionControl.DisableKeys = true;
      // Finalize current row data if invoked by browse requests
      if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
      {
        RowFinalize();
      }

      // If going past row limits then return false
      bool condition = true;
      // The condition is always true, so whenever CurrentDataRow is not -1 the method returns
      // false without loading. The PerformGUI request for the next row therefore ends with
      // Terminate.
      if (executionControl.CurrentDataRow != -1)
      {
        if (condition)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }

      // While BindControls is off, any refresh raised during the load returns at once.
      executionControl.BindControls = false;

      // Load form data
      result = DataInitialize(RowNumber);
      // Collect flow information on row fetch action
      executionControl.CurrentDataRow = RowNumber;

      executionControl.BindControls = true;

      // Set focus field when entering on the window
      if (result)
      {
        // The controls are bound, then the dirty flags are cleared so the loaded values count as
        // clean. They are bound a second time after RowInitialize, because key processing there
        // can change the buffers.
        BindControls();
        ResetDirty();
        executionControl.DisableKeys = false;

        RowInitialize();
        BindControls();
        return true;
      } // if

      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    } // RowLoadData

    /// <summary>
    /// Data initializer for Edycja.
    /// </summary>
    /// <returns>
    /// true  - row exists
    /// false - row not found
    /// </returns>
    private bool DataInitialize(int RowNumber)
    {
      // Handlers are detached so that resetting and reading the table buffer, and setting
      // v_juz_jest, neither rebind nor re-query mid-load.
      UnregisterUpdateHandlers();

      tableAMSSGWLink8.ResetIdentity();

      // Reinitialize local variables for tables and views
      if (DataSource8tableAMSSGW != null)
      {
        DataSource8tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink8.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource8tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink8.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource8tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink8.PrepareSyGoWy(v_Kod.SySlownik));
        DataSource8tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink8.PrepareSyGoWy(v_Kod.SySlownik));
        DataSource8tableAMSSGW.ReinitSource();
      }


      if (DataSource8tableAMSSGW != null)
      {
        // Same lookup as LoadTableRow8tableAMSSGW; a match sets v_juz_jest to true, and no match
        // clears the key fields and sets it to false.
        if (DataSource8tableAMSSGW.HasRow(0))
        {
          DataRowView Row = DataSource8tableAMSSGW.ReadRow(0);
          tableAMSSGWLink8.ReadIdentity(Row);
          tableAMSSGWLink8.ReadRok(Row);
          tableAMSSGWLink8.ReadSyGoWy(Row);
          v_juz_jest = true;
        }
        else
        {
          tableAMSSGWLink8.ResetIdentity();
          tableAMSSGWLink8.Rok = 0;
          tableAMSSGWLink8.SyGoWy = "";
          v_juz_jest = false;
        }
      }

      RegisterUpdateHandlers();
      // True comes back in both branches; a missing row shows up only as v_juz_jest being false.
      return true;
    } // DataInitialize

    /// <summary>
    /// Input events processor of the Edycja.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      try
      {
        // Child programs get the buffered keys first.
        if (TaskZapisz != null) TaskZapisz.ProcessKeys(sendKeyBack);
        if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
        if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);

        // When the flow refuses keys, the buffer is cleared, so queued keys are dropped rather
        // than delayed.
        if (!executionControl.CanAcceptKeys(this, recordInitControl)) { Keyboard.KeyClear(); return false; }
        executionControl.DisableKeys = true;

        // Retrieve key value
        string keyString = Keyboard.PeekKeyBuffer();
        if (String.IsNullOrEmpty(keyString)) return false;
        keyString = Keyboard.PoolKeyBuffer();
        //
        // Flow program switch table
        //
        if (Keyboard.IsEventKey(keyString, EventDefs.EventUserAction19))
        {
          EventCustomActivationUser_Action_19();
          keyString = null;
        } // if

        // Every handler below sets keyString to null after it acts, so each later check skips that
        // key and a key is handled at most once.
        if (Main_Program.Main_Program.This.ProcessKeys(keyString, this)) keyString = null;

        if (Keyboard.IsEventKey(keyString, EventDefs.EventClose))
        {
          Terminate();
          keyString = null;
        } // if

        if (Keyboard.IsEventKey(keyString, EventDefs.EventCancel))
        {
          // Cancel and refresh both rebuild the source and reload row 0, and Terminate runs when
          // the load returns false.
          InitDatabase();
          if (RowLoadData(0)) BindControls();
          else Terminate();
          keyString = null;
        } // if

        if (Keyboard.IsEventKey(keyString, EventDefs.EventExit))
        {
          Terminate();
          keyString = null;
        } // if

        if (Keyboard.IsEventKey(keyString, EventDefs.EventViewRefresh))
        {
          InitDatabase();
          if (RowLoadData(0)) BindControls();
          else Terminate();
          keyString = null;
        } // if
        
        if (Keyboard.IsEventKey(keyString, EventDefs.EventPreviousField))
        {
          // Unless the active control accepts the key itself, it is turned into Shift+Tab.
          if (!Keyboard.AcceptsKey(keyString, ActiveControl)) Keyboard.SendShiftTabKey();
          keyString = null;
        } // if

        if (Keyboard.IsEventKey(keyString, EventDefs.EventNextField))
        {
          // When focus moves and the key is not to be sent back, true is returned, which lets
          // ProcessCmdKey report the key as handled.
          if (!Keyboard.AcceptsKey(keyString, ActiveControl) &&
              SelectNextControl(ActiveControl, true, true, true, true) &&
              !sendKeyBack) return true;
          keyString = null;
        } // if

        keyString = GlobalEventHandler.HandleGlobalEvents(keyString);

        // A key nothing consumed is sent back to the system only when sendKeyBack is set; KeyDown
        // and ProcessCmdKey pass false.
        if (sendKeyBack && keyString != null) Keyboard.SendKeys(keyString);
      }
      finally
      {
        executionControl.DisableKeys = false;
      }
      // The recursion drains the buffer one key per call, so keys queued by handlers above (such
      // as Esc) are processed before control returns.
      ProcessKeys(sendKeyBack);
      return false;
    } // ProcessKeys

    private void InitializeForm()
    {
      // Presets are made before the load so the code from the parent's row goes into the existence
      // query.
      TaskInitialize();

      bool moreData = true;
      InitDatabase();
      moreData = RowLoadData(0);

      // Starts the flow at the control that is active once the row has loaded.
      executionControl.ExecuteFlow(this, null, this.ActiveControl);
      BindControls();

      if (!moreData) Terminate();
    }

    private void Edycja_Shown(object sender, EventArgs e)
    {
    } // Edycja_Shown

    /// <summary>
    /// Main flow controller of the Edycja.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      // Verify field "v_Kod" validation
      if (tabIndex == Editv_Kod_SySlownik.TabIndex + 1)
      {
        // Focus leaving the code field forward gives tabIndex 3, since the field's TabIndex is 2.
        // A new entry whose code already exists is rejected with a status message and focus is
        // sent back, unless the last key was Esc.
        if (!P_Modyfikacja && v_juz_jest && !Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
        {
          FormStack.Stack.MainHandlers.SetStatusMessage("Sposób " + v_Kod.SySlownik + " już występuje");
          Runtime.Focus(Editv_Kod_SySlownik);
          return false;
        } // if
        ProcessKeys(true);
      } // if

      // Verify field "v_NaGoWy_nazwa_1" validation
      if (tabIndex == Editv_NaGoWy_nazwa_1.TabIndex + 1)
      {
        // With TabIndex 4, the check runs at 5. A name that is empty after trimming is refused
        // with a status message, except on Esc.
        if (Strings.SLength(Strings.STrim(v_NaGoWy.nazwa_1)) == 0 &&
            !Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
        {
          FormStack.Stack.MainHandlers.SetStatusMessage("Wprowadź nazwę");
          Runtime.Focus(Editv_NaGoWy_nazwa_1);
          return false;
        } // if
        ProcessKeys(true);
      } // if

      // Process button with user-defined flow of control
      if (tabIndex == recordFinalizeControl.TabIndex)
      {
        // Reaching TabIndex 16 ends the record. The entry park control is shown and made current,
        // focus moves, and the next row is requested; that request finalizes the dirty record and
        // returns false, so Terminate follows.
        recordInitControl.Visible = true;
        executionControl.CurrentControl = recordInitControl;
        SelectNextControl(this, true, true, true, true);
        if (!RowLoadData(executionControl.CurrentDataRow + 1)) Terminate();
      } // if
      return true;
    } // PerformGUI

    private void Edycja_KeyDown(object sender, KeyEventArgs e)
    {
      // Keys from KeyDown are buffered and processed with sendKeyBack false, so they are not sent
      // back to the system.
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    } // Edycja_KeyDown

    /// <summary>
    /// Bind controls to buffers and handlers when updates are detected.
    /// </summary>
    public virtual void BindControls(object sender, EventArgs e)
    {
      BindControls();
    }

    /// <summary>
    /// Bind controls to buffers and handlers when updates are detected.
    /// </summary>
    private void BindControls()
    {
      // Does nothing before Run creates executionControl or while loading has binding switched
      // off.
      if (executionControl == null || !executionControl.BindControls) return;

      // Process standard controls
      ControlBox = false;
      // Load data and apply handlers to controls for "Editv_Kod_SySlownik"
      Editv_Kod_SySlownik.Enabled = !P_Modyfikacja && !P_Modyfikacja;
      Editv_Kod_SySlownik.TabStop = !P_Modyfikacja && !P_Modyfikacja;
      Editv_Kod_SySlownik.EnabledLook = !P_Modyfikacja;
      Editv_Kod_SySlownik.ReadOnly = executionControl.IsSelectMode;
      // Writes text only when it differs, so a refresh does not disturb an editor that already
      // shows the same value.
      Editv_Kod_SySlownik.SetTextIfDifferent(v_Kod.SySlownik);

      // Load data and apply handlers to controls for "Editv_NaGoWy_nazwa_1"
      Editv_NaGoWy_nazwa_1.ReadOnly = executionControl.IsSelectMode;
      Editv_NaGoWy_nazwa_1.SetTextIfDifferent(v_NaGoWy.nazwa_1);

      // Load data and apply handlers to controls for "Editv_Opis_S_Opis"
      Editv_Opis_S_Opis.ReadOnly = executionControl.IsSelectMode;
      Editv_Opis_S_Opis.SetValueIfDifferent(Common.PrepareMultilineText(v_Opis.S_Opis));

      // Process on-the-fly changes to buffers
      ButtonO_K_.Text = Language.Str(vOK, "&O.K.");

      // Reenqueue messages on the active control
      Runtime.UpdateActiveControl(this);
    } // BindControls

    /// <summary>
    /// Enter control event for Editv_Kod_SySlownik.
    /// </summary>
    private void Editv_Kod_SySlownik_Enter(object sender, EventArgs e)
    {
      // The entered control becomes current, and a status message left by a failed validation is
      // cleared once focus has really moved. The other Enter handlers below follow the same steps.
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      } // if
    } // Editv_Kod_SySlownik_Enter

    /// <summary>
    /// Validated event for Editv_Kod_SySlownik.
    /// </summary>
    private void Editv_Kod_SySlownik_Validated(object sender, EventArgs e)
    {
      // Text is copied into the buffer only when binding is active, the editor is editable and the
      // user changed it, so text put there by BindControls is not written back. Setting the code
      // fires Update_v_Kod, which re-runs the existence query before the flow runs.
      if (executionControl.BindControls && Editv_Kod_SySlownik.Enabled && !Editv_Kod_SySlownik.ReadOnly &&
          Editv_Kod_SySlownik.IsUserModified)
      {
        v_Kod.SySlownik = Editv_Kod_SySlownik.Text;
      }
      executionControl.PreviousControl = Editv_Kod_SySlownik;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    } // Editv_Kod_SySlownik_Validated

    /// <summary>
    /// Enter control event for Editv_NaGoWy_nazwa_1.
    /// </summary>
    private void Editv_NaGoWy_nazwa_1_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      } // if
    } // Editv_NaGoWy_nazwa_1_Enter

    /// <summary>
    /// Validated event for Editv_NaGoWy_nazwa_1.
    /// </summary>
    private void Editv_NaGoWy_nazwa_1_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && Editv_NaGoWy_nazwa_1.Enabled && !Editv_NaGoWy_nazwa_1.ReadOnly &&
          Editv_NaGoWy_nazwa_1.IsUserModified)
      {
        // Setting the name raises its event and rebinds; PerformGUI then checks whether it is
        // blank.
        v_NaGoWy.nazwa_1 = Editv_NaGoWy_nazwa_1.Text;
      }
      executionControl.PreviousControl = Editv_NaGoWy_nazwa_1;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    } // Editv_NaGoWy_nazwa_1_Validated

    /// <summary>
    /// Enter control event for Editv_Opis_S_Opis.
    /// </summary>
    private void Editv_Opis_S_Opis_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      } // if
    } // Editv_Opis_S_Opis_Enter

    /// <summary>
    /// Validated event for Editv_Opis_S_Opis.
    /// </summary>
    private void Editv_Opis_S_Opis_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && Editv_Opis_S_Opis.Enabled && !Editv_Opis_S_Opis.ReadOnly &&
          Editv_Opis_S_Opis.IsUserModified)
      {
        // The description is stored as typed, while BindControls shows it through
        // Common.PrepareMultilineText.
        v_Opis.S_Opis = Editv_Opis_S_Opis.Text;
      }
      executionControl.PreviousControl = Editv_Opis_S_Opis;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    } // Editv_Opis_S_Opis_Validated

    /// <summary>
    /// Enter control event for ButtonO.K.
    /// </summary>
    private void ButtonO_K__Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      } // if
    } // ButtonO_K__Enter

    /// <summary>
    /// Validated event for ButtonO.K.
    /// </summary>
    private void ButtonO_K__Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = ButtonO_K_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    } // ButtonO_K__Validated

    /// <summary>
    /// Click event for ButtonO.K.
    /// </summary>
    private void ButtonO_K__Click(object sender, EventArgs e)
    {
      // Handle key events from the button
      if (executionControl.CurrentControl != sender) return;

      Keyboard.KeyPut(EventDefs.EventNextField);
      ProcessKeys(true);
    } // ButtonO_K__Click

    /// <summary>
    /// Enter control event for ButtonAnuluj.
    /// </summary>
    private void ButtonAnuluj_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      } // if
    } // ButtonAnuluj_Enter

    /// <summary>
    /// Validated event for ButtonAnuluj.
    /// </summary>
    private void ButtonAnuluj_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = ButtonAnuluj;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    } // ButtonAnuluj_Validated

    /// <summary>
    /// Click event for ButtonAnuluj.
    /// </summary>
    private void ButtonAnuluj_Click(object sender, EventArgs e)
    {
      // Handle key events from the button
      if (executionControl.PreviousControl != null)
        Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction19);
      ProcessKeys(true);
    } // ButtonAnuluj_Click

    private void recordInitControl_Validated(object sender, EventArgs e)
    {
      // Handle non-validating field controls
      if (executionControl.PreviousControl != sender)
      {
        executionControl.PreviousControl = (Control)sender;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      } // if
    } // recordInitControl_Validated

    private void recordFinalizeControl_Enter(object sender, EventArgs e)
    {
    } // recordFinalizeControl_Enter

    /// <summary>
    /// Routes command keys through the form key processor.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // Keys marked to be ignored go straight to the base class; all others are buffered and
      // processed, and true is returned when ProcessKeys handled the key.
      if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
      Keyboard.KeyPress(keyData);
      if (ProcessKeys(false)) return true;
      return base.ProcessCmdKey(ref msg, keyData);
    } // ProcessCmdKey

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    } // Dispose

    /// <summary>
    /// The tab order is code 2, name 4, description 6, O.K. 14 and finalize 16; PerformGUI compares
    /// against these values, so changing them changes validation. KeyPreview is on so
    /// Edycja_KeyDown sees keys before the focused control does.
    /// </summary>
    private void InitializeComponent()
    {
      this.LabelSymbol = new WideLabel();
      this.Editv_Kod_SySlownik = new TextEditor();
      this.LabelNazwa = new WideLabel();
      this.Editv_NaGoWy_nazwa_1 = new TextEditor();
      this.LabelOpis_sposobu_gospodarczego_wykorzystania = new WideLabel();
      this.Editv_Opis_S_Opis = new MultilineEditor();
      this.ButtonO_K_ = new WideButton();
      this.ButtonAnuluj = new WideButton();
      this.recordFinalizeControl = new CursorParkControl();
      this.recordInitControl = new CursorParkControl();
      this.SuspendLayout();
      //
      // LabelSymbol
      //
      this.LabelSymbol.AllowBreak = true;
      this.LabelSymbol.BackColor = SystemColors.ButtonFace;
      this.LabelSymbol.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
      this.LabelSymbol.ForeColor = SystemColors.WindowText;
      this.LabelSymbol.Location = new Point(20, 26);
      this.LabelSymbol.Name = "LabelSymbol";
      this.LabelSymbol.Size = new Size(39, 13);
      this.LabelSymbol.TabIndex = 0;
      this.LabelSymbol.TabStop = false;
      this.LabelSymbol.Text = "Symbol";
      //
      // Editv_Kod_SySlownik
      //
      this.Editv_Kod_SySlownik.BackColor = SystemColors.ButtonFace;
      this.Editv_Kod_SySlownik.Border3DStyle = Border3DStyle.Sunken;
      this.Editv_Kod_SySlownik.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
      this.Editv_Kod_SySlownik.ForeColor = SystemColors.WindowText;
      this.Editv_Kod_SySlownik.Location = new Point(75, 26);
      this.Editv_Kod_SySlownik.Mask = "UUUUUU";
      this.Editv_Kod_SySlownik.Name = "Editv_Kod_SySlownik";
      this.Editv_Kod_SySlownik.Size = new Size(51, 16);
      this.Editv_Kod_SySlownik.TabIndex = 2;
      this.Editv_Kod_SySlownik.TabStop = true;
      this.Editv_Kod_SySlownik.Enter += new EventHandler(this.Editv_Kod_SySlownik_Enter);
      this.Editv_Kod_SySlownik.Validated += new EventHandler(this.Editv_Kod_SySlownik_Validated);
      //
      // LabelNazwa
      //
      this.LabelNazwa.AllowBreak = true;
      this.LabelNazwa.BackColor = SystemColors.ButtonFace;
      this.LabelNazwa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
      this.LabelNazwa.ForeColor = SystemColors.WindowText;
      this.LabelNazwa.Location = new Point(20, 65);
      this.LabelNazwa.Name = "LabelNazwa";
      this.LabelNazwa.Size = new Size(41, 13);
      this.LabelNazwa.TabIndex = 0;
      this.LabelNazwa.TabStop = false;
      this.LabelNazwa.Text = "Nazwa:";
      //
      // Editv_NaGoWy_nazwa_1
      //
      this.Editv_NaGoWy_nazwa_1.BackColor = SystemColors.ButtonFace;
      this.Editv_NaGoWy_nazwa_1.Border3DStyle = Border3DStyle.Sunken;
      this.Editv_NaGoWy_nazwa_1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
      this.Editv_NaGoWy_nazwa_1.ForeColor = SystemColors.WindowText;
      this.Editv_NaGoWy_nazwa_1.Location = new Point(75, 65);
      this.Editv_NaGoWy_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.Editv_NaGoWy_nazwa_1.Name = "Editv_NaGoWy_nazwa_1";
      this.Editv_NaGoWy_nazwa_1.Size = new Size(219, 16);
      this.Editv_NaGoWy_nazwa_1.TabIndex = 4;
      this.Editv_NaGoWy_nazwa_1.TabStop = true;
      this.Editv_NaGoWy_nazwa_1.Enter += new EventHandler(this.Editv_NaGoWy_nazwa_1_Enter);
      this.Editv_NaGoWy_nazwa_1.Validated += new EventHandler(this.Editv_NaGoWy_nazwa_1_Validated);
      //
      // LabelOpis_sposobu_gospodarczego_wykorzystania
      //
      this.LabelOpis_sposobu_gospodarczego_wykorzystania.AllowBreak = true;
      this.LabelOpis_sposobu_gospodarczego_wykorzystania.BackColor = SystemColors.ButtonFace;
      this.LabelOpis_sposobu_gospodarczego_wykorzystania.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
      this.LabelOpis_sposobu_gospodarczego_wykorzystania.ForeColor = SystemColors.WindowText;
      this.LabelOpis_sposobu_gospodarczego_wykorzystania.Location = new Point(20, 104);
      this.LabelOpis_sposobu_gospodarczego_wykorzystania.Name = "LabelOpis_sposobu_gospodarczego_wykorzystania";
      this.LabelOpis_sposobu_gospodarczego_wykorzystania.Size = new Size(218, 13);
      this.LabelOpis_sposobu_gospodarczego_wykorzystania.TabIndex = 0;
      this.LabelOpis_sposobu_gospodarczego_wykorzystania.TabStop = false;
      this.LabelOpis_sposobu_gospodarczego_wykorzystania.Text = "Opis sposobu gospodarczego wykorzystania:";
      //
      // Editv_Opis_S_Opis
      //
      this.Editv_Opis_S_Opis.AcceptsReturn = false;
      this.Editv_Opis_S_Opis.BackColor = SystemColors.ButtonFace;
      this.Editv_Opis_S_Opis.BorderStyle = BorderStyle.Fixed3D;
      this.Editv_Opis_S_Opis.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
      this.Editv_Opis_S_Opis.ForeColor = SystemColors.WindowText;
      this.Editv_Opis_S_Opis.Location = new Point(75, 130);
      this.Editv_Opis_S_Opis.Name = "Editv_Opis_S_Opis";
      this.Editv_Opis_S_Opis.Size = new Size(220, 39);
      this.Editv_Opis_S_Opis.TabIndex = 6;
      this.Editv_Opis_S_Opis.TabStop = true;
      this.Editv_Opis_S_Opis.TextAlign = HorizontalAlignment.Left;
      this.Editv_Opis_S_Opis.Enter += new EventHandler(this.Editv_Opis_S_Opis_Enter);
      this.Editv_Opis_S_Opis.Validated += new EventHandler(this.Editv_Opis_S_Opis_Validated);
      //
      // ButtonO_K_
      //
      this.ButtonO_K_.BackColor = SystemColors.Control;
      this.ButtonO_K_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
      this.ButtonO_K_.ForeColor = SystemColors.ControlText;
      this.ButtonO_K_.Location = new Point(100, 182);
      this.ButtonO_K_.Name = "ButtonO_K_";
      this.ButtonO_K_.Size = new Size(96, 23);
      this.ButtonO_K_.TabIndex = 14;
      this.ButtonO_K_.Text = "&O.K.";
      this.ButtonO_K_.Click += new EventHandler(this.ButtonO_K__Click);
      this.ButtonO_K_.Enter += new EventHandler(this.ButtonO_K__Enter);
      this.ButtonO_K_.Validated += new EventHandler(this.ButtonO_K__Validated);
      //
      // ButtonAnuluj
      //
      this.ButtonAnuluj.BackColor = SystemColors.Control;
      this.ButtonAnuluj.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
      this.ButtonAnuluj.ForeColor = SystemColors.ControlText;
      this.ButtonAnuluj.Location = new Point(205, 182);
      this.ButtonAnuluj.Name = "ButtonAnuluj";
      this.ButtonAnuluj.Size = new Size(96, 23);
      this.ButtonAnuluj.TabIndex = 0;
      this.ButtonAnuluj.TabStop = false;
      this.ButtonAnuluj.Text = "&Anuluj";
      this.ButtonAnuluj.Click += new EventHandler(this.ButtonAnuluj_Click);
      //
      // recordFinalizeControl
      //
      this.recordFinalizeControl.Location = new Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new Size(10, 20);
      this.recordFinalizeControl.TabIndex = 16;
      this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
      //
      // recordInitControl
      //
      this.recordInitControl.Location = new Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      //
      // Edycja
      //
      this.AutoScroll = true;
      this.BackColor = SystemColors.ButtonFace;
      this.ClientSize = new Size(314, 211);
      this.Controls.Add(this.ButtonAnuluj);
      this.Controls.Add(this.ButtonO_K_);
      this.Controls.Add(this.Editv_Opis_S_Opis);
      this.Controls.Add(this.LabelOpis_sposobu_gospodarczego_wykorzystania);
      this.Controls.Add(this.Editv_NaGoWy_nazwa_1);
      this.Controls.Add(this.LabelNazwa);
      this.Controls.Add(this.Editv_Kod_SySlownik);
      this.Controls.Add(this.LabelSymbol);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = SystemColors.WindowText;
      this.FormBorderStyle = FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new Point(222, 112);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new Size(1, 1);
      this.Name = "Edycja";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.Manual;
      this.Text = "Edycja";
      this.Click += new EventHandler(this.Edycja_Click);
      this.Shown += new EventHandler(this.Edycja_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    } // InitializeComponent
  } // Edycja
} // AMor.P_SSGW
