/*
 * Walks the rows of the main table picked by ranges held in parent.parent and looks up three
 * linked rows for each one. Rows that pass the option, period, kind and range tests and have a
 * nonzero KOPFKAmPod get their MPKSKUP run through a Link_Write_ROB task, and the account it
 * returns is stored back. Run wires the events and shows the dialog. InitializeForm, which is
 * registered as the form-init method, opens the sources and then loops RowLoadData, RowInitialize,
 * RowContent and RowFinalize, writing each row back by mode. Changes to key columns reload the
 * matching lookups, and any other change only rebinds the editors. Keys go through ProcessKeys,
 * and Terminate tears everything down once.
 */
using ZenteNor.Main_Program;
using ZenteNor.AllPrograms;
using RalsaDex;
using ZenteNor.LandeRix;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace ZenteNor.LandeRix
{
	/// <summary>
	/// Form Buduj_ROB parallels a 'screen' in the KMP language.
	/// </summary>
	public class Buduj_ROB : Form
	{
    /// <summary>
    /// Stays null until Run creates it. BindControls tests for null, but most other methods
    /// dereference it directly, so they can only run after Run.
    /// </summary>
    public ExecutionControl executionControl = null;
    /// <summary>
    /// Objekt do odwołań zwrotnych
    /// </summary>
    public FieldStack reflect = null;

    /// <summary>
    /// Designer container that Dispose releases. It stays null unless something adds components to
    /// it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Holds the current main row. DataInitialize fills it from the main source, and the editors
    /// read from and write to it. Its key columns also feed the queries of the three linked
    /// lookups.
    /// </summary>
    public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();
    /// <summary>
    /// Format string that Language.Str and Language.ValBool use to convert v_jest to and from text.
    /// The value is used as it stands.
    /// </summary>
    private const string format_v_jest = "X";
    /// <summary>
    /// Backing value of v_jest. RegisterFields gives the field stack a setter that writes this
    /// field directly, which skips the change check and the event.
    /// </summary>
    public bool field_v_jest = default;
    /// <summary>
    /// Set by the v_jest setter on a real change. ResetDirty clears it after each row load, and the
    /// dirty checker registered in RegisterFields reports it.
    /// </summary>
    public bool isDirty_v_jest = default;
    /// <summary>
    /// A second instance of the main table type, used only to look up one row by exact key. Keeping
    /// it separate means loading the lookup never overwrites the current row held in
    /// tableAMRozKosz.
    /// </summary>
    public TableAMRozKosz tableAMRozKoszLink21 = new TableAMRozKosz();
    /// <summary>
    /// Lookup buffer matched on the current row's Rok, Miesiac, KRST and NrInw. RowInitialize takes
    /// its WskWNP and SyRoMaj values for the kind and range tests.
    /// </summary>
    public TableAMNKaSTra tableAMNKaSTraLink31 = new TableAMNKaSTra();
    /// <summary>
    /// Amount computed for each row in RowInitialize from AmPod and FKAmPod, depending on the
    /// parent's mode letter. It is registered in the field stack as "v-AmPod".
    /// </summary>
    private RalsaDex.DataS_Kwota data_v_AmPod = new RalsaDex.DataS_Kwota();
    /// <summary>
    /// Same kind of computed amount as data_v_AmPod, but built from AmNKUP and FKAmNKUP.
    /// </summary>
    private RalsaDex.DataS_Kwota data_v_AmNKUP = new RalsaDex.DataS_Kwota();
    private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";
    /// <summary>
    /// True when a matching row exists in the option table for the current KRST and NrInw. When the
    /// parent runs in option mode, RowInitialize skips any row where this is false.
    /// </summary>
    public bool field_v_jest_w_opcji = default;
    public bool isDirty_v_jest_w_opcji = default;
    /// <summary>
    /// Lookup buffer for the option table, matched only on KRST and NrInw.
    /// </summary>
    public TableROB_Opcje tableROB_OpcjeLink45 = new TableROB_Opcje();
    private const string format_v_dodac = "XXXXX";
    /// <summary>
    /// Set in RowInitialize to whether KOPFKAmPod is nonzero. When true, the current row is sent to
    /// Link_Write_ROB.
    /// </summary>
    public bool field_v_dodac = default;
    public bool isDirty_v_dodac = default;

    /// <summary>
    /// Informacja o formularzu uprzednim
    /// </summary>
    [ParentProgram(false, true)]
    public Selekcja parent = default;

    /// <summary>
    /// Source of the main rows, filtered by the parent's ranges. DataInitialize reads row RowNumber
    /// from it, and Terminate sets it to null.
    /// </summary>
    public DataEngine DataSourcetableAMRozKosz = null;

    /// <summary>
    /// Source for the exact-key lookup in tableAMRozKoszLink21. It is re-queried for every row, and
    /// each loader skips it while it is null.
    /// </summary>
    private DataEngine DataSource21tableAMRozKosz = null;

    /// <summary>
    /// Source for the tableAMNKaSTraLink31 lookup. It is re-queried whenever Rok, Miesiac, KRST or
    /// NrInw of the current row changes.
    /// </summary>
    private DataEngine DataSource31tableAMNKaSTra = null;

    /// <summary>
    /// Source for the option lookup. It is re-queried whenever KRST or NrInw changes.
    /// </summary>
    private DataEngine DataSource45tableROB_Opcje = null;

    /// <summary>
    /// Child task created fresh for each qualifying row in RowInitialize. ProcessKeys forwards keys
    /// to it, and Terminate and CloseForm shut it down.
    /// </summary>
    public Link_Write_ROB TaskLink_Write_ROB = null;

    /// <summary>
    /// Browse task that TaskFinalize opens only for one particular user name. It is terminated
    /// before being replaced.
    /// </summary>
    public Browse_ROB TaskBrowse_ROB = null;

    /// <summary>
    /// Yes/no dialog that RowFinalize obtains from the class repository when the last key was Esc.
    /// </summary>
    public IiTN_decyzja ProgiTN_decyzja = null;

    /// <summary>
    /// Control NumberEditor ( Rok)
    /// </summary>
    public NumberEditor EdittableAMRozKosz_Rok_Rok;
    /// <summary>
    /// Control NumberEditor ( Miesiąc)
    /// </summary>
    public NumberEditor EdittableAMRozKosz_Miesiac_Miesiac;
    /// <summary>
    /// Control NumberEditor ( SY zakładu)
    /// </summary>
    public NumberEditor EdittableAMRozKosz_SyZak_SY_zakladu_Z;
    /// <summary>
    /// Control NumberEditor ( Konto analitycznew)
    /// </summary>
    public NumberEditor EdittableAMRozKosz_SyStan_Konto_anal_;
    /// <summary>
    /// Control NumberEditor ( KRST)
    /// </summary>
    public NumberEditor EdittableAMRozKosz_KRST_KRST;
    /// <summary>
    /// Control TextEditor ( Nr inwentarzowy / Nr seryjny)
    /// </summary>
    public TextEditor EdittableAMRozKosz_NrInw_S_Indeks;
    /// <summary>
    /// Control CursorParkControl (Record Start)
    /// </summary>
    public CursorParkControl recordInitControl;
    /// <summary>
    /// Control CursorParkControl (Record End)
    /// </summary>
    public CursorParkControl recordFinalizeControl;

    /// <summary>
    /// Leaves parent at its default value. The link loaders, InitDatabaseNames and RowInitialize
    /// all dereference parent.parent, so an instance built this way needs parent assigned before
    /// Run.
    /// </summary>
    public Buduj_ROB()
      : base()
    {
      // Creates the editor controls before RegisterFields builds the field stack, so the controls
      // already exist when later code binds to them.
      InitializeComponent();
      RegisterFields();
    }

    /// <summary>
    /// Used by Provide. parent is assigned before RegisterFields, and all later data access reads
    /// its ranges through parent.parent.
    /// </summary>
    public Buduj_ROB(Selekcja parentControl)
      : base()
    {
      // Controls have to exist before parent is set and the fields are registered.
      InitializeComponent();
      this.parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Sformatowane v-jest
    /// </summary>
    public virtual string Formatv_jest
    {
      // Returns the constant format, so the getter and setter of v_jest_String always convert with
      // the same format.
      get { return format_v_jest; }
    }

    /// <summary>
    /// v-jest
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest
    {
      // The setter only acts when the value actually changes. Assigning the same value leaves the
      // dirty flag alone and raises no event, so repeated loads of an unchanged row do not trigger
      // a rebind.
      set
      {
        if (this.field_v_jest != value)
        {
          this.field_v_jest = value;
          // Marked dirty before the event is raised, so any handler that checks the dirty state
          // already sees the change.
          this.isDirty_v_jest = true;
          // While DataInitialize has the handlers unregistered, this event has no subscribers, so
          // loading a row does not cause a rebind for every field.
          if (this.eventUpdate_v_jest != null)
            this.eventUpdate_v_jest(this, null);
        }
      }
      get { return this.field_v_jest; }
    }

    /// <summary>
    /// v-jest (wejście handlera)
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_String
    {
      // String bridge used by handlers. It formats the bool with format_v_jest.
      get { return Language.Str(this.v_jest, format_v_jest); }
      // Parses the text back through Language.ValBool and goes through the v_jest setter, so dirty
      // tracking and the event still apply.
      set { this.v_jest = Language.ValBool(value, format_v_jest, null, false); }
    }

    /// <summary>
    /// v-AmPod
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_AmPod
    {
      // Always returns the same instance. RegisterUpdateHandlers and RegisterFields attach to this
      // object once, so replacing it would lose those attachments.
      get { return data_v_AmPod; }
    }

    /// <summary>
    /// v-AmNKUP
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_AmNKUP
    {
      // Same single-instance rule as v_AmPod. RegisterUpdateHandlers subscribes to its S_Kwota
      // event.
      get { return data_v_AmNKUP; }
    }

    /// <summary>
    /// Sformatowane v-jest w opcji
    /// </summary>
    public virtual string Formatv_jest_w_opcji
    {
      get { return format_v_jest_w_opcji; }
    }

    /// <summary>
    /// v-jest w opcji
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_w_opcji
    {
      // Same change-only pattern as v_jest. The option loaders assign this for every row, and only
      // a real flip marks it dirty and raises eventUpdate_v_jest_w_opcji.
      set
      {
        if (this.field_v_jest_w_opcji != value)
        {
          this.field_v_jest_w_opcji = value;
          this.isDirty_v_jest_w_opcji = true;
          if (this.eventUpdate_v_jest_w_opcji != null)
            this.eventUpdate_v_jest_w_opcji(this, null);
        }
      }
      get { return this.field_v_jest_w_opcji; }
    }

    /// <summary>
    /// v-jest w opcji (wejście handlera)
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_w_opcji_String
    {
      // Converts using format_v_jest_w_opcji.
      get { return Language.Str(this.v_jest_w_opcji, format_v_jest_w_opcji); }
      // Parses with the option format, and the setter then applies the change check.
      set { this.v_jest_w_opcji = Language.ValBool(value, format_v_jest_w_opcji, null, false); }
    }

    /// <summary>
    /// Sformatowane v-dodac
    /// </summary>
    public virtual string Formatv_dodac
    {
      get { return format_v_dodac; }
    }

    /// <summary>
    /// v-dodac
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_dodac
    {
      // Same change-only pattern. RowInitialize assigns it only for rows that pass every filter,
      // so on rows that fail earlier it keeps its previous value.
      set
      {
        if (this.field_v_dodac != value)
        {
          this.field_v_dodac = value;
          this.isDirty_v_dodac = true;
          if (this.eventUpdate_v_dodac != null)
            this.eventUpdate_v_dodac(this, null);
        }
      }
      get { return this.field_v_dodac; }
    }

    /// <summary>
    /// v-dodac (wejście handlera)
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_dodac_String
    {
      // Formats v_dodac with its own format constant.
      get { return Language.Str(this.v_dodac, format_v_dodac); }
      // Parses with format_v_dodac and then goes through the change-checked setter.
      set { this.v_dodac = Language.ValBool(value, format_v_dodac, null, false); }
    }

    /// <summary>
    /// Raised by the v_jest setter. RegisterUpdateHandlers attaches BindControls to it.
    /// </summary>
    public event System.EventHandler eventUpdate_v_jest;

    /// <summary>
    /// Raised on a change of v_jest_w_opcji. BindControls is its only subscriber here.
    /// </summary>
    public event System.EventHandler eventUpdate_v_jest_w_opcji;

    /// <summary>
    /// Raised on a change of v_dodac, which triggers BindControls.
    /// </summary>
    public event System.EventHandler eventUpdate_v_dodac;

    /// <summary>
    /// Of the three lookups, only the one in tableAMNKaSTraLink31 is keyed on the row's Rok. The
    /// Link21 lookup uses the parent's end period instead, so only Link31 is reloaded here.
    /// </summary>
    private void Update_RokTableAMRozKosz(object sender, EventArgs e)
    {
      LoadTableRow31tableAMNKaSTra();
      BindControls();
    }

    /// <summary>
    /// Miesiac, like Rok, is part of the Link31 key and of no other lookup's key.
    /// </summary>
    private void Update_MiesiacTableAMRozKosz(object sender, EventArgs e)
    {
      LoadTableRow31tableAMNKaSTra();
      BindControls();
    }

    /// <summary>
    /// KRST is part of all three lookup keys, so all three are reloaded before the rebind.
    /// </summary>
    private void Update_KRSTTableAMRozKosz(object sender, EventArgs e)
    {
      LoadTableRow21tableAMRozKosz();
      LoadTableRow31tableAMNKaSTra();
      LoadTableRow45tableROB_Opcje();
      BindControls();
    }

    /// <summary>
    /// NrInw is also part of all three lookup keys, so this handler does the same as the KRST one.
    /// </summary>
    private void Update_NrInwTableAMRozKosz(object sender, EventArgs e)
    {
      LoadTableRow21tableAMRozKosz();
      LoadTableRow31tableAMNKaSTra();
      LoadTableRow45tableROB_Opcje();
      BindControls();
    }

    /// <summary>
    /// NrKol is used only by the Link21 exact-key lookup.
    /// </summary>
    private void Update_NrKolTableAMRozKosz(object sender, EventArgs e)
    {
      LoadTableRow21tableAMRozKosz();
      BindControls();
    }

    /// <summary>
    /// Re-queries the lookup with the current row's keys and copies the first result into
    /// tableAMNKaSTraLink31. Each Min/Max pair gets the same value, and the filter set in
    /// InitDatabase only references the Min parameters, so the lookup is an exact match.
    /// </summary>
    private void LoadTableRow31tableAMNKaSTra()
    {
      if (DataSource31tableAMNKaSTra != null)
      {
        DataSource31tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink31.PrepareRok(tableAMRozKosz.Rok.Rok));
        DataSource31tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink31.PrepareRok(tableAMRozKosz.Rok.Rok));
        DataSource31tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink31.PrepareMiesiac(tableAMRozKosz.Miesiac.Miesiac));
        DataSource31tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink31.PrepareMiesiac(tableAMRozKosz.Miesiac.Miesiac));
        DataSource31tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink31.PrepareKRST(tableAMRozKosz.KRST.KRST));
        DataSource31tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink31.PrepareKRST(tableAMRozKosz.KRST.KRST));
        DataSource31tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
        DataSource31tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
        // Re-runs the already opened source with the new parameters. The main source uses
        // InitSource instead.
        DataSource31tableAMNKaSTra.ReinitSource();
      }
      if (DataSource31tableAMNKaSTra != null)
      {
        // Only row 0 is read. If several rows match, the others are ignored.
        if (DataSource31tableAMNKaSTra.HasRow(0))
        {
          DataRowView row = DataSource31tableAMNKaSTra.ReadRow(0);
          this.tableAMNKaSTraLink31.ReadIdentity(row);
          this.tableAMNKaSTraLink31.ReadRok(row);
          this.tableAMNKaSTraLink31.ReadMiesiac(row);
          this.tableAMNKaSTraLink31.ReadKRST(row);
          this.tableAMNKaSTraLink31.ReadNrInw(row);
          this.tableAMNKaSTraLink31.ReadWskWNP(row);
          this.tableAMNKaSTraLink31.ReadSyRoMaj(row);
          this.tableAMNKaSTraLink31.ReadMetodaPod(row);
        }
        else
        {
          // When nothing matches, the fields are blanked so the previous row's values cannot leak
          // into RowInitialize. With WskWNP false and SyRoMaj empty, such a row is tested as the
          // non-WNP kind with an empty range value.
          this.tableAMNKaSTraLink31.ResetIdentity();
          this.tableAMNKaSTraLink31.Rok = 0L;
          this.tableAMNKaSTraLink31.Miesiac = 0L;
          this.tableAMNKaSTraLink31.KRST = 0L;
          this.tableAMNKaSTraLink31.NrInw = "";
          this.tableAMNKaSTraLink31.WskWNP = false;
          this.tableAMNKaSTraLink31.SyRoMaj = "";
          this.tableAMNKaSTraLink31.MetodaPod = "";
        }
      }
    }

    /// <summary>
    /// Looks up the row with the same KRST, NrInw and NrKol at the parent's end period (P_Rok_do,
    /// P_Mc_do), not at the current row's Rok and Miesiac. v_jest records whether such a row
    /// exists.
    /// </summary>
    private void LoadTableRow21tableAMRozKosz()
    {
      if (DataSource21tableAMRozKosz != null)
      {
        // Year and month come from the parent's upper bound. For example, with P_Rok_do 2024 and
        // P_Mc_do 12, every row is matched against the 2024/12 entry.
        DataSource21tableAMRozKosz.AddQuery("RokMin", tableAMRozKoszLink21.PrepareRok(parent.parent.P_Rok_do.Rok));
        DataSource21tableAMRozKosz.AddQuery("RokMax", tableAMRozKoszLink21.PrepareRok(parent.parent.P_Rok_do.Rok));
        DataSource21tableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKoszLink21.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
        DataSource21tableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKoszLink21.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
        DataSource21tableAMRozKosz.AddQuery("KRSTMin", tableAMRozKoszLink21.PrepareKRST(tableAMRozKosz.KRST.KRST));
        DataSource21tableAMRozKosz.AddQuery("KRSTMax", tableAMRozKoszLink21.PrepareKRST(tableAMRozKosz.KRST.KRST));
        DataSource21tableAMRozKosz.AddQuery("NrInwMin", tableAMRozKoszLink21.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
        DataSource21tableAMRozKosz.AddQuery("NrInwMax", tableAMRozKoszLink21.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
        DataSource21tableAMRozKosz.AddQuery("NrKolMin", tableAMRozKoszLink21.PrepareNrKol(tableAMRozKosz.NrKol.Numer));
        DataSource21tableAMRozKosz.AddQuery("NrKolMax", tableAMRozKoszLink21.PrepareNrKol(tableAMRozKosz.NrKol.Numer));
        // Re-runs the lookup with the parameters just added.
        DataSource21tableAMRozKosz.ReinitSource();
      }
      if (DataSource21tableAMRozKosz != null)
      {
        if (DataSource21tableAMRozKosz.HasRow(0))
        {
          DataRowView row = DataSource21tableAMRozKosz.ReadRow(0);
          this.tableAMRozKoszLink21.ReadIdentity(row);
          this.tableAMRozKoszLink21.ReadRok(row);
          this.tableAMRozKoszLink21.ReadMiesiac(row);
          this.tableAMRozKoszLink21.ReadKRST(row);
          this.tableAMRozKoszLink21.ReadNrInw(row);
          this.tableAMRozKoszLink21.ReadNrKol(row);
          this.tableAMRozKoszLink21.ReadAmBil(row);
          this.tableAMRozKoszLink21.ReadAmPod(row);
          // The assignment goes through the setter, so v_jest is marked dirty only when the
          // found/not-found state differs from the previous row.
          this.v_jest = true;
        }
        else
        {
          // Not found: the identity is reset and the buffer is zeroed, so the previous row's
          // amounts are not shown.
          this.tableAMRozKoszLink21.ResetIdentity();
          this.tableAMRozKoszLink21.Rok.Rok = 0;
          this.tableAMRozKoszLink21.Miesiac.Miesiac = 0;
          this.tableAMRozKoszLink21.KRST.KRST = 0;
          this.tableAMRozKoszLink21.NrInw.S_Indeks = "";
          this.tableAMRozKoszLink21.NrKol.Numer = 0;
          this.tableAMRozKoszLink21.AmBil.S_Kwota = 0.00M;
          this.tableAMRozKoszLink21.AmPod.S_Kwota = 0.00M;
          this.v_jest = false;
        }
      }
    }

    /// <summary>
    /// Checks whether the option table lists the current KRST and NrInw. The result lands in
    /// v_jest_w_opcji, which RowInitialize uses as a gate in option mode.
    /// </summary>
    private void LoadTableRow45tableROB_Opcje()
    {
      if (DataSource45tableROB_Opcje != null)
      {
        DataSource45tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink45.PrepareKRST(tableAMRozKosz.KRST.KRST));
        DataSource45tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink45.PrepareKRST(tableAMRozKosz.KRST.KRST));
        DataSource45tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink45.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
        DataSource45tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink45.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
        // Re-runs the option lookup with the new parameters.
        DataSource45tableROB_Opcje.ReinitSource();
      }
      if (DataSource45tableROB_Opcje != null)
      {
        if (DataSource45tableROB_Opcje.HasRow(0))
        {
          DataRowView row = DataSource45tableROB_Opcje.ReadRow(0);
          this.tableROB_OpcjeLink45.ReadIdentity(row);
          this.tableROB_OpcjeLink45.ReadKRST(row);
          this.tableROB_OpcjeLink45.ReadNrInw(row);
          // Found: the row counts as part of the option set for RowInitialize.
          this.v_jest_w_opcji = true;
        }
        else
        {
          this.tableROB_OpcjeLink45.ResetIdentity();
          this.tableROB_OpcjeLink45.KRST.KRST = 0;
          this.tableROB_OpcjeLink45.NrInw.S_Indeks = "";
          // Not found: the row is outside the option set and is skipped while the parent's
          // v_Czy_Opcja is on.
          this.v_jest_w_opcji = false;
        }
      }
    }

    /// <summary>
    /// Key columns (Rok, Miesiac, KRST, NrInw, NrKol) get handlers that reload lookups, and every
    /// other field only gets BindControls. Calls must stay paired with UnregisterUpdateHandlers,
    /// because registering twice would make every handler fire twice per change.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      // Removing a handler with a new delegate of the same target and method works, because
      // delegate equality compares target and method. That is what lets UnregisterUpdateHandlers
      // match these subscriptions.
      tableAMRozKosz.Rok.eventUpdate_Rok += new System.EventHandler(Update_RokTableAMRozKosz);
      tableAMRozKosz.Miesiac.eventUpdate_Miesiac += new System.EventHandler(Update_MiesiacTableAMRozKosz);
      tableAMRozKosz.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
      tableAMRozKosz.SyStan.eventUpdate_Konto_anal_ += BindControls;
      tableAMRozKosz.KRST.eventUpdate_KRST += new System.EventHandler(Update_KRSTTableAMRozKosz);
      tableAMRozKosz.NrInw.eventUpdate_S_Indeks += new System.EventHandler(Update_NrInwTableAMRozKosz);
      tableAMRozKosz.eventUpdate_MPKSKUP += BindControls;
      tableAMRozKosz.GrZdSKUP.eventUpdate_Symb_GRZ += BindControls;
      tableAMRozKosz.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia += BindControls;
      tableAMRozKosz.eventUpdate_MPKNSKUP += BindControls;
      tableAMRozKosz.GrZdNSKUP.eventUpdate_Symb_GRZ += BindControls;
      tableAMRozKosz.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia += BindControls;
      tableAMRozKosz.AmBil.eventUpdate_S_Kwota += BindControls;
      tableAMRozKosz.AmPod.eventUpdate_S_Kwota += BindControls;
      tableAMRozKosz.AmNKUP.eventUpdate_S_Kwota += BindControls;
      tableAMRozKosz.FKAmPod.eventUpdate_S_Kwota += BindControls;
      tableAMRozKosz.FKAmNKUP.eventUpdate_S_Kwota += BindControls;
      tableAMRozKosz.NrKol.eventUpdate_Numer += new System.EventHandler(Update_NrKolTableAMRozKosz);
      tableAMRozKosz.KOPFKAmPod.eventUpdate_S_Kwota += BindControls;
      // Subscribes to this form's own events as well as the table fields, so changes to the user
      // variables also refresh the editors.
      this.eventUpdate_v_jest += BindControls;
      tableAMRozKoszLink21.Rok.eventUpdate_Rok += BindControls;
      tableAMRozKoszLink21.Miesiac.eventUpdate_Miesiac += BindControls;
      tableAMRozKoszLink21.KRST.eventUpdate_KRST += BindControls;
      tableAMRozKoszLink21.NrInw.eventUpdate_S_Indeks += BindControls;
      tableAMRozKoszLink21.NrKol.eventUpdate_Numer += BindControls;
      tableAMRozKoszLink21.AmBil.eventUpdate_S_Kwota += BindControls;
      tableAMRozKoszLink21.AmPod.eventUpdate_S_Kwota += BindControls;
      tableAMNKaSTraLink31.eventUpdate_Rok += BindControls;
      tableAMNKaSTraLink31.eventUpdate_Miesiac += BindControls;
      tableAMNKaSTraLink31.eventUpdate_KRST += BindControls;
      tableAMNKaSTraLink31.eventUpdate_NrInw += BindControls;
      tableAMNKaSTraLink31.eventUpdate_WskWNP += BindControls;
      tableAMNKaSTraLink31.eventUpdate_SyRoMaj += BindControls;
      tableAMNKaSTraLink31.eventUpdate_MetodaPod += BindControls;
      v_AmPod.eventUpdate_S_Kwota += BindControls;
      v_AmNKUP.eventUpdate_S_Kwota += BindControls;
      this.eventUpdate_v_jest_w_opcji += BindControls;
      tableROB_OpcjeLink45.KRST.eventUpdate_KRST += BindControls;
      tableROB_OpcjeLink45.NrInw.eventUpdate_S_Indeks += BindControls;
      this.eventUpdate_v_dodac += BindControls;
    }

    /// <summary>
    /// Exact mirror of RegisterUpdateHandlers. DataInitialize calls it before loading so that
    /// reading key fields does not start lookup reloads while the keys are only partly filled.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      tableAMRozKosz.Rok.eventUpdate_Rok -= new System.EventHandler(Update_RokTableAMRozKosz);
      tableAMRozKosz.Miesiac.eventUpdate_Miesiac -= new System.EventHandler(Update_MiesiacTableAMRozKosz);
      tableAMRozKosz.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
      tableAMRozKosz.SyStan.eventUpdate_Konto_anal_ -= BindControls;
      tableAMRozKosz.KRST.eventUpdate_KRST -= new System.EventHandler(Update_KRSTTableAMRozKosz);
      tableAMRozKosz.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(Update_NrInwTableAMRozKosz);
      tableAMRozKosz.eventUpdate_MPKSKUP -= BindControls;
      tableAMRozKosz.GrZdSKUP.eventUpdate_Symb_GRZ -= BindControls;
      tableAMRozKosz.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= BindControls;
      tableAMRozKosz.eventUpdate_MPKNSKUP -= BindControls;
      tableAMRozKosz.GrZdNSKUP.eventUpdate_Symb_GRZ -= BindControls;
      tableAMRozKosz.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia -= BindControls;
      tableAMRozKosz.AmBil.eventUpdate_S_Kwota -= BindControls;
      tableAMRozKosz.AmPod.eventUpdate_S_Kwota -= BindControls;
      tableAMRozKosz.AmNKUP.eventUpdate_S_Kwota -= BindControls;
      tableAMRozKosz.FKAmPod.eventUpdate_S_Kwota -= BindControls;
      tableAMRozKosz.FKAmNKUP.eventUpdate_S_Kwota -= BindControls;
      tableAMRozKosz.NrKol.eventUpdate_Numer -= new System.EventHandler(Update_NrKolTableAMRozKosz);
      tableAMRozKosz.KOPFKAmPod.eventUpdate_S_Kwota -= BindControls;
      this.eventUpdate_v_jest -= BindControls;
      tableAMRozKoszLink21.Rok.eventUpdate_Rok -= BindControls;
      tableAMRozKoszLink21.Miesiac.eventUpdate_Miesiac -= BindControls;
      tableAMRozKoszLink21.KRST.eventUpdate_KRST -= BindControls;
      tableAMRozKoszLink21.NrInw.eventUpdate_S_Indeks -= BindControls;
      tableAMRozKoszLink21.NrKol.eventUpdate_Numer -= BindControls;
      tableAMRozKoszLink21.AmBil.eventUpdate_S_Kwota -= BindControls;
      tableAMRozKoszLink21.AmPod.eventUpdate_S_Kwota -= BindControls;
      tableAMNKaSTraLink31.eventUpdate_Rok -= BindControls;
      tableAMNKaSTraLink31.eventUpdate_Miesiac -= BindControls;
      tableAMNKaSTraLink31.eventUpdate_KRST -= BindControls;
      tableAMNKaSTraLink31.eventUpdate_NrInw -= BindControls;
      tableAMNKaSTraLink31.eventUpdate_WskWNP -= BindControls;
      tableAMNKaSTraLink31.eventUpdate_SyRoMaj -= BindControls;
      tableAMNKaSTraLink31.eventUpdate_MetodaPod -= BindControls;
      v_AmPod.eventUpdate_S_Kwota -= BindControls;
      v_AmNKUP.eventUpdate_S_Kwota -= BindControls;
      this.eventUpdate_v_jest_w_opcji -= BindControls;
      tableROB_OpcjeLink45.KRST.eventUpdate_KRST -= BindControls;
      tableROB_OpcjeLink45.NrInw.eventUpdate_S_Indeks -= BindControls;
      this.eventUpdate_v_dodac -= BindControls;
    }

    /// <summary>
    /// Builds the field stack and registers every table column and user variable in it. Each user
    /// variable is registered with a getter, a setter that goes through the property (with change
    /// check and event), a field setter that bypasses both, and a dirty checker.
    /// </summary>
    private void RegisterFields()
    {
      // The registrations that follow all hang off this new stack, so it has to be created first.
      this.reflect = new FieldStack(this, false);
      this.tableAMRozKosz.RegisterRok(reflect);
      this.tableAMRozKosz.RegisterMiesiac(reflect);
      this.tableAMRozKosz.RegisterSyZak(reflect);
      this.tableAMRozKosz.RegisterSyStan(reflect);
      this.tableAMRozKosz.RegisterKRST(reflect);
      this.tableAMRozKosz.RegisterNrInw(reflect);
      this.tableAMRozKosz.RegisterMPKSKUP(reflect);
      this.tableAMRozKosz.RegisterGrZdSKUP(reflect);
      this.tableAMRozKosz.RegisterSyZdarzSKUP(reflect);
      this.tableAMRozKosz.RegisterMPKNSKUP(reflect);
      this.tableAMRozKosz.RegisterGrZdNSKUP(reflect);
      this.tableAMRozKosz.RegisterSyZdarzNSKUP(reflect);
      this.tableAMRozKosz.RegisterAmBil(reflect);
      this.tableAMRozKosz.RegisterAmPod(reflect);
      this.tableAMRozKosz.RegisterAmNKUP(reflect);
      this.tableAMRozKosz.RegisterFKAmPod(reflect);
      this.tableAMRozKosz.RegisterFKAmNKUP(reflect);
      this.tableAMRozKosz.RegisterNrKol(reflect);
      this.tableAMRozKosz.RegisterKOPFKAmPod(reflect);
      reflect.Register("v-jest"
                      // Nazwa
                      , null
                      // Kind
                      , typeof(bool)
                      // Getter
                      , () => this.v_jest
                      // Setter
                      , (val) => { this.v_jest = (bool)val; return; }
                      // Field Setter
                      , (val) => { this.field_v_jest = (bool)val; return; }
                      // Dirty checker
                      , () => { return this.isDirty_v_jest; });
      // The lookup buffers are registered too, so their values are reachable through the stack
      // under their own table's names.
      this.tableAMRozKoszLink21.RegisterRok(reflect);
      this.tableAMRozKoszLink21.RegisterMiesiac(reflect);
      this.tableAMRozKoszLink21.RegisterKRST(reflect);
      this.tableAMRozKoszLink21.RegisterNrInw(reflect);
      this.tableAMRozKoszLink21.RegisterNrKol(reflect);
      this.tableAMRozKoszLink21.RegisterAmBil(reflect);
      this.tableAMRozKoszLink21.RegisterAmPod(reflect);
      this.tableAMNKaSTraLink31.RegisterRok(reflect);
      this.tableAMNKaSTraLink31.RegisterMiesiac(reflect);
      this.tableAMNKaSTraLink31.RegisterKRST(reflect);
      this.tableAMNKaSTraLink31.RegisterNrInw(reflect);
      this.tableAMNKaSTraLink31.RegisterWskWNP(reflect);
      this.tableAMNKaSTraLink31.RegisterSyRoMaj(reflect);
      this.tableAMNKaSTraLink31.RegisterMetodaPod(reflect);
      // The computed amounts register themselves under the given names.
      this.data_v_AmPod.Register(reflect, "v-AmPod");
      this.data_v_AmNKUP.Register(reflect, "v-AmNKUP");
      reflect.Register("v-jest w opcji"
                      // Nazwa
                      , null
                      // Kind
                      , typeof(bool)
                      // Getter
                      , () => this.v_jest_w_opcji
                      // Setter
                      , (val) => { this.v_jest_w_opcji = (bool)val; return; }
                      // Field Setter
                      , (val) => { this.field_v_jest_w_opcji = (bool)val; return; }
                      // Dirty checker
                      , () => { return this.isDirty_v_jest_w_opcji; });
      this.tableROB_OpcjeLink45.RegisterKRST(reflect);
      this.tableROB_OpcjeLink45.RegisterNrInw(reflect);
      reflect.Register("v-dodac"
                      // Nazwa
                      , null
                      // Kind
                      , typeof(bool)
                      // Getter
                      , () => this.v_dodac
                      // Setter
                      , (val) => { this.v_dodac = (bool)val; return; }
                      // Field Setter
                      , (val) => { this.field_v_dodac = (bool)val; return; }
                      // Dirty checker
                      , () => { return this.isDirty_v_dodac; });
    }

    /// <summary>
    /// Clears the dirty state of all user variables and table buffers. RowLoadData calls it right
    /// after loading, so values just read from the database do not look like user edits.
    /// </summary>
    private void ResetDirty()
    {
      this.isDirty_v_jest = false;
      this.v_AmPod.isDirty_S_Kwota = false;
      this.v_AmNKUP.isDirty_S_Kwota = false;
      this.isDirty_v_jest_w_opcji = false;
      this.isDirty_v_dodac = false;
      this.tableAMRozKosz.ResetDirty();
      this.tableAMRozKoszLink21.ResetDirty();
      this.tableAMNKaSTraLink31.ResetDirty();
      this.tableROB_OpcjeLink45.ResetDirty();
    }

    /// <summary>
    /// Provide program
    /// </summary>
    public static Buduj_ROB Provide(Selekcja parentControl) { return new Buduj_ROB(parentControl); }

    /// <summary>
    /// Task Finalization
    /// </summary>
    public virtual void TaskFinalize()
    {
      // Does nothing once the task is inactive. It sets IsActive to false at the end, so a second
      // call from Terminate returns here.
      if (!executionControl.IsActive) return;
      // The user name at index 0 is upper-cased before comparing, so any casing of that name opens
      // the browse task.
      if (Strings.StrEquals(Users.User(0).ToUpper(), "INFRA"))
      {
        // A browse task that is already running is terminated before a new one replaces it.
        if (this.TaskBrowse_ROB != null) this.TaskBrowse_ROB.Terminate();
        this.TaskBrowse_ROB = Browse_ROB.Provide(this);
        TaskBrowse_ROB.Run();
        ProcessKeys(true);
      }
      // Marks the task inactive. TaskFinalize and Buduj_ROB_Click check this flag.
      executionControl.IsActive = false;
    }

    /// <summary>
    /// Row Initialisation
    /// </summary>
    public virtual void RowInitialize()
    {
      // Re-arms RowFinalize for this row, since RowFinalize returns at once while FinalizeRecord
      // is true.
      executionControl.FinalizeRecord = false;
      // The amount reported depends on P_Wart_WszMilaroNMilaro: "W" takes AmPod, "P" takes FKAmPod, and
      // any other value takes the difference. For example, with AmPod 1200.00 and FKAmPod 800.00,
      // "W" gives 1200.00, "P" gives 800.00, and anything else gives 400.00.
      v_AmPod.S_Kwota = (Strings.StrEquals(parent.parent.P_Wart_WszMilaroNMilaro, "W")) ? tableAMRozKosz.AmPod.S_Kwota
      : (Strings.StrEquals(parent.parent.P_Wart_WszMilaroNMilaro, "P")) ? tableAMRozKosz.FKAmPod.S_Kwota
      : (tableAMRozKosz.AmPod.S_Kwota - tableAMRozKosz.FKAmPod.S_Kwota);
      // Uses the same three-way mode choice as v_AmPod, applied to the non-deductible pair. For
      // example, with AmNKUP 300.00 and FKAmNKUP 100.00, "W" gives 300.00, "P" gives 100.00 and
      // anything else gives 200.00.
      v_AmNKUP.S_Kwota = (Strings.StrEquals(parent.parent.P_Wart_WszMilaroNMilaro, "W")) ? tableAMRozKosz.AmNKUP.S_Kwota
      : (Strings.StrEquals(parent.parent.P_Wart_WszMilaroNMilaro, "P")) ? tableAMRozKosz.FKAmNKUP.S_Kwota
      : (tableAMRozKosz.AmNKUP.S_Kwota - tableAMRozKosz.FKAmNKUP.S_Kwota);
      // Hides the parked record-start control. This is done for every row.
      recordInitControl.Visible = false;
      {
        // Option gate: with the parent's v_Czy_Opcja off every row passes, and with it on only
        // rows found in the option table pass.
        bool inOptionScope = false;
        if ((!(this.parent.parent.v_Czy_Opcja)) || ((this.parent.parent.v_Czy_Opcja) && (this.v_jest_w_opcji)))
        {
          inOptionScope = true;
        }
        if (inOptionScope)
        {
          bool inPeriod = false;
          // Compares year*100+month so both bounds become one number each. For example, row
          // 2023/05 gives 202305; with bounds 2023/01 (202301) and 2023/12 (202312) it is inside,
          // and 2024/01 (202401) is outside. The main query filters on year only, so the month
          // bounds are applied here.
          if (((tableAMRozKosz.Rok.Rok * 100) + tableAMRozKosz.Miesiac.Miesiac >= (parent.parent.P_Rok_od.Rok * 100) + parent.parent.P_Mc_od.Miesiac) && ((tableAMRozKosz.Rok.Rok * 100) + tableAMRozKosz.Miesiac.Miesiac <= (parent.parent.P_Rok_do.Rok * 100) + parent.parent.P_Mc_do.Miesiac))
          {
            inPeriod = true;
          }
          if (inPeriod)
          {
            bool kindMatches = false;
            // Kind gate: a row flagged WskWNP passes only when P_WNP is on, and an unflagged row
            // passes only when P_ST is on. With both off, nothing passes.
            if (((parent.parent.P_ST.Tak_Nie_P) && !tableAMNKaSTraLink31.WskWNP) || ((parent.parent.P_WNP.Tak_Nie_P) && tableAMNKaSTraLink31.WskWNP))
            {
              kindMatches = true;
            }
            if (kindMatches)
            {
              // SyRoMaj from the Link31 lookup is checked against the parent's bounds by
              // Numbers.IsInRange.
              if (Numbers.IsInRange(tableAMNKaSTraLink31.SyRoMaj, parent.parent.P_RoMaj_Od.SySlownik, parent.parent.P_RoMaj_Do.SySlownik))
              {
                // Only rows with a nonzero KOPFKAmPod go on to the write task.
                this.v_dodac = tableAMRozKosz.KOPFKAmPod.S_Kwota != 0.00M;
                if (this.v_dodac)
                {
                  // A new task is provided for every qualifying row, and the field keeps only the
                  // latest one for key forwarding and termination.
                  TaskLink_Write_ROB = Link_Write_ROB.Provide(this);
                  this.TaskLink_Write_ROB.Run(tableAMRozKosz.MPKSKUP, true);
                  // The account the write task hands back replaces MPKSKUP on the current row.
                  // InitializeForm writes it back later according to the mode.
                  tableAMRozKosz.MPKSKUP = TaskLink_Write_ROB.PAR_Konto;
                  // Lets the write task's pending keys be handled before the remaining steps of
                  // this row.
                  ProcessKeys(true);
                }
              }
            }
          }
        }
      }
      // Drains any keys still in the buffer before RowContent runs.
      ProcessKeys(true);
    }

    /// <summary>
    /// Row Content
    /// </summary>
    public virtual void RowContent()
    {
      // Handles buffered keys for this row. There is no per-row content beyond that.
      ProcessKeys(true);
    }

    /// <summary>
    /// Row Finalization
    /// </summary>
    public virtual void RowFinalize()
    {
      // Runs at most once per row. RowInitialize resets the flag, so the call from Terminate after
      // the loop normally returns here.
      if (executionControl.FinalizeRecord) return;
      executionControl.FinalizeRecord = true;
      // Esc checks only the last key pressed. The dialog is offered the parent's current
      // v_Czy_nacis_ESC value, and its answer is stored back there for the parent to read.
      if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
      {
        this.ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
        this.ProgiTN_decyzja.Run("Naciśnięto ESC. Przerwać wydruk?", parent.parent.v_Czy_nacis_ESC
        );
        parent.parent.v_Czy_nacis_ESC = this.ProgiTN_decyzja.Odpowiedz;
        ProcessKeys(true);
      }
      ProcessKeys(true);
    }

    /// <summary>
    /// Initializes databases access
    /// </summary>
    private void InitDatabaseNames()
    {
      // Sets the source of TableROB_Rozkosz from the parent's file path with the padding trimmed.
      // Run resets this source after the dialog returns.
      TableROB_Rozkosz.SetSource(Strings.STrim(parent.parent.v_plik_ROB.Pelny_plik));
    }

    /// <summary>
    /// Initializes database access
    /// </summary>
    private void InitDatabase()
    {
      // Restores the saved execution mode before the tables are set up, because DataInitialize and
      // InitializeForm branch on that mode.
      this.executionControl.RestoreCurrentMode();
      // Selects every column that DataInitialize reads back or that create mode clears.
      tableAMRozKosz.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,NrKol,KOPFKAmPod");
      tableAMRozKosz.CreateTable();
      // Filters by year, SyZak, SyStan and KRST ranges, but not by month. The month bounds are
      // applied in RowInitialize.
      tableAMRozKosz.SetWhereFilter("(Rok >= @RokMin) AND (Rok <= @RokMax) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax)");
      // Uses a custom sort when one is set, otherwise the table's key number 3.
      tableAMRozKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRozKosz.GetKey(3, true));
      DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
      if (DataSourcetableAMRozKosz != null)
      {
        // Each range is taken from the parent's matching from/to pair. For example, P_Rok_od 2023
        // and P_Rok_do 2024 admit rows from years 2023 and 2024.
        DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.parent.P_Rok_od.Rok));
        DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(parent.parent.P_Rok_do.Rok));
        DataSourcetableAMRozKosz.AddQuery("SyZakMin", tableAMRozKosz.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
        DataSourcetableAMRozKosz.AddQuery("SyZakMax", tableAMRozKosz.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
        DataSourcetableAMRozKosz.AddQuery("SyStanMin", tableAMRozKosz.PrepareSyStan(parent.parent.P_StanKosz_od.Konto_anal_));
        DataSourcetableAMRozKosz.AddQuery("SyStanMax", tableAMRozKosz.PrepareSyStan(parent.parent.P_StanKosz_do.Konto_anal_));
        DataSourcetableAMRozKosz.AddQuery("KRSTMin", tableAMRozKosz.PrepareKRST(parent.parent.P_KRST_od));
        DataSourcetableAMRozKosz.AddQuery("KRSTMax", tableAMRozKosz.PrepareKRST(parent.parent.P_KRST_do));
        // The main source is opened here only, while the lookup sources are queried per row later.
        DataSourcetableAMRozKosz.InitSource();
      }
      // The lookup tables are only configured and given a source here. Their queries run later in
      // DataInitialize or the LoadTableRow methods.
      tableAMRozKoszLink21.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,AmBil,AmPod,SyZak,SyStan");
      tableAMRozKoszLink21.CreateTable();
      // Only the Min parameters appear in the filter, so each lookup is an exact match on all five
      // keys.
      tableAMRozKoszLink21.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
      tableAMRozKoszLink21.SetOrder(tableAMRozKoszLink21.GetKey(1, true));
      DataSource21tableAMRozKosz = tableAMRozKoszLink21.GetSource();
      tableAMNKaSTraLink31.SetFields("Rok,Miesiac,KRST,NrInw,WskWNP,SyRoMaj,MetodaPod");
      tableAMNKaSTraLink31.CreateTable();
      tableAMNKaSTraLink31.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      tableAMNKaSTraLink31.SetOrder(tableAMNKaSTraLink31.GetKey(1, true));
      DataSource31tableAMNKaSTra = tableAMNKaSTraLink31.GetSource();
      tableROB_OpcjeLink45.SetFields("KRST,NrInw");
      tableROB_OpcjeLink45.CreateTable();
      tableROB_OpcjeLink45.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      tableROB_OpcjeLink45.SetOrder(tableROB_OpcjeLink45.GetKey(1, true));
      DataSource45tableROB_Opcje = tableROB_OpcjeLink45.GetSource();
    }

    /// <summary>
    /// Sets up a fresh execution control, attaches the flow, init and terminate callbacks,
    /// subscribes the update handlers and then shows this form through it.
    /// </summary>
    public virtual void Run()
    {
      // The constructor arguments are passed as they are.
      executionControl = new ExecutionControl('M',
      true, true, true, true);
      executionControl.Flow = PerformGUI;
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;
      RegisterUpdateHandlers();
      // Row processing runs through the registered init method while the form is shown.
      executionControl.ShowDialog(this);
      // Undoes the source assignment made in InitDatabaseNames once the dialog is done.
      RalsaDex.TableROB_Rozkosz.ResetSource();
    }

    /// <summary>
    /// Termination
    /// </summary>
    public virtual void Terminate()
    {
      // Guards against reentry. CloseForm can close the form, which raises OnClosed and calls
      // Terminate again, and that call stops here.
      if (executionControl.IsTerminating) return;
      executionControl.IsTerminating = true;
      // The current row is finalized and the task is finished before any child task is shut down.
      RowFinalize();
      TaskFinalize();
      if (this.TaskLink_Write_ROB != null) this.TaskLink_Write_ROB.Terminate();
      if (this.TaskBrowse_ROB != null) this.TaskBrowse_ROB.Terminate();
      if (this.ProgiTN_decyzja != null) this.ProgiTN_decyzja.Terminate();
      executionControl.IsActive = false;
      // Handlers are detached before the sources are dropped, so no late change can start a reload
      // on a null source.
      UnregisterUpdateHandlers();
      // Closes child forms first, then this form if it is still open.
      CloseForm();
      DataSourcetableAMRozKosz = null;
      tableAMRozKosz.ResetIdentity();
      DataSource21tableAMRozKosz = null;
      tableAMRozKoszLink21.ResetIdentity();
      DataSource31tableAMNKaSTra = null;
      tableAMNKaSTraLink31.ResetIdentity();
      DataSource45tableROB_Opcje = null;
      tableROB_OpcjeLink45.ResetIdentity();
    }

    protected override void OnClosed(System.EventArgs e)
    {
      // Marks that closing is already under way, so CloseForm does not call Close a second time.
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }

    public virtual void CloseForm()
    {
      if (this.TaskLink_Write_ROB != null) this.TaskLink_Write_ROB.CloseForm();
      if (this.TaskBrowse_ROB != null) this.TaskBrowse_ROB.CloseForm();
      if (this.ProgiTN_decyzja != null) this.ProgiTN_decyzja.CloseForm();
      // Closes only if the form is visible and not already inside OnClosed.
      if (this.Visible && (!executionControl.IsOnClosed)) Close();
    }

    private void Buduj_ROB_Click(object sender, EventArgs e)
    {
      // A click on the form background puts focus back on the current control.
      if (executionControl.IsActive) executionControl.FocusCurrent();
    }

    /// <summary>
    /// Loads data from table, the RowNumber-th row
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys stay blocked while the row loads.
      executionControl.DisableKeys = true;
      bool result;
      bool atEnd = (false);
      // A value of -1 means no row has been loaded yet.
      if (executionControl.CurrentDataRow == -1)
      {
        // Initial load
      }
      else
      {
        if (atEnd)
          {
            executionControl.DisableKeys = false;
            return false;
          }
      }
      // Binding is switched off while DataInitialize fills the buffers, so BindControls returns
      // early if anything calls it during the load.
      executionControl.BindControls = false;
      result = DataInitialize(RowNumber);
      // The row number is recorded even when loading fails. After a failed load it holds the index
      // that had no data.
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;
      if (result)
      {
        // Binds once, clears the dirty flags so the loaded values count as clean, re-enables keys
        // and binds again.
        BindControls();
        ResetDirty();
        executionControl.DisableKeys = false;
        BindControls();
        return true;
      }
      else
      {
        // Failure means no source or no row at RowNumber, and InitializeForm's loop ends when this
        // returns false.
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }

    /// <summary>
    /// Loads row RowNumber and its three lookups, or in create mode blanks the row and looks up
    /// with empty keys. The update handlers are detached for the whole load and reattached on every
    /// exit path, so filling key fields does not trigger reloads.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      UnregisterUpdateHandlers();
      // Identities and Uservariables
      if (!executionControl.IsCreateMode)
      {
        // Identities are reset first so a failed read leaves no stale identity behind.
        this.tableAMRozKosz.ResetIdentity();
        this.tableAMRozKoszLink21.ResetIdentity();
        this.tableAMNKaSTraLink31.ResetIdentity();
        this.tableROB_OpcjeLink45.ResetIdentity();
        // Every early exit reattaches the handlers before returning false, so the subscriptions
        // stay balanced.
        if (DataSourcetableAMRozKosz == null)
        {
          RegisterUpdateHandlers();
          return false;
        }
        if (!DataSourcetableAMRozKosz.HasRow(RowNumber))
        {
          RegisterUpdateHandlers();
          return false;
        }
        // All main columns are read before any lookup is queried, because the lookups take their
        // parameters from this row.
        DataRowView mainRow = DataSourcetableAMRozKosz.ReadRow(RowNumber);
        this.tableAMRozKosz.ReadIdentity(mainRow);
        this.tableAMRozKosz.ReadRok(mainRow);
        this.tableAMRozKosz.ReadMiesiac(mainRow);
        this.tableAMRozKosz.ReadSyZak(mainRow);
        this.tableAMRozKosz.ReadSyStan(mainRow);
        this.tableAMRozKosz.ReadKRST(mainRow);
        this.tableAMRozKosz.ReadNrInw(mainRow);
        this.tableAMRozKosz.ReadMPKSKUP(mainRow);
        this.tableAMRozKosz.ReadGrZdSKUP(mainRow);
        this.tableAMRozKosz.ReadSyZdarzSKUP(mainRow);
        this.tableAMRozKosz.ReadMPKNSKUP(mainRow);
        this.tableAMRozKosz.ReadGrZdNSKUP(mainRow);
        this.tableAMRozKosz.ReadSyZdarzNSKUP(mainRow);
        this.tableAMRozKosz.ReadAmBil(mainRow);
        this.tableAMRozKosz.ReadAmPod(mainRow);
        this.tableAMRozKosz.ReadAmNKUP(mainRow);
        this.tableAMRozKosz.ReadFKAmPod(mainRow);
        this.tableAMRozKosz.ReadFKAmNKUP(mainRow);
        this.tableAMRozKosz.ReadNrKol(mainRow);
        this.tableAMRozKosz.ReadKOPFKAmPod(mainRow);
        // Same lookup as LoadTableRow21, done inline.
        if (DataSource21tableAMRozKosz != null)
        {
          DataSource21tableAMRozKosz.AddQuery("RokMin", tableAMRozKoszLink21.PrepareRok(parent.parent.P_Rok_do.Rok));
          DataSource21tableAMRozKosz.AddQuery("RokMax", tableAMRozKoszLink21.PrepareRok(parent.parent.P_Rok_do.Rok));
          DataSource21tableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKoszLink21.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
          DataSource21tableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKoszLink21.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
          DataSource21tableAMRozKosz.AddQuery("KRSTMin", tableAMRozKoszLink21.PrepareKRST(tableAMRozKosz.KRST.KRST));
          DataSource21tableAMRozKosz.AddQuery("KRSTMax", tableAMRozKoszLink21.PrepareKRST(tableAMRozKosz.KRST.KRST));
          DataSource21tableAMRozKosz.AddQuery("NrInwMin", tableAMRozKoszLink21.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
          DataSource21tableAMRozKosz.AddQuery("NrInwMax", tableAMRozKoszLink21.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
          DataSource21tableAMRozKosz.AddQuery("NrKolMin", tableAMRozKoszLink21.PrepareNrKol(tableAMRozKosz.NrKol.Numer));
          DataSource21tableAMRozKosz.AddQuery("NrKolMax", tableAMRozKoszLink21.PrepareNrKol(tableAMRozKosz.NrKol.Numer));
          DataSource21tableAMRozKosz.ReinitSource();
        }
        if (DataSource21tableAMRozKosz != null)
        {
          if (DataSource21tableAMRozKosz.HasRow(0))
          {
            DataRowView linkRow21 = DataSource21tableAMRozKosz.ReadRow(0);
            this.tableAMRozKoszLink21.ReadIdentity(linkRow21);
            this.tableAMRozKoszLink21.ReadRok(linkRow21);
            this.tableAMRozKoszLink21.ReadMiesiac(linkRow21);
            this.tableAMRozKoszLink21.ReadKRST(linkRow21);
            this.tableAMRozKoszLink21.ReadNrInw(linkRow21);
            this.tableAMRozKoszLink21.ReadNrKol(linkRow21);
            this.tableAMRozKoszLink21.ReadAmBil(linkRow21);
            this.tableAMRozKoszLink21.ReadAmPod(linkRow21);
            this.v_jest = true;
          }
          else
          {
            this.tableAMRozKoszLink21.ResetIdentity();
            this.tableAMRozKoszLink21.Rok.Rok = 0;
            this.tableAMRozKoszLink21.Miesiac.Miesiac = 0;
            this.tableAMRozKoszLink21.KRST.KRST = 0;
            this.tableAMRozKoszLink21.NrInw.S_Indeks = "";
            this.tableAMRozKoszLink21.NrKol.Numer = 0;
            this.tableAMRozKoszLink21.AmBil.S_Kwota = 0.00M;
            this.tableAMRozKoszLink21.AmPod.S_Kwota = 0.00M;
            this.v_jest = false;
          }
        }
        // Same lookup as LoadTableRow31, keyed on the row just read.
        if (DataSource31tableAMNKaSTra != null)
        {
          DataSource31tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink31.PrepareRok(tableAMRozKosz.Rok.Rok));
          DataSource31tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink31.PrepareRok(tableAMRozKosz.Rok.Rok));
          DataSource31tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink31.PrepareMiesiac(tableAMRozKosz.Miesiac.Miesiac));
          DataSource31tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink31.PrepareMiesiac(tableAMRozKosz.Miesiac.Miesiac));
          DataSource31tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink31.PrepareKRST(tableAMRozKosz.KRST.KRST));
          DataSource31tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink31.PrepareKRST(tableAMRozKosz.KRST.KRST));
          DataSource31tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
          DataSource31tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
          DataSource31tableAMNKaSTra.ReinitSource();
        }
        if (DataSource31tableAMNKaSTra != null)
        {
          if (DataSource31tableAMNKaSTra.HasRow(0))
          {
            DataRowView linkRow31 = DataSource31tableAMNKaSTra.ReadRow(0);
            this.tableAMNKaSTraLink31.ReadIdentity(linkRow31);
            this.tableAMNKaSTraLink31.ReadRok(linkRow31);
            this.tableAMNKaSTraLink31.ReadMiesiac(linkRow31);
            this.tableAMNKaSTraLink31.ReadKRST(linkRow31);
            this.tableAMNKaSTraLink31.ReadNrInw(linkRow31);
            this.tableAMNKaSTraLink31.ReadWskWNP(linkRow31);
            this.tableAMNKaSTraLink31.ReadSyRoMaj(linkRow31);
            this.tableAMNKaSTraLink31.ReadMetodaPod(linkRow31);
          }
          else
          {
            this.tableAMNKaSTraLink31.ResetIdentity();
            this.tableAMNKaSTraLink31.Rok = 0L;
            this.tableAMNKaSTraLink31.Miesiac = 0L;
            this.tableAMNKaSTraLink31.KRST = 0L;
            this.tableAMNKaSTraLink31.NrInw = "";
            this.tableAMNKaSTraLink31.WskWNP = false;
            this.tableAMNKaSTraLink31.SyRoMaj = "";
            this.tableAMNKaSTraLink31.MetodaPod = "";
          }
        }
        // Same option lookup as LoadTableRow45.
        if (DataSource45tableROB_Opcje != null)
        {
          DataSource45tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink45.PrepareKRST(tableAMRozKosz.KRST.KRST));
          DataSource45tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink45.PrepareKRST(tableAMRozKosz.KRST.KRST));
          DataSource45tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink45.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
          DataSource45tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink45.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
          DataSource45tableROB_Opcje.ReinitSource();
        }
        if (DataSource45tableROB_Opcje != null)
        {
          if (DataSource45tableROB_Opcje.HasRow(0))
          {
            DataRowView linkRow45 = DataSource45tableROB_Opcje.ReadRow(0);
            this.tableROB_OpcjeLink45.ReadIdentity(linkRow45);
            this.tableROB_OpcjeLink45.ReadKRST(linkRow45);
            this.tableROB_OpcjeLink45.ReadNrInw(linkRow45);
            this.v_jest_w_opcji = true;
          }
          else
          {
            this.tableROB_OpcjeLink45.ResetIdentity();
            this.tableROB_OpcjeLink45.KRST.KRST = 0;
            this.tableROB_OpcjeLink45.NrInw.S_Indeks = "";
            this.v_jest_w_opcji = false;
          }
        }
      }
      else
      {
        // Create mode: there is no source row, so every column is cleared and the lookups below
        // run with zero and empty keys.
        this.tableAMRozKosz.ResetIdentity();
        this.tableAMRozKoszLink21.ResetIdentity();
        this.tableAMNKaSTraLink31.ResetIdentity();
        this.tableROB_OpcjeLink45.ResetIdentity();
        this.tableAMRozKosz.Rok.Rok = 0;
        this.tableAMRozKosz.Miesiac.Miesiac = 0;
        this.tableAMRozKosz.SyZak.SY_zakladu_Z = 0;
        this.tableAMRozKosz.SyStan.Konto_anal_ = 0;
        this.tableAMRozKosz.KRST.KRST = 0;
        this.tableAMRozKosz.NrInw.S_Indeks = "";
        this.tableAMRozKosz.MPKSKUP = "";
        this.tableAMRozKosz.GrZdSKUP.Symb_GRZ = "";
        this.tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia = "";
        this.tableAMRozKosz.MPKNSKUP = "";
        this.tableAMRozKosz.GrZdNSKUP.Symb_GRZ = "";
        this.tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia = "";
        this.tableAMRozKosz.AmBil.S_Kwota = 0.00M;
        this.tableAMRozKosz.AmPod.S_Kwota = 0.00M;
        this.tableAMRozKosz.AmNKUP.S_Kwota = 0.00M;
        this.tableAMRozKosz.FKAmPod.S_Kwota = 0.00M;
        this.tableAMRozKosz.FKAmNKUP.S_Kwota = 0.00M;
        this.tableAMRozKosz.NrKol.Numer = 0;
        this.tableAMRozKosz.KOPFKAmPod.S_Kwota = 0.00M;
        if (DataSource21tableAMRozKosz != null)
        {
          DataSource21tableAMRozKosz.AddQuery("RokMin", tableAMRozKoszLink21.PrepareRok(parent.parent.P_Rok_do.Rok));
          DataSource21tableAMRozKosz.AddQuery("RokMax", tableAMRozKoszLink21.PrepareRok(parent.parent.P_Rok_do.Rok));
          DataSource21tableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKoszLink21.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
          DataSource21tableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKoszLink21.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
          DataSource21tableAMRozKosz.AddQuery("KRSTMin", tableAMRozKoszLink21.PrepareKRST(tableAMRozKosz.KRST.KRST));
          DataSource21tableAMRozKosz.AddQuery("KRSTMax", tableAMRozKoszLink21.PrepareKRST(tableAMRozKosz.KRST.KRST));
          DataSource21tableAMRozKosz.AddQuery("NrInwMin", tableAMRozKoszLink21.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
          DataSource21tableAMRozKosz.AddQuery("NrInwMax", tableAMRozKoszLink21.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
          DataSource21tableAMRozKosz.AddQuery("NrKolMin", tableAMRozKoszLink21.PrepareNrKol(tableAMRozKosz.NrKol.Numer));
          DataSource21tableAMRozKosz.AddQuery("NrKolMax", tableAMRozKoszLink21.PrepareNrKol(tableAMRozKosz.NrKol.Numer));
          DataSource21tableAMRozKosz.ReinitSource();
        }
        if (DataSource21tableAMRozKosz != null)
        {
          if (DataSource21tableAMRozKosz.HasRow(0))
          {
            DataRowView newLinkRow21 = DataSource21tableAMRozKosz.ReadRow(0);
            this.tableAMRozKoszLink21.ReadIdentity(newLinkRow21);
            this.tableAMRozKoszLink21.ReadRok(newLinkRow21);
            this.tableAMRozKoszLink21.ReadMiesiac(newLinkRow21);
            this.tableAMRozKoszLink21.ReadKRST(newLinkRow21);
            this.tableAMRozKoszLink21.ReadNrInw(newLinkRow21);
            this.tableAMRozKoszLink21.ReadNrKol(newLinkRow21);
            this.tableAMRozKoszLink21.ReadAmBil(newLinkRow21);
            this.tableAMRozKoszLink21.ReadAmPod(newLinkRow21);
            this.v_jest = true;
          }
          else
          {
            this.tableAMRozKoszLink21.ResetIdentity();
            this.tableAMRozKoszLink21.Rok.Rok = 0;
            this.tableAMRozKoszLink21.Miesiac.Miesiac = 0;
            this.tableAMRozKoszLink21.KRST.KRST = 0;
            this.tableAMRozKoszLink21.NrInw.S_Indeks = "";
            this.tableAMRozKoszLink21.NrKol.Numer = 0;
            this.tableAMRozKoszLink21.AmBil.S_Kwota = 0.00M;
            this.tableAMRozKoszLink21.AmPod.S_Kwota = 0.00M;
            this.v_jest = false;
          }
        }
        if (DataSource31tableAMNKaSTra != null)
        {
          DataSource31tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink31.PrepareRok(tableAMRozKosz.Rok.Rok));
          DataSource31tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink31.PrepareRok(tableAMRozKosz.Rok.Rok));
          DataSource31tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink31.PrepareMiesiac(tableAMRozKosz.Miesiac.Miesiac));
          DataSource31tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink31.PrepareMiesiac(tableAMRozKosz.Miesiac.Miesiac));
          DataSource31tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink31.PrepareKRST(tableAMRozKosz.KRST.KRST));
          DataSource31tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink31.PrepareKRST(tableAMRozKosz.KRST.KRST));
          DataSource31tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
          DataSource31tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
          DataSource31tableAMNKaSTra.ReinitSource();
        }
        if (DataSource31tableAMNKaSTra != null)
        {
          if (DataSource31tableAMNKaSTra.HasRow(0))
          {
            DataRowView newLinkRow31 = DataSource31tableAMNKaSTra.ReadRow(0);
            this.tableAMNKaSTraLink31.ReadIdentity(newLinkRow31);
            this.tableAMNKaSTraLink31.ReadRok(newLinkRow31);
            this.tableAMNKaSTraLink31.ReadMiesiac(newLinkRow31);
            this.tableAMNKaSTraLink31.ReadKRST(newLinkRow31);
            this.tableAMNKaSTraLink31.ReadNrInw(newLinkRow31);
            this.tableAMNKaSTraLink31.ReadWskWNP(newLinkRow31);
            this.tableAMNKaSTraLink31.ReadSyRoMaj(newLinkRow31);
            this.tableAMNKaSTraLink31.ReadMetodaPod(newLinkRow31);
          }
          else
          {
            this.tableAMNKaSTraLink31.ResetIdentity();
            this.tableAMNKaSTraLink31.Rok = 0L;
            this.tableAMNKaSTraLink31.Miesiac = 0L;
            this.tableAMNKaSTraLink31.KRST = 0L;
            this.tableAMNKaSTraLink31.NrInw = "";
            this.tableAMNKaSTraLink31.WskWNP = false;
            this.tableAMNKaSTraLink31.SyRoMaj = "";
            this.tableAMNKaSTraLink31.MetodaPod = "";
          }
        }
        if (DataSource45tableROB_Opcje != null)
        {
          DataSource45tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink45.PrepareKRST(tableAMRozKosz.KRST.KRST));
          DataSource45tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink45.PrepareKRST(tableAMRozKosz.KRST.KRST));
          DataSource45tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink45.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
          DataSource45tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink45.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
          DataSource45tableROB_Opcje.ReinitSource();
        }
        if (DataSource45tableROB_Opcje != null)
        {
          if (DataSource45tableROB_Opcje.HasRow(0))
          {
            DataRowView newLinkRow45 = DataSource45tableROB_Opcje.ReadRow(0);
            this.tableROB_OpcjeLink45.ReadIdentity(newLinkRow45);
            this.tableROB_OpcjeLink45.ReadKRST(newLinkRow45);
            this.tableROB_OpcjeLink45.ReadNrInw(newLinkRow45);
            this.v_jest_w_opcji = true;
          }
          else
          {
            this.tableROB_OpcjeLink45.ResetIdentity();
            this.tableROB_OpcjeLink45.KRST.KRST = 0;
            this.tableROB_OpcjeLink45.NrInw.S_Indeks = "";
            this.v_jest_w_opcji = false;
          }
        }
      }
      // Handlers are reattached only after every buffer is consistent.
      RegisterUpdateHandlers();
      return true;
    }

    /// <summary>
    /// Process keys
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // Each call handles at most one key and then calls itself again. The recursion stops when
      // the buffer is empty, when keys cannot be accepted, or when a next-field move returns true.
      try
      {
        // Child tasks get the chance to process keys first.
        if (this.TaskLink_Write_ROB != null) this.TaskLink_Write_ROB.ProcessKeys(sendKeyBack);
        if (this.ProgiTN_decyzja != null) this.ProgiTN_decyzja.ProcessKeys(
          sendKeyBack);
        // If keys cannot be accepted now, the buffer is cleared so stale keys are not replayed
        // later.
        if (!executionControl.CanAcceptKeys(this, recordInitControl))
        {
          Keyboard.KeyClear();
          return false;
        }
        // Keys stay disabled while this key is handled. The finally block re-enables them even
        // after an early return.
        executionControl.DisableKeys = true;
        // Peeks first so an empty buffer returns without removing anything, then takes the key
        // out.
        string key = Keyboard.PeekKeyBuffer();
        if (string.IsNullOrEmpty(key)) return false;
        key = Keyboard.PoolKeyBuffer();
        // The main program gets the key first. A key it handles is set to null so nothing below
        // acts on it.
        if (Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
        if (Keyboard.IsEventKey(key, EventDefs.EventClose))
        {
          Terminate();
          key = null;
        }
        // Cancel reopens the sources and reloads from row 0 without saving. If row 0 cannot be
        // loaded, the task terminates.
        if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
        {
          {
            // Ponownie wyświetl rekordy od początku tabeli 
            // (bez zapisywania ewentualnych zmian wykonanych na ekranie)
            InitDatabase();
            // Binds again after a successful reload.
            if (RowLoadData(0)) this.BindControls();
            else Terminate();
          }
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventExit))
        {
          Terminate();
          key = null;
        }
        // Refresh reopens the sources and reloads from row 0 as well.
        if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
        {
          {
            // Odśwież tabelę (nie wyświetla od nowa bloku ekranu)
            InitDatabase();
            if (RowLoadData(0)) this.BindControls();
            else Terminate();
          }
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
        {
          // Sends Shift+Tab only when the focused control does not use the key itself.
          if (!Keyboard.AcceptsKey(key, this.ActiveControl)) Keyboard.SendShiftTabKey();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
        {
          // When focus moved and keys are not being sent back, the method returns true, which
          // tells ProcessCmdKey the key was handled.
          if (!Keyboard.AcceptsKey(key, this.ActiveControl))
            if (this.SelectNextControl(this.ActiveControl, true, true, true, true)
            && (!sendKeyBack))
            {
              return true;
            }
          key = null;
        }
        // Keys nobody has claimed go to the global handler, and whatever it returns is sent back
        // to the window when sendKeyBack is set.
        key = GlobalEventHandler.HandleGlobalEvents(key);
        if (sendKeyBack && key != null) Keyboard.SendKeys(key);
      }
      finally
      {
        // Runs even on the early returns above, so keys are never left disabled.
        executionControl.DisableKeys = false;
      }
      // Recursion that handles the next buffered key.
      ProcessKeys(sendKeyBack);
      return false;
    }

    private void InitializeForm()
    {
      // The execution control goes on the form stack for the whole row loop and is removed after
      // Terminate.
      FormStack.Stack.Add(executionControl);
      // The source name has to be set before InitDatabase opens the tables.
      InitDatabaseNames();
      InitDatabase();
      // Handling of current row
      for (int _RowNumber = 0; RowLoadData(_RowNumber); _RowNumber++)
      {
        // Rows are handled in order from 0 until RowLoadData finds no row. Initialise, content and
        // finalise run in that order for each row.
        RowInitialize()
        ;
        RowContent();
        RowFinalize()
        ;
        // Create mode inserts the main row, while the lookup buffers are always written with
        // Update in every mode.
        if (executionControl.IsCreateMode)
        {
          tableAMRozKosz.Insert();
          tableAMRozKoszLink21.Update();
          tableAMNKaSTraLink31.Update();
          tableROB_OpcjeLink45.Update();
        }
        if (executionControl.IsUpdateMode)
        {
          tableAMRozKosz.Update();
          tableAMRozKoszLink21.Update();
          tableAMNKaSTraLink31.Update();
          tableROB_OpcjeLink45.Update();
        }
        // Delete mode deletes the main row but still updates the lookup rows.
        if (executionControl.IsDeleteMode)
        {
          tableAMRozKosz.Delete();
          tableAMRozKoszLink21.Update();
          tableAMNKaSTraLink31.Update();
          tableROB_OpcjeLink45.Update();
        }
        // Lets the application handle pending events between rows.
        executionControl.ApplicationEvents();
      }
      // After the last row the task ends itself. Because of the guard in Terminate, a later
      // Terminate from OnClosed does nothing.
      Terminate();
      FormStack.Stack.Remove(executionControl);
      executionControl.IsActive = false;
      // Closes the form if it is still visible.
      if (this.Visible) Close();
    }

    private void Buduj_ROB_Shown(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// When tabbing reaches the record-end park control (TabIndex 52), focus wraps forward so it
    /// lands on the next control again.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      if (tabIndex == recordFinalizeControl.TabIndex)
      {
        // Called with index 0, which does not equal 52, so this inner call just returns true.
        PerformGUI(0, true, true);
        SelectNextControl(this, true, true, true, true);
      }
      return true;
    }

    private void Buduj_ROB_KeyDown(object sender, KeyEventArgs e)
    {
      // Queues the key, then processes it without sending it back.
      Keyboard.KeyPut(e.KeyData);
      this.ProcessKeys(false);
    }

    /// <summary>
    /// Bind (Event)
    /// </summary>
    public virtual void BindControls(object sender, EventArgs e)
    {
      BindControls();
    }

    /// <summary>
    /// Bind
    /// </summary>
    private void BindControls()
    {
      // Handlers can fire before Run has created the execution control, and this check covers that
      // case.
      if (executionControl == null) return;
      // Returns while RowLoadData has binding switched off.
      if (!executionControl.BindControls)
        return;
      // Hides the window control box every time the editors are bound.
      this.ControlBox = false;
      // Every editor is read-only in select mode. Values are pushed only when they differ, so a
      // redundant bind leaves the editors unchanged.
      EdittableAMRozKosz_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
      decimal rokValue = tableAMRozKosz.Rok.Rok;
      EdittableAMRozKosz_Rok_Rok.SetValueIfDifferent(rokValue);
      EdittableAMRozKosz_Miesiac_Miesiac.ReadOnly = executionControl.IsSelectMode;
      decimal miesiacValue = tableAMRozKosz.Miesiac.Miesiac;
      EdittableAMRozKosz_Miesiac_Miesiac.SetValueIfDifferent(miesiacValue);
      EdittableAMRozKosz_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
      decimal syZakValue = tableAMRozKosz.SyZak.SY_zakladu_Z;
      EdittableAMRozKosz_SyZak_SY_zakladu_Z.SetValueIfDifferent(syZakValue);
      EdittableAMRozKosz_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
      decimal syStanValue = tableAMRozKosz.SyStan.Konto_anal_;
      EdittableAMRozKosz_SyStan_Konto_anal_.SetValueIfDifferent(syStanValue);
      EdittableAMRozKosz_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
      decimal krstValue = tableAMRozKosz.KRST.KRST;
      EdittableAMRozKosz_KRST_KRST.SetValueIfDifferent(krstValue);
      // Replaces the designer's default mask with the trimmed template from the parent's parameter
      // row every time the editors are bound.
      EdittableAMRozKosz_NrInw_S_Indeks.Mask = Strings.STrim(parent.parent.tableAMParAmorLink55.WzorNrInw);
      EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
      string nrInwValue = tableAMRozKosz.NrInw.S_Indeks;
      EdittableAMRozKosz_NrInw_S_Indeks.SetTextIfDifferent(nrInwValue);
      // Lets the runtime refresh whichever control has focus after the values change.
      Runtime.UpdateActiveControl(this);
    }

    private void EdittableAMRozKosz_Rok_Rok_Enter(object sender, System.EventArgs e)
    {
      // Records the focused editor and clears the status line when focus has moved to a different
      // control.
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("")
        ;
    }

    private void EdittableAMRozKosz_Rok_Rok_Validated(object sender, System.EventArgs e)
    {
      // Writes back only while binding is on and the editor is enabled, editable and changed by
      // the user. Assigning Rok raises its update event, which reloads the Link31 lookup.
      if (executionControl.BindControls)
      {
        if (EdittableAMRozKosz_Rok_Rok.Enabled)
        {
          if (!EdittableAMRozKosz_Rok_Rok.ReadOnly)
          {
            if (EdittableAMRozKosz_Rok_Rok.IsUserModified)
              tableAMRozKosz.Rok.Rok = (int)EdittableAMRozKosz_Rok_Rok.Value;
            ;
          }
        }
      }
      // Records the control being left and the new focus, then runs the flow for that move.
      executionControl.PreviousControl = EdittableAMRozKosz_Rok_Rok;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableAMRozKosz_Miesiac_Miesiac_Enter(object sender, System.EventArgs e)
    {
      // Same focus bookkeeping as the Rok editor.
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("")
        ;
    }

    private void EdittableAMRozKosz_Miesiac_Miesiac_Validated(object sender, System.EventArgs e)
    {
      // Writing Miesiac back raises its event, so the Link31 lookup is reloaded for the new month.
      if (executionControl.BindControls)
      {
        if (EdittableAMRozKosz_Miesiac_Miesiac.Enabled)
        {
          if (!EdittableAMRozKosz_Miesiac_Miesiac.ReadOnly)
          {
            if (EdittableAMRozKosz_Miesiac_Miesiac.IsUserModified)
              tableAMRozKosz.Miesiac.Miesiac = (int)EdittableAMRozKosz_Miesiac_Miesiac.Value;
            ;
          }
        }
      }
      // Hands the move on to the flow.
      executionControl.PreviousControl = EdittableAMRozKosz_Miesiac_Miesiac;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableAMRozKosz_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
    {
      // Same focus bookkeeping as the Rok editor.
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("")
        ;
    }

    private void EdittableAMRozKosz_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
    {
      // SyZak is part of no lookup key, so writing it back only triggers a rebind.
      if (executionControl.BindControls)
      {
        if (EdittableAMRozKosz_SyZak_SY_zakladu_Z.Enabled)
        {
          if (!EdittableAMRozKosz_SyZak_SY_zakladu_Z.ReadOnly)
          {
            if (EdittableAMRozKosz_SyZak_SY_zakladu_Z.IsUserModified)
              tableAMRozKosz.SyZak.SY_zakladu_Z = (int)EdittableAMRozKosz_SyZak_SY_zakladu_Z.Value;
            ;
          }
        }
      }
      // Hands the move on to the flow.
      executionControl.PreviousControl = EdittableAMRozKosz_SyZak_SY_zakladu_Z;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableAMRozKosz_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
    {
      // Same focus bookkeeping as the Rok editor.
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("")
        ;
    }

    private void EdittableAMRozKosz_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
    {
      // SyStan only triggers a rebind once written back.
      if (executionControl.BindControls)
      {
        if (EdittableAMRozKosz_SyStan_Konto_anal_.Enabled)
        {
          if (!EdittableAMRozKosz_SyStan_Konto_anal_.ReadOnly)
          {
            if (EdittableAMRozKosz_SyStan_Konto_anal_.IsUserModified)
              tableAMRozKosz.SyStan.Konto_anal_ = (int)EdittableAMRozKosz_SyStan_Konto_anal_.Value;
            ;
          }
        }
      }
      // Hands the move on to the flow.
      executionControl.PreviousControl = EdittableAMRozKosz_SyStan_Konto_anal_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableAMRozKosz_KRST_KRST_Enter(object sender, System.EventArgs e)
    {
      // Same focus bookkeeping as the Rok editor.
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("")
        ;
    }

    private void EdittableAMRozKosz_KRST_KRST_Validated(object sender, System.EventArgs e)
    {
      // Writing KRST back reloads all three lookups through Update_KRSTTableAMRozKosz.
      if (executionControl.BindControls)
      {
        if (EdittableAMRozKosz_KRST_KRST.Enabled)
        {
          if (!EdittableAMRozKosz_KRST_KRST.ReadOnly)
          {
            if (EdittableAMRozKosz_KRST_KRST.IsUserModified)
              tableAMRozKosz.KRST.KRST = (int)EdittableAMRozKosz_KRST_KRST.Value;
            ;
          }
        }
      }
      // Hands the move on to the flow.
      executionControl.PreviousControl = EdittableAMRozKosz_KRST_KRST;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableAMRozKosz_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
    {
      // Same focus bookkeeping as the Rok editor.
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("")
        ;
    }

    private void EdittableAMRozKosz_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
    {
      // NrInw is taken as text, and writing it back reloads all three lookups.
      if (executionControl.BindControls)
      {
        if (EdittableAMRozKosz_NrInw_S_Indeks.Enabled)
        {
          if (!EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly)
          {
            if (EdittableAMRozKosz_NrInw_S_Indeks.IsUserModified)
              tableAMRozKosz.NrInw.S_Indeks = EdittableAMRozKosz_NrInw_S_Indeks.Text;
            ;
          }
        }
      }
      // Hands the move on to the flow.
      executionControl.PreviousControl = EdittableAMRozKosz_NrInw_S_Indeks;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void recordInitControl_Validated(object sender, System.EventArgs e)
    {
      // Returns when this control is already the previous one, so the flow is not run twice for
      // the same move.
      if (executionControl.PreviousControl == (Control)sender) return;
      executionControl.PreviousControl = (Control)sender;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
    }

    private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Process command key preview
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // Keys marked to be ignored go straight to the default processing.
      if (Keyboard.IgnoreNextKey(keyData))
        return base.ProcessCmdKey(ref msg, keyData);
      // Records the key press, and a key that ProcessKeys handles is kept from the default
      // processing.
      Keyboard.KeyPress(keyData);
      if (ProcessKeys(false))
      {
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    protected override void Dispose(bool disposing)
    {
      // Releases the designer container only when disposing explicitly and only when it exists.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates six editors placed left to right at y 13 with TabIndex 1 to 6, each wired to its
    /// Enter and Validated handlers. The two park controls sit off screen at -500,-500 with
    /// TabIndex 0 and 52, on either side of the editors. KeyPreview lets the form see keys before
    /// its controls do.
    /// </summary>
    private void InitializeComponent()
    {
      this.EdittableAMRozKosz_Rok_Rok = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMRozKosz_Miesiac_Miesiac = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMRozKosz_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMRozKosz_KRST_KRST = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMRozKosz_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
      this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();
      // 
      // EdittableAMRozKosz_Rok_Rok
      // 
      this.EdittableAMRozKosz_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMRozKosz_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableAMRozKosz_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMRozKosz_Rok_Rok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.EdittableAMRozKosz_Rok_Rok.Location = new System.Drawing.Point(10, 13);
      this.EdittableAMRozKosz_Rok_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.EdittableAMRozKosz_Rok_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMRozKosz_Rok_Rok.Name = "EdittableAMRozKosz_Rok_Rok";
      this.EdittableAMRozKosz_Rok_Rok.Size = new System.Drawing.Size(35, 15);
      this.EdittableAMRozKosz_Rok_Rok.TabIndex = 1;
      this.EdittableAMRozKosz_Rok_Rok.TabStop = true;
      this.EdittableAMRozKosz_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMRozKosz_Rok_Rok.Enter += new System.EventHandler(this.EdittableAMRozKosz_Rok_Rok_Enter);
      this.EdittableAMRozKosz_Rok_Rok.Validated += new System.EventHandler(this.EdittableAMRozKosz_Rok_Rok_Validated);
      // 
      // EdittableAMRozKosz_Miesiac_Miesiac
      // 
      this.EdittableAMRozKosz_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMRozKosz_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableAMRozKosz_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMRozKosz_Miesiac_Miesiac.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.EdittableAMRozKosz_Miesiac_Miesiac.Location = new System.Drawing.Point(55, 13);
      this.EdittableAMRozKosz_Miesiac_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.EdittableAMRozKosz_Miesiac_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMRozKosz_Miesiac_Miesiac.Name = "EdittableAMRozKosz_Miesiac_Miesiac";
      this.EdittableAMRozKosz_Miesiac_Miesiac.Size = new System.Drawing.Size(21, 15);
      this.EdittableAMRozKosz_Miesiac_Miesiac.TabIndex = 2;
      this.EdittableAMRozKosz_Miesiac_Miesiac.TabStop = true;
      this.EdittableAMRozKosz_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMRozKosz_Miesiac_Miesiac.Enter += new System.EventHandler(this.EdittableAMRozKosz_Miesiac_Miesiac_Enter);
      this.EdittableAMRozKosz_Miesiac_Miesiac.Validated += new System.EventHandler(this.EdittableAMRozKosz_Miesiac_Miesiac_Validated);
      // 
      // EdittableAMRozKosz_SyZak_SY_zakladu_Z
      // 
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.HasPadding = true;
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(85, 13);
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Name = "EdittableAMRozKosz_SyZak_SY_zakladu_Z";
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TabIndex = 3;
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TabStop = true;
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z_Enter);
      this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z_Validated);
      // 
      // EdittableAMRozKosz_SyStan_Konto_anal_
      // 
      this.EdittableAMRozKosz_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMRozKosz_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableAMRozKosz_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMRozKosz_SyStan_Konto_anal_.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.EdittableAMRozKosz_SyStan_Konto_anal_.HasPadding = true;
      this.EdittableAMRozKosz_SyStan_Konto_anal_.Location = new System.Drawing.Point(125, 13);
      this.EdittableAMRozKosz_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.EdittableAMRozKosz_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMRozKosz_SyStan_Konto_anal_.Name = "EdittableAMRozKosz_SyStan_Konto_anal_";
      this.EdittableAMRozKosz_SyStan_Konto_anal_.Size = new System.Drawing.Size(56, 15);
      this.EdittableAMRozKosz_SyStan_Konto_anal_.TabIndex = 4;
      this.EdittableAMRozKosz_SyStan_Konto_anal_.TabStop = true;
      this.EdittableAMRozKosz_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMRozKosz_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableAMRozKosz_SyStan_Konto_anal__Enter);
      this.EdittableAMRozKosz_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableAMRozKosz_SyStan_Konto_anal__Validated);
      // 
      // EdittableAMRozKosz_KRST_KRST
      // 
      this.EdittableAMRozKosz_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMRozKosz_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableAMRozKosz_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMRozKosz_KRST_KRST.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.EdittableAMRozKosz_KRST_KRST.Location = new System.Drawing.Point(195, 13);
      this.EdittableAMRozKosz_KRST_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.EdittableAMRozKosz_KRST_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMRozKosz_KRST_KRST.Name = "EdittableAMRozKosz_KRST_KRST";
      this.EdittableAMRozKosz_KRST_KRST.Size = new System.Drawing.Size(28, 15);
      this.EdittableAMRozKosz_KRST_KRST.TabIndex = 5;
      this.EdittableAMRozKosz_KRST_KRST.TabStop = true;
      this.EdittableAMRozKosz_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMRozKosz_KRST_KRST.Enter += new System.EventHandler(this.EdittableAMRozKosz_KRST_KRST_Enter);
      this.EdittableAMRozKosz_KRST_KRST.Validated += new System.EventHandler(this.EdittableAMRozKosz_KRST_KRST_Validated);
      // 
      // EdittableAMRozKosz_NrInw_S_Indeks
      // 
      this.EdittableAMRozKosz_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMRozKosz_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableAMRozKosz_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMRozKosz_NrInw_S_Indeks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.EdittableAMRozKosz_NrInw_S_Indeks.Location = new System.Drawing.Point(240, 13);
      this.EdittableAMRozKosz_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
      this.EdittableAMRozKosz_NrInw_S_Indeks.Name = "EdittableAMRozKosz_NrInw_S_Indeks";
      this.EdittableAMRozKosz_NrInw_S_Indeks.Size = new System.Drawing.Size(91, 15);
      this.EdittableAMRozKosz_NrInw_S_Indeks.TabIndex = 6;
      this.EdittableAMRozKosz_NrInw_S_Indeks.TabStop = true;
      this.EdittableAMRozKosz_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableAMRozKosz_NrInw_S_Indeks_Enter);
      this.EdittableAMRozKosz_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableAMRozKosz_NrInw_S_Indeks_Validated);
      // 
      // recordFinalizeControl
      // 
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 52;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      // 
      // recordInitControl
      // 
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      // 
      // Buduj_ROB
      // 
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(339, 37);
      this.Controls.Add(this.EdittableAMRozKosz_NrInw_S_Indeks);
      this.Controls.Add(this.EdittableAMRozKosz_KRST_KRST);
      this.Controls.Add(this.EdittableAMRozKosz_SyStan_Konto_anal_);
      this.Controls.Add(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z);
      this.Controls.Add(this.EdittableAMRozKosz_Miesiac_Miesiac);
      this.Controls.Add(this.EdittableAMRozKosz_Rok_Rok);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(195, 299);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "Buduj_ROB";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = " ";
      this.Click += new System.EventHandler(this.Buduj_ROB_Click);
      this.Shown += new System.EventHandler(this.Buduj_ROB_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
