/*
 * Runs a non-interactive pass over tableAMDokOper rows for the year and month held in
 * parent.tableAMParAmorLink8, narrowed by the document-symbol, number, SyZak, SyStan and PrzeTran
 * bounds taken from the parent. Run builds an ExecutionControl and hands it InitializeForm, which
 * sets the v_min/v_max window, opens the data sources and then loads, processes and writes back
 * every matching row before calling Terminate. For each row, DataInitialize also looks up one
 * tableAMSlDok row and two tableAMNKaSTra rows keyed by the row's own fields. RowInitialize then
 * derives v_PrzychRozchSpec, and when it lies in the window it sets parent.vs_sa_dok_ and runs
 * Link_Write_Przekaz for that row. Field changes fire update events that re-run lookups and
 * refresh the four read-back editors, but only while executionControl.BindControls is true.
 * DataInitialize unhooks these handlers while it fills fields, so loading a row never triggers
 * cascading lookups.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_PrzekazanieWycofanie_MILARO {

/// <summary>
/// Modal form whose lifetime is one batch run. The four editors only mirror the current record, and
/// keyboard events are routed through ProcessKeys rather than normal form handling.
/// </summary>
public class Blokada_Dokum_Kastra : Form {

  /// <summary>
  /// Every v_ variable is normalised with this format by Language.ZeroStr, in its setter and in its
  /// initial value, so comparisons always see the same normalised form.
  /// </summary>
  private const string format_v_PrzychRozchSpec = "U";
  private const string format_v_min = "U";
  private const string format_v_max = "U";

  /// <summary>
  /// Created in Run. Its flags (BindControls, DisableKeys, FinalizeRecord, IsTerminating,
  /// IsOnClosed) are shared state that most methods below check or toggle.
  /// </summary>
  public ExecutionControl executionControl;
  /// <summary>
  /// Created in RegisterFields and filled with every table column and v_ variable, each with a
  /// getter, a setter and a dirty check.
  /// </summary>
  public FieldStack reflect;

  /// <summary>
  /// Main table. InitDatabase gives it its filter and sort, and its current row's fields are the
  /// keys for the three linked lookups.
  /// </summary>
  public TableAMDokOper tableAMDokOper = new TableAMDokOper();
  /// <summary>
  /// Set by the v_ setters when a new normalised value is stored, and cleared by ResetDirty after
  /// each row load, so they flag only changes made after loading.
  /// </summary>
  public bool isDirty_v_PrzychRozchSpec;
  public bool isDirty_v_min;
  public bool isDirty_v_max;

  /// <summary>
  /// The owning program. Its PAR_PrzekazWycof, v_RodzOper, range variables and tableAMParAmorLink8
  /// drive the filters and the v_min/v_max window, and vs_sa_dok_ is written back to it.
  /// </summary>
  [ParentProgram(false, true)]
  public P_PrzekazanieWycofanie_MILARO parent;

  /// <summary>
  /// Row source for the main table. It is null until InitDatabase runs and again after Terminate,
  /// and DataInitialize treats null as "no more rows".
  /// </summary>
  public DataEngine DataSourcetableAMDokOper;
  /// <summary>
  /// Lookup sources for the linked tables. They are created in InitDatabase without parameters and
  /// are re-queried with ReinitSource each time their key fields change.
  /// </summary>
  private DataEngine DataSource21tableAMSlDok;
  private DataEngine DataSource29tableAMNKaSTra;
  private DataEngine DataSource37tableAMNKaSTra;
  /// <summary>
  /// Link21 is read from tableAMSlDok by RokS and SyDok. Link29 and link37 are both read from
  /// tableAMNKaSTra, keyed by KRST/NrInw and by PartKRST/PartNrInw respectively.
  /// </summary>
  public TableAMSlDok tableAMSlDokLink21 = new TableAMSlDok();
  public TableAMNKaSTra tableAMNKaSTraLink29 = new TableAMNKaSTra();
  public TableAMNKaSTra tableAMNKaSTraLink37 = new TableAMNKaSTra();
  /// <summary>
  /// Child task created per matching row in RowInitialize. Terminate, CloseForm and ProcessKeys
  /// forward to it only when it is non-null.
  /// </summary>
  public Link_Write_Przekaz TaskLink_Write_Przekaz;
  public Link_Create_Raport TaskLink_Create_Raport;
  public Brows TaskBrows;
  /// <summary>
  /// Backing delegates for the eventUpdate_v_ events, kept as fields so the property setters can
  /// invoke them directly.
  /// </summary>
  private EventHandler updateHandler_v_PrzychRozchSpec;
  private EventHandler updateHandler_v_min;
  private EventHandler updateHandler_v_max;

  private IContainer components;
  public WideLabel LabelZaklad;
  public NumberEditor EdittableAMDokOper_SyZak;
  public WideLabel LabelStanowisko;
  public NumberEditor EdittableAMDokOper_SyStan;
  public WideLabel LabelSymbol_dokumentu;
  public TextEditor EdittableAMDokOper_SyDok;
  public WideLabel LabelNumer;
  public NumberEditor EdittableAMDokOper_NR_dokumentu;
  /// <summary>
  /// Off-screen cursor-park controls marking the start and end of the record in tab order;
  /// recordFinalizeControl's TabIndex is checked in PerformGUI.
  /// </summary>
  public CursorParkControl recordInitControl;
  public CursorParkControl recordFinalizeControl;

  /// <summary>
  /// Starts from ZeroStr of an empty value with the same format the setter uses, so the first
  /// setter comparison is made between normalised strings.
  /// </summary>
  public string field_v_PrzychRozchSpec = Language.ZeroStr("", format_v_PrzychRozchSpec);
  public string field_v_min = Language.ZeroStr("", format_v_min);
  public string field_v_max = Language.ZeroStr("", format_v_max);

  /// <summary>
  /// Leaves parent unset. Provide and the program's run path use the parented constructor, because
  /// TaskInitialize, InitDatabase and the lookups read parent fields.
  /// </summary>
  public Blokada_Dokum_Kastra() {

    InitializeComponent();
    RegisterFields();
  }

  /// <summary>
  /// parent is assigned before RegisterFields, after InitializeComponent has created the controls.
  /// </summary>
  public Blokada_Dokum_Kastra(P_PrzekazanieWycofanie_MILARO parentControl) {

    InitializeComponent();
    parent = parentControl;
    RegisterFields();
  }

  /// <summary>
  /// Exposes the normalisation format so callers can format values the same way the setter stores
  /// them.
  /// </summary>
  public virtual string Formatv_PrzychRozchSpec {
    get {

      return format_v_PrzychRozchSpec;
    }
  }

  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual string v_PrzychRozchSpec {
    get {

      return field_v_PrzychRozchSpec;
    }
    set {

      // The incoming value is normalised before comparing, so a value that normalises to the
      // stored one neither marks the field dirty nor raises the event.
      if ((field_v_PrzychRozchSpec != Language.ZeroStr(value, format_v_PrzychRozchSpec))) {
        field_v_PrzychRozchSpec = Language.ZeroStr(value, format_v_PrzychRozchSpec);
        isDirty_v_PrzychRozchSpec = true;
        // Handlers are invoked with null EventArgs. Here they are BindControls, which ignores its
        // arguments.
        if (updateHandler_v_PrzychRozchSpec != null) {
          updateHandler_v_PrzychRozchSpec(this, null);
        }
      }
    }
  }

  public virtual string Formatv_min {
    get {

      return format_v_min;
    }
  }

  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual string v_min {
    get {

      return field_v_min;
    }
    set {

      if ((field_v_min != Language.ZeroStr(value, format_v_min))) {
        field_v_min = Language.ZeroStr(value, format_v_min);
        isDirty_v_min = true;
        if (updateHandler_v_min != null) {
          updateHandler_v_min(this, null);
        }
      }
    }
  }

  public virtual string Formatv_max {
    get {

      return format_v_max;
    }
  }

  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual string v_max {
    get {

      return field_v_max;
    }
    set {

      if ((field_v_max != Language.ZeroStr(value, format_v_max))) {
        field_v_max = Language.ZeroStr(value, format_v_max);
        isDirty_v_max = true;
        if (updateHandler_v_max != null) {
          updateHandler_v_max(this, null);
        }
      }
    }
  }

  /// <summary>
  /// Explicit accessors over the private delegate field, so RegisterUpdateHandlers and
  /// UnregisterUpdateHandlers can attach and detach BindControls by value.
  /// </summary>
  public event EventHandler eventUpdate_v_PrzychRozchSpec {
    add {

      this.updateHandler_v_PrzychRozchSpec += value;
    }
    remove {

      this.updateHandler_v_PrzychRozchSpec -= value;
    }
  }

  public event EventHandler eventUpdate_v_min {
    add {

      this.updateHandler_v_min += value;
    }
    remove {

      this.updateHandler_v_min -= value;
    }
  }

  public event EventHandler eventUpdate_v_max {
    add {

      this.updateHandler_v_max += value;
    }
    remove {

      this.updateHandler_v_max -= value;
    }
  }

  /// <summary>
  /// A new SyDok or RokS on the main row changes the key of the tableAMSlDok lookup, so the linked
  /// row is re-read before the controls are refreshed.
  /// </summary>
  private void Update_SyDokTableAMDokOper(object sender, EventArgs e) {

    LoadTableRow21tableAMSlDok();
    BindControls();
  }

  private void Update_RokSTableAMDokOper(object sender, EventArgs e) {

    LoadTableRow21tableAMSlDok();
    BindControls();
  }

  /// <summary>
  /// KRST and NrInw key the link29 lookup, so a change to either re-reads it.
  /// </summary>
  private void Update_KRSTTableAMDokOper(object sender, EventArgs e) {

    LoadTableRow29tableAMNKaSTra();
    BindControls();
  }

  private void Update_NrInwTableAMDokOper(object sender, EventArgs e) {

    LoadTableRow29tableAMNKaSTra();
    BindControls();
  }

  /// <summary>
  /// PartKRST and PartNrInw key the link37 lookup, which uses the same table as link29 but with the
  /// Part fields.
  /// </summary>
  private void Update_PartKRSTTableAMDokOper(object sender, EventArgs e) {

    LoadTableRow37tableAMNKaSTra();
    BindControls();
  }

  private void Update_PartNrInwTableAMDokOper(object sender, EventArgs e) {

    LoadTableRow37tableAMNKaSTra();
    BindControls();
  }

  /// <summary>
  /// Re-queries tableAMSlDok for the main row's RokS and SyDok and copies the first result into
  /// tableAMSlDokLink21. Min and max are passed the same value, so the lookup matches one key.
  /// </summary>
  private void LoadTableRow21tableAMSlDok() {

    if (DataSource21tableAMSlDok != null) {
      DataSource21tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink21.PrepareRok(tableAMDokOper.RokS));
      DataSource21tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink21.PrepareRok(tableAMDokOper.RokS));
      DataSource21tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink21.PrepareSyDok(tableAMDokOper.SyDok));
      DataSource21tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink21.PrepareSyDok(tableAMDokOper.SyDok));
      DataSource21tableAMSlDok.ReinitSource();
    }
    // Only row 0 is used. When nothing matches, the link fields are reset to 0 and empty strings
    // so values from the previous record do not carry over.
    if (DataSource21tableAMSlDok != null) {
      if (DataSource21tableAMSlDok.HasRow(0)) {
        DataRowView Row = DataSource21tableAMSlDok.ReadRow(0);
        tableAMSlDokLink21.ReadIdentity(Row);
        tableAMSlDokLink21.ReadRok(Row);
        tableAMSlDokLink21.ReadSyDok(Row);
        tableAMSlDokLink21.ReadRoOper(Row);
        tableAMSlDokLink21.ReadSyOper(Row);
      }
      else {
        tableAMSlDokLink21.ResetIdentity();
        tableAMSlDokLink21.Rok = 0;
        tableAMSlDokLink21.SyDok = "";
        tableAMSlDokLink21.RoOper = "";
        tableAMSlDokLink21.SyOper = "";
      }
    }
  }

  /// <summary>
  /// Same pattern as the tableAMSlDok lookup, but the year and month come from the parent's
  /// tableAMParAmorLink8, not from the main row, while KRST and NrInw come from the main row.
  /// </summary>
  private void LoadTableRow29tableAMNKaSTra() {

    if (DataSource29tableAMNKaSTra != null) {
      DataSource29tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink29.PrepareRok(parent.tableAMParAmorLink8.ROK));
      DataSource29tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink29.PrepareRok(parent.tableAMParAmorLink8.ROK));
      DataSource29tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink29.PrepareMiesiac(parent.tableAMParAmorLink8.MIES));
      DataSource29tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink29.PrepareMiesiac(parent.tableAMParAmorLink8.MIES));
      DataSource29tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink29.PrepareKRST(tableAMDokOper.KRST));
      DataSource29tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink29.PrepareKRST(tableAMDokOper.KRST));
      DataSource29tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink29.PrepareNrInw(tableAMDokOper.NrInw));
      DataSource29tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink29.PrepareNrInw(tableAMDokOper.NrInw));
      DataSource29tableAMNKaSTra.ReinitSource();
    }
    // With no match, Rok, Miesiac and KRST become 0 and the strings become empty, which is what
    // RowInitialize and the later Update see.
    if (DataSource29tableAMNKaSTra != null) {
      if (DataSource29tableAMNKaSTra.HasRow(0)) {
        DataRowView Row = DataSource29tableAMNKaSTra.ReadRow(0);
        tableAMNKaSTraLink29.ReadIdentity(Row);
        tableAMNKaSTraLink29.ReadRok(Row);
        tableAMNKaSTraLink29.ReadMiesiac(Row);
        tableAMNKaSTraLink29.ReadKRST(Row);
        tableAMNKaSTraLink29.ReadNrInw(Row);
        tableAMNKaSTraLink29.ReadKomentarz(Row);
      }
      else {
        tableAMNKaSTraLink29.ResetIdentity();
        tableAMNKaSTraLink29.Rok = 0;
        tableAMNKaSTraLink29.Miesiac = 0;
        tableAMNKaSTraLink29.KRST = 0;
        tableAMNKaSTraLink29.NrInw = "";
        tableAMNKaSTraLink29.Komentarz = "";
      }
    }
  }

  /// <summary>
  /// Identical to the link29 lookup except that the key is PartKRST and PartNrInw, so the two
  /// tableAMNKaSTra links can point at different rows of the same table.
  /// </summary>
  private void LoadTableRow37tableAMNKaSTra() {

    if (DataSource37tableAMNKaSTra != null) {
      DataSource37tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink37.PrepareRok(parent.tableAMParAmorLink8.ROK));
      DataSource37tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink37.PrepareRok(parent.tableAMParAmorLink8.ROK));
      DataSource37tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink37.PrepareMiesiac(parent.tableAMParAmorLink8.MIES));
      DataSource37tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink37.PrepareMiesiac(parent.tableAMParAmorLink8.MIES));
      DataSource37tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink37.PrepareKRST(tableAMDokOper.PartKRST));
      DataSource37tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink37.PrepareKRST(tableAMDokOper.PartKRST));
      DataSource37tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink37.PrepareNrInw(tableAMDokOper.PartNrInw));
      DataSource37tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink37.PrepareNrInw(tableAMDokOper.PartNrInw));
      DataSource37tableAMNKaSTra.ReinitSource();
    }
    if (DataSource37tableAMNKaSTra != null) {
      if (DataSource37tableAMNKaSTra.HasRow(0)) {
        DataRowView Row = DataSource37tableAMNKaSTra.ReadRow(0);
        tableAMNKaSTraLink37.ReadIdentity(Row);
        tableAMNKaSTraLink37.ReadRok(Row);
        tableAMNKaSTraLink37.ReadMiesiac(Row);
        tableAMNKaSTraLink37.ReadKRST(Row);
        tableAMNKaSTraLink37.ReadNrInw(Row);
        tableAMNKaSTraLink37.ReadKomentarz(Row);
      }
      else {
        tableAMNKaSTraLink37.ResetIdentity();
        tableAMNKaSTraLink37.Rok = 0;
        tableAMNKaSTraLink37.Miesiac = 0;
        tableAMNKaSTraLink37.KRST = 0;
        tableAMNKaSTraLink37.NrInw = "";
        tableAMNKaSTraLink37.Komentarz = "";
      }
    }
  }

  /// <summary>
  /// Wires field-change events to either a plain control refresh or a lookup followed by a refresh.
  /// Lookup handlers are attached only for the main-table fields that key a linked table (SyDok,
  /// RokS, KRST, NrInw, PartKRST, PartNrInw).
  /// </summary>
  private void RegisterUpdateHandlers() {

    tableAMDokOper.eventUpdate_Rok += new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_Mies += new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_SyDok += new EventHandler(Update_SyDokTableAMDokOper);
    tableAMDokOper.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_SyZak += new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_SyStan += new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_WskPrzychCa += new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_WskPrzychCz += new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_WskRozchCa += new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_WskRozchCz += new EventHandler(BindControls);
    this.eventUpdate_v_PrzychRozchSpec += new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_PrzeTran += new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_RokS += new EventHandler(Update_RokSTableAMDokOper);
    tableAMDokOper.eventUpdate_GrpNum += new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_Koment += new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_KRST += new EventHandler(Update_KRSTTableAMDokOper);
    tableAMDokOper.eventUpdate_NrInw += new EventHandler(Update_NrInwTableAMDokOper);
    tableAMDokOper.eventUpdate_PartKRST += new EventHandler(Update_PartKRSTTableAMDokOper);
    tableAMDokOper.eventUpdate_PartNrInw += new EventHandler(Update_PartNrInwTableAMDokOper);
    tableAMSlDokLink21.eventUpdate_Rok += new EventHandler(BindControls);
    tableAMSlDokLink21.eventUpdate_SyDok += new EventHandler(BindControls);
    tableAMSlDokLink21.eventUpdate_RoOper += new EventHandler(BindControls);
    tableAMSlDokLink21.eventUpdate_SyOper += new EventHandler(BindControls);
    tableAMNKaSTraLink29.eventUpdate_Rok += new EventHandler(BindControls);
    tableAMNKaSTraLink29.eventUpdate_Miesiac += new EventHandler(BindControls);
    tableAMNKaSTraLink29.eventUpdate_KRST += new EventHandler(BindControls);
    tableAMNKaSTraLink29.eventUpdate_NrInw += new EventHandler(BindControls);
    tableAMNKaSTraLink29.eventUpdate_Komentarz += new EventHandler(BindControls);
    tableAMNKaSTraLink37.eventUpdate_Rok += new EventHandler(BindControls);
    tableAMNKaSTraLink37.eventUpdate_Miesiac += new EventHandler(BindControls);
    tableAMNKaSTraLink37.eventUpdate_KRST += new EventHandler(BindControls);
    tableAMNKaSTraLink37.eventUpdate_NrInw += new EventHandler(BindControls);
    tableAMNKaSTraLink37.eventUpdate_Komentarz += new EventHandler(BindControls);
    this.eventUpdate_v_min += new EventHandler(BindControls);
    this.eventUpdate_v_max += new EventHandler(BindControls);
  }

  /// <summary>
  /// Must mirror RegisterUpdateHandlers exactly. Removal works by delegate equality on the same
  /// target and method, and DataInitialize relies on it to load fields without triggering handlers.
  /// </summary>
  private void UnregisterUpdateHandlers() {

    tableAMDokOper.eventUpdate_Rok -= new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_Mies -= new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_SyDok -= new EventHandler(Update_SyDokTableAMDokOper);
    tableAMDokOper.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_SyZak -= new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_SyStan -= new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_WskPrzychCa -= new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_WskPrzychCz -= new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_WskRozchCa -= new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_WskRozchCz -= new EventHandler(BindControls);
    this.eventUpdate_v_PrzychRozchSpec -= new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_PrzeTran -= new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_RokS -= new EventHandler(Update_RokSTableAMDokOper);
    tableAMDokOper.eventUpdate_GrpNum -= new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_Koment -= new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_KRST -= new EventHandler(Update_KRSTTableAMDokOper);
    tableAMDokOper.eventUpdate_NrInw -= new EventHandler(Update_NrInwTableAMDokOper);
    tableAMDokOper.eventUpdate_PartKRST -= new EventHandler(Update_PartKRSTTableAMDokOper);
    tableAMDokOper.eventUpdate_PartNrInw -= new EventHandler(Update_PartNrInwTableAMDokOper);
    tableAMSlDokLink21.eventUpdate_Rok -= new EventHandler(BindControls);
    tableAMSlDokLink21.eventUpdate_SyDok -= new EventHandler(BindControls);
    tableAMSlDokLink21.eventUpdate_RoOper -= new EventHandler(BindControls);
    tableAMSlDokLink21.eventUpdate_SyOper -= new EventHandler(BindControls);
    tableAMNKaSTraLink29.eventUpdate_Rok -= new EventHandler(BindControls);
    tableAMNKaSTraLink29.eventUpdate_Miesiac -= new EventHandler(BindControls);
    tableAMNKaSTraLink29.eventUpdate_KRST -= new EventHandler(BindControls);
    tableAMNKaSTraLink29.eventUpdate_NrInw -= new EventHandler(BindControls);
    tableAMNKaSTraLink29.eventUpdate_Komentarz -= new EventHandler(BindControls);
    tableAMNKaSTraLink37.eventUpdate_Rok -= new EventHandler(BindControls);
    tableAMNKaSTraLink37.eventUpdate_Miesiac -= new EventHandler(BindControls);
    tableAMNKaSTraLink37.eventUpdate_KRST -= new EventHandler(BindControls);
    tableAMNKaSTraLink37.eventUpdate_NrInw -= new EventHandler(BindControls);
    tableAMNKaSTraLink37.eventUpdate_Komentarz -= new EventHandler(BindControls);
    this.eventUpdate_v_min -= new EventHandler(BindControls);
    this.eventUpdate_v_max -= new EventHandler(BindControls);
  }

  /// <summary>
  /// Registers every field with the FieldStack. Each v_ entry gets four delegates: a getter, a
  /// setter that goes through the property (normalises, marks dirty and raises the event), a raw
  /// setter that writes the backing field directly and skips all of that, and a dirty check.
  /// </summary>
  private void RegisterFields() {

    reflect = new FieldStack(this, false);
    tableAMDokOper.RegisterRok(reflect);
    tableAMDokOper.RegisterMies(reflect);
    tableAMDokOper.RegisterSyDok(reflect);
    tableAMDokOper.RegisterNR_dokumentu(reflect);
    tableAMDokOper.RegisterSyZak(reflect);
    tableAMDokOper.RegisterSyStan(reflect);
    tableAMDokOper.RegisterWskPrzychCa(reflect);
    tableAMDokOper.RegisterWskPrzychCz(reflect);
    tableAMDokOper.RegisterWskRozchCa(reflect);
    tableAMDokOper.RegisterWskRozchCz(reflect);
    // The registration name differs from the C# property name.
    reflect.Register("v-Przych/Rozch/Spec", null, typeof(string), new FieldStack.GetValue(delegate {
      return v_PrzychRozchSpec;
    }), new FieldStack.SetValue(delegate(object val) {
      v_PrzychRozchSpec = (string)val;
    }), new FieldStack.SetValue(delegate(object val) {
      field_v_PrzychRozchSpec = (string)val;
    }), new FieldStack.IsDirty(delegate {
      return isDirty_v_PrzychRozchSpec;
    }));
    tableAMDokOper.RegisterPrzeTran(reflect);
    tableAMDokOper.RegisterRokS(reflect);
    tableAMDokOper.RegisterGrpNum(reflect);
    tableAMDokOper.RegisterKoment(reflect);
    tableAMDokOper.RegisterKRST(reflect);
    tableAMDokOper.RegisterNrInw(reflect);
    tableAMDokOper.RegisterPartKRST(reflect);
    tableAMDokOper.RegisterPartNrInw(reflect);
    tableAMSlDokLink21.RegisterRok(reflect);
    tableAMSlDokLink21.RegisterSyDok(reflect);
    tableAMSlDokLink21.RegisterRoOper(reflect);
    tableAMSlDokLink21.RegisterSyOper(reflect);
    tableAMNKaSTraLink29.RegisterRok(reflect);
    tableAMNKaSTraLink29.RegisterMiesiac(reflect);
    tableAMNKaSTraLink29.RegisterKRST(reflect);
    tableAMNKaSTraLink29.RegisterNrInw(reflect);
    tableAMNKaSTraLink29.RegisterKomentarz(reflect);
    tableAMNKaSTraLink37.RegisterRok(reflect);
    tableAMNKaSTraLink37.RegisterMiesiac(reflect);
    tableAMNKaSTraLink37.RegisterKRST(reflect);
    tableAMNKaSTraLink37.RegisterNrInw(reflect);
    tableAMNKaSTraLink37.RegisterKomentarz(reflect);
    reflect.Register("v-min", null, typeof(string), new FieldStack.GetValue(delegate {
      return v_min;
    }), new FieldStack.SetValue(delegate(object val) {
      v_min = (string)val;
    }), new FieldStack.SetValue(delegate(object val) {
      field_v_min = (string)val;
    }), new FieldStack.IsDirty(delegate {
      return isDirty_v_min;
    }));
    reflect.Register("v-max", null, typeof(string), new FieldStack.GetValue(delegate {
      return v_max;
    }), new FieldStack.SetValue(delegate(object val) {
      v_max = (string)val;
    }), new FieldStack.SetValue(delegate(object val) {
      field_v_max = (string)val;
    }), new FieldStack.IsDirty(delegate {
      return isDirty_v_max;
    }));
  }

  /// <summary>
  /// Called after each row load, so values just read from the database, or set by the window
  /// computation, are not reported as edits.
  /// </summary>
  private void ResetDirty() {

    isDirty_v_PrzychRozchSpec = false;
    isDirty_v_min = false;
    isDirty_v_max = false;
    tableAMDokOper.ResetDirty();
    tableAMSlDokLink21.ResetDirty();
    tableAMNKaSTraLink29.ResetDirty();
    tableAMNKaSTraLink37.ResetDirty();
  }

  /// <summary>
  /// Factory used by callers to build the form with its parent already set.
  /// </summary>
  public static Blokada_Dokum_Kastra Provide(P_PrzekazanieWycofanie_MILARO parentControl) {

    return new Blokada_Dokum_Kastra(parentControl);
  }

  /// <summary>
  /// Computes the v_min/v_max window once per run with BindControls off, so their update events do
  /// not refresh controls before any row is loaded. Traced: PAR_PrzekazWycof "P" or "W" with
  /// v_RodzOper "W" gives v_min "P" and v_max "R". With v_RodzOper "P", both bounds are "P". PAR
  /// "Z" gives "O" for both, and any other PAR gives empty bounds.
  /// </summary>
  private void TaskInitialize() {

    executionControl.BindControls = false;
    // Cleared here and set only in RowInitialize, so after the run it tells the parent whether any
    // row fell inside the window.
    parent.vs_sa_dok_ = false;
    v_min = Strings.StrEquals(parent.PAR_PrzekazWycof, "P") || Strings.StrEquals(parent.PAR_PrzekazWycof, "W") ? Strings.StrEquals(parent.v_RodzOper, "W") ? "P" : parent.v_RodzOper : Strings.StrEquals(parent.PAR_PrzekazWycof, "Z") ? "O" : "";
    v_max = Strings.StrEquals(parent.PAR_PrzekazWycof, "P") || Strings.StrEquals(parent.PAR_PrzekazWycof, "W") ? Strings.StrEquals(parent.v_RodzOper, "W") ? "R" : parent.v_RodzOper : Strings.StrEquals(parent.PAR_PrzekazWycof, "Z") ? "O" : "";
    executionControl.BindControls = true;
  }

  /// <summary>
  /// Guarded by IsActive so the repeated calls from Terminate and InitializeForm only flip the flag
  /// once.
  /// </summary>
  public virtual void TaskFinalize() {

    if (!executionControl.IsActive) {
      return;
    }
    executionControl.IsActive = false;
  }

  /// <summary>
  /// Resets FinalizeRecord so RowFinalize runs once for this row. For PAR "P" or "W", an income
  /// flag gives "P", otherwise an outgoing flag gives "R", otherwise empty. For PAR "Z", a linked
  /// tableAMSlDok row with RoOper "S" and SyOper "ODPISY" gives "O". For example, PAR "W" with only
  /// WskRozchCa set yields "R", which lies inside a window of "P" to "R".
  /// </summary>
  public virtual void RowInitialize() {

    executionControl.FinalizeRecord = false;
    v_PrzychRozchSpec = Strings.StrEquals(parent.PAR_PrzekazWycof, "P") || Strings.StrEquals(parent.PAR_PrzekazWycof, "W") ? (tableAMDokOper.WskPrzychCa || tableAMDokOper.WskPrzychCz) ? "P" : (tableAMDokOper.WskRozchCa || tableAMDokOper.WskRozchCz) ? "R" : "" : Strings.StrEquals(parent.PAR_PrzekazWycof, "Z") ? (Strings.StrEquals(tableAMSlDokLink21.RoOper, "S") && Strings.StrEquals(tableAMSlDokLink21.SyOper, "ODPISY")) ? "O" : "" : "";
    recordInitControl.Visible = false;
    // On a match, the main row's Koment and both linked Komentarz fields are cleared before the
    // child task runs. The cleared values are written back by the Update calls in InitializeForm
    // after the row finishes.
    if (Numbers.IsInRange(v_PrzychRozchSpec, v_min, v_max)) {
      parent.vs_sa_dok_ = true;
      tableAMDokOper.Koment = "";
      tableAMNKaSTraLink29.Komentarz = "";
      tableAMNKaSTraLink37.Komentarz = "";
      // A fresh Link_Write_Przekaz is provided for each matching row and receives this form, so it
      // can read the current row's fields.
      TaskLink_Write_Przekaz = Link_Write_Przekaz.Provide(this);
      TaskLink_Write_Przekaz.Run();
      ProcessKeys(true);
    }
    ProcessKeys(true);
  }

  public virtual void RowContent() {

    ProcessKeys(true);
  }

  /// <summary>
  /// FinalizeRecord makes this idempotent per row, so the extra call from Terminate does nothing
  /// once the loop has finalised the current row.
  /// </summary>
  public virtual void RowFinalize() {

    if (executionControl.FinalizeRecord) {
      return;
    }
    executionControl.FinalizeRecord = true;
    ProcessKeys(true);
  }

  /// <summary>
  /// Builds all four data sources. The main source is filtered by the parent's year and month and
  /// by inclusive ranges on NR_dokumentu, SyZak and SyStan. SyDok bounds are added with AddOption,
  /// and the filter drops either bound when its @...Option parameter is 1. Must run after
  /// TaskInitialize and before the first RowLoadData, and it is re-run on cancel and refresh keys.
  /// </summary>
  private void InitDatabase() {

    executionControl.RestoreCurrentMode();
    tableAMDokOper.SetFields("Rok,Mies,SyDok,NR_dokumentu,SyZak,SyStan,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,PrzeTran,RokS,GrpNum,Koment,KRST,NrInw,PartKRST,PartNrInw");
    tableAMDokOper.CreateTable();
    tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND ((@SyDokMinOption = 1) OR ((SyDok >= @SyDokMin))) AND ((@SyDokMaxOption = 1) OR ((SyDok <= @SyDokMax))) AND (NR_dokumentu >= @NR_dokumentuMin) AND (NR_dokumentu <= @NR_dokumentuMax) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (PrzeTran = @PrzeTranMin)");
    // A custom sort from the execution control takes precedence; otherwise the table's key 3 in
    // ascending order is used.
    tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(3, true));
    DataSourcetableAMDokOper = tableAMDokOper.GetSource();
    if (DataSourcetableAMDokOper != null) {
      DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.tableAMParAmorLink8.ROK));
      DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.tableAMParAmorLink8.ROK));
      DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(parent.tableAMParAmorLink8.MIES));
      DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(parent.tableAMParAmorLink8.MIES));
      DataSourcetableAMDokOper.AddOption("SyDokMin", tableAMDokOper.PrepareSyDok(parent.v_SyDok_od.SY_dokumentu_Z));
      DataSourcetableAMDokOper.AddOption("SyDokMax", tableAMDokOper.PrepareSyDok(parent.v_SyDok_do.SY_dokumentu_Z));
      DataSourcetableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOper.PrepareNR_dokumentu(parent.v_Nr_od.NR_dokumentu));
      DataSourcetableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOper.PrepareNR_dokumentu(parent.v_Nr_do.NR_dokumentu));
      DataSourcetableAMDokOper.AddQuery("SyZakMin", tableAMDokOper.PrepareSyZak(parent.v_SyZak_od.SY_zakladu_Z));
      DataSourcetableAMDokOper.AddQuery("SyZakMax", tableAMDokOper.PrepareSyZak(parent.v_SyZak_do.SY_zakladu_Z));
      DataSourcetableAMDokOper.AddQuery("SyStanMin", tableAMDokOper.PrepareSyStan(parent.v_SyStan_od.Konto_anal_));
      DataSourcetableAMDokOper.AddQuery("SyStanMax", tableAMDokOper.PrepareSyStan(parent.v_SyStan_do.Konto_anal_));
      // Both PrzeTran bounds get the same value, and the filter tests only PrzeTranMin for
      // equality. PAR "P" or "Z" therefore selects rows with PrzeTran false, and any other PAR
      // selects rows with PrzeTran true.
      DataSourcetableAMDokOper.AddQuery("PrzeTranMin", tableAMDokOper.PreparePrzeTran(!(Strings.StrEquals(parent.PAR_PrzekazWycof, "P") || Strings.StrEquals(parent.PAR_PrzekazWycof, "Z"))));
      DataSourcetableAMDokOper.AddQuery("PrzeTranMax", tableAMDokOper.PreparePrzeTran(!(Strings.StrEquals(parent.PAR_PrzekazWycof, "P") || Strings.StrEquals(parent.PAR_PrzekazWycof, "Z"))));
      // Only the main source is opened here. The three lookup sources get their parameters and
      // ReinitSource later, when each row is loaded.
      DataSourcetableAMDokOper.InitSource();
    }
    tableAMSlDokLink21.SetFields("Rok,SyDok,RoOper,SyOper");
    tableAMSlDokLink21.CreateTable();
    tableAMSlDokLink21.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
    tableAMSlDokLink21.SetOrder(tableAMSlDokLink21.GetKey(1, true));
    DataSource21tableAMSlDok = tableAMSlDokLink21.GetSource();
    tableAMNKaSTraLink29.SetFields("Rok,Miesiac,KRST,NrInw,Komentarz");
    tableAMNKaSTraLink29.CreateTable();
    tableAMNKaSTraLink29.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
    tableAMNKaSTraLink29.SetOrder(tableAMNKaSTraLink29.GetKey(1, true));
    DataSource29tableAMNKaSTra = tableAMNKaSTraLink29.GetSource();
    tableAMNKaSTraLink37.SetFields("Rok,Miesiac,KRST,NrInw,Komentarz");
    tableAMNKaSTraLink37.CreateTable();
    tableAMNKaSTraLink37.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
    tableAMNKaSTraLink37.SetOrder(tableAMNKaSTraLink37.GetKey(1, true));
    DataSource37tableAMNKaSTra = tableAMNKaSTraLink37.GetSource();
  }

  /// <summary>
  /// Order matters: the control and its callbacks must exist and handlers must be attached before
  /// ShowDialog, because the dialog's form-init callback (InitializeForm) drives the whole batch.
  /// </summary>
  public virtual void Run() {

    executionControl = new ExecutionControl('M', true, true, true, true);
    executionControl.Flow = new GUIFlowControl(PerformGUI);
    executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
    executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
    RegisterUpdateHandlers();
    executionControl.ShowDialog(this);
  }

  /// <summary>
  /// IsTerminating makes this safe to reach several times: directly, from ProcessKeys, from
  /// InitializeForm, and again via OnClosed after CloseForm closes the form. Child tasks are
  /// terminated before handlers are detached, and the sources are nulled last, so any later
  /// DataInitialize reports no rows.
  /// </summary>
  public virtual void Terminate() {

    if (executionControl.IsTerminating) {
      return;
    }
    executionControl.IsTerminating = true;
    RowFinalize();
    TaskFinalize();
    if (TaskLink_Write_Przekaz != null) {
      TaskLink_Write_Przekaz.Terminate();
    }
    if (TaskLink_Create_Raport != null) {
      TaskLink_Create_Raport.Terminate();
    }
    if (TaskBrows != null) {
      TaskBrows.Terminate();
    }
    executionControl.IsActive = false;
    UnregisterUpdateHandlers();
    CloseForm();
    DataSourcetableAMDokOper = null;
    tableAMDokOper.ResetIdentity();
    DataSource21tableAMSlDok = null;
    tableAMSlDokLink21.ResetIdentity();
    DataSource29tableAMNKaSTra = null;
    tableAMNKaSTraLink29.ResetIdentity();
    DataSource37tableAMNKaSTra = null;
    tableAMNKaSTraLink37.ResetIdentity();
  }

  /// <summary>
  /// IsOnClosed is set before Terminate so that CloseForm, called from Terminate, does not call
  /// Close again on a form that is already closing.
  /// </summary>
  protected override void OnClosed(EventArgs e) {

    executionControl.IsOnClosed = true;
    Terminate();
    Runtime.FocusParent(this);
    base.OnClosed(e);
  }

  /// <summary>
  /// Closes child task forms first. This form is closed only if it is visible and not already
  /// inside OnClosed.
  /// </summary>
  public virtual void CloseForm() {

    if (TaskLink_Write_Przekaz != null) {
      TaskLink_Write_Przekaz.CloseForm();
    }
    if (TaskLink_Create_Raport != null) {
      TaskLink_Create_Raport.CloseForm();
    }
    if (TaskBrows != null) {
      TaskBrows.CloseForm();
    }
    if (Visible && !executionControl.IsOnClosed) {
      Close();
    }
  }

  /// <summary>
  /// Clicking the form's background puts focus back on the execution control's current control
  /// while the task is active.
  /// </summary>
  private void Blokada_Dokum_Kastra_Click(object sender, EventArgs e) {

    if (executionControl.IsActive) {
      executionControl.FocusCurrent();
    }
  }

  /// <summary>
  /// Loads row RowNumber with BindControls off, so field assignments do not refresh the editors one
  /// by one. It then refreshes the editors and clears dirty flags. Returns false when there is no
  /// such row, which ends the InitializeForm loop. DisableKeys blocks key handling for the whole
  /// load and is released on both exits.
  /// </summary>
  public virtual bool RowLoadData(int RowNumber) {

    executionControl.DisableKeys = true;
    bool result;
    bool isRecordSelected;
    isRecordSelected = false;
    if (executionControl.CurrentDataRow != -1) {
      if (isRecordSelected) {
        executionControl.DisableKeys = false;
        return false;
      }
    }
    executionControl.BindControls = false;
    result = DataInitialize(RowNumber);
    // CurrentDataRow is recorded even when the load fails, so the execution control sees the last
    // row index that was attempted.
    executionControl.CurrentDataRow = RowNumber;
    executionControl.BindControls = true;
    if (result) {
      BindControls();
      ResetDirty();
      executionControl.DisableKeys = false;
      BindControls();
      return true;
    }
    ResetDirty();
    executionControl.DisableKeys = false;
    return false;
  }

  /// <summary>
  /// Detaches update handlers so that reading the main row's fields does not fire the lookup
  /// handlers piecemeal. The three linked rows are then looked up in one pass from the fully loaded
  /// main row. Every exit path re-attaches the handlers.
  /// </summary>
  private bool DataInitialize(int RowNumber) {

    UnregisterUpdateHandlers();
    // Outside create mode, the main row comes from the source at RowNumber. In create mode, the
    // main row is blanked and the lookups run against the blank keys (0 and empty strings).
    if (!(executionControl.IsCreateMode)) {
      tableAMDokOper.ResetIdentity();
      tableAMSlDokLink21.ResetIdentity();
      tableAMNKaSTraLink29.ResetIdentity();
      tableAMNKaSTraLink37.ResetIdentity();
      // A null main source (before InitDatabase or after Terminate) and a missing row both return
      // false, which stops the row loop.
      if (DataSourcetableAMDokOper == null) {
        RegisterUpdateHandlers();
        return false;
      }
      if (!(DataSourcetableAMDokOper.HasRow(RowNumber))) {
        RegisterUpdateHandlers();
        return false;
      }
      DataRowView Row = DataSourcetableAMDokOper.ReadRow(RowNumber);
      tableAMDokOper.ReadIdentity(Row);
      tableAMDokOper.ReadRok(Row);
      tableAMDokOper.ReadMies(Row);
      tableAMDokOper.ReadSyDok(Row);
      tableAMDokOper.ReadNR_dokumentu(Row);
      tableAMDokOper.ReadSyZak(Row);
      tableAMDokOper.ReadSyStan(Row);
      tableAMDokOper.ReadWskPrzychCa(Row);
      tableAMDokOper.ReadWskPrzychCz(Row);
      tableAMDokOper.ReadWskRozchCa(Row);
      tableAMDokOper.ReadWskRozchCz(Row);
      tableAMDokOper.ReadPrzeTran(Row);
      tableAMDokOper.ReadRokS(Row);
      tableAMDokOper.ReadGrpNum(Row);
      tableAMDokOper.ReadKoment(Row);
      tableAMDokOper.ReadKRST(Row);
      tableAMDokOper.ReadNrInw(Row);
      tableAMDokOper.ReadPartKRST(Row);
      tableAMDokOper.ReadPartNrInw(Row);
      // Same lookup as LoadTableRow21tableAMSlDok, done inline while handlers are detached.
      if (DataSource21tableAMSlDok != null) {
        DataSource21tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink21.PrepareRok(tableAMDokOper.RokS));
        DataSource21tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink21.PrepareRok(tableAMDokOper.RokS));
        DataSource21tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink21.PrepareSyDok(tableAMDokOper.SyDok));
        DataSource21tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink21.PrepareSyDok(tableAMDokOper.SyDok));
        DataSource21tableAMSlDok.ReinitSource();
      }
      if (DataSource21tableAMSlDok != null) {
        if (DataSource21tableAMSlDok.HasRow(0)) {
          DataRowView Row1 = DataSource21tableAMSlDok.ReadRow(0);
          tableAMSlDokLink21.ReadIdentity(Row1);
          tableAMSlDokLink21.ReadRok(Row1);
          tableAMSlDokLink21.ReadSyDok(Row1);
          tableAMSlDokLink21.ReadRoOper(Row1);
          tableAMSlDokLink21.ReadSyOper(Row1);
        }
        else {
          tableAMSlDokLink21.ResetIdentity();
          tableAMSlDokLink21.Rok = 0;
          tableAMSlDokLink21.SyDok = "";
          tableAMSlDokLink21.RoOper = "";
          tableAMSlDokLink21.SyOper = "";
        }
      }
      if (DataSource29tableAMNKaSTra != null) {
        DataSource29tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink29.PrepareRok(parent.tableAMParAmorLink8.ROK));
        DataSource29tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink29.PrepareRok(parent.tableAMParAmorLink8.ROK));
        DataSource29tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink29.PrepareMiesiac(parent.tableAMParAmorLink8.MIES));
        DataSource29tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink29.PrepareMiesiac(parent.tableAMParAmorLink8.MIES));
        DataSource29tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink29.PrepareKRST(tableAMDokOper.KRST));
        DataSource29tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink29.PrepareKRST(tableAMDokOper.KRST));
        DataSource29tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink29.PrepareNrInw(tableAMDokOper.NrInw));
        DataSource29tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink29.PrepareNrInw(tableAMDokOper.NrInw));
        DataSource29tableAMNKaSTra.ReinitSource();
      }
      if (DataSource29tableAMNKaSTra != null) {
        if (DataSource29tableAMNKaSTra.HasRow(0)) {
          DataRowView Row2 = DataSource29tableAMNKaSTra.ReadRow(0);
          tableAMNKaSTraLink29.ReadIdentity(Row2);
          tableAMNKaSTraLink29.ReadRok(Row2);
          tableAMNKaSTraLink29.ReadMiesiac(Row2);
          tableAMNKaSTraLink29.ReadKRST(Row2);
          tableAMNKaSTraLink29.ReadNrInw(Row2);
          tableAMNKaSTraLink29.ReadKomentarz(Row2);
        }
        else {
          tableAMNKaSTraLink29.ResetIdentity();
          tableAMNKaSTraLink29.Rok = 0;
          tableAMNKaSTraLink29.Miesiac = 0;
          tableAMNKaSTraLink29.KRST = 0;
          tableAMNKaSTraLink29.NrInw = "";
          tableAMNKaSTraLink29.Komentarz = "";
        }
      }
      if (DataSource37tableAMNKaSTra != null) {
        DataSource37tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink37.PrepareRok(parent.tableAMParAmorLink8.ROK));
        DataSource37tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink37.PrepareRok(parent.tableAMParAmorLink8.ROK));
        DataSource37tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink37.PrepareMiesiac(parent.tableAMParAmorLink8.MIES));
        DataSource37tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink37.PrepareMiesiac(parent.tableAMParAmorLink8.MIES));
        DataSource37tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink37.PrepareKRST(tableAMDokOper.PartKRST));
        DataSource37tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink37.PrepareKRST(tableAMDokOper.PartKRST));
        DataSource37tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink37.PrepareNrInw(tableAMDokOper.PartNrInw));
        DataSource37tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink37.PrepareNrInw(tableAMDokOper.PartNrInw));
        DataSource37tableAMNKaSTra.ReinitSource();
      }
      if (DataSource37tableAMNKaSTra != null) {
        if (DataSource37tableAMNKaSTra.HasRow(0)) {
          DataRowView Row3 = DataSource37tableAMNKaSTra.ReadRow(0);
          tableAMNKaSTraLink37.ReadIdentity(Row3);
          tableAMNKaSTraLink37.ReadRok(Row3);
          tableAMNKaSTraLink37.ReadMiesiac(Row3);
          tableAMNKaSTraLink37.ReadKRST(Row3);
          tableAMNKaSTraLink37.ReadNrInw(Row3);
          tableAMNKaSTraLink37.ReadKomentarz(Row3);
        }
        else {
          tableAMNKaSTraLink37.ResetIdentity();
          tableAMNKaSTraLink37.Rok = 0;
          tableAMNKaSTraLink37.Miesiac = 0;
          tableAMNKaSTraLink37.KRST = 0;
          tableAMNKaSTraLink37.NrInw = "";
          tableAMNKaSTraLink37.Komentarz = "";
        }
      }
    }
    else {
      // Create mode always succeeds. Each field gets its zero or empty default, and the linked
      // tables are then looked up with those defaults.
      tableAMDokOper.ResetIdentity();
      tableAMSlDokLink21.ResetIdentity();
      tableAMNKaSTraLink29.ResetIdentity();
      tableAMNKaSTraLink37.ResetIdentity();
      tableAMDokOper.Rok = 0;
      tableAMDokOper.Mies = 0;
      tableAMDokOper.SyDok = "";
      tableAMDokOper.NR_dokumentu = 0;
      tableAMDokOper.SyZak = 0;
      tableAMDokOper.SyStan = 0;
      tableAMDokOper.WskPrzychCa = false;
      tableAMDokOper.WskPrzychCz = false;
      tableAMDokOper.WskRozchCa = false;
      tableAMDokOper.WskRozchCz = false;
      tableAMDokOper.PrzeTran = false;
      tableAMDokOper.RokS = 0;
      tableAMDokOper.GrpNum = "";
      tableAMDokOper.Koment = "";
      tableAMDokOper.KRST = 0;
      tableAMDokOper.NrInw = "";
      tableAMDokOper.PartKRST = 0;
      tableAMDokOper.PartNrInw = "";
      if (DataSource21tableAMSlDok != null) {
        DataSource21tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink21.PrepareRok(tableAMDokOper.RokS));
        DataSource21tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink21.PrepareRok(tableAMDokOper.RokS));
        DataSource21tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink21.PrepareSyDok(tableAMDokOper.SyDok));
        DataSource21tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink21.PrepareSyDok(tableAMDokOper.SyDok));
        DataSource21tableAMSlDok.ReinitSource();
      }
      if (DataSource21tableAMSlDok != null) {
        if (DataSource21tableAMSlDok.HasRow(0)) {
          DataRowView Row4 = DataSource21tableAMSlDok.ReadRow(0);
          tableAMSlDokLink21.ReadIdentity(Row4);
          tableAMSlDokLink21.ReadRok(Row4);
          tableAMSlDokLink21.ReadSyDok(Row4);
          tableAMSlDokLink21.ReadRoOper(Row4);
          tableAMSlDokLink21.ReadSyOper(Row4);
        }
        else {
          tableAMSlDokLink21.ResetIdentity();
          tableAMSlDokLink21.Rok = 0;
          tableAMSlDokLink21.SyDok = "";
          tableAMSlDokLink21.RoOper = "";
          tableAMSlDokLink21.SyOper = "";
        }
      }
      if (DataSource29tableAMNKaSTra != null) {
        DataSource29tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink29.PrepareRok(parent.tableAMParAmorLink8.ROK));
        DataSource29tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink29.PrepareRok(parent.tableAMParAmorLink8.ROK));
        DataSource29tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink29.PrepareMiesiac(parent.tableAMParAmorLink8.MIES));
        DataSource29tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink29.PrepareMiesiac(parent.tableAMParAmorLink8.MIES));
        DataSource29tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink29.PrepareKRST(tableAMDokOper.KRST));
        DataSource29tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink29.PrepareKRST(tableAMDokOper.KRST));
        DataSource29tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink29.PrepareNrInw(tableAMDokOper.NrInw));
        DataSource29tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink29.PrepareNrInw(tableAMDokOper.NrInw));
        DataSource29tableAMNKaSTra.ReinitSource();
      }
      if (DataSource29tableAMNKaSTra != null) {
        if (DataSource29tableAMNKaSTra.HasRow(0)) {
          DataRowView Row5 = DataSource29tableAMNKaSTra.ReadRow(0);
          tableAMNKaSTraLink29.ReadIdentity(Row5);
          tableAMNKaSTraLink29.ReadRok(Row5);
          tableAMNKaSTraLink29.ReadMiesiac(Row5);
          tableAMNKaSTraLink29.ReadKRST(Row5);
          tableAMNKaSTraLink29.ReadNrInw(Row5);
          tableAMNKaSTraLink29.ReadKomentarz(Row5);
        }
        else {
          tableAMNKaSTraLink29.ResetIdentity();
          tableAMNKaSTraLink29.Rok = 0;
          tableAMNKaSTraLink29.Miesiac = 0;
          tableAMNKaSTraLink29.KRST = 0;
          tableAMNKaSTraLink29.NrInw = "";
          tableAMNKaSTraLink29.Komentarz = "";
        }
      }
      if (DataSource37tableAMNKaSTra != null) {
        DataSource37tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink37.PrepareRok(parent.tableAMParAmorLink8.ROK));
        DataSource37tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink37.PrepareRok(parent.tableAMParAmorLink8.ROK));
        DataSource37tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink37.PrepareMiesiac(parent.tableAMParAmorLink8.MIES));
        DataSource37tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink37.PrepareMiesiac(parent.tableAMParAmorLink8.MIES));
        DataSource37tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink37.PrepareKRST(tableAMDokOper.PartKRST));
        DataSource37tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink37.PrepareKRST(tableAMDokOper.PartKRST));
        DataSource37tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink37.PrepareNrInw(tableAMDokOper.PartNrInw));
        DataSource37tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink37.PrepareNrInw(tableAMDokOper.PartNrInw));
        DataSource37tableAMNKaSTra.ReinitSource();
      }
      if (DataSource37tableAMNKaSTra != null) {
        if (DataSource37tableAMNKaSTra.HasRow(0)) {
          DataRowView Row6 = DataSource37tableAMNKaSTra.ReadRow(0);
          tableAMNKaSTraLink37.ReadIdentity(Row6);
          tableAMNKaSTraLink37.ReadRok(Row6);
          tableAMNKaSTraLink37.ReadMiesiac(Row6);
          tableAMNKaSTraLink37.ReadKRST(Row6);
          tableAMNKaSTraLink37.ReadNrInw(Row6);
          tableAMNKaSTraLink37.ReadKomentarz(Row6);
        }
        else {
          tableAMNKaSTraLink37.ResetIdentity();
          tableAMNKaSTraLink37.Rok = 0;
          tableAMNKaSTraLink37.Miesiac = 0;
          tableAMNKaSTraLink37.KRST = 0;
          tableAMNKaSTraLink37.NrInw = "";
          tableAMNKaSTraLink37.Komentarz = "";
        }
      }
    }
    RegisterUpdateHandlers();
    return true;
  }

  /// <summary>
  /// Drains the shared keyboard buffer. Child tasks get the keys first. Each pooled key is offered
  /// to the main program, then checked against close, cancel, exit, refresh and field-navigation
  /// events, and any key still unhandled goes to the global handler. The method then calls itself
  /// until the buffer is empty or keys cannot be accepted. It returns true only when a next-field
  /// move succeeded and sendKeyBack is false.
  /// </summary>
  public virtual bool ProcessKeys(bool sendKeyBack) {

    try {
      if (TaskLink_Write_Przekaz != null) {
        TaskLink_Write_Przekaz.ProcessKeys(sendKeyBack);
      }
      if (TaskLink_Create_Raport != null) {
        TaskLink_Create_Raport.ProcessKeys(sendKeyBack);
      }
      // When the control refuses keys, the whole buffer is discarded rather than kept for later.
      if (!(executionControl.CanAcceptKeys(this, recordInitControl))) {
        Keyboard.KeyClear();
        return false;
      }
      executionControl.DisableKeys = true;
      string key = Keyboard.PeekKeyBuffer();
      // An empty buffer is the stop condition for the recursion at the end of this method.
      if (key == null || key.Length == 0) {
        return false;
      }
      // Any handler that consumes the key sets it to null, so the later event checks and the
      // global handler skip it.
      key = Keyboard.PoolKeyBuffer();
      if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) {
        key = null;
      }
      if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {

        Terminate();
        key = null;
      }
      // Cancel and refresh both re-open the sources and reload from row 0. If that row is missing,
      // the task terminates.
      if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {

        InitDatabase();
        if (RowLoadData(0)) {
          BindControls();
        }
        else {
          Terminate();
        }
        key = null;
      }
      if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {

        Terminate();
        key = null;
      }
      if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {

        InitDatabase();
        if (RowLoadData(0)) {
          BindControls();
        }
        else {
          Terminate();
        }
        key = null;
      }
      // If the active control does not consume the key itself, previous-field is emulated with a
      // Shift+Tab keystroke.
      if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {

        if (!(Keyboard.AcceptsKey(key, ActiveControl))) {
          Keyboard.SendShiftTabKey();
        }
        key = null;
      }
      if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {

        if (!(Keyboard.AcceptsKey(key, ActiveControl))) {
          if (SelectNextControl(ActiveControl, true, true, true, true)) {
            if (!sendKeyBack) {
              return true;
            }
          }
        }
        key = null;
      }
      // Whatever the global handler leaves is pushed back to the keyboard only when the caller
      // asked for it. KeyDown and ProcessCmdKey pass false, so their keys are never re-sent.
      key = GlobalEventHandler.HandleGlobalEvents(key);
      if (sendKeyBack && key != null) {
        Keyboard.SendKeys(key);
      }
    }
    finally {
      // Released before the recursive call below, so the next key is not blocked by this pass.
      executionControl.DisableKeys = false;
    }
    ProcessKeys(sendKeyBack);
    return false;
  }

  /// <summary>
  /// The batch loop. Each row goes through load, init, content and finalize, then is written
  /// according to the mode: inserted in create mode, updated in update mode, deleted in delete
  /// mode. The three linked rows are updated in every mode. ApplicationEvents between rows keeps
  /// the UI responsive. When RowLoadData returns false, the task terminates, leaves the form stack
  /// and closes itself if still visible.
  /// </summary>
  private void InitializeForm() {

    FormStack.Stack.Add(executionControl);
    TaskInitialize();
    InitDatabase();
    for (int rowNumber = 0; RowLoadData(rowNumber); ++rowNumber) {
      RowInitialize();
      RowContent();
      RowFinalize();
      if (executionControl.IsCreateMode) {
        tableAMDokOper.Insert();
        tableAMSlDokLink21.Update();
        tableAMNKaSTraLink29.Update();
        tableAMNKaSTraLink37.Update();
      }
      if (executionControl.IsUpdateMode) {
        tableAMDokOper.Update();
        tableAMSlDokLink21.Update();
        tableAMNKaSTraLink29.Update();
        tableAMNKaSTraLink37.Update();
      }
      if (executionControl.IsDeleteMode) {
        tableAMDokOper.Delete();
        tableAMSlDokLink21.Update();
        tableAMNKaSTraLink29.Update();
        tableAMNKaSTraLink37.Update();
      }
      executionControl.ApplicationEvents();
    }
    Terminate();
    FormStack.Stack.Remove(executionControl);
    executionControl.IsActive = false;
    if (Visible) {
      Close();
    }
  }

  private void Blokada_Dokum_Kastra_Shown(object sender, EventArgs e) {

  }

  /// <summary>
  /// Flow callback for tab movement. Reaching tab index 8 (one past SyStan's 7) processes pending
  /// keys. Reaching recordFinalizeControl (49) wraps to the first control; the nested call with 0
  /// matches neither branch and simply returns true.
  /// </summary>
  public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {

    if (tabIndex == EdittableAMDokOper_SyStan.TabIndex + 1) {
      ProcessKeys(true);
    }
    if (tabIndex == recordFinalizeControl.TabIndex) {

      PerformGUI(0, true, true);
      SelectNextControl(this, true, true, true, true);
    }
    return true;
  }

  /// <summary>
  /// KeyPreview is on, so the form receives keys before its controls. Each key is queued and
  /// processed at once without being sent back.
  /// </summary>
  private void Blokada_Dokum_Kastra_KeyDown(object sender, KeyEventArgs e) {

    Keyboard.KeyPut(e.KeyData);
    ProcessKeys(false);
  }

  /// <summary>
  /// EventHandler-shaped wrapper so the refresh can be attached to field-change events.
  /// </summary>
  public virtual void BindControls(object sender, EventArgs e) {

    BindControls();
  }

  /// <summary>
  /// Does nothing while BindControls is off, which is how TaskInitialize and RowLoadData batch
  /// their changes. The editors are read-only in select mode. SetValueIfDifferent and
  /// SetTextIfDifferent avoid rewriting unchanged values, and the long fields are converted to
  /// decimal for the numeric editors.
  /// </summary>
  private void BindControls() {

    if (executionControl == null || !(executionControl.BindControls)) {
      return;
    }
    ControlBox = false;
    EdittableAMDokOper_SyZak.ReadOnly = executionControl.IsSelectMode;
    decimal EdittableAMDokOper_SyZakValue = (decimal)tableAMDokOper.SyZak;
    EdittableAMDokOper_SyZak.SetValueIfDifferent(EdittableAMDokOper_SyZakValue);
    EdittableAMDokOper_SyStan.ReadOnly = executionControl.IsSelectMode;
    decimal EdittableAMDokOper_SyStanValue = (decimal)tableAMDokOper.SyStan;
    EdittableAMDokOper_SyStan.SetValueIfDifferent(EdittableAMDokOper_SyStanValue);
    EdittableAMDokOper_SyDok.ReadOnly = executionControl.IsSelectMode;
    string EdittableAMDokOper_SyDokText = tableAMDokOper.SyDok;
    EdittableAMDokOper_SyDok.SetTextIfDifferent(EdittableAMDokOper_SyDokText);
    EdittableAMDokOper_NR_dokumentu.ReadOnly = executionControl.IsSelectMode;
    decimal EdittableAMDokOper_NR_dokumentuValue = (decimal)tableAMDokOper.NR_dokumentu;
    EdittableAMDokOper_NR_dokumentu.SetValueIfDifferent(EdittableAMDokOper_NR_dokumentuValue);
    Runtime.UpdateActiveControl(this);
  }

  /// <summary>
  /// Records which control has focus. The status line is cleared only when focus actually moved to
  /// a different control.
  /// </summary>
  private void EdittableAMDokOper_SyZak_Enter(object sender, EventArgs e) {

    executionControl.CurrentControl = (Control)sender;
    if (executionControl.HasControlChanged()) {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  /// <summary>
  /// The editor value is copied back only for a real user edit on an enabled, writable editor while
  /// binding is on. It is cast to long within the designer's range of 0 to 999. Writing the field
  /// fires its update event. The flow is then advanced from this control to the newly active one.
  /// </summary>
  private void EdittableAMDokOper_SyZak_Validated(object sender, EventArgs e) {

    if (executionControl.BindControls && EdittableAMDokOper_SyZak.Enabled && !(EdittableAMDokOper_SyZak.ReadOnly) && EdittableAMDokOper_SyZak.IsUserModified) {
      tableAMDokOper.SyZak = (long)EdittableAMDokOper_SyZak.Value;
    }
    executionControl.PreviousControl = EdittableAMDokOper_SyZak;
    executionControl.CurrentControl = ActiveControl;
    executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
  }

  private void EdittableAMDokOper_SyStan_Enter(object sender, EventArgs e) {

    executionControl.CurrentControl = (Control)sender;
    if (executionControl.HasControlChanged()) {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  /// <summary>
  /// Same write-back rule as SyZak, with the editor limited to 0 to 9999999.
  /// </summary>
  private void EdittableAMDokOper_SyStan_Validated(object sender, EventArgs e) {

    if (executionControl.BindControls && EdittableAMDokOper_SyStan.Enabled && !(EdittableAMDokOper_SyStan.ReadOnly) && EdittableAMDokOper_SyStan.IsUserModified) {
      tableAMDokOper.SyStan = (long)EdittableAMDokOper_SyStan.Value;
    }
    executionControl.PreviousControl = EdittableAMDokOper_SyStan;
    executionControl.CurrentControl = ActiveControl;
    executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
  }

  private void EdittableAMDokOper_SyDok_Enter(object sender, EventArgs e) {

    executionControl.CurrentControl = (Control)sender;
    if (executionControl.HasControlChanged()) {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  /// <summary>
  /// Text write-back into SyDok. Through eventUpdate_SyDok this re-runs the tableAMSlDok lookup.
  /// </summary>
  private void EdittableAMDokOper_SyDok_Validated(object sender, EventArgs e) {

    if (executionControl.BindControls && EdittableAMDokOper_SyDok.Enabled && !(EdittableAMDokOper_SyDok.ReadOnly) && EdittableAMDokOper_SyDok.IsUserModified) {
      tableAMDokOper.SyDok = EdittableAMDokOper_SyDok.Text;
    }
    executionControl.PreviousControl = EdittableAMDokOper_SyDok;
    executionControl.CurrentControl = ActiveControl;
    executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
  }

  private void EdittableAMDokOper_NR_dokumentu_Enter(object sender, EventArgs e) {

    executionControl.CurrentControl = (Control)sender;
    if (executionControl.HasControlChanged()) {
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  /// <summary>
  /// Same write-back rule, with the editor limited to 0 to 999999.
  /// </summary>
  private void EdittableAMDokOper_NR_dokumentu_Validated(object sender, EventArgs e) {

    if (executionControl.BindControls && EdittableAMDokOper_NR_dokumentu.Enabled && !(EdittableAMDokOper_NR_dokumentu.ReadOnly) && EdittableAMDokOper_NR_dokumentu.IsUserModified) {
      tableAMDokOper.NR_dokumentu = (long)EdittableAMDokOper_NR_dokumentu.Value;
    }
    executionControl.PreviousControl = EdittableAMDokOper_NR_dokumentu;
    executionControl.CurrentControl = ActiveControl;
    executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
  }

  /// <summary>
  /// Runs the flow from the start of the record only when focus is leaving this park control for
  /// the first time, not when it was also the previous control.
  /// </summary>
  private void recordInitControl_Validated(object sender, EventArgs e) {

    if (executionControl.PreviousControl != sender) {
      executionControl.PreviousControl = (Control)sender;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
    }
  }

  private void recordFinalizeControl_Enter(object sender, EventArgs e) {

  }

  /// <summary>
  /// Keys flagged to be ignored bypass the queue. Other keys are queued and processed, and are
  /// reported as handled only when ProcessKeys returns true.
  /// </summary>
  protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {

    if (Keyboard.IgnoreNextKey(keyData)) {
      return base.ProcessCmdKey(ref msg, keyData);
    }
    Keyboard.KeyPress(keyData);
    if (ProcessKeys(false)) {
      return true;
    }
    return base.ProcessCmdKey(ref msg, keyData);
  }

  /// <summary>
  /// Standard disposal of designer components followed by the base form.
  /// </summary>
  protected override void Dispose(bool disposing) {

    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Lays out four editors with their labels in one row. Tab indexes are 4 for SyDok, 5 for
  /// NR_dokumentu, 6 for SyZak and 7 for SyStan, with the two park controls placed off-screen at
  /// (-500, -500). KeyPreview is enabled so the form's key handling sees every key first.
  /// </summary>
  private void InitializeComponent() {
    this.LabelZaklad = new KMPRuntime.UI.WideLabel();
    this.EdittableAMDokOper_SyZak = new KMPRuntime.UI.NumberEditor();
    this.LabelStanowisko = new KMPRuntime.UI.WideLabel();
    this.EdittableAMDokOper_SyStan = new KMPRuntime.UI.NumberEditor();
    this.LabelSymbol_dokumentu = new KMPRuntime.UI.WideLabel();
    this.EdittableAMDokOper_SyDok = new KMPRuntime.UI.TextEditor();
    this.LabelNumer = new KMPRuntime.UI.WideLabel();
    this.EdittableAMDokOper_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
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
    this.LabelZaklad.Size = new System.Drawing.Size(40, 13);
    this.LabelZaklad.TabIndex = 0;
    this.LabelZaklad.TabStop = false;
    this.LabelZaklad.Text = "Zakład";
    // 
    // EdittableAMDokOper_SyZak
    // 
    this.EdittableAMDokOper_SyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.EdittableAMDokOper_SyZak.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
    this.EdittableAMDokOper_SyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.EdittableAMDokOper_SyZak.ForeColor = System.Drawing.SystemColors.WindowText;
    this.EdittableAMDokOper_SyZak.HasPadding = true;
    this.EdittableAMDokOper_SyZak.Location = new System.Drawing.Point(50, 13);
    this.EdittableAMDokOper_SyZak.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
    this.EdittableAMDokOper_SyZak.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.EdittableAMDokOper_SyZak.Name = "EdittableAMDokOper_SyZak";
    this.EdittableAMDokOper_SyZak.Size = new System.Drawing.Size(28, 15);
    this.EdittableAMDokOper_SyZak.TabIndex = 6;
    this.EdittableAMDokOper_SyZak.TabStop = true;
    this.EdittableAMDokOper_SyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.EdittableAMDokOper_SyZak.Enter += new System.EventHandler(this.EdittableAMDokOper_SyZak_Enter);
    this.EdittableAMDokOper_SyZak.Validated += new System.EventHandler(this.EdittableAMDokOper_SyZak_Validated);
    // 
    // LabelStanowisko
    // 
    this.LabelStanowisko.AllowBreak = true;
    this.LabelStanowisko.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.LabelStanowisko.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.LabelStanowisko.ForeColor = System.Drawing.SystemColors.WindowText;
    this.LabelStanowisko.Location = new System.Drawing.Point(95, 13);
    this.LabelStanowisko.Name = "LabelStanowisko";
    this.LabelStanowisko.Size = new System.Drawing.Size(60, 13);
    this.LabelStanowisko.TabIndex = 0;
    this.LabelStanowisko.TabStop = false;
    this.LabelStanowisko.Text = "Stanowisko";
    // 
    // EdittableAMDokOper_SyStan
    // 
    this.EdittableAMDokOper_SyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.EdittableAMDokOper_SyStan.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
    this.EdittableAMDokOper_SyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.EdittableAMDokOper_SyStan.ForeColor = System.Drawing.SystemColors.WindowText;
    this.EdittableAMDokOper_SyStan.HasPadding = true;
    this.EdittableAMDokOper_SyStan.Location = new System.Drawing.Point(155, 13);
    this.EdittableAMDokOper_SyStan.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
    this.EdittableAMDokOper_SyStan.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.EdittableAMDokOper_SyStan.Name = "EdittableAMDokOper_SyStan";
    this.EdittableAMDokOper_SyStan.Size = new System.Drawing.Size(56, 15);
    this.EdittableAMDokOper_SyStan.TabIndex = 7;
    this.EdittableAMDokOper_SyStan.TabStop = true;
    this.EdittableAMDokOper_SyStan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.EdittableAMDokOper_SyStan.Enter += new System.EventHandler(this.EdittableAMDokOper_SyStan_Enter);
    this.EdittableAMDokOper_SyStan.Validated += new System.EventHandler(this.EdittableAMDokOper_SyStan_Validated);
    // 
    // LabelSymbol_dokumentu
    // 
    this.LabelSymbol_dokumentu.AllowBreak = true;
    this.LabelSymbol_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.LabelSymbol_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.LabelSymbol_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
    this.LabelSymbol_dokumentu.Location = new System.Drawing.Point(225, 13);
    this.LabelSymbol_dokumentu.Name = "LabelSymbol_dokumentu";
    this.LabelSymbol_dokumentu.Size = new System.Drawing.Size(95, 13);
    this.LabelSymbol_dokumentu.TabIndex = 0;
    this.LabelSymbol_dokumentu.TabStop = false;
    this.LabelSymbol_dokumentu.Text = "Symbol dokumentu";
    // 
    // EdittableAMDokOper_SyDok
    // 
    this.EdittableAMDokOper_SyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.EdittableAMDokOper_SyDok.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
    this.EdittableAMDokOper_SyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.EdittableAMDokOper_SyDok.ForeColor = System.Drawing.SystemColors.WindowText;
    this.EdittableAMDokOper_SyDok.Location = new System.Drawing.Point(320, 13);
    this.EdittableAMDokOper_SyDok.Mask = "UUU";
    this.EdittableAMDokOper_SyDok.Name = "EdittableAMDokOper_SyDok";
    this.EdittableAMDokOper_SyDok.Size = new System.Drawing.Size(28, 15);
    this.EdittableAMDokOper_SyDok.TabIndex = 4;
    this.EdittableAMDokOper_SyDok.TabStop = true;
    this.EdittableAMDokOper_SyDok.Enter += new System.EventHandler(this.EdittableAMDokOper_SyDok_Enter);
    this.EdittableAMDokOper_SyDok.Validated += new System.EventHandler(this.EdittableAMDokOper_SyDok_Validated);
    // 
    // LabelNumer
    // 
    this.LabelNumer.AllowBreak = true;
    this.LabelNumer.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.LabelNumer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.LabelNumer.ForeColor = System.Drawing.SystemColors.WindowText;
    this.LabelNumer.Location = new System.Drawing.Point(370, 13);
    this.LabelNumer.Name = "LabelNumer";
    this.LabelNumer.Size = new System.Drawing.Size(36, 13);
    this.LabelNumer.TabIndex = 0;
    this.LabelNumer.TabStop = false;
    this.LabelNumer.Text = "Numer";
    // 
    // EdittableAMDokOper_NR_dokumentu
    // 
    this.EdittableAMDokOper_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.EdittableAMDokOper_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
    this.EdittableAMDokOper_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.EdittableAMDokOper_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
    this.EdittableAMDokOper_NR_dokumentu.Location = new System.Drawing.Point(410, 13);
    this.EdittableAMDokOper_NR_dokumentu.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
    this.EdittableAMDokOper_NR_dokumentu.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.EdittableAMDokOper_NR_dokumentu.Name = "EdittableAMDokOper_NR_dokumentu";
    this.EdittableAMDokOper_NR_dokumentu.Size = new System.Drawing.Size(49, 15);
    this.EdittableAMDokOper_NR_dokumentu.TabIndex = 5;
    this.EdittableAMDokOper_NR_dokumentu.TabStop = true;
    this.EdittableAMDokOper_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.EdittableAMDokOper_NR_dokumentu.Enter += new System.EventHandler(this.EdittableAMDokOper_NR_dokumentu_Enter);
    this.EdittableAMDokOper_NR_dokumentu.Validated += new System.EventHandler(this.EdittableAMDokOper_NR_dokumentu_Validated);
    // 
    // recordFinalizeControl
    // 
    this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
    this.recordFinalizeControl.Name = "recordFinalizeControl";
    this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
    this.recordFinalizeControl.TabIndex = 49;
    this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
    // 
    // recordInitControl
    // 
    this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
    this.recordInitControl.Name = "recordInitControl";
    this.recordInitControl.Size = new System.Drawing.Size(10, 20);
    this.recordInitControl.TabIndex = 0;
    // 
    // Blokada_Dokum_Kastra
    // 
    this.AutoScroll = true;
    this.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.ClientSize = new System.Drawing.Size(488, 44);
    this.Controls.Add(this.EdittableAMDokOper_NR_dokumentu);
    this.Controls.Add(this.LabelNumer);
    this.Controls.Add(this.EdittableAMDokOper_SyDok);
    this.Controls.Add(this.LabelSymbol_dokumentu);
    this.Controls.Add(this.EdittableAMDokOper_SyStan);
    this.Controls.Add(this.LabelStanowisko);
    this.Controls.Add(this.EdittableAMDokOper_SyZak);
    this.Controls.Add(this.LabelZaklad);
    this.Controls.Add(this.recordFinalizeControl);
    this.Controls.Add(this.recordInitControl);
    this.ForeColor = System.Drawing.SystemColors.WindowText;
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
    this.KeyPreview = true;
    this.Location = new System.Drawing.Point(156, 348);
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.MinimumSize = new System.Drawing.Size(1, 1);
    this.Name = "Blokada_Dokum_Kastra";
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
    this.Text = " ";
    this.Click += new System.EventHandler(this.Blokada_Dokum_Kastra_Click);
    this.Shown += new System.EventHandler(this.Blokada_Dokum_Kastra_Shown);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
}
