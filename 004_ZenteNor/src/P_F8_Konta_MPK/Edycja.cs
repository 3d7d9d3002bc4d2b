/*
 * Shows a modal dialog that edits one share entry of the parent list: a percentage share, two MPK
 * account codes (SKUP and NKUP) and a "changed from" date. Each code is looked up in the SMPK
 * table for the grand-parent's current year through its own data source, which sets an "istnieje"
 * flag and the displayed name. Every value raises an update event; those events either re-run the
 * lookup or call BindControls, which pushes values and enablement into the editors based on the
 * grand-parent's mode (B, P or O). Run wires ExecutionControl, whose init step runs
 * TaskInitialize, InitDatabase and RowLoadData(0). PerformGUI validates each field as focus leaves
 * it, and Terminate finalizes the row, stops child tasks and unhooks every event.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using ZenteNor.Const;
using ZenteNor.Main_Program;
using RalsaDex;
using ZenteNor.P_F8_Konta_MPK;

namespace ZenteNor.P_F8_Konta_MPK
{
  /// <summary>
  /// Each simple value is kept as a group of members: a format constant, a backing field, a dirty
  /// flag, a private handler delegate, a typed property, an optional string property and a public
  /// event. Composite values (percent, number, date) are runtime Data* objects that carry their own
  /// dirty flag and event.
  /// </summary>
  public class Edycja : Form
  {
    /// <summary>
    /// Created in Run. BindControls treats a null instance as "do not bind", so property setters
    /// that fire before Run leave the editors alone.
    /// </summary>
    public ExecutionControl executionControl = null;

    /// <summary>
    /// Filled by RegisterFields. Each value is registered by a display name together with a getter,
    /// a setter that goes through the property (dirty flag plus event), a raw setter that writes
    /// the backing field with neither, and a dirty query.
    /// </summary>
    public FieldStack reflect = null;

    /// <summary>
    /// Format strings like this one are passed to Language.Str, Language.ValBool and
    /// Language.ZeroStr, so the stored value, its string form and its comparisons all use the same
    /// format.
    /// </summary>
    private const string format_P_Modyfikacja = "X";

    /// <summary>
    /// True means an existing entry is edited: TaskInitialize then copies the share and both codes
    /// from the parent's current tableDefKontMPK row. False means a new entry that starts at 100%.
    /// </summary>
    public bool field_P_Modyfikacja = false;

    /// <summary>
    /// Set only by the setter when the value really changes. ResetDirty clears it after a row load,
    /// so values set while loading do not count as edits.
    /// </summary>
    public bool isDirty_P_Modyfikacja = false;

    /// <summary>
    /// Share in percent. PerformGUI rejects zero, and a new entry starts at 100.
    /// </summary>
    private DataS_Procent data_v_udzial_ = new DataS_Procent();

    private const string format_v_MPK_SKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

    /// <summary>
    /// Starts with the same ZeroStr normalisation the setter applies, so comparing a freshly
    /// assigned empty code with the initial value finds no change and raises no event.
    /// </summary>
    public string field_v_MPK_SKUP = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

    public bool isDirty_v_MPK_SKUP = false;

    private const string format_v_MPK_SKUP_istnieje = "X";

    /// <summary>
    /// Result of the last SKUP lookup in LoadTableRow14tableSMPK or DataInitialize. PerformGUI
    /// refuses to leave the SKUP field in modes B and O while it is false.
    /// </summary>
    public bool field_v_MPK_SKUP_istnieje = false;

    public bool isDirty_v_MPK_SKUP_istnieje = false;

    private const string format__ = "X";

    /// <summary>
    /// Only the _ property, its reflection entry, its update hook and ResetDirty touch this value
    /// in this class.
    /// </summary>
    public string field__ = Language.ZeroStr("", "X");

    public bool isDirty__ = false;

    private const string format_v_za_1_kontem = "X";

    /// <summary>
    /// Decides whether ButtonF9 is shown and whether F9 or user action 9 opens the F9 task.
    /// PerformGUI flips it on each pass out of the SKUP field.
    /// </summary>
    public bool field_v_za_1_kontem = false;

    public bool isDirty_v_za_1_kontem = false;

    private const string format_v_MPK_NKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

    /// <summary>
    /// Looked up through DataSource35tableSMPK. The name found is the one shown under the NKUP
    /// code.
    /// </summary>
    public string field_v_MPK_NKUP = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

    public bool isDirty_v_MPK_NKUP = false;

    private const string format_v_MPK_NKUP_istnieje = "X";

    public bool field_v_MPK_NKUP_istnieje = false;

    public bool isDirty_v_MPK_NKUP_istnieje = false;

    /// <summary>
    /// These share totals are read here only in RowFinalize, after Wpis_dla_mcy and Suma_udzialow
    /// have run with this form passed to them.
    /// </summary>
    private DataS_Procent data_v_suma_udzialow = new DataS_Procent();

    private DataS_Procent data_v_udzialy_bez_000 = new DataS_Procent();

    /// <summary>
    /// TaskInitialize sets it to 1 for a new entry and copies the parent row's NrKol for an edited
    /// one.
    /// </summary>
    private DataNumer data_v_nr_kolejny_dod = new DataNumer();

    /// <summary>
    /// DataInitialize sets it on each row load. PerformGUI checks its range only for users who hold
    /// ST_MKONTBO.
    /// </summary>
    private DataData data_v_od_daty = new DataData();

    private DataData data_v_od_daty_wiele_MPK = new DataData();

    private const string format_vOK = "XXXXX";

    /// <summary>
    /// BindControls shows it on the OK button through Language.Str with the format "O.K.".
    /// </summary>
    public string field_vOK = Language.ZeroStr("", "XXXXX");

    public bool isDirty_vOK = false;

    [ParentProgram(false, true)]
    public Obsluga_wykazu parent = null;

    /// <summary>
    /// SKUP lookup record. Its fields are filled from row 0 of DataSource14tableSMPK, or cleared
    /// when no row matches.
    /// </summary>
    public TableSMPK tableSMPKLink14 = new TableSMPK();

    /// <summary>
    /// Null until InitDatabase and again after Terminate. While it is null the SKUP lookup does
    /// nothing, so the flag and name keep their previous values.
    /// </summary>
    private DataEngine DataSource14tableSMPK = null;

    /// <summary>
    /// NKUP lookup record. Its NaMPK.nazwa_1 is the name shown in
    /// EdittableSMPKLink35_NaMPK_nazwa_1.
    /// </summary>
    public TableSMPK tableSMPKLink35 = new TableSMPK();

    /// <summary>
    /// Same life cycle as DataSource14tableSMPK, but it serves the NKUP code.
    /// </summary>
    private DataEngine DataSource35tableSMPK = null;

    /// <summary>
    /// Child tasks and programs are created on demand through Provide(this) or ClassRepository.
    /// ProcessKeys, Terminate and CloseForm are passed on to each one that is not null.
    /// </summary>
    public Wpis_dla_mcy TaskWpis_dla_mcy = null;

    public Suma_udzialow TaskSuma_udzialow = null;

    public SKUP_NKUP TaskSKUP_NKUP = null;

    public F9 TaskF9 = null;

    public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_ = null;

    public IKontaMPK ProgKontaMPK = null;

    public WideLabel LabelUdzial_owy = null;

    public NumberEditor Editv_udzial_S_Procent = null;

    public WideLabel LabelEmpty_Name = null;

    public WideLabel LabelAmortyzacja_SKUP = null;

    public WideLabel LabelKonto = null;

    public TextEditor Editv_MPK_SKUP = null;

    public WideLabel LabelAmortyzacja_NKUP = null;

    public WideLabel LabelKonto_1 = null;

    public TextEditor Editv_MPK_NKUP = null;

    public WideLabel LabelM_P_K = null;

    public TextEditor EdittableSMPKLink35_NaMPK_nazwa_1 = null;

    public TextEditor EditEmpty_Name = null;

    public DateEditor Editv_od_daty_Data = null;

    public WideButton Button_ = null;

    public WideButton ButtonF9 = null;

    public WideButton Button__1 = null;

    public WideButton ButtonO_K_ = null;

    /// <summary>
    /// Parked off-screen at -500,-500. It is hidden in RowInitialize, made visible and current when
    /// a record ends, and passed to CanAcceptKeys in ProcessKeys.
    /// </summary>
    public CursorParkControl recordInitControl = null;

    /// <summary>
    /// Parked off-screen with TabIndex 54. When the flow reaches this index, PerformGUI ends the
    /// record.
    /// </summary>
    public CursorParkControl recordFinalizeControl = null;

    /// <summary>
    /// Backing delegates for the events below. The setters invoke them with this form as sender and
    /// null event args.
    /// </summary>
    private System.EventHandler handlerUpdate_P_Modyfikacja;

    private System.EventHandler handlerUpdate_v_MPK_SKUP;

    private System.EventHandler handlerUpdate_v_MPK_SKUP_istnieje;

    private System.EventHandler handlerUpdate__;

    private System.EventHandler handlerUpdate_v_za_1_kontem;

    private System.EventHandler handlerUpdate_v_MPK_NKUP;

    private System.EventHandler handlerUpdate_v_MPK_NKUP_istnieje;

    private System.EventHandler handlerUpdate_vOK;

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Without a parent, any later Run fails as soon as handlers touch parent.parent. This form
    /// fits only designer or reflection use.
    /// </summary>
    public Edycja() : base()
    {
      InitializeComponent();
      RegisterFields();
    }

    /// <summary>
    /// InitializeComponent must come first because RegisterFields and later steps refer to the
    /// controls. The parent is stored before fields are registered.
    /// </summary>
    public Edycja(Obsluga_wykazu parentControl) : base()
    {
      InitializeComponent();
      parent = parentControl;
      RegisterFields();
    }

    public virtual string FormatP_Modyfikacja
    {
      get
      {
        return format_P_Modyfikacja;
      }

    }

    /// <summary>
    /// The setter marks the value dirty and raises its event only on a real change. Run(bool?)
    /// writes the backing field directly instead.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool P_Modyfikacja
    {
      get
      {
        return field_P_Modyfikacja;
      }

      set
      {
        if (field_P_Modyfikacja != value)
        {
          field_P_Modyfikacja = value;
          isDirty_P_Modyfikacja = true;
          if (handlerUpdate_P_Modyfikacja != null)
            handlerUpdate_P_Modyfikacja(this, null);
        }
      }

    }

    /// <summary>
    /// String view of the flag. The setter parses with ValBool, passing null and false as its last
    /// two arguments, and then goes through the typed setter, so events still fire.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string P_Modyfikacja_String
    {
      get
      {
        return Language.Str(P_Modyfikacja, format_P_Modyfikacja);
      }

      set
      {
        P_Modyfikacja = Language.ValBool(value, format_P_Modyfikacja, null, false);
      }

    }

    /// <summary>
    /// Returns the shared object itself. Callers change S_Procent on it, which raises that object's
    /// own event rather than one from this form.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Procent v_udzial_
    {
      get
      {
        return data_v_udzial_;
      }

    }

    public virtual string Formatv_MPK_SKUP
    {
      get
      {
        return format_v_MPK_SKUP;
      }

    }

    /// <summary>
    /// Both the comparison and the stored value use ZeroStr with the fixed format. Assigning the
    /// same code twice therefore raises the event once, so only one SKUP lookup runs through
    /// Update_v_MPK_SKUP.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_MPK_SKUP
    {
      get
      {
        return field_v_MPK_SKUP;
      }

      set
      {
        if (field_v_MPK_SKUP != Language.ZeroStr(value, format_v_MPK_SKUP))
        {
          field_v_MPK_SKUP = Language.ZeroStr(value, format_v_MPK_SKUP);
          isDirty_v_MPK_SKUP = true;
          if (handlerUpdate_v_MPK_SKUP != null)
            handlerUpdate_v_MPK_SKUP(this, null);
        }
      }

    }

    public virtual string Formatv_MPK_SKUP_istnieje
    {
      get
      {
        return format_v_MPK_SKUP_istnieje;
      }

    }

    /// <summary>
    /// Written by the lookup code. Its event only re-binds the controls.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_MPK_SKUP_istnieje
    {
      get
      {
        return field_v_MPK_SKUP_istnieje;
      }

      set
      {
        if (field_v_MPK_SKUP_istnieje != value)
        {
          field_v_MPK_SKUP_istnieje = value;
          isDirty_v_MPK_SKUP_istnieje = true;
          if (handlerUpdate_v_MPK_SKUP_istnieje != null)
            handlerUpdate_v_MPK_SKUP_istnieje(this, null);
        }
      }

    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_MPK_SKUP_istnieje_String
    {
      get
      {
        return Language.Str(v_MPK_SKUP_istnieje, format_v_MPK_SKUP_istnieje);
      }

      set
      {
        v_MPK_SKUP_istnieje = Language.ValBool(value, format_v_MPK_SKUP_istnieje, null, false);
      }

    }

    public virtual string Format_
    {
      get
      {
        return format__;
      }

    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string _
    {
      get
      {
        return field__;
      }

      set
      {
        if (field__ != Language.ZeroStr(value, format__))
        {
          field__ = Language.ZeroStr(value, format__);
          isDirty__ = true;
          if (handlerUpdate__ != null)
            handlerUpdate__(this, null);
        }
      }

    }

    public virtual string Formatv_za_1_kontem
    {
      get
      {
        return format_v_za_1_kontem;
      }

    }

    /// <summary>
    /// Toggled by PerformGUI. Its event re-binds controls, which shows or hides ButtonF9.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_za_1_kontem
    {
      get
      {
        return field_v_za_1_kontem;
      }

      set
      {
        if (field_v_za_1_kontem != value)
        {
          field_v_za_1_kontem = value;
          isDirty_v_za_1_kontem = true;
          if (handlerUpdate_v_za_1_kontem != null)
            handlerUpdate_v_za_1_kontem(this, null);
        }
      }

    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_za_1_kontem_String
    {
      get
      {
        return Language.Str(v_za_1_kontem, format_v_za_1_kontem);
      }

      set
      {
        v_za_1_kontem = Language.ValBool(value, format_v_za_1_kontem, null, false);
      }

    }

    public virtual string Formatv_MPK_NKUP
    {
      get
      {
        return format_v_MPK_NKUP;
      }

    }

    /// <summary>
    /// Normalised like v_MPK_SKUP. A real change triggers Update_v_MPK_NKUP, which repeats the NKUP
    /// lookup.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_MPK_NKUP
    {
      get
      {
        return field_v_MPK_NKUP;
      }

      set
      {
        if (field_v_MPK_NKUP != Language.ZeroStr(value, format_v_MPK_NKUP))
        {
          field_v_MPK_NKUP = Language.ZeroStr(value, format_v_MPK_NKUP);
          isDirty_v_MPK_NKUP = true;
          if (handlerUpdate_v_MPK_NKUP != null)
            handlerUpdate_v_MPK_NKUP(this, null);
        }
      }

    }

    public virtual string Formatv_MPK_NKUP_istnieje
    {
      get
      {
        return format_v_MPK_NKUP_istnieje;
      }

    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_MPK_NKUP_istnieje
    {
      get
      {
        return field_v_MPK_NKUP_istnieje;
      }

      set
      {
        if (field_v_MPK_NKUP_istnieje != value)
        {
          field_v_MPK_NKUP_istnieje = value;
          isDirty_v_MPK_NKUP_istnieje = true;
          if (handlerUpdate_v_MPK_NKUP_istnieje != null)
            handlerUpdate_v_MPK_NKUP_istnieje(this, null);
        }
      }

    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_MPK_NKUP_istnieje_String
    {
      get
      {
        return Language.Str(v_MPK_NKUP_istnieje, format_v_MPK_NKUP_istnieje);
      }

      set
      {
        v_MPK_NKUP_istnieje = Language.ValBool(value, format_v_MPK_NKUP_istnieje, null, false);
      }

    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Procent v_suma_udzialow
    {
      get
      {
        return data_v_suma_udzialow;
      }

    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Procent v_udzialy_bez_000
    {
      get
      {
        return data_v_udzialy_bez_000;
      }

    }

    /// <summary>
    /// Exposes the sequence-number object. TaskInitialize writes its Numer directly.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataNumer v_nr_kolejny_dod
    {
      get
      {
        return data_v_nr_kolejny_dod;
      }

    }

    /// <summary>
    /// Exposes the start-date object. DataInitialize and the date editor's Validated handler write
    /// its Data.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataData v_od_daty
    {
      get
      {
        return data_v_od_daty;
      }

    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataData v_od_daty_wiele_MPK
    {
      get
      {
        return data_v_od_daty_wiele_MPK;
      }

    }

    public virtual string FormatvOK
    {
      get
      {
        return format_vOK;
      }

    }

    /// <summary>
    /// Normalised to five characters by ZeroStr before comparing, like the other string values.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vOK
    {
      get
      {
        return field_vOK;
      }

      set
      {
        if (field_vOK != Language.ZeroStr(value, format_vOK))
        {
          field_vOK = Language.ZeroStr(value, format_vOK);
          isDirty_vOK = true;
          if (handlerUpdate_vOK != null)
            handlerUpdate_vOK(this, null);
        }
      }

    }

    /// <summary>
    /// Add and remove take the instance lock through MethodImplOptions.Synchronized. The setters
    /// read the delegate field without that lock.
    /// </summary>
    public event System.EventHandler eventUpdate_P_Modyfikacja
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        handlerUpdate_P_Modyfikacja += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        handlerUpdate_P_Modyfikacja -= value;
      }

    }

    public event System.EventHandler eventUpdate_v_MPK_SKUP
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        handlerUpdate_v_MPK_SKUP += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        handlerUpdate_v_MPK_SKUP -= value;
      }

    }

    public event System.EventHandler eventUpdate_v_MPK_SKUP_istnieje
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        handlerUpdate_v_MPK_SKUP_istnieje += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        handlerUpdate_v_MPK_SKUP_istnieje -= value;
      }

    }

    public event System.EventHandler eventUpdate__
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        handlerUpdate__ += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        handlerUpdate__ -= value;
      }

    }

    public event System.EventHandler eventUpdate_v_za_1_kontem
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        handlerUpdate_v_za_1_kontem += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        handlerUpdate_v_za_1_kontem -= value;
      }

    }

    public event System.EventHandler eventUpdate_v_MPK_NKUP
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        handlerUpdate_v_MPK_NKUP += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        handlerUpdate_v_MPK_NKUP -= value;
      }

    }

    public event System.EventHandler eventUpdate_v_MPK_NKUP_istnieje
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        handlerUpdate_v_MPK_NKUP_istnieje += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        handlerUpdate_v_MPK_NKUP_istnieje -= value;
      }

    }

    public event System.EventHandler eventUpdate_vOK
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        handlerUpdate_vOK += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        handlerUpdate_vOK -= value;
      }

    }

    /// <summary>
    /// Repeats the lookup before binding so the name and flag are fresh when shown. The lookup's
    /// own write to v_MPK_SKUP_istnieje may already trigger a BindControls call.
    /// </summary>
    private void Update_v_MPK_SKUP(object sender, EventArgs e)
    {
      LoadTableRow14tableSMPK();
      BindControls();
    }

    private void Update_v_MPK_NKUP(object sender, EventArgs e)
    {
      LoadTableRow35tableSMPK();
      BindControls();
    }

    /// <summary>
    /// Sets both Min and Max query parameters to the same year and code, so at most one key
    /// matches; the filter from InitDatabase uses only the Min ones. Only row 0 is read. For a code
    /// that is missing in the grand-parent's year, the identity is reset, year, code and name are
    /// cleared, and v_MPK_SKUP_istnieje becomes false.
    /// </summary>
    private void LoadTableRow14tableSMPK()
    {
      if (DataSource14tableSMPK != null)
      {
        DataSource14tableSMPK.AddQuery("RokMin", tableSMPKLink14.PrepareRok(unchecked((decimal)parent.parent.v0_Rok.Rok)));
        DataSource14tableSMPK.AddQuery("RokMax", tableSMPKLink14.PrepareRok(unchecked((decimal)parent.parent.v0_Rok.Rok)));
        DataSource14tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink14.PrepareKontoMPK(v_MPK_SKUP));
        DataSource14tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink14.PrepareKontoMPK(v_MPK_SKUP));
        DataSource14tableSMPK.ReinitSource();
      }
      // A separate null test: ReinitSource runs before the result is read.
      if (DataSource14tableSMPK != null)
      {
        if (DataSource14tableSMPK.HasRow(0))
        {
          DataRowView sqlrow = DataSource14tableSMPK.ReadRow(0);
          tableSMPKLink14.ReadIdentity(sqlrow);
          tableSMPKLink14.ReadRok(sqlrow);
          tableSMPKLink14.ReadKontoMPK(sqlrow);
          tableSMPKLink14.ReadNaMPK(sqlrow);
          v_MPK_SKUP_istnieje = true;
        }
        else
        {
          // Clearing the link's fields also raises their update events, which BindControls handles
          // while handlers are registered.
          tableSMPKLink14.ResetIdentity();
          tableSMPKLink14.Rok.Rok = 0;
          tableSMPKLink14.KontoMPK = "";
          tableSMPKLink14.NaMPK.nazwa_1 = "";
          v_MPK_SKUP_istnieje = false;
        }
      }
    }

    /// <summary>
    /// Same steps as the SKUP lookup, but it uses DataSource35tableSMPK, v_MPK_NKUP and
    /// v_MPK_NKUP_istnieje. Its name is the one bound to the name editor.
    /// </summary>
    private void LoadTableRow35tableSMPK()
    {
      if (DataSource35tableSMPK != null)
      {
        DataSource35tableSMPK.AddQuery("RokMin", tableSMPKLink35.PrepareRok(unchecked((decimal)parent.parent.v0_Rok.Rok)));
        DataSource35tableSMPK.AddQuery("RokMax", tableSMPKLink35.PrepareRok(unchecked((decimal)parent.parent.v0_Rok.Rok)));
        DataSource35tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink35.PrepareKontoMPK(v_MPK_NKUP));
        DataSource35tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink35.PrepareKontoMPK(v_MPK_NKUP));
        DataSource35tableSMPK.ReinitSource();
      }
      if (DataSource35tableSMPK != null)
      {
        if (DataSource35tableSMPK.HasRow(0))
        {
          DataRowView sqlrow = DataSource35tableSMPK.ReadRow(0);
          tableSMPKLink35.ReadIdentity(sqlrow);
          tableSMPKLink35.ReadRok(sqlrow);
          tableSMPKLink35.ReadKontoMPK(sqlrow);
          tableSMPKLink35.ReadNaMPK(sqlrow);
          v_MPK_NKUP_istnieje = true;
        }
        else
        {
          tableSMPKLink35.ResetIdentity();
          tableSMPKLink35.Rok.Rok = 0;
          tableSMPKLink35.KontoMPK = "";
          tableSMPKLink35.NaMPK.nazwa_1 = "";
          v_MPK_NKUP_istnieje = false;
        }
      }
    }

    /// <summary>
    /// Most events lead to BindControls. The two code events lead to the Update_ methods, which run
    /// a lookup first. Run registers these before the dialog opens, and DataInitialize re-registers
    /// them after loading.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      handlerUpdate_P_Modyfikacja += BindControls;
      v_udzial_.eventUpdate_S_Procent += BindControls;
      handlerUpdate_v_MPK_SKUP += Update_v_MPK_SKUP;
      handlerUpdate_v_MPK_SKUP_istnieje += BindControls;
      tableSMPKLink14.Rok.eventUpdate_Rok += BindControls;
      tableSMPKLink14.eventUpdate_KontoMPK += BindControls;
      tableSMPKLink14.NaMPK.eventUpdate_nazwa_1 += BindControls;
      handlerUpdate__ += BindControls;
      handlerUpdate_v_za_1_kontem += BindControls;
      handlerUpdate_v_MPK_NKUP += Update_v_MPK_NKUP;
      handlerUpdate_v_MPK_NKUP_istnieje += BindControls;
      tableSMPKLink35.Rok.eventUpdate_Rok += BindControls;
      tableSMPKLink35.eventUpdate_KontoMPK += BindControls;
      tableSMPKLink35.NaMPK.eventUpdate_nazwa_1 += BindControls;
      v_suma_udzialow.eventUpdate_S_Procent += BindControls;
      v_udzialy_bez_000.eventUpdate_S_Procent += BindControls;
      v_nr_kolejny_dod.eventUpdate_Numer += BindControls;
      v_od_daty.eventUpdate_Data += BindControls;
      v_od_daty_wiele_MPK.eventUpdate_Data += BindControls;
      handlerUpdate_vOK += BindControls;
      // Subscriptions on the grand-parent re-bind when its mode or several-events flag changes.
      // They must be removed in UnregisterUpdateHandlers, or the grand-parent keeps calling into
      // this form after it closes.
      parent.parent.v_Rach_BilPod.eventUpdate_S_Amort_podat_bilan_ += BindControls;
      parent.parent.eventUpdate_v_wieleZdarzen += BindControls;
    }

    /// <summary>
    /// Must list exactly the subscriptions made in RegisterUpdateHandlers. DataInitialize calls
    /// this first so its own writes trigger neither a re-bind nor a second lookup. Removing a
    /// delegate that was never added is a no-op in C#, so calling this twice does no harm.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      handlerUpdate_P_Modyfikacja -= BindControls;
      v_udzial_.eventUpdate_S_Procent -= BindControls;
      handlerUpdate_v_MPK_SKUP -= Update_v_MPK_SKUP;
      handlerUpdate_v_MPK_SKUP_istnieje -= BindControls;
      tableSMPKLink14.Rok.eventUpdate_Rok -= BindControls;
      tableSMPKLink14.eventUpdate_KontoMPK -= BindControls;
      tableSMPKLink14.NaMPK.eventUpdate_nazwa_1 -= BindControls;
      handlerUpdate__ -= BindControls;
      handlerUpdate_v_za_1_kontem -= BindControls;
      handlerUpdate_v_MPK_NKUP -= Update_v_MPK_NKUP;
      handlerUpdate_v_MPK_NKUP_istnieje -= BindControls;
      tableSMPKLink35.Rok.eventUpdate_Rok -= BindControls;
      tableSMPKLink35.eventUpdate_KontoMPK -= BindControls;
      tableSMPKLink35.NaMPK.eventUpdate_nazwa_1 -= BindControls;
      v_suma_udzialow.eventUpdate_S_Procent -= BindControls;
      v_udzialy_bez_000.eventUpdate_S_Procent -= BindControls;
      v_nr_kolejny_dod.eventUpdate_Numer -= BindControls;
      v_od_daty.eventUpdate_Data -= BindControls;
      v_od_daty_wiele_MPK.eventUpdate_Data -= BindControls;
      handlerUpdate_vOK -= BindControls;
      parent.parent.v_Rach_BilPod.eventUpdate_S_Amort_podat_bilan_ -= BindControls;
      parent.parent.eventUpdate_v_wieleZdarzen -= BindControls;
    }

    /// <summary>
    /// The display names given here, with their spaces and hyphens, are the keys the FieldStack
    /// knows these values by. Data objects and table links register themselves through their own
    /// Register methods, interleaved in this order.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      // The third delegate writes the backing field without touching the dirty flag or raising the
      // event. The second one goes through the property and does both.
      reflect.Register("P Modyfikacja", null, typeof(bool), delegate
      {
        return P_Modyfikacja;
      }
      , delegate (object val)
      {
        P_Modyfikacja = (bool)val;
      }
      , delegate (object val)
      {
        field_P_Modyfikacja = (bool)val;
      }
      , delegate
      {
        return isDirty_P_Modyfikacja;
      }
      );
      // The share object registers its own accessors under this name.
      data_v_udzial_.Register(reflect, "v-udzial %");
      reflect.Register("v-MPK SKUP", null, typeof(string), delegate
      {
        return v_MPK_SKUP;
      }
      , delegate (object val)
      {
        v_MPK_SKUP = (string)val;
      }
      , delegate (object val)
      {
        field_v_MPK_SKUP = (string)val;
      }
      , delegate
      {
        return isDirty_v_MPK_SKUP;
      }
      );
      reflect.Register("v-MPK SKUP istnieje", null, typeof(bool), delegate
      {
        return v_MPK_SKUP_istnieje;
      }
      , delegate (object val)
      {
        v_MPK_SKUP_istnieje = (bool)val;
      }
      , delegate (object val)
      {
        field_v_MPK_SKUP_istnieje = (bool)val;
      }
      , delegate
      {
        return isDirty_v_MPK_SKUP_istnieje;
      }
      );
      // Adds the SKUP link's year, code and name to the same stack.
      tableSMPKLink14.RegisterRok(reflect);
      tableSMPKLink14.RegisterKontoMPK(reflect);
      tableSMPKLink14.RegisterNaMPK(reflect);
      // The value behind the _ property is registered under a name made only of underscores.
      reflect.Register("____________________", null, typeof(string), delegate
      {
        return _;
      }
      , delegate (object val)
      {
        _ = (string)val;
      }
      , delegate (object val)
      {
        field__ = (string)val;
      }
      , delegate
      {
        return isDirty__;
      }
      );
      reflect.Register("v-za 1 kontem", null, typeof(bool), delegate
      {
        return v_za_1_kontem;
      }
      , delegate (object val)
      {
        v_za_1_kontem = (bool)val;
      }
      , delegate (object val)
      {
        field_v_za_1_kontem = (bool)val;
      }
      , delegate
      {
        return isDirty_v_za_1_kontem;
      }
      );
      reflect.Register("v-MPK NKUP", null, typeof(string), delegate
      {
        return v_MPK_NKUP;
      }
      , delegate (object val)
      {
        v_MPK_NKUP = (string)val;
      }
      , delegate (object val)
      {
        field_v_MPK_NKUP = (string)val;
      }
      , delegate
      {
        return isDirty_v_MPK_NKUP;
      }
      );
      reflect.Register("v-MPK NKUP istnieje", null, typeof(bool), delegate
      {
        return v_MPK_NKUP_istnieje;
      }
      , delegate (object val)
      {
        v_MPK_NKUP_istnieje = (bool)val;
      }
      , delegate (object val)
      {
        field_v_MPK_NKUP_istnieje = (bool)val;
      }
      , delegate
      {
        return isDirty_v_MPK_NKUP_istnieje;
      }
      );
      // Adds the NKUP link's year, code and name.
      tableSMPKLink35.RegisterRok(reflect);
      tableSMPKLink35.RegisterKontoMPK(reflect);
      tableSMPKLink35.RegisterNaMPK(reflect);
      data_v_suma_udzialow.Register(reflect, "v-suma udzialow");
      data_v_udzialy_bez_000.Register(reflect, "v-udzialy bez 0/0/0");
      data_v_nr_kolejny_dod.Register(reflect, "v-nr kolejny (dod)");
      data_v_od_daty.Register(reflect, "v-od daty");
      data_v_od_daty_wiele_MPK.Register(reflect, "v-od daty wiele MPK");
      reflect.Register("vOK", null, typeof(string), delegate
      {
        return vOK;
      }
      , delegate (object val)
      {
        vOK = (string)val;
      }
      , delegate (object val)
      {
        field_vOK = (string)val;
      }
      , delegate
      {
        return isDirty_vOK;
      }
      );
    }

    /// <summary>
    /// Called from RowLoadData after each load, whether or not it succeeded. It clears every own
    /// flag, the flags inside the Data* objects, and both table links through their ResetDirty.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_P_Modyfikacja = false;
      v_udzial_.isDirty_S_Procent = false;
      isDirty_v_MPK_SKUP = false;
      isDirty_v_MPK_SKUP_istnieje = false;
      isDirty__ = false;
      isDirty_v_za_1_kontem = false;
      isDirty_v_MPK_NKUP = false;
      isDirty_v_MPK_NKUP_istnieje = false;
      v_suma_udzialow.isDirty_S_Procent = false;
      v_udzialy_bez_000.isDirty_S_Procent = false;
      v_nr_kolejny_dod.isDirty_Numer = false;
      v_od_daty.isDirty_Data = false;
      v_od_daty_wiele_MPK.isDirty_Data = false;
      isDirty_vOK = false;
      tableSMPKLink14.ResetDirty();
      tableSMPKLink35.ResetDirty();
    }

    /// <summary>
    /// Factory that only wraps the parent-taking constructor.
    /// </summary>
    public static Edycja Provide(Obsluga_wykazu parentControl)
    {
      Edycja owner = new Edycja(parentControl);
      return owner;
    }

    /// <summary>
    /// Binding is off while values are copied, so setters raise events without pushing half-set
    /// data into the controls. The grand-parent's data sources are still null at this point, so the
    /// code events' lookups do nothing. Example: editing a parent row with UdzialProcent 40 loads
    /// 40 and both codes, while a new entry gets 100.
    /// </summary>
    private void TaskInitialize()
    {
      executionControl.BindControls = false;
      if (P_Modyfikacja)
      {
        v_udzial_.S_Procent = parent.tableDefKontMPK.UdzialProcent;
        v_MPK_SKUP = parent.tableDefKontMPK.MPKSKUP;
        v_MPK_NKUP = parent.tableDefKontMPK.MPKNSKUP;
      }
      if (!P_Modyfikacja)
      {
        v_udzial_.S_Procent = new decimal(100);
      }
      //
      //Je?eli
      //brak uprawnien na modyfikacj? s?ownika
      //
      if (!Users.HasRight(AccessRights.ST_MODSLOW))
      {
        // Without ST_MODSLOW the message program is shown, keys are processed, and then Esc is
        // queued for the key loop instead of closing the form here.
        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
        ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
        ProcessKeys(true);
        Keyboard.KeyPut(EventDefs.KeyEsc);
      }
      // New entry: 1. Edited entry: the parent row's NrKol.
      v_nr_kolejny_dod.Numer = !P_Modyfikacja ? 1 : parent.tableDefKontMPK.NrKol.Numer;
      // Turned back on here, but the first full bind happens later in InitializeForm.
      executionControl.BindControls = true;
    }

    /// <summary>
    /// The IsActive check makes repeated calls harmless.
    /// </summary>
    public virtual void TaskFinalize()
    {
      if (!executionControl.IsActive)
      {
        return;
      }
      executionControl.IsActive = false;
    }

    /// <summary>
    /// Clearing FinalizeRecord re-arms RowFinalize for the row that has just loaded.
    /// </summary>
    public virtual void RowInitialize()
    {
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      ProcessKeys(true);
    }

    /// <summary>
    /// FinalizeRecord makes this run once per row, although both RowLoadData and Terminate call it.
    /// When the last key was not Esc: if the parent has records, it copies the parent row's year,
    /// month and number to the grand-parent; then it runs Wpis_dla_mcy, Suma_udzialow and
    /// Wpis_dla_mcy again, checks the total, marks the grand-parent modified, and with records
    /// present queues Esc. Both table links are written back in update or create mode.
    /// </summary>
    public virtual void RowFinalize()
    {
      if (executionControl.FinalizeRecord)
      {
        return;
      }
      executionControl.FinalizeRecord = true;
      if (!Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
      {
        if (parent.V_Sa_rekordy.Tak_Nie_P)
        {
          parent.parent.vp_Rok.Rok = parent.tableDefKontMPK.Rok.Rok;
          parent.parent.vp_Mies.Miesiac = parent.tableDefKontMPK.Mies.Miesiac;
          parent.parent.vp_NrKol.Numer = parent.tableDefKontMPK.NrKol.Numer;
        }
        TaskWpis_dla_mcy = Wpis_dla_mcy.Provide(this);
        TaskWpis_dla_mcy.Run();
        ProcessKeys(true);
        TaskSuma_udzialow = Suma_udzialow.Provide(this);
        TaskSuma_udzialow.Run();
        ProcessKeys(true);
        TaskWpis_dla_mcy = Wpis_dla_mcy.Provide(this);
        TaskWpis_dla_mcy.Run();
        ProcessKeys(true);
        // Example: shares of 60 and 50 total 110, which is over 100, so the message appears; a
        // total of exactly 100 passes. The message does not stop the steps that follow.
        if (v_udzialy_bez_000.S_Procent > new decimal(100))
        {
          ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
          ProgPlusiKomunikat_Plus_zabezp_.Run("Łączna suma udziałów przekracza 100%&POPRAW.");
          ProcessKeys(true);
        }
        parent.parent.v0_modyfikacja = true;
        if (parent.V_Sa_rekordy.Tak_Nie_P)
        {
          Keyboard.KeyPut(EventDefs.KeyEsc);
        }
      }
      ProcessKeys(true);
      // Both modes call Update on the two lookup links in the same order.
      if (executionControl.IsUpdateMode)
      {
        tableSMPKLink14.Update();
        tableSMPKLink35.Update();
      }
      if (executionControl.IsCreateMode)
      {
        tableSMPKLink14.Update();
        tableSMPKLink35.Update();
      }
    }

    /// <summary>
    /// Returning true tells ProcessKeys the key was used, so it clears KeyCode. With v_za_1_kontem
    /// false the key goes on to the later handlers.
    /// </summary>
    public virtual bool EventCustomActivationUser_Action_9_12()
    {
      if (v_za_1_kontem)
      {
        TaskF9 = F9.Provide(this);
        TaskF9.Run();
        ProcessKeys(true);
        ProcessKeys(true);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Same action as user action 9, reached through the F9 key.
    /// </summary>
    public virtual bool EventCustomKeyF9_12()
    {
      if (v_za_1_kontem)
      {
        TaskF9 = F9.Provide(this);
        TaskF9.Run();
        ProcessKeys(true);
        ProcessKeys(true);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Both links load the same three columns and filter on year and code using only the Min
    /// parameters, ordered by key 1. Cancel and ViewRefresh call this again, which builds fresh
    /// sources before RowLoadData(0).
    /// </summary>
    private void InitDatabase()
    {
      tableSMPKLink14.SetFields("Rok,KontoMPK,NaMPK");
      tableSMPKLink14.CreateTable();
      tableSMPKLink14.SetWhereFilter("(Rok = @RokMin) AND (KontoMPK = @KontoMPKMin)");
      tableSMPKLink14.SetOrder(tableSMPKLink14.GetKey(1, true));
      DataSource14tableSMPK = tableSMPKLink14.GetSource();
      tableSMPKLink35.SetFields("Rok,KontoMPK,NaMPK");
      tableSMPKLink35.CreateTable();
      tableSMPKLink35.SetWhereFilter("(Rok = @RokMin) AND (KontoMPK = @KontoMPKMin)");
      tableSMPKLink35.SetOrder(tableSMPKLink35.GetKey(1, true));
      DataSource35tableSMPK = tableSMPKLink35.GetSource();
    }

    /// <summary>
    /// Flow, init and terminate callbacks are set before the handlers are registered and before
    /// ShowDialog, which shows the form modally. InitializeForm runs through FormInitMethod.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      executionControl.Flow = PerformGUI;
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;
      RegisterUpdateHandlers();
      executionControl.ShowDialog(this);
    }

    /// <summary>
    /// Writes the backing field directly, so no dirty flag is set and no event fires. A null
    /// argument keeps the value the flag already had.
    /// </summary>
    public virtual void Run(bool? ParamP_Modyfikacja)
    {
      if (ParamP_Modyfikacja != null)
      {
        field_P_Modyfikacja = (bool)ParamP_Modyfikacja;
      }
      Run();
    }

    /// <summary>
    /// IsTerminating blocks re-entry, because CloseForm can close the form and OnClosed calls
    /// Terminate again. The order matters: the row is finalized and saved while data sources and
    /// handlers still exist, then children stop, then events are unhooked, the form closes, and the
    /// sources are dropped so later lookups do nothing.
    /// </summary>
    public virtual void Terminate()
    {
      if (executionControl.IsTerminating)
      {
        return;
      }
      executionControl.IsTerminating = true;
      RowFinalize();
      TaskFinalize();
      if (TaskWpis_dla_mcy != null)
      {
        TaskWpis_dla_mcy.Terminate();
      }
      if (TaskSuma_udzialow != null)
      {
        TaskSuma_udzialow.Terminate();
      }
      if (TaskSKUP_NKUP != null)
      {
        TaskSKUP_NKUP.Terminate();
      }
      if (TaskF9 != null)
      {
        TaskF9.Terminate();
      }
      if (ProgPlusiKomunikat_Plus_zabezp_ != null)
      {
        ProgPlusiKomunikat_Plus_zabezp_.Terminate();
      }
      if (ProgKontaMPK != null)
      {
        ProgKontaMPK.Terminate();
      }
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
      DataSource14tableSMPK = null;
      tableSMPKLink14.ResetIdentity();
      DataSource35tableSMPK = null;
      tableSMPKLink35.ResetIdentity();
    }

    /// <summary>
    /// IsOnClosed is set before Terminate so CloseForm does not call Close on a form that is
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
    /// Child forms are closed first. This form calls Close only when it is visible and not already
    /// in OnClosed.
    /// </summary>
    public virtual void CloseForm()
    {
      if (TaskWpis_dla_mcy != null)
      {
        TaskWpis_dla_mcy.CloseForm();
      }
      if (TaskSuma_udzialow != null)
      {
        TaskSuma_udzialow.CloseForm();
      }
      if (TaskSKUP_NKUP != null)
      {
        TaskSKUP_NKUP.CloseForm();
      }
      if (TaskF9 != null)
      {
        TaskF9.CloseForm();
      }
      if (ProgPlusiKomunikat_Plus_zabezp_ != null)
      {
        ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
      }
      if (ProgKontaMPK != null)
      {
        ProgKontaMPK.CloseForm();
      }
      if (Visible && !executionControl.IsOnClosed)
      {
        Close();
      }
    }

    /// <summary>
    /// A click on the form's background returns focus to the field the flow considers current.
    /// </summary>
    private void Edycja_Click(object sender, EventArgs e)
    {
      if (executionControl.IsActive)
      {
        executionControl.FocusCurrent();
      }
    }

    /// <summary>
    /// When CurrentDataRow is -1, it loads the row, sets CurrentDataRow, binds, resets dirty flags,
    /// runs RowInitialize and binds again, then returns true. When a row is already current, it
    /// finalizes that row and returns false, because forcedLoad is always true. Callers such as
    /// PerformGUI, Cancel and ViewRefresh then call Terminate. DisableKeys is cleared on every
    /// return path.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      if (executionControl.CurrentDataRow != -1)
      {
        RowFinalize();
      }
      bool flag;
      bool forcedLoad = true;
      if ((executionControl.CurrentDataRow != -1) && forcedLoad)
      {
        executionControl.DisableKeys = false;
        return false;
      }
      // Binding stays off during the load so intermediate values are not shown.
      executionControl.BindControls = false;
      flag = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;
      if (flag)
      {
        // The second BindControls picks up anything RowInitialize's key processing changed.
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
    /// Handlers are unhooked first so setting the flags and the date triggers neither a re-bind nor
    /// a second lookup; they are hooked again at the end. The lookups use the codes TaskInitialize
    /// has already set. It always returns true.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      UnregisterUpdateHandlers();
      tableSMPKLink14.ResetIdentity();
      tableSMPKLink35.ResetIdentity();
      //
      //Inicjalizuj nazwy MPK
      //
      if (DataSource14tableSMPK != null)
      {
        DataSource14tableSMPK.AddQuery("RokMin", tableSMPKLink14.PrepareRok(unchecked((decimal)parent.parent.v0_Rok.Rok)));
        DataSource14tableSMPK.AddQuery("RokMax", tableSMPKLink14.PrepareRok(unchecked((decimal)parent.parent.v0_Rok.Rok)));
        DataSource14tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink14.PrepareKontoMPK(v_MPK_SKUP));
        DataSource14tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink14.PrepareKontoMPK(v_MPK_SKUP));
        DataSource14tableSMPK.ReinitSource();
      }
      if (DataSource14tableSMPK != null)
      {
        if (DataSource14tableSMPK.HasRow(0))
        {
          DataRowView sqlrow = DataSource14tableSMPK.ReadRow(0);
          tableSMPKLink14.ReadIdentity(sqlrow);
          tableSMPKLink14.ReadRok(sqlrow);
          tableSMPKLink14.ReadKontoMPK(sqlrow);
          tableSMPKLink14.ReadNaMPK(sqlrow);
          v_MPK_SKUP_istnieje = true;
        }
        else
        {
          tableSMPKLink14.ResetIdentity();
          tableSMPKLink14.Rok.Rok = 0;
          tableSMPKLink14.KontoMPK = "";
          tableSMPKLink14.NaMPK.nazwa_1 = "";
          v_MPK_SKUP_istnieje = false;
        }
      }
      if (DataSource35tableSMPK != null)
      {
        DataSource35tableSMPK.AddQuery("RokMin", tableSMPKLink35.PrepareRok(unchecked((decimal)parent.parent.v0_Rok.Rok)));
        DataSource35tableSMPK.AddQuery("RokMax", tableSMPKLink35.PrepareRok(unchecked((decimal)parent.parent.v0_Rok.Rok)));
        DataSource35tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink35.PrepareKontoMPK(v_MPK_NKUP));
        DataSource35tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink35.PrepareKontoMPK(v_MPK_NKUP));
        DataSource35tableSMPK.ReinitSource();
      }
      if (DataSource35tableSMPK != null)
      {
        if (DataSource35tableSMPK.HasRow(0))
        {
          DataRowView sqlrow = DataSource35tableSMPK.ReadRow(0);
          tableSMPKLink35.ReadIdentity(sqlrow);
          tableSMPKLink35.ReadRok(sqlrow);
          tableSMPKLink35.ReadKontoMPK(sqlrow);
          tableSMPKLink35.ReadNaMPK(sqlrow);
          v_MPK_NKUP_istnieje = true;
        }
        else
        {
          tableSMPKLink35.ResetIdentity();
          tableSMPKLink35.Rok.Rok = 0;
          tableSMPKLink35.KontoMPK = "";
          tableSMPKLink35.NaMPK.nazwa_1 = "";
          v_MPK_NKUP_istnieje = false;
        }
      }
      //
      //Inicjalizacja danych w polach wprowadzanie danych
      //
      v_od_daty.Data = parent.parent.PAR_MilaroCalk ? parent.parent.tableAMParAmorLink20.Data_BO : Language.DVal("01." + Language.Str(parent.tableDefKontMPK.Mies.Miesiac, "##") + "." + Language.Str(parent.tableDefKontMPK.Rok.Rok, "#4"), "DD.MM.YYYY");
      // Handlers come back only after the date is set, so the load raises no BindControls call.
      RegisterUpdateHandlers();
      return true;
    }

    /// <summary>
    /// Passes the call to every child that exists, then takes at most one key from the buffer. The
    /// key goes through a chain of handlers, and each one that uses it sets KeyCode to null so the
    /// later checks skip it. A key nobody used goes to GlobalEventHandler and, when sendKeyBack is
    /// set, is sent back. The method returns true only when NextField moves focus with sendKeyBack
    /// false; ProcessCmdKey uses that to swallow the key.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      try
      {
        if (TaskWpis_dla_mcy != null)
        {
          TaskWpis_dla_mcy.ProcessKeys(sendKeyBack);
        }
        if (TaskSuma_udzialow != null)
        {
          TaskSuma_udzialow.ProcessKeys(sendKeyBack);
        }
        if (TaskSKUP_NKUP != null)
        {
          TaskSKUP_NKUP.ProcessKeys(sendKeyBack);
        }
        if (TaskF9 != null)
        {
          TaskF9.ProcessKeys(sendKeyBack);
        }
        if (ProgPlusiKomunikat_Plus_zabezp_ != null)
        {
          ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
        }
        if (ProgKontaMPK != null)
        {
          ProgKontaMPK.ProcessKeys(sendKeyBack);
        }
        // When the flow refuses keys, the whole buffer is cleared rather than left for later.
        if (!executionControl.CanAcceptKeys(this, recordInitControl))
        {
          Keyboard.KeyClear();
          return false;
        }
        executionControl.DisableKeys = true;
        // Peeking first means an empty buffer returns without taking anything. PoolKeyBuffer then
        // removes the key.
        String KeyCode = Keyboard.PeekKeyBuffer();
        if (string.IsNullOrEmpty(KeyCode))
        {
          return false;
        }
        KeyCode = Keyboard.PoolKeyBuffer();
        //
        //STANDARDOWA OBS?UGA KLAWISZY
        //
        if (KeyCode == EventDefs.KeyF9 && EventCustomKeyF9_12())
        {
          KeyCode = null;
        }
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventUserAction9) && EventCustomActivationUser_Action_9_12())
        {
          KeyCode = null;
        }
        // The main program gets a chance at every key that is not yet used.
        if (Main_Program.Main_Program.This.ProcessKeys(KeyCode, this))
        {
          KeyCode = null;
        }
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventClose))
        {
          Terminate();
          KeyCode = null;
        }
        // Cancel rebuilds the sources and reloads row 0. With a row already current, RowLoadData
        // finalizes it and returns false, so Terminate follows.
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventCancel))
        {
          InitDatabase();
          if (RowLoadData(0))
          {
            BindControls();
          }
          else
          {
            Terminate();
          }
          KeyCode = null;
        }
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventExit))
        {
          Terminate();
          KeyCode = null;
        }
        //
        //Uruchomienie listy warto?ci etykiety kt?ra aktualnie znajduje si? w trybie edycji
        //
        //
        //Wywo?anie selectflow dla kontrolki input
        //
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventZoom))
        {
          // Zoom on the SKUP editor first commits typed text, under the same guard as its
          // Validated handler. In mode B or O it then opens the IKontaMPK picker with the year and
          // the current code, and assigns the picker's RET_KontoMPK, whose setter repeats the
          // lookup. In other modes the key is used up without a picker.
          if (Editv_MPK_SKUP.ContainsFocus || this.ActiveControl == Editv_MPK_SKUP)
          {
            //
            //odczytaj warto?ci z kontrolki
            //
            if (KeyCode != null)
            {
              if (executionControl.BindControls && (Editv_MPK_SKUP.Enabled && !Editv_MPK_SKUP.ReadOnly) && Editv_MPK_SKUP.IsUserModified)
              {
                v_MPK_SKUP = (Editv_MPK_SKUP.Text);
              }
              if (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "B") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O"))
              {
                ProgKontaMPK = ClassRepository.Repository.Provide<IKontaMPK>(this);
                ProgKontaMPK.Run(parent.parent.v0_Rok.Rok, v_MPK_SKUP, true);
                v_MPK_SKUP = ProgKontaMPK.RET_KontoMPK;
                ProcessKeys(true);
              }
              ProcessKeys(true);
              KeyCode = null;
            }
          }
          // The NKUP picker opens only in mode P or O and only when the grand-parent's
          // several-events flag is off.
          if (Editv_MPK_NKUP.ContainsFocus || this.ActiveControl == Editv_MPK_NKUP)
          {
            if (KeyCode != null)
            {
              if (executionControl.BindControls && (Editv_MPK_NKUP.Enabled && !Editv_MPK_NKUP.ReadOnly) && Editv_MPK_NKUP.IsUserModified)
              {
                v_MPK_NKUP = (Editv_MPK_NKUP.Text);
              }
              if (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "P") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O"))
              {
                if (!parent.parent.v_wieleZdarzen)
                {
                  ProgKontaMPK = ClassRepository.Repository.Provide<IKontaMPK>(this);
                  ProgKontaMPK.Run(parent.parent.v0_Rok.Rok, v_MPK_NKUP, true);
                  v_MPK_NKUP = ProgKontaMPK.RET_KontoMPK;
                  ProcessKeys(true);
                }
              }
              ProcessKeys(true);
              KeyCode = null;
            }
          }
          // Zoom is used up even when neither code editor has focus.
          KeyCode = null;
        }
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventViewRefresh))
        {
          InitDatabase();
          if (RowLoadData(0))
          {
            BindControls();
          }
          else
          {
            Terminate();
          }
          KeyCode = null;
        }
        // When the focused control does not take the key itself, focus moves back with Shift+Tab.
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventPreviousField))
        {
          if (!Keyboard.AcceptsKey(KeyCode, this.ActiveControl))
          {
            Keyboard.SendShiftTabKey();
          }
          KeyCode = null;
        }
        // SelectNextControl returns true only when focus really moved. Only then can the early
        // return happen.
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventNextField))
        {
          if (!Keyboard.AcceptsKey(KeyCode, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true))
          {
            //
            //Je?eli nast?pi?a zmiana focusu wymu? wej?cie do procedury
            //p. zw. z focusowaniem danej kontrolki ??cznie z wypisywaniem komunikat?w
            if (!sendKeyBack)
            {
              return true;
            }
          }
          KeyCode = null;
        }
        //
        //OBS?UGA GLOBALNEGO hotkey'a
        //
        KeyCode = GlobalEventHandler.HandleGlobalEvents(KeyCode);
        // Only a key that every handler, including the global one, left unused is put back into
        // the stream.
        if (sendKeyBack && KeyCode != null)
        {
          Keyboard.SendKeys(KeyCode);
        }
      }
      finally
      {
        executionControl.DisableKeys = false;
      }
      ProcessKeys(sendKeyBack);
      return false;
    }

    /// <summary>
    /// TaskInitialize runs before InitDatabase, so the code assignments in it find null sources and
    /// run no lookup; DataInitialize performs the lookups afterwards. The flow is started for the
    /// active control before the first full bind. Terminate runs if the first row cannot be loaded.
    /// </summary>
    private void InitializeForm()
    {
      TaskInitialize();
      bool isValidData = true;
      InitDatabase();
      isValidData = RowLoadData(0);
      executionControl.ExecuteFlow(this, null, this.ActiveControl);
      BindControls();
      if (!isValidData)
      {
        Terminate();
      }
    }

    private void Edycja_Shown(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// ExecutionControl calls this with the tab index being entered. Each block fires when that
    /// index is one past a field's TabIndex. Example: the share editor has TabIndex 5, so entering
    /// index 6 runs the zero-share check. A failed check sets a status message and returns false.
    /// Reaching recordFinalizeControl's index ends the record.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      //
      //U?ytkownik wpisa? lub zmieni? stan w polu v-udzial
      //
      if (tabIndex == Editv_udzial_S_Procent.TabIndex + 1)
      {
        // A zero share is rejected and focus goes back to the editor, unless the last key was Esc.
        if (v_udzial_.S_Procent == new decimal(0) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
        {
          FormStack.Stack.MainHandlers.SetStatusMessage("Udział nie może być zerowy");
          Runtime.Focus(Editv_udzial_S_Procent);
          return false;
        }
        ProcessKeys(true);
      }
      //
      //U?ytkownik wpisa? lub zmieni? stan w polu v-MPK SKUP
      //
      if (tabIndex == Editv_MPK_SKUP.TabIndex + 1)
      {
        //
        //Sprawdzenie poprawno?ci konta MPK SKUP
        //
        if (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "B") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O"))
        {
          if (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "B") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O"))
          {
            // In mode B or O, a SKUP code missing from the year's dictionary blocks leaving the
            // field, unless the last key was Esc.
            if (!v_MPK_SKUP_istnieje && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
              FormStack.Stack.MainHandlers.SetStatusMessage("Konto nie wystepuje w słowniku MPK");
              return false;
            }
          }
          //
          //Pole nieedytowalne dla bilansu wi?c skopiuj warto?? 
          //wprowadzon? do Ksi?gi Cz??ci Sk?adowej
          //
          if (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "B"))
          {
            // In mode B the NKUP editor is disabled, as BindControls shows, so the NKUP code is
            // filled from SKUP.
            v_MPK_NKUP = v_MPK_SKUP;
          }
        }
        //
        //SKUP=NKUP
        //
        if (parent.parent.PAR_MilaroCalk && Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O"))
        {
          // The SKUP_NKUP task runs only when moving forward, with PAR_MilaroCalk set and mode O.
          if (direction)
          {
            TaskSKUP_NKUP = SKUP_NKUP.Provide(this);
            TaskSKUP_NKUP.Run();
            ProcessKeys(true);
          }
        }
        // Runs on every pass out of this field, so ButtonF9's visibility alternates from one pass
        // to the next.
        v_za_1_kontem = !v_za_1_kontem;
        ProcessKeys(true);
      }
      //
      //U?ytkownik wpisa? lub zmieni? stan w polu v-MPK NKUP
      //
      if (tabIndex == Editv_MPK_NKUP.TabIndex + 1)
      {
        //
        //Sprawdzenie poprawno?ci konta MPK MPK
        //
        if (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "P") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O"))
        {
          // With the several-events flag set, NKUP is neither checked nor copied.
          if (!parent.parent.v_wieleZdarzen)
          {
            if (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "P") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O"))
            {
              if (!v_MPK_NKUP_istnieje && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
              {
                FormStack.Stack.MainHandlers.SetStatusMessage("Konto nie wystepuje w słowniku MPK");
                return false;
              }
            }
            //
            //Pole nieedytowalne dla podatku wi?c skopiuj warto?? wprowadzon? do Ksi?gi Cz??ci Sk?adowej
            //
            if (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "P"))
            {
              // In mode P the SKUP editor is disabled, so the SKUP code is filled from NKUP.
              v_MPK_SKUP = v_MPK_NKUP;
            }
          }
        }
        ProcessKeys(true);
      }
      //
      //U?ytkownik wpisa? lub zmieni? stan w polu v-od daty
      //
      if (tabIndex == Editv_od_daty_Data.TabIndex + 1)
      {
        // Applies only to users with ST_MKONTBO, the same right that makes the date editor
        // visible. The date is tested against the range from Data_BO to Data_BZ shifted by
        // Dates.Add(…, 0, 1, 0), and a date outside it is rejected unless the last key was Esc.
        if (Users.HasRight(AccessRights.ST_MKONTBO) && !Numbers.IsInRange(v_od_daty.Data, parent.parent.tableAMParAmorLink20.Data_BO, Dates.Add(parent.parent.tableAMParAmorLink20.Data_BZ, 0, 1, 0)) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
        {
          FormStack.Stack.MainHandlers.SetStatusMessage("Data musi być z przedziału roku obrotowego:)");
          Runtime.Focus(Editv_od_daty_Data);
          return false;
        }
        ProcessKeys(true);
      }
      //
      //wyj?cie z GUI
      //
      if (tabIndex == recordFinalizeControl.TabIndex)
      {
        // End of record: the init park control becomes current again and the next row is
        // requested. Because a row is current, RowLoadData finalizes it and returns false, so
        // Terminate closes the dialog.
        recordInitControl.Visible = true;
        executionControl.CurrentControl = recordInitControl;
        this.SelectNextControl(this, true, true, true, true);
        if (!RowLoadData(executionControl.CurrentDataRow + 1))
        {
          Terminate();
        }
      }
      return true;
    }

    /// <summary>
    /// The key is queued and processed with sendKeyBack false, so a key nobody used is not put
    /// back.
    /// </summary>
    private void Edycja_KeyDown(object sender, KeyEventArgs e)
    {
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

    /// <summary>
    /// Adapter that gives BindControls the EventHandler signature, so it can be added to the update
    /// events.
    /// </summary>
    public virtual void BindControls(Object sender, EventArgs e)
    {
      BindControls();
    }

    /// <summary>
    /// Example: in mode O with the several-events flag off, both code editors are enabled. In mode
    /// B only SKUP is enabled, and in mode P only NKUP. With the flag on, neither is enabled. The
    /// Set…IfDifferent calls leave an editor untouched when its value already matches, which avoids
    /// rewriting text the user is typing.
    /// </summary>
    private void BindControls()
    {
      if (executionControl == null || !executionControl.BindControls)
      {
        return;
      }
      Editv_udzial_S_Procent.ReadOnly = executionControl.IsSelectMode;
      Editv_udzial_S_Procent.SetValueIfDifferent(v_udzial_.S_Procent);
      Editv_MPK_SKUP.Enabled = (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "B") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O")) && ((Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "B") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O")) && !parent.parent.v_wieleZdarzen);
      Editv_MPK_SKUP.TabStop = (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "B") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O")) && ((Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "B") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O")) && !parent.parent.v_wieleZdarzen);
      Editv_MPK_SKUP.EnabledLook = (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "B") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O")) && !parent.parent.v_wieleZdarzen;
      Editv_MPK_SKUP.ReadOnly = executionControl.IsSelectMode;
      Editv_MPK_SKUP.SetTextIfDifferent(v_MPK_SKUP);
      Editv_MPK_NKUP.Enabled = !parent.parent.v_wieleZdarzen && (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "P") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O")) && (!parent.parent.v_wieleZdarzen && (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "P") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O")));
      Editv_MPK_NKUP.TabStop = !parent.parent.v_wieleZdarzen && (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "P") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O")) && (!parent.parent.v_wieleZdarzen && (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "P") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O")));
      Editv_MPK_NKUP.EnabledLook = (Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "P") || Strings.StrEquals(parent.parent.v_Rach_BilPod.S_Amort_podat_bilan_, "O")) && !parent.parent.v_wieleZdarzen;
      Editv_MPK_NKUP.ReadOnly = executionControl.IsSelectMode;
      Editv_MPK_NKUP.SetTextIfDifferent(v_MPK_NKUP);
      EdittableSMPKLink35_NaMPK_nazwa_1.ReadOnly = executionControl.IsSelectMode;
      EdittableSMPKLink35_NaMPK_nazwa_1.SetTextIfDifferent(tableSMPKLink35.NaMPK.nazwa_1);
      //
      //Napis "Zmiana od:"
      //
      EditEmpty_Name.SetTextIfDifferent(Users.HasRight(AccessRights.ST_MKONTBO) ? "Zmiana od:" : "");
      //
      //Data zmiany
      //
      Editv_od_daty_Data.Enabled = Users.HasRight(AccessRights.ST_MKONTBO);
      // The date editor's tab stop and visibility follow the same ST_MKONTBO right, so users
      // without it never reach the date check in PerformGUI.
      Editv_od_daty_Data.TabStop = Users.HasRight(AccessRights.ST_MKONTBO);
      Editv_od_daty_Data.Visible = Users.HasRight(AccessRights.ST_MKONTBO);
      Editv_od_daty_Data.ReadOnly = executionControl.IsSelectMode;
      Editv_od_daty_Data.SetValueIfDifferent(v_od_daty.Data);
      //
      //1 konto
      //
      ButtonF9.Visible = v_za_1_kontem;
      // The OK caption is rebuilt from vOK with the format "O.K.".
      ButtonO_K_.Text = Language.Str(vOK, "O.K.");
      // Lets the runtime refresh the active control after its properties changed.
      Runtime.UpdateActiveControl(this);
    }

    /// <summary>
    /// Each Enter handler records the entered control as current and clears the status line only
    /// when the current control has actually changed.
    /// </summary>
    private void Editv_udzial_S_Procent_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// The value is written back only while binding is on, the editor is enabled and writable, and
    /// the user changed it. Running the flow from the sender to the new active control is what
    /// leads ExecutionControl to call PerformGUI.
    /// </summary>
    private void Editv_udzial_S_Procent_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && (Editv_udzial_S_Procent.Enabled && !Editv_udzial_S_Procent.ReadOnly) && Editv_udzial_S_Procent.IsUserModified)
      {
        v_udzial_.S_Procent = Editv_udzial_S_Procent.Value;
      }
      executionControl.PreviousControl = Editv_udzial_S_Procent;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Editv_MPK_SKUP_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writing v_MPK_SKUP here repeats the SKUP lookup before the flow checks v_MPK_SKUP_istnieje.
    /// </summary>
    private void Editv_MPK_SKUP_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && (Editv_MPK_SKUP.Enabled && !Editv_MPK_SKUP.ReadOnly) && Editv_MPK_SKUP.IsUserModified)
      {
        v_MPK_SKUP = (Editv_MPK_SKUP.Text);
      }
      executionControl.PreviousControl = Editv_MPK_SKUP;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Editv_MPK_NKUP_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writing v_MPK_NKUP here repeats the NKUP lookup before PerformGUI tests v_MPK_NKUP_istnieje.
    /// </summary>
    private void Editv_MPK_NKUP_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && (Editv_MPK_NKUP.Enabled && !Editv_MPK_NKUP.ReadOnly) && Editv_MPK_NKUP.IsUserModified)
      {
        v_MPK_NKUP = (Editv_MPK_NKUP.Text);
      }
      executionControl.PreviousControl = Editv_MPK_NKUP;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void EdittableSMPKLink35_NaMPK_nazwa_1_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// The designer creates this editor with Enabled false, and this class never enables it, so the
    /// guarded write-back runs only if something else enables it.
    /// </summary>
    private void EdittableSMPKLink35_NaMPK_nazwa_1_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && (EdittableSMPKLink35_NaMPK_nazwa_1.Enabled && !EdittableSMPKLink35_NaMPK_nazwa_1.ReadOnly) && EdittableSMPKLink35_NaMPK_nazwa_1.IsUserModified)
      {
        tableSMPKLink35.NaMPK.nazwa_1 = (EdittableSMPKLink35_NaMPK_nazwa_1.Text);
      }
      executionControl.PreviousControl = EdittableSMPKLink35_NaMPK_nazwa_1;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void EditEmpty_Name_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// The editor is read-only, so no value is written back; only the flow is run.
    /// </summary>
    private void EditEmpty_Name_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = EditEmpty_Name;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Editv_od_daty_Data_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// The typed date is committed before the flow runs the range check in PerformGUI.
    /// </summary>
    private void Editv_od_daty_Data_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && (Editv_od_daty_Data.Enabled && !Editv_od_daty_Data.ReadOnly) && Editv_od_daty_Data.IsUserModified)
      {
        v_od_daty.Data = Editv_od_daty_Data.Value;
      }
      executionControl.PreviousControl = Editv_od_daty_Data;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Button__Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void Button__Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = Button_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus goes back to the field used before the button, and a Zoom event is queued. ProcessKeys
    /// then opens the picker for whichever code editor holds focus.
    /// </summary>
    private void Button__Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }

    private void ButtonF9_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void ButtonF9_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = ButtonF9;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Queues user action 9, which runs the F9 task only while v_za_1_kontem is true.
    /// </summary>
    private void ButtonF9_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction9);
      ProcessKeys(true);
    }

    private void Button__1_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void Button__1_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = Button__1;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Same as the first "..." button; it sits beside the NKUP editor.
    /// </summary>
    private void Button__1_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }

    private void ButtonO_K__Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void ButtonO_K__Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = ButtonO_K_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Acts only when the button is already the current control. The queued NextField moves toward
    /// recordFinalizeControl (TabIndex 54, after the button's 52), which makes PerformGUI end the
    /// record.
    /// </summary>
    private void ButtonO_K__Click(object sender, EventArgs e)
    {
      if ((object)executionControl.CurrentControl != sender)
      {
        return;
      }
      Keyboard.KeyPut(EventDefs.EventNextField);
      ProcessKeys(true);
    }

    /// <summary>
    /// Runs the flow from nothing to the current control once per entry. A repeat Validated for the
    /// same control is ignored.
    /// </summary>
    private void recordInitControl_Validated(object sender, EventArgs e)
    {
      if ((object)executionControl.PreviousControl != sender)
      {
        executionControl.PreviousControl = (Control)sender;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)null, executionControl.CurrentControl);
      }
    }

    private void recordFinalizeControl_Enter(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Keys the keyboard layer marks to ignore go straight to the base class. Every other key is
    /// recorded and processed, and is swallowed when ProcessKeys returns true.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (Keyboard.IgnoreNextKey(keyData))
      {
        return base.ProcessCmdKey(ref msg, keyData);
      }
      Keyboard.KeyPress(keyData);
      if (ProcessKeys(false))
      {
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Disposes only the designer components container, then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Tab indexes here define PerformGUI's triggers: share 5, SKUP 10, NKUP 31, name 39, date 48,
    /// OK 52 and finalize 54, with labels at 0. The date editor and ButtonF9 start hidden, and
    /// KeyPreview lets the form see keys before the focused control.
    /// </summary>
    private void InitializeComponent()
    {
      this.LabelUdzial_owy = new WideLabel();
      this.Editv_udzial_S_Procent = new NumberEditor();
      this.LabelEmpty_Name = new WideLabel();
      this.LabelAmortyzacja_SKUP = new WideLabel();
      this.LabelKonto = new WideLabel();
      this.Editv_MPK_SKUP = new TextEditor();
      this.LabelAmortyzacja_NKUP = new WideLabel();
      this.LabelKonto_1 = new WideLabel();
      this.Editv_MPK_NKUP = new TextEditor();
      this.LabelM_P_K = new WideLabel();
      this.EdittableSMPKLink35_NaMPK_nazwa_1 = new TextEditor();
      this.EditEmpty_Name = new TextEditor();
      this.Editv_od_daty_Data = new DateEditor();
      this.Button_ = new WideButton();
      this.ButtonF9 = new WideButton();
      this.Button__1 = new WideButton();
      this.ButtonO_K_ = new WideButton();
      this.recordFinalizeControl = new CursorParkControl();
      this.recordInitControl = new CursorParkControl();
      this.SuspendLayout();
      //
      //LabelUdzial_owy
      //
      this.LabelUdzial_owy.AllowBreak = true;
      this.LabelUdzial_owy.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelUdzial_owy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)177));
      this.LabelUdzial_owy.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelUdzial_owy.Location = new System.Drawing.Point(20, 13);
      this.LabelUdzial_owy.Name = "LabelUdzial_owy";
      this.LabelUdzial_owy.Size = new System.Drawing.Size(69, 13);
      this.LabelUdzial_owy.TabIndex = 0;
      this.LabelUdzial_owy.TabStop = false;
      this.LabelUdzial_owy.Text = "Udział %-owy";
      //
      //Editv_udzial_S_Procent
      //
      this.Editv_udzial_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_udzial_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_udzial_S_Procent.DecimalPlaces = 6;
      this.Editv_udzial_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)177));
      this.Editv_udzial_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_udzial_S_Procent.Location = new System.Drawing.Point(115, 13);
      this.Editv_udzial_S_Procent.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            393216});
      this.Editv_udzial_S_Procent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Editv_udzial_S_Procent.Name = "Editv_udzial_S_Procent";
      this.Editv_udzial_S_Procent.Size = new System.Drawing.Size(79, 16);
      this.Editv_udzial_S_Procent.TabIndex = 5;
      this.Editv_udzial_S_Procent.TabStop = true;
      this.Editv_udzial_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Editv_udzial_S_Procent.Enter += new System.EventHandler(this.Editv_udzial_S_Procent_Enter);
      this.Editv_udzial_S_Procent.Validated += new System.EventHandler(this.Editv_udzial_S_Procent_Validated);
      //
      //LabelEmpty_Name
      //
      this.LabelEmpty_Name.AllowBreak = true;
      this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)177));
      this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelEmpty_Name.Location = new System.Drawing.Point(200, 13);
      this.LabelEmpty_Name.Name = "LabelEmpty_Name";
      this.LabelEmpty_Name.Size = new System.Drawing.Size(12, 13);
      this.LabelEmpty_Name.TabIndex = 0;
      this.LabelEmpty_Name.TabStop = false;
      this.LabelEmpty_Name.Text = "%";
      //
      //LabelAmortyzacja_SKUP
      //
      this.LabelAmortyzacja_SKUP.AllowBreak = true;
      this.LabelAmortyzacja_SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelAmortyzacja_SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)177));
      this.LabelAmortyzacja_SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelAmortyzacja_SKUP.Location = new System.Drawing.Point(20, 39);
      this.LabelAmortyzacja_SKUP.Name = "LabelAmortyzacja_SKUP";
      this.LabelAmortyzacja_SKUP.Size = new System.Drawing.Size(98, 13);
      this.LabelAmortyzacja_SKUP.TabIndex = 0;
      this.LabelAmortyzacja_SKUP.TabStop = false;
      this.LabelAmortyzacja_SKUP.Text = "Amortyzacja SKUP:";
      //
      //LabelKonto
      //
      this.LabelKonto.AllowBreak = true;
      this.LabelKonto.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)177));
      this.LabelKonto.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelKonto.Location = new System.Drawing.Point(128, 39);
      this.LabelKonto.Name = "LabelKonto";
      this.LabelKonto.Size = new System.Drawing.Size(32, 13);
      this.LabelKonto.TabIndex = 0;
      this.LabelKonto.TabStop = false;
      this.LabelKonto.Text = "Konto";
      //
      //Editv_MPK_SKUP
      //
      this.Editv_MPK_SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_MPK_SKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_MPK_SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)177));
      this.Editv_MPK_SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_MPK_SKUP.Location = new System.Drawing.Point(168, 39);
      this.Editv_MPK_SKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.Editv_MPK_SKUP.Name = "Editv_MPK_SKUP";
      this.Editv_MPK_SKUP.Size = new System.Drawing.Size(258, 16);
      this.Editv_MPK_SKUP.TabIndex = 10;
      this.Editv_MPK_SKUP.TabStop = true;
      this.Editv_MPK_SKUP.Enter += new System.EventHandler(this.Editv_MPK_SKUP_Enter);
      this.Editv_MPK_SKUP.Validated += new System.EventHandler(this.Editv_MPK_SKUP_Validated);
      //
      //LabelAmortyzacja_NKUP
      //
      this.LabelAmortyzacja_NKUP.AllowBreak = true;
      this.LabelAmortyzacja_NKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelAmortyzacja_NKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)177));
      this.LabelAmortyzacja_NKUP.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelAmortyzacja_NKUP.Location = new System.Drawing.Point(20, 117);
      this.LabelAmortyzacja_NKUP.Name = "LabelAmortyzacja_NKUP";
      this.LabelAmortyzacja_NKUP.Size = new System.Drawing.Size(98, 13);
      this.LabelAmortyzacja_NKUP.TabIndex = 0;
      this.LabelAmortyzacja_NKUP.TabStop = false;
      this.LabelAmortyzacja_NKUP.Text = "Amortyzacja NKUP:";
      //
      //LabelKonto_1
      //
      this.LabelKonto_1.AllowBreak = true;
      this.LabelKonto_1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelKonto_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)177));
      this.LabelKonto_1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelKonto_1.Location = new System.Drawing.Point(122, 143);
      this.LabelKonto_1.Name = "LabelKonto_1";
      this.LabelKonto_1.Size = new System.Drawing.Size(32, 13);
      this.LabelKonto_1.TabIndex = 0;
      this.LabelKonto_1.TabStop = false;
      this.LabelKonto_1.Text = "Konto";
      this.LabelKonto_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      //Editv_MPK_NKUP
      //
      this.Editv_MPK_NKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_MPK_NKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_MPK_NKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)177));
      this.Editv_MPK_NKUP.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_MPK_NKUP.Location = new System.Drawing.Point(165, 143);
      this.Editv_MPK_NKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.Editv_MPK_NKUP.Name = "Editv_MPK_NKUP";
      this.Editv_MPK_NKUP.Size = new System.Drawing.Size(259, 16);
      this.Editv_MPK_NKUP.TabIndex = 31;
      this.Editv_MPK_NKUP.TabStop = true;
      this.Editv_MPK_NKUP.Enter += new System.EventHandler(this.Editv_MPK_NKUP_Enter);
      this.Editv_MPK_NKUP.Validated += new System.EventHandler(this.Editv_MPK_NKUP_Validated);
      //
      //LabelM_P_K
      //
      this.LabelM_P_K.AllowBreak = true;
      this.LabelM_P_K.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelM_P_K.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)177));
      this.LabelM_P_K.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelM_P_K.Location = new System.Drawing.Point(125, 169);
      this.LabelM_P_K.Name = "LabelM_P_K";
      this.LabelM_P_K.Size = new System.Drawing.Size(34, 13);
      this.LabelM_P_K.TabIndex = 0;
      this.LabelM_P_K.TabStop = false;
      this.LabelM_P_K.Text = "M P K";
      //
      //EdittableSMPKLink35_NaMPK_nazwa_1
      //
      this.EdittableSMPKLink35_NaMPK_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableSMPKLink35_NaMPK_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableSMPKLink35_NaMPK_nazwa_1.Enabled = false;
      this.EdittableSMPKLink35_NaMPK_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)177));
      this.EdittableSMPKLink35_NaMPK_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableSMPKLink35_NaMPK_nazwa_1.Location = new System.Drawing.Point(165, 169);
      this.EdittableSMPKLink35_NaMPK_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.EdittableSMPKLink35_NaMPK_nazwa_1.Name = "EdittableSMPKLink35_NaMPK_nazwa_1";
      this.EdittableSMPKLink35_NaMPK_nazwa_1.Size = new System.Drawing.Size(258, 15);
      this.EdittableSMPKLink35_NaMPK_nazwa_1.TabIndex = 39;
      this.EdittableSMPKLink35_NaMPK_nazwa_1.TabStop = false;
      this.EdittableSMPKLink35_NaMPK_nazwa_1.Enter += new System.EventHandler(this.EdittableSMPKLink35_NaMPK_nazwa_1_Enter);
      this.EdittableSMPKLink35_NaMPK_nazwa_1.Validated += new System.EventHandler(this.EdittableSMPKLink35_NaMPK_nazwa_1_Validated);
      //
      //EditEmpty_Name
      //
      this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name.Enabled = false;
      this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)177));
      this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name.Location = new System.Drawing.Point(30, 205);
      this.EditEmpty_Name.Mask = "XXXXXXXXXX";
      this.EditEmpty_Name.Name = "EditEmpty_Name";
      this.EditEmpty_Name.ReadOnly = true;
      this.EditEmpty_Name.Size = new System.Drawing.Size(78, 15);
      this.EditEmpty_Name.TabStop = false;
      this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
      this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
      //
      //Editv_od_daty_Data
      //
      this.Editv_od_daty_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_od_daty_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_od_daty_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)177));
      this.Editv_od_daty_Data.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_od_daty_Data.Location = new System.Drawing.Point(135, 205);
      this.Editv_od_daty_Data.Name = "Editv_od_daty_Data";
      this.Editv_od_daty_Data.Size = new System.Drawing.Size(79, 16);
      this.Editv_od_daty_Data.TabIndex = 48;
      this.Editv_od_daty_Data.TabStop = true;
      this.Editv_od_daty_Data.Visible = false;
      this.Editv_od_daty_Data.Enter += new System.EventHandler(this.Editv_od_daty_Data_Enter);
      this.Editv_od_daty_Data.Validated += new System.EventHandler(this.Editv_od_daty_Data_Validated);
      //
      //Button_
      //
      this.Button_.BackColor = System.Drawing.SystemColors.Control;
      this.Button_.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)238));
      this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button_.Location = new System.Drawing.Point(425, 39);
      this.Button_.Name = "Button_";
      this.Button_.Size = new System.Drawing.Size(18, 18);
      this.Button_.TabIndex = 0;
      this.Button_.TabStop = false;
      this.Button_.Text = "...";
      this.Button_.Click += new System.EventHandler(this.Button__Click);
      //
      //ButtonF9
      //
      this.ButtonF9.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonF9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)177));
      this.ButtonF9.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonF9.Location = new System.Drawing.Point(130, 117);
      this.ButtonF9.Name = "ButtonF9";
      this.ButtonF9.Size = new System.Drawing.Size(60, 16);
      this.ButtonF9.TabIndex = 0;
      this.ButtonF9.TabStop = false;
      this.ButtonF9.Text = "F9";
      this.ButtonF9.Visible = false;
      this.ButtonF9.Click += new System.EventHandler(this.ButtonF9_Click);
      //
      //Button__1
      //
      this.Button__1.BackColor = System.Drawing.SystemColors.Control;
      this.Button__1.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)238));
      this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__1.Location = new System.Drawing.Point(428, 143);
      this.Button__1.Name = "Button__1";
      this.Button__1.Size = new System.Drawing.Size(18, 18);
      this.Button__1.TabIndex = 0;
      this.Button__1.TabStop = false;
      this.Button__1.Text = "...";
      this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
      //
      //ButtonO_K_
      //
      this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)177));
      this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonO_K_.Location = new System.Drawing.Point(330, 234);
      this.ButtonO_K_.Name = "ButtonO_K_";
      this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
      this.ButtonO_K_.TabIndex = 52;
      this.ButtonO_K_.Text = "O.K.";
      this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
      this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
      this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
      //
      //recordFinalizeControl
      //
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 54;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      //
      //recordInitControl
      //
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      //
      //Edycja
      //
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(465, 273);
      this.Controls.Add(this.ButtonO_K_);
      this.Controls.Add(this.Button__1);
      this.Controls.Add(this.ButtonF9);
      this.Controls.Add(this.Button_);
      this.Controls.Add(this.Editv_od_daty_Data);
      this.Controls.Add(this.EditEmpty_Name);
      this.Controls.Add(this.EdittableSMPKLink35_NaMPK_nazwa_1);
      this.Controls.Add(this.LabelM_P_K);
      this.Controls.Add(this.Editv_MPK_NKUP);
      this.Controls.Add(this.LabelKonto_1);
      this.Controls.Add(this.LabelAmortyzacja_NKUP);
      this.Controls.Add(this.Editv_MPK_SKUP);
      this.Controls.Add(this.LabelKonto);
      this.Controls.Add(this.LabelAmortyzacja_SKUP);
      this.Controls.Add(this.LabelEmpty_Name);
      this.Controls.Add(this.Editv_udzial_S_Procent);
      this.Controls.Add(this.LabelUdzial_owy);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(182, 88);
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "Edycja";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Edycja";
      this.Click += new System.EventHandler(this.Edycja_Click);
      this.Shown += new System.EventHandler(this.Edycja_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
