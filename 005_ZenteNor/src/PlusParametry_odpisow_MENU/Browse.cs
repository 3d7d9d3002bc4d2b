/*
 * Shows a single-instance browse form over year-filtered posting-parameter rows: a grid, read-only
 * details of the selected row, and buttons that start child tasks for delete, add, modify, print,
 * search, key choice and definition. Provide reuses or replaces the instance. Run creates the
 * ExecutionControl and shows the dialog, and InitializeForm opens the data and loads the grid.
 * Keys, button clicks and grid moves all pass through the runtime key buffer into ProcessKeys,
 * which handles one key per call and then recurses. RowLoadData reads rows into tableParPKOdpis
 * and BindControls paints them, while Terminate, CloseForm and OnClosed share flags so shutdown
 * runs once.
 */
namespace ZenteNor.PlusParametry_odpisow_MENU
{
  using KMPRuntime.Attribute;
  using KMPRuntime.Database;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using KMPRuntime.UI;
  using System;
  using System.Windows.Forms;
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  using RalsaDex;
  using ZenteNor.AllPrograms;
  /// <summary>
  /// Form behind the browse screen. Its state is tableParPKOdpis for the current row, six KL_
  /// caption strings with dirty flags, references to any child tasks it started, and the
  /// ExecutionControl created by Run. That control carries the mode, activity, binding and focus
  /// flags that every handler below reads.
  /// </summary>
  public class Browse : Form
  {
    /// <summary>
    /// Pictures passed to Language.ZeroStr for the six KL_ strings. The Dopisz, Drukuj and Szukaj
    /// members use the literal "XXXXXXXXX" directly rather than their constants, so editing
    /// format_KL_Dopisz, format_KL_Drukuj or format_KL_Szukaj alone changes nothing.
    /// </summary>
    private const string format_KL_Usun = "XXXXXXX";
    private const string format_KL_Dopisz = "XXXXXXXXX";
    private const string format_KL_Modyfikuj = "XXXXXXXXXXXX";
    private const string format_KL_Drukuj = "XXXXXXXXX";
    private const string format_KL_Szukaj = "XXXXXXXXX";
    private const string format_KL_Klucz = "XXXXXXXX";
    /// <summary>
    /// The one live instance handed out by Provide. OnClosed sets it back to null, so the next
    /// Provide builds a new form.
    /// </summary>
    private static Browse singleton = null;
    /// <summary>
    /// Created only in Run and null until then, which is why BindControls tests it for null. It
    /// holds the select, update and create mode, IsActive, IsTerminating, IsOnClosed, the
    /// BindControls switch, DisableKeys, the current row and the previous and current focus.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Name-based accessor table built by RegisterFields. ResetData rebuilds it after swapping in a
    /// new table object, so the entries the table registers point at the current instance.
    /// </summary>
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public PlusParametry_odpisow_MENU parent;
    /// <summary>
    /// Row source opened by InitDatabase. It is null before that and again after ResetData, and
    /// while it is null DataInitialize returns false for every row.
    /// </summary>
    public DataEngine DataSourcetableParPKOdpis = null;
    public RalsaDex.TableParPKOdpis tableParPKOdpis = new RalsaDex.TableParPKOdpis();
    /// <summary>
    /// Each KL_ string starts as the empty string passed through Language.ZeroStr with its picture.
    /// Its isDirty_ flag records whether the property setter changed it since the last ResetDirty.
    /// </summary>
    public string field_KL_Usun = Language.ZeroStr("", format_KL_Usun);
    public bool isDirty_KL_Usun = false;
    public string field_KL_Dopisz = Language.ZeroStr("", "XXXXXXXXX");
    public bool isDirty_KL_Dopisz = false;
    public string field_KL_Modyfikuj = Language.ZeroStr("", format_KL_Modyfikuj);
    public bool isDirty_KL_Modyfikuj = false;
    public string field_KL_Drukuj = Language.ZeroStr("", "XXXXXXXXX");
    public bool isDirty_KL_Drukuj = false;
    public string field_KL_Szukaj = Language.ZeroStr("", "XXXXXXXXX");
    public bool isDirty_KL_Szukaj = false;
    public string field_KL_Klucz = Language.ZeroStr("", format_KL_Klucz);
    public bool isDirty_KL_Klucz = false;
    /// <summary>
    /// Child tasks and programs started from this form. Each stays null until first used, is
    /// replaced on the next use, and is terminated by Terminate and closed by CloseForm when
    /// non-null.
    /// </summary>
    public F45 TaskF45 = null;
    public F3_Usun TaskF3_Usun = null;
    public F6_Wydruk TaskF6_Wydruk = null;
    public F7_Szukaj TaskF7_Szukaj = null;
    public F9_Klucz TaskF9_Klucz = null;
    public IDef_PK_odpisow ProgDef_PK_odpisow = null;
    public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_ = null;
    /// <summary>
    /// Backing delegates for the custom eventUpdate_KL_ events. Each KL_ setter invokes its
    /// delegate only when the stored value actually changes.
    /// </summary>
    private System.EventHandler handlerUpdate_KL_Usun = null;
    private System.EventHandler handlerUpdate_KL_Dopisz = null;
    private System.EventHandler handlerUpdate_KL_Modyfikuj = null;
    private System.EventHandler handlerUpdate_KL_Drukuj = null;
    private System.EventHandler handlerUpdate_KL_Szukaj = null;
    private System.EventHandler handlerUpdate_KL_Klucz = null;
    private System.ComponentModel.IContainer components;
    public WideLabel LabelP_A_R_A_M_E_T_R_Y;
    public WideLabel LabelK_S_I_E_G_O_W_A_N_I_A;
    public WideLabel LabelO_D_P_I_S_O_W;
    /// <summary>
    /// Grid control. It receives this form as parentTask in both constructors and again in
    /// ResetData.
    /// </summary>
    private BrowseTable_7 TableBrowse;
    public WideLabel LabelRok;
    public NumberEditor EdittableParPKOdpis_Rok_Rok;
    public WideLabel LabelMiesiac;
    public NumberEditor EditEmpty_Name;
    public WideLabel LabelMilaro_Przedmiot;
    public TextEditor EditEmpty_Name_1;
    public TextEditor EditEmpty_Name_2;
    public WideLabel LabelStr_Strona_ksiegowa;
    public TextEditor EditEmpty_Name_3;
    public TextEditor EditEmpty_Name_4;
    public WideLabel LabelPod_Podmiot;
    public TextEditor EditEmpty_Name_5;
    public TextEditor EditEmpty_Name_6;
    public WideLabel LabelSlownik;
    public TextEditor EditEmpty_Name_7;
    public TextEditor EditEmpty_Name_8;
    public WideLabel LabelOpis;
    public MultilineEditor EdittableParPKOdpis_Opis_1_S_Opis;
    public WideButton ButtonUsun;
    public WideButton ButtonDopisz;
    public WideButton ButtonModyfikuj;
    public WideButton ButtonDefinicja_;
    public WideButton ButtonDrukuj;
    public WideButton ButtonSzukaj;
    public WideButton ButtonKlucz;
    /// <summary>
    /// Off-screen cursor-park controls. ResetData makes recordInitControl visible, RowInitialize
    /// hides it, and it is passed to CanAcceptKeys. PerformGUI watches for recordFinalizeControl's
    /// TabIndex.
    /// </summary>
    public CursorParkControl recordInitControl;
    public CursorParkControl recordFinalizeControl;
    /// <summary>
    /// Builds the controls and the field table but leaves parent unset. Provide always uses the
    /// other constructor.
    /// </summary>
    public Browse()
      : base()
    {
      this.InitializeComponent();
      this.RegisterFields();
      TableBrowse.parentTask = this;
      return;
    }
    /// <summary>
    /// Builds the controls, stores the parent before RegisterFields, and gives the grid a
    /// back-reference to this form. Update handlers are not hooked here: Run and ResetData do that.
    /// </summary>
    public Browse(PlusParametry_odpisow_MENU parentControl)
         : base()
    {
      this.InitializeComponent();
      this.parent = parentControl;
      this.RegisterFields();
      TableBrowse.parentTask = this;
      return;
    }
    /// <summary>
    /// Virtual, so a subclass can change the picture that the KL_Usun setter normalises with.
    /// </summary>
    public virtual string FormatKL_Usun
    {
      get
      {
        {
          return Browse.format_KL_Usun;

        }
      }
    }
    /// <summary>
    /// Hidden from designer serialisation. The setter normalises the incoming value with ZeroStr
    /// before comparing, so assigning a value that normalises to the stored one does nothing: no
    /// dirty flag, no event. For example, DataInitialize assigns "F3 Usuń" for every row, and after
    /// the first row that assignment leaves isDirty_KL_Usun unchanged.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string KL_Usun
    {
      get
      {
        {
          return this.field_KL_Usun;

        }
      }
      set
      {
        {
          if (this.field_KL_Usun != Language.ZeroStr(value, this.FormatKL_Usun))
          {
            this.field_KL_Usun = Language.ZeroStr(value, this.FormatKL_Usun);
            this.isDirty_KL_Usun = true;
            // The event fires only after the field and dirty flag are updated, so a listener such
            // as BindControls already sees the new value.
            if (this.handlerUpdate_KL_Usun != null)
            {
              this.handlerUpdate_KL_Usun(this, null);
            }
          }
          return;
        }
      }
    }
    /// <summary>
    /// Returns the literal rather than format_KL_Dopisz. The KL_Dopisz setter also hardcodes the
    /// literal and never reads this property, so overriding it does not change how the setter
    /// normalises.
    /// </summary>
    public virtual string FormatKL_Dopisz
    {
      get
      {
        {
          return "XXXXXXXXX";
        }
      }
    }
    /// <summary>
    /// Same change test, dirty flag and notification as KL_Usun, normalised with the literal
    /// picture.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string KL_Dopisz
    {
      get
      {
        {
          return this.field_KL_Dopisz;

        }
      }
      set
      {
        {
          if (this.field_KL_Dopisz != Language.ZeroStr(value, "XXXXXXXXX"))
          {
            this.field_KL_Dopisz = Language.ZeroStr(value, "XXXXXXXXX");
            this.isDirty_KL_Dopisz = true;
            if (this.handlerUpdate_KL_Dopisz != null)
            {
              this.handlerUpdate_KL_Dopisz(this, null);
            }
          }
          return;
        }
      }
    }
    public virtual string FormatKL_Modyfikuj
    {
      get
      {
        {
          return Browse.format_KL_Modyfikuj;

        }
      }
    }
    /// <summary>
    /// Same sequence as KL_Usun, normalised through FormatKL_Modyfikuj.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string KL_Modyfikuj
    {
      get
      {
        {
          return this.field_KL_Modyfikuj;

        }
      }
      set
      {
        {
          if (this.field_KL_Modyfikuj != Language.ZeroStr(value, this.FormatKL_Modyfikuj))
          {
            this.field_KL_Modyfikuj = Language.ZeroStr(value, this.FormatKL_Modyfikuj);
            this.isDirty_KL_Modyfikuj = true;
            if (this.handlerUpdate_KL_Modyfikuj != null)
            {
              this.handlerUpdate_KL_Modyfikuj(this, null);
            }
          }
          return;
        }
      }
    }
    /// <summary>
    /// As with FormatKL_Dopisz, the KL_Drukuj setter uses its own literal and not this property.
    /// </summary>
    public virtual string FormatKL_Drukuj
    {
      get
      {
        {
          return "XXXXXXXXX";
        }
      }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string KL_Drukuj
    {
      get
      {
        {
          return this.field_KL_Drukuj;

        }
      }
      set
      {
        {
          if (this.field_KL_Drukuj != Language.ZeroStr(value, "XXXXXXXXX"))
          {
            this.field_KL_Drukuj = Language.ZeroStr(value, "XXXXXXXXX");
            this.isDirty_KL_Drukuj = true;
            if (this.handlerUpdate_KL_Drukuj != null)
            {
              this.handlerUpdate_KL_Drukuj(this, null);
            }
          }
          return;
        }
      }
    }
    /// <summary>
    /// As with FormatKL_Dopisz, the KL_Szukaj setter uses its own literal and not this property.
    /// </summary>
    public virtual string FormatKL_Szukaj
    {
      get
      {
        {
          return "XXXXXXXXX";
        }
      }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string KL_Szukaj
    {
      get
      {
        {
          return this.field_KL_Szukaj;

        }
      }
      set
      {
        {
          if (this.field_KL_Szukaj != Language.ZeroStr(value, "XXXXXXXXX"))
          {
            this.field_KL_Szukaj = Language.ZeroStr(value, "XXXXXXXXX");
            this.isDirty_KL_Szukaj = true;
            if (this.handlerUpdate_KL_Szukaj != null)
            {
              this.handlerUpdate_KL_Szukaj(this, null);
            }
          }
          return;
        }
      }
    }
    public virtual string FormatKL_Klucz
    {
      get
      {
        {
          return Browse.format_KL_Klucz;

        }
      }
    }
    /// <summary>
    /// Same sequence as KL_Usun, normalised through FormatKL_Klucz.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string KL_Klucz
    {
      get
      {
        {
          return this.field_KL_Klucz;

        }
      }
      set
      {
        {
          if (this.field_KL_Klucz != Language.ZeroStr(value, this.FormatKL_Klucz))
          {
            this.field_KL_Klucz = Language.ZeroStr(value, this.FormatKL_Klucz);
            this.isDirty_KL_Klucz = true;
            if (this.handlerUpdate_KL_Klucz != null)
            {
              this.handlerUpdate_KL_Klucz(this, null);
            }
          }
          return;
        }
      }
    }
    /// <summary>
    /// Custom accessors marked Synchronized, so adding and removing handlers lock on this instance.
    /// The other five KL_ events follow the same pattern.
    /// </summary>
    public event System.EventHandler eventUpdate_KL_Usun
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        {
          this.handlerUpdate_KL_Usun += value;

        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        {
          this.handlerUpdate_KL_Usun -= value;

        }
      }
    }
    public event System.EventHandler eventUpdate_KL_Dopisz
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        {
          this.handlerUpdate_KL_Dopisz += value;

        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        {
          this.handlerUpdate_KL_Dopisz -= value;

        }
      }
    }
    public event System.EventHandler eventUpdate_KL_Modyfikuj
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        {
          this.handlerUpdate_KL_Modyfikuj += value;

        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        {
          this.handlerUpdate_KL_Modyfikuj -= value;

        }
      }
    }
    public event System.EventHandler eventUpdate_KL_Drukuj
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        {
          this.handlerUpdate_KL_Drukuj += value;

        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        {
          this.handlerUpdate_KL_Drukuj -= value;

        }
      }
    }
    public event System.EventHandler eventUpdate_KL_Szukaj
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        {
          this.handlerUpdate_KL_Szukaj += value;

        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        {
          this.handlerUpdate_KL_Szukaj -= value;

        }
      }
    }
    public event System.EventHandler eventUpdate_KL_Klucz
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        {
          this.handlerUpdate_KL_Klucz += value;

        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        {
          this.handlerUpdate_KL_Klucz -= value;

        }
      }
    }
    /// <summary>
    /// Subscribes BindControls to the change events of seven table fields and the six KL_
    /// properties, so any value change repaints the screen. It must stay paired with
    /// UnregisterUpdateHandlers. Calling it twice in a row adds a second subscription to this
    /// form's own events, and BindControls would then run twice per change.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      tableParPKOdpis.Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
      tableParPKOdpis.Mies.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
      tableParPKOdpis.eventUpdate_Przedmiot += new System.EventHandler(this.BindControls);
      tableParPKOdpis.StrKonta.eventUpdate_Strona_Ksiegowa += new System.EventHandler(this.BindControls);
      tableParPKOdpis.eventUpdate_Podmiot += new System.EventHandler(this.BindControls);
      tableParPKOdpis.eventUpdate_Slownik += new System.EventHandler(this.BindControls);
      tableParPKOdpis.Opis_1.eventUpdate_S_Opis += new System.EventHandler(this.BindControls);
      this.eventUpdate_KL_Usun += new System.EventHandler(this.BindControls);
      this.eventUpdate_KL_Dopisz += new System.EventHandler(this.BindControls);
      this.eventUpdate_KL_Modyfikuj += new System.EventHandler(this.BindControls);
      this.eventUpdate_KL_Drukuj += new System.EventHandler(this.BindControls);
      this.eventUpdate_KL_Szukaj += new System.EventHandler(this.BindControls);
      this.eventUpdate_KL_Klucz += new System.EventHandler(this.BindControls);
      return;
    }
    /// <summary>
    /// Removes the same subscriptions. A freshly created delegate works here because delegates to
    /// the same method on the same target compare equal. DataInitialize and ResetData call it
    /// before writing fields, so those writes do not trigger BindControls one field at a time.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      tableParPKOdpis.Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
      tableParPKOdpis.Mies.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
      tableParPKOdpis.eventUpdate_Przedmiot -= new System.EventHandler(this.BindControls);
      tableParPKOdpis.StrKonta.eventUpdate_Strona_Ksiegowa -= new System.EventHandler(this.BindControls);
      tableParPKOdpis.eventUpdate_Podmiot -= new System.EventHandler(this.BindControls);
      tableParPKOdpis.eventUpdate_Slownik -= new System.EventHandler(this.BindControls);
      tableParPKOdpis.Opis_1.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
      this.eventUpdate_KL_Usun -= new System.EventHandler(this.BindControls);
      this.eventUpdate_KL_Dopisz -= new System.EventHandler(this.BindControls);
      this.eventUpdate_KL_Modyfikuj -= new System.EventHandler(this.BindControls);
      this.eventUpdate_KL_Drukuj -= new System.EventHandler(this.BindControls);
      this.eventUpdate_KL_Szukaj -= new System.EventHandler(this.BindControls);
      this.eventUpdate_KL_Klucz -= new System.EventHandler(this.BindControls);
      return;
    }
    /// <summary>
    /// Creates a new FieldStack and lets the table register its seven fields. Each KL_ string is
    /// then registered under a hyphenated name with four lambdas: a getter; a setter through the
    /// property, which normalises, marks dirty and notifies; a raw setter that writes the backing
    /// field with none of those effects; and a dirty-flag reader.
    /// </summary>
    private void RegisterFields()
    {
      this.reflect = new FieldStack(this, false);
      tableParPKOdpis.RegisterRok(this.reflect);
      tableParPKOdpis.RegisterMies(this.reflect);
      tableParPKOdpis.RegisterPrzedmiot(this.reflect);
      tableParPKOdpis.RegisterStrKonta(this.reflect);
      tableParPKOdpis.RegisterPodmiot(this.reflect);
      tableParPKOdpis.RegisterSlownik(this.reflect);
      tableParPKOdpis.RegisterOpis_1(this.reflect);
      this.reflect.Register("KL-Usun", null, typeof(string), () => {
        return this.KL_Usun;
      }, val => {
        this.KL_Usun=(string)val;
      }, val => {
        this.field_KL_Usun=(string)val;
      }, () => {
        return this.isDirty_KL_Usun;
      });
      this.reflect.Register("KL-Dopisz", null, typeof(string), () => {
        return this.KL_Dopisz;
      }, val => {
        this.KL_Dopisz=(string)val;
      }, val => {
        this.field_KL_Dopisz=(string)val;
      }, () => {
        return this.isDirty_KL_Dopisz;
      });
      this.reflect.Register("KL-Modyfikuj", null, typeof(string), () => {
        return this.KL_Modyfikuj;
      }, val => {
        this.KL_Modyfikuj=(string)val;
      }, val => {
        this.field_KL_Modyfikuj=(string)val;
      }, () => {
        return this.isDirty_KL_Modyfikuj;
      });
      this.reflect.Register("KL-Drukuj", null, typeof(string), () => {
        return this.KL_Drukuj;
      }, val => {
        this.KL_Drukuj=(string)val;
      }, val => {
        this.field_KL_Drukuj=(string)val;
      }, () => {
        return this.isDirty_KL_Drukuj;
      });
      this.reflect.Register("KL-Szukaj", null, typeof(string), () => {
        return this.KL_Szukaj;
      }, val => {
        this.KL_Szukaj=(string)val;
      }, val => {
        this.field_KL_Szukaj=(string)val;
      }, () => {
        return this.isDirty_KL_Szukaj;
      });
      this.reflect.Register("KL-Klucz", null, typeof(string), () => {
        return this.KL_Klucz;
      }, val => {
        this.KL_Klucz=(string)val;
      }, val => {
        this.field_KL_Klucz=(string)val;
      }, () => {
        return this.isDirty_KL_Klucz;
      });
      return;
    }
    /// <summary>
    /// Clears all six form flags and the table's own dirty state. RowLoadData calls it after
    /// loading a row, so the load itself does not count as an edit.
    /// </summary>
    private void ResetDirty()
    {
      this.isDirty_KL_Usun = false;
      this.isDirty_KL_Dopisz = false;
      this.isDirty_KL_Modyfikuj = false;
      this.isDirty_KL_Drukuj = false;
      this.isDirty_KL_Szukaj = false;
      this.isDirty_KL_Klucz = false;
      tableParPKOdpis.ResetDirty();
      return;
    }
    /// <summary>
    /// True if any KL_ flag or the table reports a change. For example, only isDirty_KL_Klucz being
    /// set is enough to return true. Terminate and RowLoadData use the result to decide whether
    /// RowFinalize must save the current row.
    /// </summary>
    private bool IsDirty()
    {
      bool result = false;
      result = result || this.isDirty_KL_Usun;
      result = result || this.isDirty_KL_Dopisz;
      result = result || this.isDirty_KL_Modyfikuj;
      result = result || this.isDirty_KL_Drukuj;
      result = result || this.isDirty_KL_Szukaj;
      result = result || this.isDirty_KL_Klucz;
      result = result || tableParPKOdpis.IsDirty();
      return result;
    }
    /// <summary>
    /// Returns the shared form for parentControl. If an instance exists, is visible and
    /// Runtime.CheckParent returns false for it, that instance is reused: re-enabled, given the new
    /// parent and reset through ResetData. Otherwise a visible old instance is closed, which runs
    /// OnClosed and clears the field, and a fresh form is built. A hidden old instance is not
    /// closed, only replaced.
    /// </summary>
    public static Browse Provide(PlusParametry_odpisow_MENU parentControl)
    {
      if (Browse.singleton != null && !Runtime.CheckParent(Browse.singleton, Browse.singleton.parent, parentControl) && Browse.singleton.Visible)
      {
        Browse.singleton.Enabled = true;
        Browse.singleton.parent = parentControl;
        Browse.singleton.ResetData();
      }
      else
      {
        if (Browse.singleton != null && Browse.singleton.Visible)
        {
          Browse.singleton.Close();
        }
        Browse.singleton = new Browse(parentControl);
      }
      return Browse.singleton;
    }
    /// <summary>
    /// Returns a reused form to its initial state. Handlers are removed before tableParPKOdpis is
    /// replaced, so the old object keeps no subscriptions, and they are re-added on the new one.
    /// Backing fields are written directly rather than through the properties, so no events fire.
    /// The data source is dropped, so InitDatabase must run again before rows can be read.
    /// RegisterFields runs last so the field table refers to the new table.
    /// </summary>
    private void ResetData()
    {
      this.recordInitControl.Visible = true;
      this.UnregisterUpdateHandlers();
      tableParPKOdpis = new RalsaDex.TableParPKOdpis();
      this.field_KL_Usun = Language.ZeroStr("", Browse.format_KL_Usun);
      this.field_KL_Dopisz = Language.ZeroStr("", "XXXXXXXXX");
      this.field_KL_Modyfikuj = Language.ZeroStr("", Browse.format_KL_Modyfikuj);
      this.field_KL_Drukuj = Language.ZeroStr("", "XXXXXXXXX");
      this.field_KL_Szukaj = Language.ZeroStr("", "XXXXXXXXX");
      this.field_KL_Klucz = Language.ZeroStr("", Browse.format_KL_Klucz);
      this.DataSourcetableParPKOdpis = null;
      this.ResetDirty();
      TableBrowse.parentTask = this;
      TableBrowse.ResetData();
      this.RegisterUpdateHandlers();
      this.RegisterFields();
      return;
    }
    /// <summary>
    /// Runs once per activation: it returns if IsActive is already false and clears IsActive at the
    /// end. If parent.v_sa_rekordy is still false, for example when no row has reached
    /// RowInitialize, it starts the F45 task before finishing.
    /// </summary>
    public virtual void TaskFinalize()
    {
      if (!this.executionControl.IsActive)
      {
        return;
      }
      if (!parent.v_sa_rekordy)
      {
        if (this.TaskF45 != null)
        {
          this.TaskF45.Terminate();
        }
        this.TaskF45 = F45.Provide(this);
        this.TaskF45.Run();
        this.ProcessKeys(true);
      }
      this.executionControl.IsActive = false;
      return;
    }
    /// <summary>
    /// Called when a row becomes current. It clears FinalizeRecord so RowFinalize may save this row
    /// once, hides the init park control, and sets the parent flag that TaskFinalize checks.
    /// </summary>
    public virtual void RowInitialize()
    {
      this.executionControl.FinalizeRecord = false;
      this.recordInitControl.Visible = false;
      parent.v_sa_rekordy = true;
      this.ProcessKeys(true);
      return;
    }
    /// <summary>
    /// Saves the current row at most once: with FinalizeRecord set, later calls return until
    /// RowInitialize clears it. Keys are processed first. Update mode calls Update and create mode
    /// calls Insert; in select mode nothing is written.
    /// </summary>
    public virtual void RowFinalize()
    {
      if (this.executionControl.FinalizeRecord)
      {
        return;
      }
      this.executionControl.FinalizeRecord = true;
      this.ProcessKeys(true);
      if (this.executionControl.IsUpdateMode)
      {
        tableParPKOdpis.Update();
      }
      if (this.executionControl.IsCreateMode)
      {
        tableParPKOdpis.Insert();
      }
      return;
    }
    /// <summary>
    /// Opens the definition program for the current row. It passes the parent's year, the row's
    /// year and month, Przedmiot and Strona_Ksiegowa, then copies that program's PAR_Rok_S year
    /// back into the parent. The Definicja button posts user action 13 to reach this method.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_13()
    {
      this.ProgDef_PK_odpisow = ClassRepository.Repository.Provide<IDef_PK_odpisow>(this);
      this.ProgDef_PK_odpisow.Run(parent.VP_Rok_S.Rok, tableParPKOdpis.Rok.Rok, tableParPKOdpis.Mies.Miesiac, tableParPKOdpis.Przedmiot, tableParPKOdpis.StrKonta.Strona_Ksiegowa, "", true);
      parent.VP_Rok_S.Rok = this.ProgDef_PK_odpisow.PAR_Rok_S.Rok;
      this.ProcessKeys(true);
      this.ProcessKeys(true);
      return;
    }
    /// <summary>
    /// Same body as user action 13. ProcessKeys reaches it when the polled key equals
    /// EventDefs.KeyRght.
    /// </summary>
    public virtual void EventCustomKeyRight()
    {
      this.ProgDef_PK_odpisow = ClassRepository.Repository.Provide<IDef_PK_odpisow>(this);
      this.ProgDef_PK_odpisow.Run(parent.VP_Rok_S.Rok, tableParPKOdpis.Rok.Rok, tableParPKOdpis.Mies.Miesiac, tableParPKOdpis.Przedmiot, tableParPKOdpis.StrKonta.Strona_Ksiegowa, "", true);
      parent.VP_Rok_S.Rok = this.ProgDef_PK_odpisow.PAR_Rok_S.Rok;
      this.ProcessKeys(true);
      this.ProcessKeys(true);
      return;
    }
    /// <summary>
    /// Terminates any earlier key-choice task, obtains one through F9_Klucz.Provide and runs it.
    /// EventCustomKeyF9 repeats this for the F9 key, and the Klucz button posts user action 9.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_9()
    {
      if (this.TaskF9_Klucz != null)
      {
        this.TaskF9_Klucz.Terminate();
      }
      this.TaskF9_Klucz = F9_Klucz.Provide(this);
      this.TaskF9_Klucz.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
      return;
    }
    public virtual void EventCustomKeyF9()
    {
      if (this.TaskF9_Klucz != null)
      {
        this.TaskF9_Klucz.Terminate();
      }
      this.TaskF9_Klucz = F9_Klucz.Provide(this);
      this.TaskF9_Klucz.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
      return;
    }
    /// <summary>
    /// Same restart pattern for the search task. The Szukaj button and F7 both lead here.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_7()
    {
      if (this.TaskF7_Szukaj != null)
      {
        this.TaskF7_Szukaj.Terminate();
      }
      this.TaskF7_Szukaj = F7_Szukaj.Provide(this);
      this.TaskF7_Szukaj.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
      return;
    }
    public virtual void EventCustomKeyF7()
    {
      if (this.TaskF7_Szukaj != null)
      {
        this.TaskF7_Szukaj.Terminate();
      }
      this.TaskF7_Szukaj = F7_Szukaj.Provide(this);
      this.TaskF7_Szukaj.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
      return;
    }
    /// <summary>
    /// Same restart pattern for the print task. The Drukuj button and F6 both lead here.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_6()
    {
      if (this.TaskF6_Wydruk != null)
      {
        this.TaskF6_Wydruk.Terminate();
      }
      this.TaskF6_Wydruk = F6_Wydruk.Provide(this);
      this.TaskF6_Wydruk.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
      return;
    }
    public virtual void EventCustomKeyF6()
    {
      if (this.TaskF6_Wydruk != null)
      {
        this.TaskF6_Wydruk.Terminate();
      }
      this.TaskF6_Wydruk = F6_Wydruk.Provide(this);
      this.TaskF6_Wydruk.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
      return;
    }
    /// <summary>
    /// Closed-month guard for modify. It builds first-of-month strings from the row's month and
    /// year and from the parent's MIES and ROK using Language.Str pictures "#2" and "#4", parses
    /// both as DD.MM.YYYY and compares them. Example: row month 3 of 2023 against parent month 5 of
    /// 2023 gives an earlier row date, so the message is shown and true consumes the key. For month
    /// 6 of 2023 it returns false.
    /// </summary>
    public virtual bool EventCustomActivationUser_Action_5_26()
    {
      if (Language.DVal("01." + Language.Str(tableParPKOdpis.Mies.Miesiac, "#2") + "." + Language.Str(tableParPKOdpis.Rok.Rok, "#4"), "DD.MM.YYYY") < Language.DVal("01." + Language.Str(parent.tableAMParAmorLink10.MIES, "#2") + "." + Language.Str(parent.tableAMParAmorLink10.ROK, "#4"), "DD.MM.YYYY"))
      {
        this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
        this.ProgPlusiKomunikat_Plus_zabezp_.Run("Miesiąc jest już zamknięty.&Nie można zmieniać definicji w zamkniętym miesiącu.");
        this.ProcessKeys(true);
        this.ProcessKeys(true);
        return true;
      }
      return false;
    }
    /// <summary>
    /// F5 twin of EventCustomActivationUser_Action_5_26 with the identical test and message.
    /// </summary>
    public virtual bool EventCustomKeyF5_26()
    {
      if (Language.DVal("01." + Language.Str(tableParPKOdpis.Mies.Miesiac, "#2") + "." + Language.Str(tableParPKOdpis.Rok.Rok, "#4"), "DD.MM.YYYY") < Language.DVal("01." + Language.Str(parent.tableAMParAmorLink10.MIES, "#2") + "." + Language.Str(parent.tableAMParAmorLink10.ROK, "#4"), "DD.MM.YYYY"))
      {
        this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
        this.ProgPlusiKomunikat_Plus_zabezp_.Run("Miesiąc jest już zamknięty.&Nie można zmieniać definicji w zamkniętym miesiącu.");
        this.ProcessKeys(true);
        this.ProcessKeys(true);
        return true;
      }
      return false;
    }
    /// <summary>
    /// Uses the opposite comparison on the same two dates. When the row's month is on or after the
    /// parent's month, it restarts F45 with Run(true) and returns true. With row 5/2023 and parent
    /// 5/2023 the dates are equal, so this branch runs. ProcessKeys tries this test before the _26
    /// one.
    /// </summary>
    public virtual bool EventCustomActivationUser_Action_5_25()
    {
      if (Language.DVal("01." + Language.Str(tableParPKOdpis.Mies.Miesiac, "#2") + "." + Language.Str(tableParPKOdpis.Rok.Rok, "#4"), "DD.MM.YYYY") >= Language.DVal("01." + Language.Str(parent.tableAMParAmorLink10.MIES, "#2") + "." + Language.Str(parent.tableAMParAmorLink10.ROK, "#4"), "DD.MM.YYYY"))
      {
        if (this.TaskF45 != null)
        {
          this.TaskF45.Terminate();
        }
        this.TaskF45 = F45.Provide(this);
        this.TaskF45.Run(true);
        this.ProcessKeys(true);
        this.ProcessKeys(true);
        return true;
      }
      return false;
    }
    /// <summary>
    /// F5 twin of EventCustomActivationUser_Action_5_25.
    /// </summary>
    public virtual bool EventCustomKeyF5_25()
    {
      if (Language.DVal("01." + Language.Str(tableParPKOdpis.Mies.Miesiac, "#2") + "." + Language.Str(tableParPKOdpis.Rok.Rok, "#4"), "DD.MM.YYYY") >= Language.DVal("01." + Language.Str(parent.tableAMParAmorLink10.MIES, "#2") + "." + Language.Str(parent.tableAMParAmorLink10.ROK, "#4"), "DD.MM.YYYY"))
      {
        if (this.TaskF45 != null)
        {
          this.TaskF45.Terminate();
        }
        this.TaskF45 = F45.Provide(this);
        this.TaskF45.Run(true);
        this.ProcessKeys(true);
        this.ProcessKeys(true);
        return true;
      }
      return false;
    }
    /// <summary>
    /// Add path: restarts F45 with the parameterless Run, while the modify path passes true. No
    /// month check is made before adding.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_4()
    {
      if (this.TaskF45 != null)
      {
        this.TaskF45.Terminate();
      }
      this.TaskF45 = F45.Provide(this);
      this.TaskF45.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
      return;
    }
    public virtual void EventCustomKeyF4()
    {
      if (this.TaskF45 != null)
      {
        this.TaskF45.Terminate();
      }
      this.TaskF45 = F45.Provide(this);
      this.TaskF45.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
      return;
    }
    /// <summary>
    /// Delete guard: the same closed-month test and message as the modify path.
    /// </summary>
    public virtual bool EventCustomActivationUser_Action_3_26()
    {
      if (Language.DVal("01." + Language.Str(tableParPKOdpis.Mies.Miesiac, "#2") + "." + Language.Str(tableParPKOdpis.Rok.Rok, "#4"), "DD.MM.YYYY") < Language.DVal("01." + Language.Str(parent.tableAMParAmorLink10.MIES, "#2") + "." + Language.Str(parent.tableAMParAmorLink10.ROK, "#4"), "DD.MM.YYYY"))
      {
        this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
        this.ProgPlusiKomunikat_Plus_zabezp_.Run("Miesiąc jest już zamknięty.&Nie można zmieniać definicji w zamkniętym miesiącu.");
        this.ProcessKeys(true);
        this.ProcessKeys(true);
        return true;
      }
      return false;
    }
    public virtual bool EventCustomKeyF3_26()
    {
      if (Language.DVal("01." + Language.Str(tableParPKOdpis.Mies.Miesiac, "#2") + "." + Language.Str(tableParPKOdpis.Rok.Rok, "#4"), "DD.MM.YYYY") < Language.DVal("01." + Language.Str(parent.tableAMParAmorLink10.MIES, "#2") + "." + Language.Str(parent.tableAMParAmorLink10.ROK, "#4"), "DD.MM.YYYY"))
      {
        this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
        this.ProgPlusiKomunikat_Plus_zabezp_.Run("Miesiąc jest już zamknięty.&Nie można zmieniać definicji w zamkniętym miesiącu.");
        this.ProcessKeys(true);
        this.ProcessKeys(true);
        return true;
      }
      return false;
    }
    /// <summary>
    /// When the row's month is not earlier than the parent's, it obtains the delete task through
    /// F3_Usun.Provide, runs it and returns true.
    /// </summary>
    public virtual bool EventCustomActivationUser_Action_3_25()
    {
      if (Language.DVal("01." + Language.Str(tableParPKOdpis.Mies.Miesiac, "#2") + "." + Language.Str(tableParPKOdpis.Rok.Rok, "#4"), "DD.MM.YYYY") >= Language.DVal("01." + Language.Str(parent.tableAMParAmorLink10.MIES, "#2") + "." + Language.Str(parent.tableAMParAmorLink10.ROK, "#4"), "DD.MM.YYYY"))
      {
        this.TaskF3_Usun = F3_Usun.Provide(this);
        this.TaskF3_Usun.Run();
        this.ProcessKeys(true);
        this.ProcessKeys(true);
        return true;
      }
      return false;
    }
    public virtual bool EventCustomKeyF3_25()
    {
      if (Language.DVal("01." + Language.Str(tableParPKOdpis.Mies.Miesiac, "#2") + "." + Language.Str(tableParPKOdpis.Rok.Rok, "#4"), "DD.MM.YYYY") >= Language.DVal("01." + Language.Str(parent.tableAMParAmorLink10.MIES, "#2") + "." + Language.Str(parent.tableAMParAmorLink10.ROK, "#4"), "DD.MM.YYYY"))
      {
        this.TaskF3_Usun = F3_Usun.Provide(this);
        this.TaskF3_Usun.Run();
        this.ProcessKeys(true);
        this.ProcessKeys(true);
        return true;
      }
      return false;
    }
    private void InitDatabase()
    {
      tableParPKOdpis.SetFields("Rok,Mies,Przedmiot,StrKonta,Podmiot,Słownik,Opis_1");
      tableParPKOdpis.CreateTable();
      tableParPKOdpis.SetWhereFilter("(Rok >= @RokMin)");
      tableParPKOdpis.SetOrder((this.executionControl.IsCustomSort) ? this.executionControl.CustomSort :(tableParPKOdpis.GetKey(this.parent.v_klucz, true)));
      this.DataSourcetableParPKOdpis = tableParPKOdpis.GetSource();
      if (this.DataSourcetableParPKOdpis != null)
      {
        this.DataSourcetableParPKOdpis.AddQuery("RokMin", tableParPKOdpis.PrepareRok((decimal)parent.tableAMParAmorLink10.Data_BO.Year));
        this.DataSourcetableParPKOdpis.Add("parent_tableAMParAmorLink10_Data_BO", parent.tableAMParAmorLink10.Data_BO);
        this.DataSourcetableParPKOdpis.Add("parent_tableAMParAmorLink10_Data_BZ", parent.tableAMParAmorLink10.Data_BZ);
        this.DataSourcetableParPKOdpis.InitSource();
      }
      return;
    }
    /// <summary>
    /// Starts the form. It creates the ExecutionControl and sets PerformGUI as the flow,
    /// InitializeForm as the form-init hook and Terminate as the terminate hook. It then hooks
    /// update handlers and shows the dialog.
    /// </summary>
    public virtual void Run()
    {
      this.executionControl = new ExecutionControl('M', false, false, true, false);
      this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
      this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
      this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
      this.RegisterUpdateHandlers();
      this.executionControl.ShowDialog(this);
      return;
    }
    /// <summary>
    /// Shutdown guarded by IsTerminating. The guard is needed because CloseForm closes the form and
    /// OnClosed calls Terminate again. In order, it saves a dirty row being edited, runs
    /// TaskFinalize, terminates every started child, unhooks the grid and form handlers, clears
    /// IsActive and closes.
    /// </summary>
    public virtual void Terminate()
    {
      if (this.executionControl.IsTerminating)
      {
        return;
      }
      this.executionControl.IsTerminating = true;
      if (this.executionControl.IsEditing && this.IsDirty())
      {
        this.RowFinalize();
      }
      this.TaskFinalize();
      if (this.TaskF45 != null)
      {
        this.TaskF45.Terminate();
      }
      if (this.TaskF3_Usun != null)
      {
        this.TaskF3_Usun.Terminate();
      }
      if (this.TaskF6_Wydruk != null)
      {
        this.TaskF6_Wydruk.Terminate();
      }
      if (this.TaskF7_Szukaj != null)
      {
        this.TaskF7_Szukaj.Terminate();
      }
      if (this.TaskF9_Klucz != null)
      {
        this.TaskF9_Klucz.Terminate();
      }
      if (this.ProgDef_PK_odpisow != null)
      {
        this.ProgDef_PK_odpisow.Terminate();
      }
      if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
      {
        this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
      }
      TableBrowse.UnregisterUpdateHandlers();
      this.executionControl.IsActive = false;
      this.UnregisterUpdateHandlers();
      this.CloseForm();
      return;
    }
    /// <summary>
    /// Clears the singleton first so Provide will build a new form. It sets IsOnClosed so the
    /// CloseForm reached through Terminate does not call Close on a form already closing, then
    /// returns focus to the parent.
    /// </summary>
    protected override void OnClosed(System.EventArgs e)
    {
      Browse.singleton = null;
      this.executionControl.IsOnClosed = true;
      this.Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
      return;
    }
    /// <summary>
    /// Closes the windows of every started child task. This form is closed only when it is visible
    /// and not already inside OnClosed.
    /// </summary>
    public virtual void CloseForm()
    {
      if (this.TaskF45 != null)
      {
        this.TaskF45.CloseForm();
      }
      if (this.TaskF3_Usun != null)
      {
        this.TaskF3_Usun.CloseForm();
      }
      if (this.TaskF6_Wydruk != null)
      {
        this.TaskF6_Wydruk.CloseForm();
      }
      if (this.TaskF7_Szukaj != null)
      {
        this.TaskF7_Szukaj.CloseForm();
      }
      if (this.TaskF9_Klucz != null)
      {
        this.TaskF9_Klucz.CloseForm();
      }
      if (this.ProgDef_PK_odpisow != null)
      {
        this.ProgDef_PK_odpisow.CloseForm();
      }
      if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
      {
        this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
      }
      if (this.Visible && !this.executionControl.IsOnClosed)
      {
        this.Close();
      }
      return;
    }
    /// <summary>
    /// While the task is active, a click on the form background puts focus back on the control the
    /// execution flow treats as current.
    /// </summary>
    private void Browse_Click(object sender, System.EventArgs e)
    {
      if (this.executionControl.IsActive)
      {
        this.executionControl.FocusCurrent();
      }
      return;
    }
    /// <summary>
    /// When the form is activated after its task has gone inactive, the runtime reinitialises the
    /// dialog.
    /// </summary>
    private void Browse_Activated(object sender, System.EventArgs e)
    {
      if (!this.executionControl.IsActive)
      {
        this.executionControl.ReinitDialog(this);
      }
      return;
    }
    /// <summary>
    /// Makes RowNumber the current row, with keys disabled throughout. A dirty row being edited is
    /// saved first, unless CurrentDataRow is -1, meaning no row yet. Binding is switched off while
    /// DataInitialize fills the table, so field events do not paint half-loaded values. On success
    /// the screen is bound, dirty flags are cleared, RowInitialize runs, and the screen is bound
    /// again to show its effects. On failure the flags are still cleared and false is returned.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      this.executionControl.DisableKeys = true;
      if (this.executionControl.IsEditing && this.IsDirty() && this.executionControl.CurrentDataRow != -1)
      {
        this.RowFinalize();
      }
      this.executionControl.BindControls = false;
      bool result = this.DataInitialize(RowNumber);
      bool Terminate = false;
      this.executionControl.CurrentDataRow = RowNumber;
      Terminate = false;
      this.executionControl.BindControls = true;
      if (result && !Terminate)
      {
        this.BindControls();
        this.ResetDirty();
        this.executionControl.DisableKeys = false;
        this.RowInitialize();
        this.BindControls();
        return true;
      }
      this.ResetDirty();
      this.executionControl.DisableKeys = false;
      return false;
    }
    /// <summary>
    /// Fills tableParPKOdpis for RowNumber with update handlers detached. In create mode, row 0
    /// becomes a blank record with numbers 0 and strings empty. Otherwise it reads the identity and
    /// seven fields from the source row, returning false when there is no source or no such row,
    /// and re-attaches handlers before every return. Both branches set the six KL_ captions to the
    /// function-key labels.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber)
    {
      this.UnregisterUpdateHandlers();
      // Every case except create mode at row 0 takes the read branch, so create mode at row 3
      // still reads stored data.
      if (!(this.executionControl.IsCreateMode && RowNumber == 0))
      {
        tableParPKOdpis.ResetIdentity();
        if (this.DataSourcetableParPKOdpis == null)
        {
          this.RegisterUpdateHandlers();
          return false;
        }
        if (!this.DataSourcetableParPKOdpis.HasRow(RowNumber))
        {
          this.RegisterUpdateHandlers();
          return false;
        }
        System.Data.DataRowView DataRow = this.DataSourcetableParPKOdpis.ReadRow(RowNumber);
        tableParPKOdpis.ReadIdentity(DataRow);
        tableParPKOdpis.ReadRok(DataRow);
        tableParPKOdpis.ReadMies(DataRow);
        tableParPKOdpis.ReadPrzedmiot(DataRow);
        tableParPKOdpis.ReadStrKonta(DataRow);
        tableParPKOdpis.ReadPodmiot(DataRow);
        tableParPKOdpis.ReadSlownik(DataRow);
        tableParPKOdpis.ReadOpis_1(DataRow);
        this.KL_Usun = "F3 Usuń";
        this.KL_Dopisz = "F4 Dopisz";
        this.KL_Modyfikuj = "F5 Modyfikuj";
        this.KL_Drukuj = "F6 Drukuj";
        this.KL_Szukaj = "F7 Szukaj";
        this.KL_Klucz = "F9 Klucz";
      }
      else
      {
        tableParPKOdpis.ResetIdentity();
        tableParPKOdpis.Rok.Rok = 0;
        tableParPKOdpis.Mies.Miesiac = 0;
        tableParPKOdpis.Przedmiot = "";
        tableParPKOdpis.StrKonta.Strona_Ksiegowa = "";
        tableParPKOdpis.Podmiot = "";
        tableParPKOdpis.Slownik = "";
        tableParPKOdpis.Opis_1.S_Opis = "";
        this.KL_Usun = "F3 Usuń";
        this.KL_Dopisz = "F4 Dopisz";
        this.KL_Modyfikuj = "F5 Modyfikuj";
        this.KL_Drukuj = "F6 Drukuj";
        this.KL_Szukaj = "F7 Szukaj";
        this.KL_Klucz = "F9 Klucz";
      }
      this.RegisterUpdateHandlers();
      return true;
    }
    /// <summary>
    /// Handles one buffered key per call. Child tasks that can hold keys are offered the key first,
    /// and if the form cannot accept keys the buffer is cleared. Each recognised key runs its
    /// handler and sets pushbackKey to null, so no later test matches it. The main program and the
    /// global handler see whatever is left, and the remainder is sent back when sendKeyBack is
    /// true.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      try
      {
        if (this.TaskF3_Usun != null)
        {
          this.TaskF3_Usun.ProcessKeys(sendKeyBack);
        }
        if (this.ProgDef_PK_odpisow != null)
        {
          this.ProgDef_PK_odpisow.ProcessKeys(sendKeyBack);
        }
        if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
        {
          this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
        }
        if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
        {
          Keyboard.KeyClear();
          return false;
        }
        this.executionControl.DisableKeys = true;
        // Peeking first lets an empty buffer return without consuming anything. The key is only
        // removed by PoolKeyBuffer below.
        string pushbackKey = Keyboard.PeekKeyBuffer();
        if (String.IsNullOrEmpty(pushbackKey))
        {
          return false;
        }
        pushbackKey = Keyboard.PoolKeyBuffer();
        if (pushbackKey == EventDefs.KeyRght)
        {
          this.EventCustomKeyRight();
          pushbackKey = null;
        }
        if (pushbackKey == EventDefs.KeyF9)
        {
          this.EventCustomKeyF9();
          pushbackKey = null;
        }
        if (pushbackKey == EventDefs.KeyF7)
        {
          this.EventCustomKeyF7();
          pushbackKey = null;
        }
        if (pushbackKey == EventDefs.KeyF6)
        {
          this.EventCustomKeyF6();
          pushbackKey = null;
        }
        // For F5 the open-month test runs first, and the closed-month test runs only if the first
        // left the key unclaimed. The two compare the same dates with >= and <. F3, and user
        // actions 5 and 3, follow the same order.
        if (pushbackKey == EventDefs.KeyF5 && this.EventCustomKeyF5_25())
        {
          pushbackKey = null;
        }
        if (pushbackKey == EventDefs.KeyF5 && this.EventCustomKeyF5_26())
        {
          pushbackKey = null;
        }
        if (pushbackKey == EventDefs.KeyF4)
        {
          this.EventCustomKeyF4();
          pushbackKey = null;
        }
        if (pushbackKey == EventDefs.KeyF3 && this.EventCustomKeyF3_25())
        {
          pushbackKey = null;
        }
        if (pushbackKey == EventDefs.KeyF3 && this.EventCustomKeyF3_26())
        {
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventUserAction13))
        {
          this.EventCustomActivationUser_Action_13();
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventUserAction9))
        {
          this.EventCustomActivationUser_Action_9();
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventUserAction7))
        {
          this.EventCustomActivationUser_Action_7();
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventUserAction6))
        {
          this.EventCustomActivationUser_Action_6();
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventUserAction5) && this.EventCustomActivationUser_Action_5_25())
        {
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventUserAction5) && this.EventCustomActivationUser_Action_5_26())
        {
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventUserAction4))
        {
          this.EventCustomActivationUser_Action_4();
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventUserAction3) && this.EventCustomActivationUser_Action_3_25())
        {
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventUserAction3) && this.EventCustomActivationUser_Action_3_26())
        {
          pushbackKey = null;
        }
        // The main program may claim any remaining key before the close, cancel and navigation
        // events are tested.
        if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(pushbackKey, this))
        {
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventClose))
        {
          this.Terminate();
          pushbackKey = null;
        }
        // Cancel and view refresh both reopen the query and refresh the grid. If the grid cannot
        // refresh, the form terminates.
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventCancel))
        {
          this.InitDatabase();
          if (!TableBrowse.ViewRefresh())
          {
            this.Terminate();
          }
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventExit))
        {
          this.Terminate();
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventNextRow))
        {
          TableBrowse.NextRow();
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventNextScreen))
        {
          TableBrowse.NextScreen();
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventEndTable))
        {
          TableBrowse.LastRow();
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventPreviousRow))
        {
          TableBrowse.PreviousRow();
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventPreviousScreen))
        {
          TableBrowse.PreviousScreen();
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventBeginTable))
        {
          TableBrowse.FirstRow();
          pushbackKey = null;
        }
        // Search, search-next and delete do not refresh directly. On success they push
        // EventViewRefresh back into the buffer and call Runtime.ProcessKeys, so the refresh
        // branch reloads the data.
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventLocateaRecord))
        {
          if (this.executionControl.SearchRecord())
          {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventLocateNext))
        {
          if (this.executionControl.SearchNextRecord())
          {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventDeleteLine))
        {
          // Deleting needs update mode and confirmation from AskDelete. Otherwise the key is
          // simply consumed.
          if (this.executionControl.IsUpdateMode && UserMessages.AskDelete())
          {
            tableParPKOdpis.Delete();
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventViewRefresh))
        {
          this.InitDatabase();
          if (!TableBrowse.ViewRefresh())
          {
            this.Terminate();
          }
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventPreviousField))
        {
          if (!Keyboard.AcceptsKey(pushbackKey, this.ActiveControl))
          {
            Keyboard.SendShiftTabKey();
          }
          pushbackKey = null;
        }
        // If the active control does not take the next-field key itself, the grid moves to the
        // next row and the method returns true at once, skipping the global handler and the
        // recursive call. This is the only path that returns true.
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventNextField))
        {
          if (!Keyboard.AcceptsKey(pushbackKey, this.ActiveControl))
          {
            TableBrowse.NextRow();
            return true;
          }
          pushbackKey = null;
        }
        // Switching mode rebinds first so the editors update their ReadOnly state, then queues a
        // refresh.
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventModifyRecords))
        {
          this.executionControl.SwitchToUpdate();
          this.BindControls();
          Keyboard.KeyPut(EventDefs.EventViewRefresh);
          Runtime.ProcessKeys();
          pushbackKey = null;
        }
        if (Keyboard.IsEventKey(pushbackKey, EventDefs.EventQueryRecords))
        {
          this.executionControl.SwitchToSelect();
          this.BindControls();
          Keyboard.KeyPut(EventDefs.EventViewRefresh);
          Runtime.ProcessKeys();
          pushbackKey = null;
        }
        // Whatever is left goes to the global handler, whose return value replaces pushbackKey. A
        // non-null result is replayed only when sendKeyBack is true.
        pushbackKey = GlobalEventHandler.HandleGlobalEvents(pushbackKey);
        if (sendKeyBack && pushbackKey != null)
        {
          Keyboard.SendKeys(pushbackKey);
        }
      }
      finally
      {
        this.executionControl.DisableKeys = false;
      }
      // Recurses to take the next buffered key, so the buffer drains until it is empty, keys are
      // refused or the next-field branch returns. This outer call returns false whatever the inner
      // calls return.
      this.ProcessKeys(sendKeyBack);
      return false;
    }
    /// <summary>
    /// Form-init hook called through the ExecutionControl. The local named Terminate is a success
    /// flag: it starts true and is combined with InitializeTable and FetchData, and &amp;&amp;
    /// skips FetchData if InitializeTable fails. The flow and binding still run, and only
    /// afterwards is the form terminated if either step failed.
    /// </summary>
    private void InitializeForm()
    {
      bool Terminate = true;
      this.InitDatabase();
      TableBrowse.LoadData();
      Terminate = Terminate && TableBrowse.InitializeTable(true);
      Terminate = Terminate && TableBrowse.FetchData();
      this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
      this.BindControls();
      if (!Terminate)
      {
        this.Terminate();
      }
      return;
    }
    private void Browse_Shown(object sender, System.EventArgs e)
    {
      return;
    }
    /// <summary>
    /// Flow callback. When focus reaches the finalize park control, with TabIndex 16, it calls
    /// itself with index 0, which matches nothing, and moves focus forward with wrap-around. Every
    /// call returns true.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      if (tabIndex == this.recordFinalizeControl.TabIndex)
      {
        this.PerformGUI(0, true, true);
        this.SelectNextControl(this, true, true, true, true);
      }
      return true;
    }
    /// <summary>
    /// Queues the pressed key and processes it with sendKeyBack false, so leftover keys are not
    /// replayed.
    /// </summary>
    private void Browse_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      Keyboard.KeyPut(e.KeyData);
      this.ProcessKeys(false);
      return;
    }
    /// <summary>
    /// Wrapper with the event signature, so BindControls can be subscribed to field change events.
    /// </summary>
    public virtual void BindControls(object sender, System.EventArgs e)
    {
      this.BindControls();
      return;
    }
    /// <summary>
    /// Copies the current table values into the grid's selected row and the detail editors. It
    /// returns at once before Run has created the ExecutionControl, and while RowLoadData has
    /// binding switched off. Editors bound to stored fields become read-only in select mode. Codes
    /// become captions: Przedmiot S gives ST and Środki trwałe, W gives WNP, and anything else
    /// gives ?.
    /// </summary>
    private void BindControls()
    {
      if (this.executionControl == null || !this.executionControl.BindControls)
      {
        return;
      }
      if (TableBrowse.SelectedRow != null)
      {
        TableBrowse.SelectedRow.EdittableParPKOdpis_Mies_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
        decimal Literal_0 = (decimal)(tableParPKOdpis.Mies.Miesiac);
        TableBrowse.SelectedRow.EdittableParPKOdpis_Mies_Miesiac.SetValueIfDifferent(Literal_0);
        string Literal_1 = ((Strings.StrEquals(tableParPKOdpis.Przedmiot, "S")) ? ("ST") :((((Strings.StrEquals(tableParPKOdpis.Przedmiot, "W")) ? ("WNP") :((("?")))))));
        TableBrowse.SelectedRow.EditEmpty_Name_9.SetTextIfDifferent(Literal_1);
        // Strona_Ksiegowa W shows WN and M shows MA. Podmiot B, Z and S show Bez, Zak and St. Any
        // other code shows ?.
        string Literal_2 = ((Strings.StrEquals(tableParPKOdpis.StrKonta.Strona_Ksiegowa, "W")) ? ("WN") :((((Strings.StrEquals(tableParPKOdpis.StrKonta.Strona_Ksiegowa, "M")) ? ("MA") :((("?")))))));
        TableBrowse.SelectedRow.EditEmpty_Name_10.SetTextIfDifferent(Literal_2);
        string Literal_3 = ((Strings.StrEquals(tableParPKOdpis.Podmiot, "B")) ? ("Bez") :((((Strings.StrEquals(tableParPKOdpis.Podmiot, "Z")) ? ("Zak") :((((Strings.StrEquals(tableParPKOdpis.Podmiot, "S")) ? ("St.") :((("?"))))))))));
        TableBrowse.SelectedRow.EditEmpty_Name_11.SetTextIfDifferent(Literal_3);
        TableBrowse.SelectedRow.EdittableParPKOdpis_Slownik.ReadOnly = this.executionControl.IsSelectMode;
        string Literal_4 = tableParPKOdpis.Slownik;
        TableBrowse.SelectedRow.EdittableParPKOdpis_Slownik.SetTextIfDifferent(Literal_4);
      }
      this.EdittableParPKOdpis_Rok_Rok.ReadOnly = this.executionControl.IsSelectMode;
      decimal Literal_5 = (decimal)(tableParPKOdpis.Rok.Rok);
      this.EdittableParPKOdpis_Rok_Rok.SetValueIfDifferent(Literal_5);
      decimal Literal_6 = (decimal)(tableParPKOdpis.Mies.Miesiac);
      this.EditEmpty_Name.SetValueIfDifferent(Literal_6);
      string Literal_7 = ((Strings.StrEquals(tableParPKOdpis.Przedmiot, "S")) ? ("ST") :((((Strings.StrEquals(tableParPKOdpis.Przedmiot, "W")) ? ("WNP") :((("?")))))));
      this.EditEmpty_Name_1.SetTextIfDifferent(Literal_7);
      string Literal_8 = ((Strings.StrEquals(tableParPKOdpis.Przedmiot, "S")) ? ("Środki trwałe") :((((Strings.StrEquals(tableParPKOdpis.Przedmiot, "W")) ? ("WNP") :((("?")))))));
      this.EditEmpty_Name_2.SetTextIfDifferent(Literal_8);
      string Literal_9 = ((Strings.StrEquals(tableParPKOdpis.StrKonta.Strona_Ksiegowa, "W")) ? ("WN") :((((Strings.StrEquals(tableParPKOdpis.StrKonta.Strona_Ksiegowa, "M")) ? ("MA") :((("?")))))));
      this.EditEmpty_Name_3.SetTextIfDifferent(Literal_9);
      string Literal_10 = ((Strings.StrEquals(tableParPKOdpis.StrKonta.Strona_Ksiegowa, "W")) ? ("Winien") :((((Strings.StrEquals(tableParPKOdpis.StrKonta.Strona_Ksiegowa, "M")) ? ("Ma") :((("?")))))));
      this.EditEmpty_Name_4.SetTextIfDifferent(Literal_10);
      string Literal_11 = ((Strings.StrEquals(tableParPKOdpis.Podmiot, "B")) ? ("Bez") :((((Strings.StrEquals(tableParPKOdpis.Podmiot, "Z")) ? ("Zak") :((((Strings.StrEquals(tableParPKOdpis.Podmiot, "S")) ? ("St.") :((("?"))))))))));
      this.EditEmpty_Name_5.SetTextIfDifferent(Literal_11);
      // The long Podmiot caption differs from the short one only for Z and S.
      string Literal_12 = ((Strings.StrEquals(tableParPKOdpis.Podmiot, "B")) ? ("Bez") :((((Strings.StrEquals(tableParPKOdpis.Podmiot, "Z")) ? ("Zakład") :((((Strings.StrEquals(tableParPKOdpis.Podmiot, "S")) ? ("Zakład+stan.kosztów") :((("?"))))))))));
      this.EditEmpty_Name_6.SetTextIfDifferent(Literal_12);
      string Literal_13 = tableParPKOdpis.Slownik;
      this.EditEmpty_Name_7.SetTextIfDifferent(Literal_13);
      // Slownik codes map to short descriptions: an empty or blank code shows Bez and an unlisted
      // code shows ?. For example, SGRUP with trailing spaces trims to SGRUP and shows Grp.GUS.
      string Literal_14 = ((Strings.StrEquals(Strings.STrim(tableParPKOdpis.Slownik), "")) ? ("Bez") :((((Strings.StrEquals(Strings.STrim(tableParPKOdpis.Slownik), "SGRUP")) ? ("Grp.GUS") :((((Strings.StrEquals(tableParPKOdpis.Slownik, "SSGW")) ? ("Spos.gosp.wyk.") :((((Strings.StrEquals(Strings.STrim(tableParPKOdpis.Slownik), "RODZWNP")) ? ("Rodz.WNP") :((((Strings.StrEquals(Strings.STrim(tableParPKOdpis.Slownik), "SGRUPWNP")) ? ("Grp.WNP") :((((Strings.StrEquals(Strings.STrim(tableParPKOdpis.Slownik), "RODZDZ")) ? ("Rodz.dział.") :((((Strings.StrEquals(Strings.STrim(tableParPKOdpis.Slownik), "SGRUPROMAJ")) ? ("Grp.rodz.maj.") :((((Strings.StrEquals(Strings.STrim(tableParPKOdpis.Slownik), "ROMAJ")) ? ("Rodz.maj") :((((Strings.StrEquals(Strings.STrim(tableParPKOdpis.Slownik), "STYP")) ? ("Typy") :((("?"))))))))))))))))))))))))))));
      this.EditEmpty_Name_8.SetTextIfDifferent(Literal_14);
      this.EdittableParPKOdpis_Opis_1_S_Opis.ReadOnly = this.executionControl.IsSelectMode;
      // The description passes through PrepareMultilineText before display, while the Validated
      // handler stores the editor's Text back as it stands.
      string Literal_15 = Common.PrepareMultilineText(tableParPKOdpis.Opis_1.S_Opis);
      this.EdittableParPKOdpis_Opis_1_S_Opis.SetValueIfDifferent(Literal_15);
      Runtime.UpdateActiveControl(this);
      return;
    }
    /// <summary>
    /// Each Enter handler records its control as current and clears the status line only when focus
    /// actually moved to a different control.
    /// </summary>
    private void EdittableParPKOdpis_Rok_Rok_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    /// <summary>
    /// Writes the editor value back to the table only while binding is on and the editor is
    /// enabled, editable and changed by the user. The cast to int drops any fraction. It then
    /// records this editor as previous and the active control as current, and runs the flow.
    /// </summary>
    private void EdittableParPKOdpis_Rok_Rok_Validated(object sender, System.EventArgs e)
    {
      if (this.executionControl.BindControls)
      {
        if (this.EdittableParPKOdpis_Rok_Rok.Enabled && !this.EdittableParPKOdpis_Rok_Rok.ReadOnly && this.EdittableParPKOdpis_Rok_Rok.IsUserModified)
        {
          tableParPKOdpis.Rok.Rok = (int)(this.EdittableParPKOdpis_Rok_Rok.Value);
        }
      }
      this.executionControl.PreviousControl = this.EdittableParPKOdpis_Rok_Rok;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    /// <summary>
    /// The display-only editors skip the write-back and only advance the flow.
    /// </summary>
    private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.EditEmpty_Name;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    private void EditEmpty_Name_1_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    private void EditEmpty_Name_1_Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.EditEmpty_Name_1;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    private void EditEmpty_Name_2_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    private void EditEmpty_Name_2_Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.EditEmpty_Name_2;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    private void EditEmpty_Name_3_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    private void EditEmpty_Name_3_Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.EditEmpty_Name_3;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    private void EditEmpty_Name_4_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    private void EditEmpty_Name_4_Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.EditEmpty_Name_4;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    private void EditEmpty_Name_5_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    private void EditEmpty_Name_5_Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.EditEmpty_Name_5;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    private void EditEmpty_Name_6_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    private void EditEmpty_Name_6_Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.EditEmpty_Name_6;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    private void EditEmpty_Name_7_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    private void EditEmpty_Name_7_Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.EditEmpty_Name_7;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    private void EditEmpty_Name_8_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    private void EditEmpty_Name_8_Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.EditEmpty_Name_8;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    private void EdittableParPKOdpis_Opis_1_S_Opis_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    /// <summary>
    /// Same write-back rule as the year editor, storing the editor's Text in S_Opis.
    /// </summary>
    private void EdittableParPKOdpis_Opis_1_S_Opis_Validated(object sender, System.EventArgs e)
    {
      if (this.executionControl.BindControls)
      {
        if (this.EdittableParPKOdpis_Opis_1_S_Opis.Enabled && !this.EdittableParPKOdpis_Opis_1_S_Opis.ReadOnly && this.EdittableParPKOdpis_Opis_1_S_Opis.IsUserModified)
        {
          tableParPKOdpis.Opis_1.S_Opis = this.EdittableParPKOdpis_Opis_1_S_Opis.Text;
        }
      }
      this.executionControl.PreviousControl = this.EdittableParPKOdpis_Opis_1_S_Opis;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    private void ButtonUsun_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    private void ButtonUsun_Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.ButtonUsun;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    /// <summary>
    /// Buttons do not call handlers directly. Focus returns to the previously focused control,
    /// reentry is set there, and user action 3 is pushed into the key buffer, so ProcessKeys
    /// applies the closed-month check exactly as it does for F3.
    /// </summary>
    private void ButtonUsun_Click(object sender, System.EventArgs e)
    {
      if (this.executionControl.PreviousControl != null)
      {
        Runtime.Focus(this.executionControl.PreviousControl);
      }
      this.executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction3);
      this.ProcessKeys(true);
      return;
    }
    private void ButtonDopisz_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    private void ButtonDopisz_Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.ButtonDopisz;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    /// <summary>
    /// Pushes user action 4, the add path that restarts F45.
    /// </summary>
    private void ButtonDopisz_Click(object sender, System.EventArgs e)
    {
      if (this.executionControl.PreviousControl != null)
      {
        Runtime.Focus(this.executionControl.PreviousControl);
      }
      this.executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction4);
      this.ProcessKeys(true);
      return;
    }
    private void ButtonModyfikuj_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    private void ButtonModyfikuj_Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.ButtonModyfikuj;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    /// <summary>
    /// Pushes user action 5, which goes through the month checks of the modify path.
    /// </summary>
    private void ButtonModyfikuj_Click(object sender, System.EventArgs e)
    {
      if (this.executionControl.PreviousControl != null)
      {
        Runtime.Focus(this.executionControl.PreviousControl);
      }
      this.executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction5);
      this.ProcessKeys(true);
      return;
    }
    private void ButtonDefinicja__Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    private void ButtonDefinicja__Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.ButtonDefinicja_;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    /// <summary>
    /// Pushes user action 13, which opens the definition program.
    /// </summary>
    private void ButtonDefinicja__Click(object sender, System.EventArgs e)
    {
      if (this.executionControl.PreviousControl != null)
      {
        Runtime.Focus(this.executionControl.PreviousControl);
      }
      this.executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction13);
      this.ProcessKeys(true);
      return;
    }
    private void ButtonDrukuj_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    private void ButtonDrukuj_Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.ButtonDrukuj;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    /// <summary>
    /// Pushes user action 6, which restarts the print task.
    /// </summary>
    private void ButtonDrukuj_Click(object sender, System.EventArgs e)
    {
      if (this.executionControl.PreviousControl != null)
      {
        Runtime.Focus(this.executionControl.PreviousControl);
      }
      this.executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction6);
      this.ProcessKeys(true);
      return;
    }
    private void ButtonSzukaj_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    private void ButtonSzukaj_Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.ButtonSzukaj;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    /// <summary>
    /// Pushes user action 7, which restarts the search task.
    /// </summary>
    private void ButtonSzukaj_Click(object sender, System.EventArgs e)
    {
      if (this.executionControl.PreviousControl != null)
      {
        Runtime.Focus(this.executionControl.PreviousControl);
      }
      this.executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction7);
      this.ProcessKeys(true);
      return;
    }
    private void ButtonKlucz_Enter(object sender, System.EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)(sender);
      if (this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      return;
    }
    private void ButtonKlucz_Validated(object sender, System.EventArgs e)
    {
      this.executionControl.PreviousControl = this.ButtonKlucz;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      return;
    }
    /// <summary>
    /// Pushes user action 9, which restarts the key-choice task.
    /// </summary>
    private void ButtonKlucz_Click(object sender, System.EventArgs e)
    {
      if (this.executionControl.PreviousControl != null)
      {
        Runtime.Focus(this.executionControl.PreviousControl);
      }
      this.executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction9);
      this.ProcessKeys(true);
      return;
    }
    /// <summary>
    /// Runs the flow only when the park control was not already the previous control, so repeated
    /// validations of it do not rerun the flow. The flow starts with no source control.
    /// </summary>
    private void recordInitControl_Validated(object sender, System.EventArgs e)
    {
      if (this.executionControl.PreviousControl != (Control)(sender))
      {
        this.executionControl.PreviousControl = (Control)(sender);
        this.executionControl.CurrentControl = this.ActiveControl;
        this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
      }
      return;
    }
    private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
    {
      return;
    }
    /// <summary>
    /// Intercepts keys before the focused control. Keys the keyboard layer marks to ignore go
    /// straight to the base form. Right arrow becomes the "&lt;Rght&gt;" key and is always
    /// consumed. Any other key is queued and processed, and it is consumed only when ProcessKeys
    /// returns true, which happens in the next-field branch; otherwise the base handler also gets
    /// it.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (Keyboard.IgnoreNextKey(keyData))
      {
        return base.ProcessCmdKey(ref msg, keyData);
      }
      if (keyData == Keys.Right)
      {
        Keyboard.KeyPress("<Rght>");
        this.ProcessKeys(false);
        return true;
      }
      Keyboard.KeyPress(keyData);
      if (this.ProcessKeys(false))
      {
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }
    /// <summary>
    /// Disposes the designer component container when disposing. The child controls are released by
    /// the base Form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
      return;
    }
    /// <summary>
    /// Builds the layout: title labels, the grid, the detail editors and seven buttons. The year
    /// editor accepts 0 to 9999 and the month editor 0 to 99. Every editor starts disabled with
    /// TabStop off. The two park controls sit at -500,-500, outside the visible area, and
    /// KeyPreview lets the form see keys before its controls do.
    /// </summary>
    private void InitializeComponent()
    {
      this.LabelP_A_R_A_M_E_T_R_Y = new KMPRuntime.UI.WideLabel();
      this.LabelK_S_I_E_G_O_W_A_N_I_A = new KMPRuntime.UI.WideLabel();
      this.LabelO_D_P_I_S_O_W = new KMPRuntime.UI.WideLabel();
      this.TableBrowse = new ZenteNor.PlusParametry_odpisow_MENU.BrowseTable_7();
      this.LabelRok = new KMPRuntime.UI.WideLabel();
      this.EdittableParPKOdpis_Rok_Rok = new KMPRuntime.UI.NumberEditor();
      this.LabelMiesiac = new KMPRuntime.UI.WideLabel();
      this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
      this.LabelMilaro_Przedmiot = new KMPRuntime.UI.WideLabel();
      this.EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
      this.EditEmpty_Name_2 = new KMPRuntime.UI.TextEditor();
      this.LabelStr_Strona_ksiegowa = new KMPRuntime.UI.WideLabel();
      this.EditEmpty_Name_3 = new KMPRuntime.UI.TextEditor();
      this.EditEmpty_Name_4 = new KMPRuntime.UI.TextEditor();
      this.LabelPod_Podmiot = new KMPRuntime.UI.WideLabel();
      this.EditEmpty_Name_5 = new KMPRuntime.UI.TextEditor();
      this.EditEmpty_Name_6 = new KMPRuntime.UI.TextEditor();
      this.LabelSlownik = new KMPRuntime.UI.WideLabel();
      this.EditEmpty_Name_7 = new KMPRuntime.UI.TextEditor();
      this.EditEmpty_Name_8 = new KMPRuntime.UI.TextEditor();
      this.LabelOpis = new KMPRuntime.UI.WideLabel();
      this.EdittableParPKOdpis_Opis_1_S_Opis = new KMPRuntime.UI.MultilineEditor();
      this.ButtonUsun = new KMPRuntime.UI.WideButton();
      this.ButtonDopisz = new KMPRuntime.UI.WideButton();
      this.ButtonModyfikuj = new KMPRuntime.UI.WideButton();
      this.ButtonDefinicja_ = new KMPRuntime.UI.WideButton();
      this.ButtonDrukuj = new KMPRuntime.UI.WideButton();
      this.ButtonSzukaj = new KMPRuntime.UI.WideButton();
      this.ButtonKlucz = new KMPRuntime.UI.WideButton();
      this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();
      this.LabelP_A_R_A_M_E_T_R_Y.AllowBreak = true;
      this.LabelP_A_R_A_M_E_T_R_Y.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelP_A_R_A_M_E_T_R_Y.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelP_A_R_A_M_E_T_R_Y.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelP_A_R_A_M_E_T_R_Y.Location = new System.Drawing.Point(55, 0);
      this.LabelP_A_R_A_M_E_T_R_Y.Name = "LabelP_A_R_A_M_E_T_R_Y";
      this.LabelP_A_R_A_M_E_T_R_Y.Size = new System.Drawing.Size(96, 13);
      this.LabelP_A_R_A_M_E_T_R_Y.TabIndex = 0;
      this.LabelP_A_R_A_M_E_T_R_Y.TabStop = false;
      this.LabelP_A_R_A_M_E_T_R_Y.Text = "P A R A M E T R Y";
      this.LabelK_S_I_E_G_O_W_A_N_I_A.AllowBreak = true;
      this.LabelK_S_I_E_G_O_W_A_N_I_A.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelK_S_I_E_G_O_W_A_N_I_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelK_S_I_E_G_O_W_A_N_I_A.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelK_S_I_E_G_O_W_A_N_I_A.Location = new System.Drawing.Point(155, 0);
      this.LabelK_S_I_E_G_O_W_A_N_I_A.Name = "LabelK_S_I_E_G_O_W_A_N_I_A";
      this.LabelK_S_I_E_G_O_W_A_N_I_A.Size = new System.Drawing.Size(111, 13);
      this.LabelK_S_I_E_G_O_W_A_N_I_A.TabIndex = 0;
      this.LabelK_S_I_E_G_O_W_A_N_I_A.TabStop = false;
      this.LabelK_S_I_E_G_O_W_A_N_I_A.Text = "K S I Ę G O W A N I A";
      this.LabelO_D_P_I_S_O_W.AllowBreak = true;
      this.LabelO_D_P_I_S_O_W.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelO_D_P_I_S_O_W.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelO_D_P_I_S_O_W.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelO_D_P_I_S_O_W.Location = new System.Drawing.Point(275, 0);
      this.LabelO_D_P_I_S_O_W.Name = "LabelO_D_P_I_S_O_W";
      this.LabelO_D_P_I_S_O_W.Size = new System.Drawing.Size(75, 13);
      this.LabelO_D_P_I_S_O_W.TabIndex = 0;
      this.LabelO_D_P_I_S_O_W.TabStop = false;
      this.LabelO_D_P_I_S_O_W.Text = "O D P I S Ó W";
      this.TableBrowse.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.TableBrowse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.TableBrowse.ForeColor = System.Drawing.SystemColors.WindowText;
      this.TableBrowse.Location = new System.Drawing.Point(10, 26);
      this.TableBrowse.Name = "TableBrowse";
      this.TableBrowse.Size = new System.Drawing.Size(264, 312);
      this.LabelRok.AllowBreak = true;
      this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelRok.Location = new System.Drawing.Point(285, 26);
      this.LabelRok.Name = "LabelRok";
      this.LabelRok.Size = new System.Drawing.Size(25, 13);
      this.LabelRok.TabIndex = 0;
      this.LabelRok.TabStop = false;
      this.LabelRok.Text = "Rok";
      this.EdittableParPKOdpis_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableParPKOdpis_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableParPKOdpis_Rok_Rok.Enabled = false;
      this.EdittableParPKOdpis_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableParPKOdpis_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableParPKOdpis_Rok_Rok.Location = new System.Drawing.Point(315, 26);
      System.Decimal Literal_0 = 9999;
      this.EdittableParPKOdpis_Rok_Rok.Maximum = Literal_0;
      System.Decimal Literal_1 = 0;
      this.EdittableParPKOdpis_Rok_Rok.Minimum = Literal_1;
      this.EdittableParPKOdpis_Rok_Rok.Name = "EdittableParPKOdpis_Rok_Rok";
      this.EdittableParPKOdpis_Rok_Rok.Size = new System.Drawing.Size(35, 15);
      this.EdittableParPKOdpis_Rok_Rok.TabIndex = 1;
      this.EdittableParPKOdpis_Rok_Rok.TabStop = false;
      this.EdittableParPKOdpis_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableParPKOdpis_Rok_Rok.Enter += new System.EventHandler(this.EdittableParPKOdpis_Rok_Rok_Enter);
      this.EdittableParPKOdpis_Rok_Rok.Validated += new System.EventHandler(this.EdittableParPKOdpis_Rok_Rok_Validated);
      this.LabelMiesiac.AllowBreak = true;
      this.LabelMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelMiesiac.Location = new System.Drawing.Point(360, 26);
      this.LabelMiesiac.Name = "LabelMiesiac";
      this.LabelMiesiac.Size = new System.Drawing.Size(41, 13);
      this.LabelMiesiac.TabIndex = 0;
      this.LabelMiesiac.TabStop = false;
      this.LabelMiesiac.Text = "Miesiąc";
      this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name.Enabled = false;
      this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name.Location = new System.Drawing.Point(405, 26);
      System.Decimal Literal_2 = 99;
      this.EditEmpty_Name.Maximum = Literal_2;
      System.Decimal Literal_3 = 0;
      this.EditEmpty_Name.Minimum = Literal_3;
      this.EditEmpty_Name.Name = "EditEmpty_Name";
      this.EditEmpty_Name.ReadOnly = true;
      this.EditEmpty_Name.Size = new System.Drawing.Size(21, 15);
      this.EditEmpty_Name.TabStop = false;
      this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
      this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
      this.LabelMilaro_Przedmiot.AllowBreak = true;
      this.LabelMilaro_Przedmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelMilaro_Przedmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelMilaro_Przedmiot.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelMilaro_Przedmiot.Location = new System.Drawing.Point(300, 78);
      this.LabelMilaro_Przedmiot.Name = "LabelMilaro_Przedmiot";
      this.LabelMilaro_Przedmiot.Size = new System.Drawing.Size(75, 13);
      this.LabelMilaro_Przedmiot.TabIndex = 0;
      this.LabelMilaro_Przedmiot.TabStop = false;
      this.LabelMilaro_Przedmiot.Text = "Milaro - Przedmiot";
      this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name_1.Enabled = false;
      this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name_1.Location = new System.Drawing.Point(415, 78);
      this.EditEmpty_Name_1.Mask = "XXX";
      this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
      this.EditEmpty_Name_1.ReadOnly = true;
      this.EditEmpty_Name_1.Size = new System.Drawing.Size(28, 15);
      this.EditEmpty_Name_1.TabStop = false;
      this.EditEmpty_Name_1.Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
      this.EditEmpty_Name_1.Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
      this.EditEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name_2.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name_2.Enabled = false;
      this.EditEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name_2.Location = new System.Drawing.Point(450, 78);
      this.EditEmpty_Name_2.Mask = "XXXXXXXXXXXXXXXXXXXXXXXX";
      this.EditEmpty_Name_2.Name = "EditEmpty_Name_2";
      this.EditEmpty_Name_2.ReadOnly = true;
      this.EditEmpty_Name_2.Size = new System.Drawing.Size(175, 15);
      this.EditEmpty_Name_2.TabStop = false;
      this.EditEmpty_Name_2.Enter += new System.EventHandler(this.EditEmpty_Name_2_Enter);
      this.EditEmpty_Name_2.Validated += new System.EventHandler(this.EditEmpty_Name_2_Validated);
      this.LabelStr_Strona_ksiegowa.AllowBreak = true;
      this.LabelStr_Strona_ksiegowa.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelStr_Strona_ksiegowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelStr_Strona_ksiegowa.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelStr_Strona_ksiegowa.Location = new System.Drawing.Point(300, 104);
      this.LabelStr_Strona_ksiegowa.Name = "LabelStr_Strona_ksiegowa";
      this.LabelStr_Strona_ksiegowa.Size = new System.Drawing.Size(106, 13);
      this.LabelStr_Strona_ksiegowa.TabIndex = 0;
      this.LabelStr_Strona_ksiegowa.TabStop = false;
      this.LabelStr_Strona_ksiegowa.Text = "Str - Strona księgowa";
      this.EditEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name_3.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name_3.Enabled = false;
      this.EditEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name_3.Location = new System.Drawing.Point(415, 104);
      this.EditEmpty_Name_3.Mask = "XX";
      this.EditEmpty_Name_3.Name = "EditEmpty_Name_3";
      this.EditEmpty_Name_3.ReadOnly = true;
      this.EditEmpty_Name_3.Size = new System.Drawing.Size(21, 15);
      this.EditEmpty_Name_3.TabStop = false;
      this.EditEmpty_Name_3.Enter += new System.EventHandler(this.EditEmpty_Name_3_Enter);
      this.EditEmpty_Name_3.Validated += new System.EventHandler(this.EditEmpty_Name_3_Validated);
      this.EditEmpty_Name_4.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name_4.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name_4.Enabled = false;
      this.EditEmpty_Name_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name_4.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name_4.Location = new System.Drawing.Point(450, 104);
      this.EditEmpty_Name_4.Mask = "XXXXXXXXXXXXXXXXXXXXXXXX";
      this.EditEmpty_Name_4.Name = "EditEmpty_Name_4";
      this.EditEmpty_Name_4.ReadOnly = true;
      this.EditEmpty_Name_4.Size = new System.Drawing.Size(175, 15);
      this.EditEmpty_Name_4.TabStop = false;
      this.EditEmpty_Name_4.Enter += new System.EventHandler(this.EditEmpty_Name_4_Enter);
      this.EditEmpty_Name_4.Validated += new System.EventHandler(this.EditEmpty_Name_4_Validated);
      this.LabelPod_Podmiot.AllowBreak = true;
      this.LabelPod_Podmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelPod_Podmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelPod_Podmiot.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelPod_Podmiot.Location = new System.Drawing.Point(300, 130);
      this.LabelPod_Podmiot.Name = "LabelPod_Podmiot";
      this.LabelPod_Podmiot.Size = new System.Drawing.Size(71, 13);
      this.LabelPod_Podmiot.TabIndex = 0;
      this.LabelPod_Podmiot.TabStop = false;
      this.LabelPod_Podmiot.Text = "Pod - Podmiot";
      this.EditEmpty_Name_5.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name_5.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name_5.Enabled = false;
      this.EditEmpty_Name_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name_5.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name_5.Location = new System.Drawing.Point(415, 130);
      this.EditEmpty_Name_5.Mask = "XXX";
      this.EditEmpty_Name_5.Name = "EditEmpty_Name_5";
      this.EditEmpty_Name_5.ReadOnly = true;
      this.EditEmpty_Name_5.Size = new System.Drawing.Size(28, 15);
      this.EditEmpty_Name_5.TabStop = false;
      this.EditEmpty_Name_5.Enter += new System.EventHandler(this.EditEmpty_Name_5_Enter);
      this.EditEmpty_Name_5.Validated += new System.EventHandler(this.EditEmpty_Name_5_Validated);
      this.EditEmpty_Name_6.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name_6.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name_6.Enabled = false;
      this.EditEmpty_Name_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name_6.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name_6.Location = new System.Drawing.Point(450, 130);
      this.EditEmpty_Name_6.Mask = "XXXXXXXXXXXXXXXXXXXXXXXX";
      this.EditEmpty_Name_6.Name = "EditEmpty_Name_6";
      this.EditEmpty_Name_6.ReadOnly = true;
      this.EditEmpty_Name_6.Size = new System.Drawing.Size(175, 15);
      this.EditEmpty_Name_6.TabStop = false;
      this.EditEmpty_Name_6.Enter += new System.EventHandler(this.EditEmpty_Name_6_Enter);
      this.EditEmpty_Name_6.Validated += new System.EventHandler(this.EditEmpty_Name_6_Validated);
      this.LabelSlownik.AllowBreak = true;
      this.LabelSlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelSlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelSlownik.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelSlownik.Location = new System.Drawing.Point(300, 156);
      this.LabelSlownik.Name = "LabelSlownik";
      this.LabelSlownik.Size = new System.Drawing.Size(44, 13);
      this.LabelSlownik.TabIndex = 0;
      this.LabelSlownik.TabStop = false;
      this.LabelSlownik.Text = "Słownik";
      this.EditEmpty_Name_7.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name_7.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name_7.Enabled = false;
      this.EditEmpty_Name_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name_7.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name_7.Location = new System.Drawing.Point(375, 156);
      this.EditEmpty_Name_7.Mask = "XXXXXXXXXX";
      this.EditEmpty_Name_7.Name = "EditEmpty_Name_7";
      this.EditEmpty_Name_7.ReadOnly = true;
      this.EditEmpty_Name_7.Size = new System.Drawing.Size(78, 15);
      this.EditEmpty_Name_7.TabStop = false;
      this.EditEmpty_Name_7.Enter += new System.EventHandler(this.EditEmpty_Name_7_Enter);
      this.EditEmpty_Name_7.Validated += new System.EventHandler(this.EditEmpty_Name_7_Validated);
      this.EditEmpty_Name_8.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name_8.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name_8.Enabled = false;
      this.EditEmpty_Name_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name_8.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name_8.Location = new System.Drawing.Point(450, 156);
      this.EditEmpty_Name_8.Mask = "XXXXXXXXXXXXXXXXXXXXXXXX";
      this.EditEmpty_Name_8.Name = "EditEmpty_Name_8";
      this.EditEmpty_Name_8.ReadOnly = true;
      this.EditEmpty_Name_8.Size = new System.Drawing.Size(175, 15);
      this.EditEmpty_Name_8.TabStop = false;
      this.EditEmpty_Name_8.Enter += new System.EventHandler(this.EditEmpty_Name_8_Enter);
      this.EditEmpty_Name_8.Validated += new System.EventHandler(this.EditEmpty_Name_8_Validated);
      this.LabelOpis.AllowBreak = true;
      this.LabelOpis.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelOpis.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelOpis.Location = new System.Drawing.Point(300, 182);
      this.LabelOpis.Name = "LabelOpis";
      this.LabelOpis.Size = new System.Drawing.Size(26, 13);
      this.LabelOpis.TabIndex = 0;
      this.LabelOpis.TabStop = false;
      this.LabelOpis.Text = "Opis";
      this.EdittableParPKOdpis_Opis_1_S_Opis.AcceptsReturn = false;
      this.EdittableParPKOdpis_Opis_1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableParPKOdpis_Opis_1_S_Opis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EdittableParPKOdpis_Opis_1_S_Opis.Enabled = false;
      this.EdittableParPKOdpis_Opis_1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableParPKOdpis_Opis_1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableParPKOdpis_Opis_1_S_Opis.Location = new System.Drawing.Point(375, 182);
      this.EdittableParPKOdpis_Opis_1_S_Opis.Name = "EdittableParPKOdpis_Opis_1_S_Opis";
      this.EdittableParPKOdpis_Opis_1_S_Opis.Size = new System.Drawing.Size(250, 26);
      this.EdittableParPKOdpis_Opis_1_S_Opis.TabIndex = 7;
      this.EdittableParPKOdpis_Opis_1_S_Opis.TabStop = false;
      this.EdittableParPKOdpis_Opis_1_S_Opis.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.EdittableParPKOdpis_Opis_1_S_Opis.Enter += new System.EventHandler(this.EdittableParPKOdpis_Opis_1_S_Opis_Enter);
      this.EdittableParPKOdpis_Opis_1_S_Opis.Validated += new System.EventHandler(this.EdittableParPKOdpis_Opis_1_S_Opis_Validated);
      this.ButtonUsun.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonUsun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonUsun.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonUsun.Location = new System.Drawing.Point(305, 286);
      this.ButtonUsun.Name = "ButtonUsun";
      this.ButtonUsun.Size = new System.Drawing.Size(96, 23);
      this.ButtonUsun.TabIndex = 0;
      this.ButtonUsun.TabStop = false;
      this.ButtonUsun.Text = "Usuń";
      this.ButtonUsun.Click += new System.EventHandler(this.ButtonUsun_Click);
      this.ButtonDopisz.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonDopisz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonDopisz.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonDopisz.Location = new System.Drawing.Point(420, 286);
      this.ButtonDopisz.Name = "ButtonDopisz";
      this.ButtonDopisz.Size = new System.Drawing.Size(96, 23);
      this.ButtonDopisz.TabIndex = 0;
      this.ButtonDopisz.TabStop = false;
      this.ButtonDopisz.Text = "Dopisz";
      this.ButtonDopisz.Click += new System.EventHandler(this.ButtonDopisz_Click);
      this.ButtonModyfikuj.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonModyfikuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonModyfikuj.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonModyfikuj.Location = new System.Drawing.Point(535, 286);
      this.ButtonModyfikuj.Name = "ButtonModyfikuj";
      this.ButtonModyfikuj.Size = new System.Drawing.Size(96, 23);
      this.ButtonModyfikuj.TabIndex = 0;
      this.ButtonModyfikuj.TabStop = false;
      this.ButtonModyfikuj.Text = "Modyfikuj";
      this.ButtonModyfikuj.Click += new System.EventHandler(this.ButtonModyfikuj_Click);
      this.ButtonDefinicja_.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonDefinicja_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonDefinicja_.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonDefinicja_.Location = new System.Drawing.Point(175, 325);
      this.ButtonDefinicja_.Name = "ButtonDefinicja_";
      this.ButtonDefinicja_.Size = new System.Drawing.Size(96, 23);
      this.ButtonDefinicja_.TabIndex = 0;
      this.ButtonDefinicja_.TabStop = false;
      this.ButtonDefinicja_.Text = "Definicja ->";
      this.ButtonDefinicja_.Click += new System.EventHandler(this.ButtonDefinicja__Click);
      this.ButtonDrukuj.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonDrukuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonDrukuj.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonDrukuj.Location = new System.Drawing.Point(305, 325);
      this.ButtonDrukuj.Name = "ButtonDrukuj";
      this.ButtonDrukuj.Size = new System.Drawing.Size(96, 23);
      this.ButtonDrukuj.TabIndex = 0;
      this.ButtonDrukuj.TabStop = false;
      this.ButtonDrukuj.Text = "&Drukuj";
      this.ButtonDrukuj.Click += new System.EventHandler(this.ButtonDrukuj_Click);
      this.ButtonSzukaj.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonSzukaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonSzukaj.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonSzukaj.Location = new System.Drawing.Point(420, 325);
      this.ButtonSzukaj.Name = "ButtonSzukaj";
      this.ButtonSzukaj.Size = new System.Drawing.Size(96, 23);
      this.ButtonSzukaj.TabIndex = 0;
      this.ButtonSzukaj.TabStop = false;
      this.ButtonSzukaj.Text = "Szukaj";
      this.ButtonSzukaj.Click += new System.EventHandler(this.ButtonSzukaj_Click);
      this.ButtonKlucz.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonKlucz.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonKlucz.Location = new System.Drawing.Point(535, 325);
      this.ButtonKlucz.Name = "ButtonKlucz";
      this.ButtonKlucz.Size = new System.Drawing.Size(96, 23);
      this.ButtonKlucz.TabIndex = 0;
      this.ButtonKlucz.TabStop = false;
      this.ButtonKlucz.Text = "Klucz";
      this.ButtonKlucz.Click += new System.EventHandler(this.ButtonKlucz_Click);
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 16;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(642, 361);
      this.Controls.Add(this.ButtonKlucz);
      this.Controls.Add(this.ButtonSzukaj);
      this.Controls.Add(this.ButtonDrukuj);
      this.Controls.Add(this.ButtonDefinicja_);
      this.Controls.Add(this.ButtonModyfikuj);
      this.Controls.Add(this.ButtonDopisz);
      this.Controls.Add(this.ButtonUsun);
      this.Controls.Add(this.EdittableParPKOdpis_Opis_1_S_Opis);
      this.Controls.Add(this.LabelOpis);
      this.Controls.Add(this.EditEmpty_Name_8);
      this.Controls.Add(this.EditEmpty_Name_7);
      this.Controls.Add(this.LabelSlownik);
      this.Controls.Add(this.EditEmpty_Name_6);
      this.Controls.Add(this.EditEmpty_Name_5);
      this.Controls.Add(this.LabelPod_Podmiot);
      this.Controls.Add(this.EditEmpty_Name_4);
      this.Controls.Add(this.EditEmpty_Name_3);
      this.Controls.Add(this.LabelStr_Strona_ksiegowa);
      this.Controls.Add(this.EditEmpty_Name_2);
      this.Controls.Add(this.EditEmpty_Name_1);
      this.Controls.Add(this.LabelMilaro_Przedmiot);
      this.Controls.Add(this.EditEmpty_Name);
      this.Controls.Add(this.LabelMiesiac);
      this.Controls.Add(this.EdittableParPKOdpis_Rok_Rok);
      this.Controls.Add(this.LabelRok);
      this.Controls.Add(this.TableBrowse);
      this.Controls.Add(this.LabelO_D_P_I_S_O_W);
      this.Controls.Add(this.LabelK_S_I_E_G_O_W_A_N_I_A);
      this.Controls.Add(this.LabelP_A_R_A_M_E_T_R_Y);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(0, 13);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "Browse";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = null;
      this.Activated += new System.EventHandler(this.Browse_Activated);
      this.Click += new System.EventHandler(this.Browse_Click);
      this.Shown += new System.EventHandler(this.Browse_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
      return;
    }
  }
}
