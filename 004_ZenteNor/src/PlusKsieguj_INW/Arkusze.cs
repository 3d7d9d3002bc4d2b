/*
 * Walks the rows of tableDalrafenInw one at a time in a small dialog. For each row it loads three
 * linked tables, runs a chain of sub-tasks on rows that qualify, and then inserts, updates or
 * deletes according to the execution mode. Run sets up executionControl and registers change
 * handlers. InitializeForm opens the sources in InitDatabase and loops RowLoadData, RowInitialize,
 * RowContent and RowFinalize until no row is left, then calls Terminate. A change to a key field
 * of the row buffer reloads the linked tables whose filters use that field, and any other change
 * only rebinds the three editors. Keys go through ProcessKeys, which serves the sub-tasks first
 * and then drains the keyboard buffer one key per call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusKsieguj_INW
{
  /// <summary>
  /// Much of the row work reads parent: the KaOpis lookup (whenever its source exists) uses
  /// parent.PAR_Rok_S, and RowInitialize uses parent.PAR_Rok_S and parent.tableAMSlDokLink9. Only
  /// the constructor taking PlusKsieguj_INW, or Provide, sets parent. A form built with the
  /// parameterless constructor keeps parent null.
  /// </summary>
  public class Arkusze : System.Windows.Forms.Form
  {
    // Format definition for fields

    private const string format_PAR_String = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

    // Declarations from screen declarations

    public ExecutionControl executionControl;
    /// <summary>
    /// RegisterFields builds this registry once per form instance. It holds PAR_String, every
    /// column of the four table buffers and v_NR_DOK, each entry with its own access delegates.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Only the PAR_String setter sets this flag, and only when the stored value actually changes.
    /// ResetDirty clears it after every row load. Run(string) writes the backing field directly, so
    /// a starting parameter never shows as dirty.
    /// </summary>
    public bool isDirty_PAR_String;
    /// <summary>
    /// Stays null unless the PlusKsieguj_INW constructor assigned it. The members that read it (the
    /// KaOpis lookups and RowInitialize) do not check for null.
    /// </summary>
    [ParentProgram(false, true)]
    public PlusKsieguj_INW parent;

    // Database Tables and their data collections

    public TableDalrafenInw tableDalrafenInw = new TableDalrafenInw(); public DataEngine DataSourcetableDalrafenInw;
    /// <summary>
    /// Each linked buffer is paired with a DataEngine that InitDatabase fills from GetSource. If
    /// GetSource gives null, every lookup step tests for that and skips both the query and the
    /// read. The buffer then keeps whatever it held before.
    /// </summary>
    public TableNagInw tableNagInwLink21 = new TableNagInw(); DataEngine DataSource21tableNagInw;
    public TableAMNKaSTra tableAMNKaSTraLink28 = new TableAMNKaSTra(); DataEngine DataSource28tableAMNKaSTra;
    public TableKaOpis tableKaOpisLink84 = new TableKaOpis(); DataEngine DataSource84tableKaOpis;

    // Task declarations from program body

    public DokOper_GENERUJ TaskDokOper_GENERUJ;
    /// <summary>
    /// The three sub-task fields stay null until RowInitialize creates them for a qualifying row,
    /// which is why ProcessKeys, CloseForm and Terminate test each one before use. A later
    /// qualifying row overwrites the reference with a fresh instance from Provide.
    /// </summary>
    public Numer TaskNumer;
    public Notatki TaskNotatki;

    // Using program declarations from program body

    public ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;

    // Form components and controls

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Only three buffer fields have editors: SyPoSpis.SySlownik, NrDalrafen and LpDalrafen.
    /// BindControls pushes buffer values into them, and their Validated handlers write user edits
    /// back into tableDalrafenInw.
    /// </summary>
    public KMPRuntime.UI.TextEditor EdittableDalrafenInw_SyPoSpis_SySlownik;
    public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_NrDalrafen;
    public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_LpDalrafen;
    /// <summary>
    /// These two off-screen markers bracket the editors in tab order. PerformGUI wraps focus when
    /// the flow reaches recordFinalizeControl's TabIndex. ProcessKeys passes recordInitControl to
    /// CanAcceptKeys.
    /// </summary>
    public KMPRuntime.UI.CursorParkControl recordInitControl;
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

    // Public field declarations

    public string field_PAR_String = Language.ZeroStr("", format_PAR_String);

    // Updating fields

    DataNR_dokumentu data_v_NR_DOK = new DataNR_dokumentu();

    // Constructors

    public Arkusze()
    {
      // InitializeComponent creates the editor controls that BindControls and the event handlers
      // later touch. RegisterFields only needs the buffers, PAR_String and v_NR_DOK, which exist
      // as field initializers before either call.
      InitializeComponent();
      RegisterFields();
    }

    // Used when the program is called from another program or task  

    public Arkusze(PlusKsieguj_INW parentControl)
    {
      InitializeComponent();
      // Neither InitializeComponent nor RegisterFields reads parent. It is first read when a row
      // is loaded or initialized, well after construction.
      parent = parentControl;
      RegisterFields();
    }

    // Format property definition for fields

    public virtual string FormatPAR_String { get { return format_PAR_String; } }

    // Properties

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string PAR_String
    {
      get { return field_PAR_String; }
      set
      {
        // The incoming value is passed through Language.ZeroStr with the format before it is
        // compared. Assigning a value that equals the stored one after that pass sets no dirty
        // flag and raises no event.
        if (field_PAR_String != Language.ZeroStr(value, format_PAR_String))
        {
          field_PAR_String = Language.ZeroStr(value, format_PAR_String);
          isDirty_PAR_String = true;
          // RegisterUpdateHandlers wires this event to BindControls. While DataInitialize has the
          // handlers removed, a change here stores and flags the value but does not rebind.
          if (eventUpdate_PAR_String != null) eventUpdate_PAR_String.Invoke(this, null);
        }
      }
    }

    // Updating properties

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataNR_dokumentu v_NR_DOK { get { return data_v_NR_DOK; } }

    // Updating event declarations

    public event EventHandler eventUpdate_PAR_String;

    // Table link update handlers

    private void Update_RokTableDalrafenInw(object sender, EventArgs e)
    {
      // Rok appears in the filters of lookup 21 (NagInw) and lookup 28 (AMNKaSTra), so only those
      // two are reloaded before the rebind. Lookup 84 (KaOpis) takes its year from
      // parent.PAR_Rok_S rather than the row.
      LoadTableRow21tableNagInw();
      LoadTableRow28tableAMNKaSTra();
      BindControls();
    }

    private void Update_MiesTableDalrafenInw(object sender, EventArgs e)
    {
      // Mies fills the Mies parameter of lookup 21 and the Miesiac parameter of lookup 28. Lookup
      // 84 does not use it, so only 21 and 28 reload.
      LoadTableRow21tableNagInw();
      LoadTableRow28tableAMNKaSTra();
      BindControls();
    }

    private void Update_KRSTTableDalrafenInw(object sender, EventArgs e)
    {
      // KRST is part of the filters of lookups 28 and 84, not of 21, so exactly those two reload.
      // The same split holds for NrInw below.
      LoadTableRow28tableAMNKaSTra();
      LoadTableRow84tableKaOpis();
      BindControls();
    }

    private void Update_NrInwTableDalrafenInw(object sender, EventArgs e)
    {
      // NrInw is matched as S_Indeks in both lookup 28 and lookup 84.
      LoadTableRow28tableAMNKaSTra();
      LoadTableRow84tableKaOpis();
      BindControls();
    }

    private void Update_SyPoSpisTableDalrafenInw(object sender, EventArgs e)
    {
      // SyPoSpis filters only lookup 21. Of the key fields it is the only one with an editor, so a
      // validated edit there reaches this handler and refetches the NagInw row before the controls
      // are rebound.
      LoadTableRow21tableNagInw();
      BindControls();
    }

    /// <summary>
    /// Re-queries NagInw with the current Rok, Mies and SyPoSpis of the row buffer, then copies the
    /// first match into tableNagInwLink21. With no match, the buffer's identity is reset and its
    /// fields set to 0, empty or Dates.InitialDate, so no value from the previous key survives.
    /// DataInitialize repeats these same steps inline rather than calling this method.
    /// </summary>
    private void LoadTableRow21tableNagInw()
    {
      // Min and Max receive the same prepared value, for example Rok 7 gives RokMin = RokMax = 7.
      // The filter set in InitDatabase names only the Min parameters, so the query is an exact
      // match on all three keys.
      if (DataSource21tableNagInw != null)
      { DataSource21tableNagInw.AddQuery("RokMin", tableNagInwLink21.PrepareRok(tableDalrafenInw.Rok.Rok));
      DataSource21tableNagInw.AddQuery("RokMax", tableNagInwLink21.PrepareRok(tableDalrafenInw.Rok.Rok));
      DataSource21tableNagInw.AddQuery("MiesMin", tableNagInwLink21.PrepareMies(tableDalrafenInw.Mies.Miesiac));
      DataSource21tableNagInw.AddQuery("MiesMax", tableNagInwLink21.PrepareMies(tableDalrafenInw.Mies.Miesiac));
      DataSource21tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink21.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
      DataSource21tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink21.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
      DataSource21tableNagInw.ReinitSource(); }

      // Only row 0 of the result is read. If several rows match, the order set through GetKey(1,
      // true) in InitDatabase decides which one fills the buffer.
      if (DataSource21tableNagInw != null)
      { if (DataSource21tableNagInw.HasRow(0))
      {   DataRowView tableNagInwRowView = DataSource21tableNagInw.ReadRow(0);
      tableNagInwLink21.ReadIdentity(tableNagInwRowView);
      tableNagInwLink21.ReadRok(tableNagInwRowView);
      tableNagInwLink21.ReadMies(tableNagInwRowView);
      tableNagInwLink21.ReadSyPoSpis(tableNagInwRowView);
      tableNagInwLink21.ReadDzSpisu(tableNagInwRowView); }
      else
      { tableNagInwLink21.ResetIdentity();
      tableNagInwLink21.Rok.Rok = 0;
      tableNagInwLink21.Mies.Miesiac = 0;
      tableNagInwLink21.SyPoSpis.SySlownik = "";
      tableNagInwLink21.DzSpisu = Dates.InitialDate; } }
    }

    /// <summary>
    /// Follows the same steps as LoadTableRow21tableNagInw for AMNKaSTra, keyed by Rok, Mies (as
    /// Miesiac), KRST and NrInw. This buffer's fields are assigned directly rather than through
    /// nested members. The reset branch assigns the same fields, in the same order, that the found
    /// branch reads.
    /// </summary>
    private void LoadTableRow28tableAMNKaSTra()
    {
      // The query runs whatever the key values are. After a create-mode reset, for example, KRST 0
      // and an empty NrInw are sent as they stand, and the buffer is filled from a matching row or
      // reset.
      if (DataSource28tableAMNKaSTra != null)
      { DataSource28tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink28.PrepareRok(tableDalrafenInw.Rok.Rok));
      DataSource28tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink28.PrepareRok(tableDalrafenInw.Rok.Rok));
      DataSource28tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink28.PrepareMiesiac(tableDalrafenInw.Mies.Miesiac));
      DataSource28tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink28.PrepareMiesiac(tableDalrafenInw.Mies.Miesiac));
      DataSource28tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink28.PrepareKRST(tableDalrafenInw.KRST.KRST));
      DataSource28tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink28.PrepareKRST(tableDalrafenInw.KRST.KRST));
      DataSource28tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink28.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
      DataSource28tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink28.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
      DataSource28tableAMNKaSTra.ReinitSource(); }

      if (DataSource28tableAMNKaSTra != null)
      { if (DataSource28tableAMNKaSTra.HasRow(0))
      {   DataRowView tableAMNKaSTraRowView = DataSource28tableAMNKaSTra.ReadRow(0);
      tableAMNKaSTraLink28.ReadIdentity(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadRok(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadMiesiac(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadKRST(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadDSP(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadSyRodzWNP(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadNazwa(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadNrInw(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadKomentarz(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadSyZak(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadSyStan(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadSyMod(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadDzZakup(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadDzPrzych(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadDzRozch(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadDzEkspl(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadLiczUmAm(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadRachBilPod(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadMetodaBil(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadMetodaPod(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadStopaUstBil(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadStopaUstPod(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadStopaBil(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadStopaPod(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadWspPodwBil(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadWspPodwPod(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadWspSkupNskup(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadBlokadaBil(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadBlokadaPod(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadSezon(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadOdpisBil(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadOdpisPod(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadSyRoMaj(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadSyGrRoMaj(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadSyGoWy(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadSyRodzDz(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadSyGrWNP(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadSyDost(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadSyDotacji(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadWskWNP(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadRokProd(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadMiesProd(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadNrFabr(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadIloCzSkl(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadSyTyp(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadIloKontMPK(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadWPBrutto(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadUmNarast(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadUlgaInwNarast(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadUmBiezMM(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadAmBilBiezMM(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadAmPodBiezMM(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadAmBilNarast(tableAMNKaSTraRowView);
      tableAMNKaSTraLink28.ReadAmPodNarast(tableAMNKaSTraRowView); }
      else
      { tableAMNKaSTraLink28.ResetIdentity();
      tableAMNKaSTraLink28.Rok = 0;
      tableAMNKaSTraLink28.Miesiac = 0;
      tableAMNKaSTraLink28.KRST = 0;
      tableAMNKaSTraLink28.DSP = "";
      tableAMNKaSTraLink28.SyRodzWNP = "";
      tableAMNKaSTraLink28.Nazwa = "";
      tableAMNKaSTraLink28.NrInw = "";
      tableAMNKaSTraLink28.Komentarz = "";
      tableAMNKaSTraLink28.SyZak = 0;
      tableAMNKaSTraLink28.SyStan = 0;
      tableAMNKaSTraLink28.SyMod = 0;
      tableAMNKaSTraLink28.DzZakup = Dates.InitialDate;
      tableAMNKaSTraLink28.DzPrzych = Dates.InitialDate;
      tableAMNKaSTraLink28.DzRozch = Dates.InitialDate;
      tableAMNKaSTraLink28.DzEkspl = Dates.InitialDate;
      tableAMNKaSTraLink28.LiczUmAm = "";
      tableAMNKaSTraLink28.RachBilPod = "";
      tableAMNKaSTraLink28.MetodaBil = "";
      tableAMNKaSTraLink28.MetodaPod = "";
      tableAMNKaSTraLink28.StopaUstBil = false;
      tableAMNKaSTraLink28.StopaUstPod = false;
      tableAMNKaSTraLink28.StopaBil = 0;
      tableAMNKaSTraLink28.StopaPod = 0;
      tableAMNKaSTraLink28.WspPodwBil = 0;
      tableAMNKaSTraLink28.WspPodwPod = 0;
      tableAMNKaSTraLink28.WspSkupNskup = 0;
      tableAMNKaSTraLink28.BlokadaBil = false;
      tableAMNKaSTraLink28.BlokadaPod = false;
      tableAMNKaSTraLink28.Sezon = false;
      tableAMNKaSTraLink28.OdpisBil = 0;
      tableAMNKaSTraLink28.OdpisPod = 0;
      tableAMNKaSTraLink28.SyRoMaj = "";
      tableAMNKaSTraLink28.SyGrRoMaj = "";
      tableAMNKaSTraLink28.SyGoWy = "";
      tableAMNKaSTraLink28.SyRodzDz = "";
      tableAMNKaSTraLink28.SyGrWNP = "";
      tableAMNKaSTraLink28.SyDost = 0;
      tableAMNKaSTraLink28.SyDotacji = "";
      tableAMNKaSTraLink28.WskWNP = false;
      tableAMNKaSTraLink28.RokProd = 0;
      tableAMNKaSTraLink28.MiesProd = 0;
      tableAMNKaSTraLink28.NrFabr = "";
      tableAMNKaSTraLink28.IloCzSkl = 0;
      tableAMNKaSTraLink28.SyTyp = "";
      tableAMNKaSTraLink28.IloKontMPK = 0;
      tableAMNKaSTraLink28.WPBrutto = 0;
      tableAMNKaSTraLink28.UmNarast = 0;
      tableAMNKaSTraLink28.UlgaInwNarast = 0;
      tableAMNKaSTraLink28.UmBiezMM = 0;
      tableAMNKaSTraLink28.AmBilBiezMM = 0;
      tableAMNKaSTraLink28.AmPodBiezMM = 0;
      tableAMNKaSTraLink28.AmBilNarast = 0;
      tableAMNKaSTraLink28.AmPodNarast = 0; } }
    }

    /// <summary>
    /// KaOpis is keyed by the parent's PAR_Rok_S together with the row's KRST and NrInw. The first
    /// AddQuery line therefore dereferences parent whenever DataSource84tableKaOpis exists.
    /// </summary>
    private void LoadTableRow84tableKaOpis()
    {
      if (DataSource84tableKaOpis != null)
      { DataSource84tableKaOpis.AddQuery("RokSMin", tableKaOpisLink84.PrepareRokS(parent.PAR_Rok_S.Rok));
      DataSource84tableKaOpis.AddQuery("RokSMax", tableKaOpisLink84.PrepareRokS(parent.PAR_Rok_S.Rok));
      DataSource84tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink84.PrepareKRST(tableDalrafenInw.KRST.KRST));
      DataSource84tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink84.PrepareKRST(tableDalrafenInw.KRST.KRST));
      DataSource84tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink84.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
      DataSource84tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink84.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
      DataSource84tableKaOpis.ReinitSource(); }

      if (DataSource84tableKaOpis != null)
      { if (DataSource84tableKaOpis.HasRow(0))
      {   DataRowView tableKaOpisRowView = DataSource84tableKaOpis.ReadRow(0);
      tableKaOpisLink84.ReadIdentity(tableKaOpisRowView);
      tableKaOpisLink84.ReadRokS(tableKaOpisRowView);
      tableKaOpisLink84.ReadKRST(tableKaOpisRowView);
      tableKaOpisLink84.ReadNrInw(tableKaOpisRowView);
      tableKaOpisLink84.ReadWskUzywania(tableKaOpisRowView);
      tableKaOpisLink84.ReadWskUlepszenia(tableKaOpisRowView);
      tableKaOpisLink84.ReadDzInw(tableKaOpisRowView);
      tableKaOpisLink84.ReadInwent(tableKaOpisRowView); }
      else
      { tableKaOpisLink84.ResetIdentity();
      tableKaOpisLink84.RokS.Rok = 0;
      tableKaOpisLink84.KRST.KRST = 0;
      tableKaOpisLink84.NrInw.S_Indeks = "";
      tableKaOpisLink84.WskUzywania.Tak_Nie_P = false;
      tableKaOpisLink84.WskUlepszenia.Tak_Nie_P = false;
      tableKaOpisLink84.DzInw = Dates.InitialDate;
      tableKaOpisLink84.Inwent.S_Opis = ""; } }
    }

    // Register update handlers

    private void RegisterUpdateHandlers()
    {
      // The key fields of tableDalrafenInw get reload handlers, and every other field only rebinds the
      // controls. UnregisterUpdateHandlers must remove exactly this list, because DataInitialize
      // pairs the two on every load.
      eventUpdate_PAR_String += new System.EventHandler(BindControls);
      // Each key-field handler reloads its linked buffers before it rebinds, so the editors
      // refresh only after the linked data already matches the new key.
      tableDalrafenInw.Rok.eventUpdate_Rok += new System.EventHandler(Update_RokTableDalrafenInw);
      tableDalrafenInw.Mies.eventUpdate_Miesiac += new System.EventHandler(Update_MiesTableDalrafenInw);
      tableDalrafenInw.KRST.eventUpdate_KRST += new System.EventHandler(Update_KRSTTableDalrafenInw);
      tableDalrafenInw.NrInw.eventUpdate_S_Indeks += new System.EventHandler(Update_NrInwTableDalrafenInw);
      tableDalrafenInw.SyPoSpis.eventUpdate_SySlownik += new System.EventHandler(Update_SyPoSpisTableDalrafenInw);
      tableDalrafenInw.SyRoInw.eventUpdate_SySlownik += new System.EventHandler(BindControls);
      tableDalrafenInw.eventUpdate_NrDalrafen += new System.EventHandler(BindControls);
      tableDalrafenInw.eventUpdate_LpDalrafen += new System.EventHandler(BindControls);
      tableDalrafenInw.eventUpdate_IloKs += new System.EventHandler(BindControls);
      tableDalrafenInw.eventUpdate_IloSp += new System.EventHandler(BindControls);
      tableDalrafenInw.PrzeTran.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
      tableDalrafenInw.RokS.eventUpdate_Rok += new System.EventHandler(BindControls);
      tableDalrafenInw.eventUpdate_GrpNr += new System.EventHandler(BindControls);
      tableDalrafenInw.NrDok.eventUpdate_NR_dokumentu += new System.EventHandler(BindControls);
      tableDalrafenInw.UwagiKom1.eventUpdate_S_Opis += new System.EventHandler(BindControls);
      tableDalrafenInw.UwagiKom2.eventUpdate_S_Opis += new System.EventHandler(BindControls);
      tableDalrafenInw.Kom1.eventUpdate_S_Opis += new System.EventHandler(BindControls);
      // Changes on the linked buffers, including those made by the Load methods themselves, only
      // rebind. No lookup triggers another lookup, so a reload cannot cascade.
      tableNagInwLink21.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
      tableNagInwLink21.Mies.eventUpdate_Miesiac += new System.EventHandler(BindControls);
      tableNagInwLink21.SyPoSpis.eventUpdate_SySlownik += new System.EventHandler(BindControls);
      tableNagInwLink21.eventUpdate_DzSpisu += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_Rok += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_Miesiac += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_KRST += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_DSP += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyRodzWNP += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_Nazwa += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_NrInw += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_Komentarz += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyZak += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyStan += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyMod += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_DzZakup += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_DzPrzych += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_DzRozch += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_DzEkspl += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_LiczUmAm += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_RachBilPod += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_MetodaBil += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_MetodaPod += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_StopaUstBil += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_StopaUstPod += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_StopaBil += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_StopaPod += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_WspPodwBil += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_WspPodwPod += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_WspSkupNskup += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_BlokadaBil += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_BlokadaPod += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_Sezon += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_OdpisBil += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_OdpisPod += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyRoMaj += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyGrRoMaj += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyGoWy += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyRodzDz += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyGrWNP += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyDost += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyDotacji += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_WskWNP += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_RokProd += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_MiesProd += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_NrFabr += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_IloCzSkl += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyTyp += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_IloKontMPK += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_WPBrutto += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_UmNarast += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_UlgaInwNarast += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_UmBiezMM += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_AmBilBiezMM += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_AmPodBiezMM += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_AmBilNarast += new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_AmPodNarast += new System.EventHandler(BindControls);
      tableKaOpisLink84.RokS.eventUpdate_Rok += new System.EventHandler(BindControls);
      tableKaOpisLink84.KRST.eventUpdate_KRST += new System.EventHandler(BindControls);
      tableKaOpisLink84.NrInw.eventUpdate_S_Indeks += new System.EventHandler(BindControls);
      tableKaOpisLink84.WskUzywania.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
      tableKaOpisLink84.WskUlepszenia.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
      tableKaOpisLink84.eventUpdate_DzInw += new System.EventHandler(BindControls);
      tableKaOpisLink84.Inwent.eventUpdate_S_Opis += new System.EventHandler(BindControls);
      // v_NR_DOK has no editor, but a change to it still calls BindControls, which refreshes all
      // three editors.
      v_NR_DOK.eventUpdate_NR_dokumentu += new System.EventHandler(BindControls);
    }

    // Unregister update handlers

    private void UnregisterUpdateHandlers()
    {
      // Each -= builds a new delegate. It still removes the earlier subscription because delegates
      // to the same method on the same instance compare equal. An entry missing here would leave a
      // handler subscribed twice after the next RegisterUpdateHandlers.
      eventUpdate_PAR_String -= new System.EventHandler(BindControls);
      tableDalrafenInw.Rok.eventUpdate_Rok -= new System.EventHandler(Update_RokTableDalrafenInw);
      tableDalrafenInw.Mies.eventUpdate_Miesiac -= new System.EventHandler(Update_MiesTableDalrafenInw);
      tableDalrafenInw.KRST.eventUpdate_KRST -= new System.EventHandler(Update_KRSTTableDalrafenInw);
      tableDalrafenInw.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(Update_NrInwTableDalrafenInw);
      tableDalrafenInw.SyPoSpis.eventUpdate_SySlownik -= new System.EventHandler(Update_SyPoSpisTableDalrafenInw);
      tableDalrafenInw.SyRoInw.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
      tableDalrafenInw.eventUpdate_NrDalrafen -= new System.EventHandler(BindControls);
      tableDalrafenInw.eventUpdate_LpDalrafen -= new System.EventHandler(BindControls);
      tableDalrafenInw.eventUpdate_IloKs -= new System.EventHandler(BindControls);
      tableDalrafenInw.eventUpdate_IloSp -= new System.EventHandler(BindControls);
      tableDalrafenInw.PrzeTran.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
      tableDalrafenInw.RokS.eventUpdate_Rok -= new System.EventHandler(BindControls);
      tableDalrafenInw.eventUpdate_GrpNr -= new System.EventHandler(BindControls);
      tableDalrafenInw.NrDok.eventUpdate_NR_dokumentu -= new System.EventHandler(BindControls);
      tableDalrafenInw.UwagiKom1.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
      tableDalrafenInw.UwagiKom2.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
      tableDalrafenInw.Kom1.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
      tableNagInwLink21.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
      tableNagInwLink21.Mies.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
      tableNagInwLink21.SyPoSpis.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
      tableNagInwLink21.eventUpdate_DzSpisu -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_Rok -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_KRST -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_DSP -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyRodzWNP -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_Nazwa -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_NrInw -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_Komentarz -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyZak -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyStan -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyMod -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_DzZakup -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_DzPrzych -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_DzRozch -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_DzEkspl -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_LiczUmAm -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_RachBilPod -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_MetodaBil -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_MetodaPod -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_StopaUstBil -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_StopaUstPod -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_StopaBil -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_StopaPod -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_WspPodwBil -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_WspPodwPod -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_WspSkupNskup -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_BlokadaBil -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_BlokadaPod -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_Sezon -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_OdpisBil -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_OdpisPod -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyRoMaj -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyGrRoMaj -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyGoWy -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyRodzDz -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyGrWNP -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyDost -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyDotacji -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_WskWNP -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_RokProd -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_MiesProd -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_NrFabr -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_IloCzSkl -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_SyTyp -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_IloKontMPK -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_WPBrutto -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_UmNarast -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_UlgaInwNarast -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_UmBiezMM -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_AmBilBiezMM -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_AmPodBiezMM -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_AmBilNarast -= new System.EventHandler(BindControls);
      tableAMNKaSTraLink28.eventUpdate_AmPodNarast -= new System.EventHandler(BindControls);
      tableKaOpisLink84.RokS.eventUpdate_Rok -= new System.EventHandler(BindControls);
      tableKaOpisLink84.KRST.eventUpdate_KRST -= new System.EventHandler(BindControls);
      tableKaOpisLink84.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(BindControls);
      tableKaOpisLink84.WskUzywania.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
      tableKaOpisLink84.WskUlepszenia.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
      tableKaOpisLink84.eventUpdate_DzInw -= new System.EventHandler(BindControls);
      tableKaOpisLink84.Inwent.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
      v_NR_DOK.eventUpdate_NR_dokumentu -= new System.EventHandler(BindControls);
    }

    // Register fields

    private void RegisterFields()
    {
      // All registrations below go into this one stack, in the order the calls appear.
      reflect = new FieldStack(this, false);

      // PAR String gets four delegates. They are a getter, a setter through the property (which
      // runs ZeroStr, marks dirty and raises the event), a raw setter that writes field_PAR_String
      // with none of that, and the dirty check.
      reflect.Register("PAR String", null, typeof(string),
        delegate { return PAR_String; },
        delegate(object val) { PAR_String = (string)val; },
        delegate(object val) { field_PAR_String = (string)val; },
        delegate { return isDirty_PAR_String; });

      // Each buffer registers exactly the fields its Read calls fill: 17 for tableDalrafenInw, 4
      // for NagInw, 53 for AMNKaSTra and 7 for KaOpis.
      tableDalrafenInw.RegisterRok(reflect);
      tableDalrafenInw.RegisterMies(reflect);
      tableDalrafenInw.RegisterKRST(reflect);
      tableDalrafenInw.RegisterNrInw(reflect);
      tableDalrafenInw.RegisterSyPoSpis(reflect);
      tableDalrafenInw.RegisterSyRoInw(reflect);
      tableDalrafenInw.RegisterNrDalrafen(reflect);
      tableDalrafenInw.RegisterLpDalrafen(reflect);
      tableDalrafenInw.RegisterIloKs(reflect);
      tableDalrafenInw.RegisterIloSp(reflect);
      tableDalrafenInw.RegisterPrzeTran(reflect);
      tableDalrafenInw.RegisterRokS(reflect);
      tableDalrafenInw.RegisterGrpNr(reflect);
      tableDalrafenInw.RegisterNrDok(reflect);
      tableDalrafenInw.RegisterUwagiKom1(reflect);
      tableDalrafenInw.RegisterUwagiKom2(reflect);
      tableDalrafenInw.RegisterKom1(reflect);

      tableNagInwLink21.RegisterRok(reflect);
      tableNagInwLink21.RegisterMies(reflect);
      tableNagInwLink21.RegisterSyPoSpis(reflect);
      tableNagInwLink21.RegisterDzSpisu(reflect);

      tableAMNKaSTraLink28.RegisterRok(reflect);
      tableAMNKaSTraLink28.RegisterMiesiac(reflect);
      tableAMNKaSTraLink28.RegisterKRST(reflect);
      tableAMNKaSTraLink28.RegisterDSP(reflect);
      tableAMNKaSTraLink28.RegisterSyRodzWNP(reflect);
      tableAMNKaSTraLink28.RegisterNazwa(reflect);
      tableAMNKaSTraLink28.RegisterNrInw(reflect);
      tableAMNKaSTraLink28.RegisterKomentarz(reflect);
      tableAMNKaSTraLink28.RegisterSyZak(reflect);
      tableAMNKaSTraLink28.RegisterSyStan(reflect);
      tableAMNKaSTraLink28.RegisterSyMod(reflect);
      tableAMNKaSTraLink28.RegisterDzZakup(reflect);
      tableAMNKaSTraLink28.RegisterDzPrzych(reflect);
      tableAMNKaSTraLink28.RegisterDzRozch(reflect);
      tableAMNKaSTraLink28.RegisterDzEkspl(reflect);
      tableAMNKaSTraLink28.RegisterLiczUmAm(reflect);
      tableAMNKaSTraLink28.RegisterRachBilPod(reflect);
      tableAMNKaSTraLink28.RegisterMetodaBil(reflect);
      tableAMNKaSTraLink28.RegisterMetodaPod(reflect);
      tableAMNKaSTraLink28.RegisterStopaUstBil(reflect);
      tableAMNKaSTraLink28.RegisterStopaUstPod(reflect);
      tableAMNKaSTraLink28.RegisterStopaBil(reflect);
      tableAMNKaSTraLink28.RegisterStopaPod(reflect);
      tableAMNKaSTraLink28.RegisterWspPodwBil(reflect);
      tableAMNKaSTraLink28.RegisterWspPodwPod(reflect);
      tableAMNKaSTraLink28.RegisterWspSkupNskup(reflect);
      tableAMNKaSTraLink28.RegisterBlokadaBil(reflect);
      tableAMNKaSTraLink28.RegisterBlokadaPod(reflect);
      tableAMNKaSTraLink28.RegisterSezon(reflect);
      tableAMNKaSTraLink28.RegisterOdpisBil(reflect);
      tableAMNKaSTraLink28.RegisterOdpisPod(reflect);
      tableAMNKaSTraLink28.RegisterSyRoMaj(reflect);
      tableAMNKaSTraLink28.RegisterSyGrRoMaj(reflect);
      tableAMNKaSTraLink28.RegisterSyGoWy(reflect);
      tableAMNKaSTraLink28.RegisterSyRodzDz(reflect);
      tableAMNKaSTraLink28.RegisterSyGrWNP(reflect);
      tableAMNKaSTraLink28.RegisterSyDost(reflect);
      tableAMNKaSTraLink28.RegisterSyDotacji(reflect);
      tableAMNKaSTraLink28.RegisterWskWNP(reflect);
      tableAMNKaSTraLink28.RegisterRokProd(reflect);
      tableAMNKaSTraLink28.RegisterMiesProd(reflect);
      tableAMNKaSTraLink28.RegisterNrFabr(reflect);
      tableAMNKaSTraLink28.RegisterIloCzSkl(reflect);
      tableAMNKaSTraLink28.RegisterSyTyp(reflect);
      tableAMNKaSTraLink28.RegisterIloKontMPK(reflect);
      tableAMNKaSTraLink28.RegisterWPBrutto(reflect);
      tableAMNKaSTraLink28.RegisterUmNarast(reflect);
      tableAMNKaSTraLink28.RegisterUlgaInwNarast(reflect);
      tableAMNKaSTraLink28.RegisterUmBiezMM(reflect);
      tableAMNKaSTraLink28.RegisterAmBilBiezMM(reflect);
      tableAMNKaSTraLink28.RegisterAmPodBiezMM(reflect);
      tableAMNKaSTraLink28.RegisterAmBilNarast(reflect);
      tableAMNKaSTraLink28.RegisterAmPodNarast(reflect);

      tableKaOpisLink84.RegisterRokS(reflect);
      tableKaOpisLink84.RegisterKRST(reflect);
      tableKaOpisLink84.RegisterNrInw(reflect);
      tableKaOpisLink84.RegisterWskUzywania(reflect);
      tableKaOpisLink84.RegisterWskUlepszenia(reflect);
      tableKaOpisLink84.RegisterDzInw(reflect);
      tableKaOpisLink84.RegisterInwent(reflect);

      // v_NR_DOK is registered under the name string given here, as passed.
      data_v_NR_DOK.Register(reflect, "v-NR DOK");
    }

    // Reset dirty flag

    private void ResetDirty()
    {
      // Called after every row load, on both the success and the failure path. The values just
      // read therefore count as the starting state, and only later edits show as dirty.
      isDirty_PAR_String = false;

      v_NR_DOK.isDirty_NR_dokumentu = false;

      tableDalrafenInw.ResetDirty();
      tableNagInwLink21.ResetDirty();
      tableAMNKaSTraLink28.ResetDirty();
      tableKaOpisLink84.ResetDirty();
    }

    // Provide method used when the program is called from another program or task  

    public static Arkusze Provide(PlusKsieguj_INW parentControl)
    {
      // Static factory equivalent to the parent constructor. RowInitialize creates its sub-tasks
      // the same way, through each task's Provide(this).
      return new Arkusze(parentControl);
    }

    public virtual void TaskFinalize()
    {
      // The IsActive guard makes a second call harmless. Terminate calls this, and InitializeForm
      // also clears IsActive afterwards.
      if (!executionControl.IsActive) return;
      executionControl.IsActive = false;
    }

    public virtual void RowInitialize()
    {
      // Clearing FinalizeRecord reopens RowFinalize for this row. Without it, the guard in
      // RowFinalize would skip its key processing for every row after the first.
      executionControl.FinalizeRecord = false;

      recordInitControl.Visible = false;

      // A row is processed only when IloKs and IloSp differ and PrzeTran is still false. For IloKs
      // 5, IloSp 3 and PrzeTran false the block runs. For IloKs 4 and IloSp 4, or for any row with
      // PrzeTran true, it is skipped. The block sets PrzeTran to true, so a saved row fails this
      // test afterwards.
      if ((tableDalrafenInw.IloKs != tableDalrafenInw.IloSp) && !tableDalrafenInw.PrzeTran.Tak_Nie_P)
      { TaskNumer = Numer.Provide(this); TaskNumer.Run(); ProcessKeys(true);
      // Numer runs first, then DokOper_GENERUJ, and ProcessKeys(true) follows each task. Keys left
      // in the buffer by one task are handled or sent back before the next task starts.
      TaskDokOper_GENERUJ = DokOper_GENERUJ.Provide(this); TaskDokOper_GENERUJ.Run(); ProcessKeys(true);
      // DzInw on the KaOpis buffer comes from NagInw's DzSpisu, and Inwent comes from UwagiKom1.
      // If no NagInw row matched, DzSpisu holds Dates.InitialDate, and that value is what gets
      // copied.
      tableKaOpisLink84.DzInw = tableNagInwLink21.DzSpisu;
      tableKaOpisLink84.Inwent.S_Opis = tableDalrafenInw.UwagiKom1.S_Opis;
      // Notatki runs only when at least one of UwagiKom1, UwagiKom2 and Kom1 is non-blank after
      // STrim. Three blank comments concatenate to an empty string and skip it, while a single
      // non-blank UwagiKom2 is enough.
      if (!Strings.StrEquals((Strings.STrim(tableDalrafenInw.UwagiKom1.S_Opis) + Strings.STrim(tableDalrafenInw.UwagiKom2.S_Opis)) + Strings.STrim(tableDalrafenInw.Kom1.S_Opis), ""))
      {   TaskNotatki = Notatki.Provide(this); TaskNotatki.Run(); ProcessKeys(true); }
      // These assignments come after the tasks, so the row saves the value v_NR_DOK holds at this
      // point, along with the parent's current PAR_Rok_S and tableAMSlDokLink9.GrNr.
      // InitializeForm writes them after RowFinalize.
      tableDalrafenInw.RokS.Rok = parent.PAR_Rok_S.Rok;
      tableDalrafenInw.GrpNr = parent.tableAMSlDokLink9.GrNr;
      tableDalrafenInw.NrDok.NR_dokumentu = v_NR_DOK.NR_dokumentu;
      tableDalrafenInw.PrzeTran.Tak_Nie_P = true;
      // Komentarz on the AMNKaSTra buffer is cleared here, and InitializeForm's Update then writes
      // that empty value.
      tableAMNKaSTraLink28.Komentarz = "";
      // The step program is fetched from ClassRepository by its interface. Its argument is "INB"
      // followed by the trimmed PAR_String, so a PAR_String of AB followed by spaces gives
      // "INBAB".
      ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this); ProgP_Zapis_kroku_dokumentTRANS.Run("INB" + Strings.STrim(PAR_String)); ProcessKeys(true); }
      // This runs for every row, whether or not the block above ran.
      ProcessKeys(true);
    }

    public virtual void RowContent()
    {
      // RowContent does nothing beyond draining keys.
      ProcessKeys(true);
    }

    public virtual void RowFinalize()
    {
      // FinalizeRecord makes this run once per row. InitializeForm calls it after RowContent, and
      // Terminate calls it again, but that second call returns here unless RowInitialize cleared
      // the flag in between.
      if (executionControl.FinalizeRecord) return;
      executionControl.FinalizeRecord = true;
      ProcessKeys(true);
    }

    // Initialize database

    private void InitDatabase()
    {
      // ProcessKeys also re-runs InitDatabase on cancel and refresh, so the current mode is
      // restored first, before any source is rebuilt.
      executionControl.RestoreCurrentMode();

      // The main table has no where filter and is the only source opened here with InitSource. The
      // linked sources are opened later by ReinitSource, once their query parameters are known.
      tableDalrafenInw.SetFields("Rok,Mies,KRST,NrInw,SyPoSpis,SyRoInw,NrDalrafen,LpDalrafen,IloKs,IloSp,PrzeTran,RokS,GrpNr,NrDok,UwagiKom1,UwagiKom2,Kom1,SyZak,SyStan,SyMod");
      tableDalrafenInw.CreateTable();
      tableDalrafenInw.SetWhereFilter("");
      // A custom sort set on executionControl replaces the first key as the row order. That order
      // also decides which row RowLoadData(0) and each later index return.
      tableDalrafenInw.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDalrafenInw.GetKey(1, true));
      DataSourcetableDalrafenInw = tableDalrafenInw.GetSource();
      if (DataSourcetableDalrafenInw != null) DataSourcetableDalrafenInw.InitSource();

      tableNagInwLink21.SetFields("Rok,Mies,SyPoSpis,DzSpisu");
      tableNagInwLink21.CreateTable();
      // Only the Min parameters appear in the filter. The Max parameters that the lookups also add
      // are never referenced here.
      tableNagInwLink21.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin)");
      tableNagInwLink21.SetOrder(tableNagInwLink21.GetKey(1, true));
      DataSource21tableNagInw = tableNagInwLink21.GetSource();

      tableAMNKaSTraLink28.SetFields("Rok,Miesiac,KRST,DSP,SyRodzWNP,Nazwa,NrInw,Komentarz,SyZak,SyStan,SyMod,DzZakup,DzPrzych,DzRozch,DzEkspl,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SyGrWNP,SyDost,SyDotacji,WskWNP,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,WPBrutto,UmNarast,UlgaInwNarast,UmBiezMM,AmBilBiezMM,AmPodBiezMM,AmBilNarast,AmPodNarast");
      tableAMNKaSTraLink28.CreateTable();
      tableAMNKaSTraLink28.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      tableAMNKaSTraLink28.SetOrder(tableAMNKaSTraLink28.GetKey(1, true));
      DataSource28tableAMNKaSTra = tableAMNKaSTraLink28.GetSource();

      tableKaOpisLink84.SetFields("RokS,KRST,NrInw,WskUzywania,WskUlepszenia,DzInw,Inwent,SyZak,SyStan,SyMod");
      tableKaOpisLink84.CreateTable();
      // Here RokSMin is filled from parent.PAR_Rok_S, not from any field of the row.
      tableKaOpisLink84.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      tableKaOpisLink84.SetOrder(tableKaOpisLink84.GetKey(1, true));
      DataSource84tableKaOpis = tableKaOpisLink84.GetSource();
    }

    // Run program

    public virtual void Run()
    {
      // The constructor arguments are passed as they stand. InitializeForm becomes the form-init
      // method, Terminate the terminate method, and PerformGUI the tab flow.
      executionControl = new ExecutionControl('M', true, true, true, true);
      executionControl.Flow = new GUIFlowControl(PerformGUI);
      executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
      executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

      // Handlers are registered once before the dialog opens. After that, DataInitialize removes
      // and re-adds them around each load, and Terminate removes them, so the pairs stay balanced.
      RegisterUpdateHandlers();

      executionControl.ShowDialog(this);
    }

    public virtual void Run(string ParamPAR_String)
    {
      // Writes the backing field directly, so the starting parameter sets neither
      // isDirty_PAR_String nor the update event. This path uses the virtual FormatPAR_String,
      // where the property setter uses the constant.
      field_PAR_String = Language.ZeroStr(ParamPAR_String, FormatPAR_String);

      Run();
    }

    // Terminate program

    public virtual void Terminate()
    {
      // IsTerminating makes shutdown run once. OnClosed, CloseForm (through Close), ProcessKeys
      // and InitializeForm can all reach Terminate, and every call after the first returns at this
      // point.
      if (executionControl.IsTerminating) return;
      executionControl.IsTerminating = true;

      // Record finalization

      RowFinalize();
      // Row finalization comes before task finalization, the same order as at the end of each row.
      TaskFinalize();

      // The sub-tasks and the step program are terminated before this form removes its handlers
      // and drops its sources.
      if (TaskDokOper_GENERUJ != null) TaskDokOper_GENERUJ.Terminate();
      if (TaskNumer != null) TaskNumer.Terminate();
      if (TaskNotatki != null) TaskNotatki.Terminate();

      if (ProgP_Zapis_kroku_dokumentTRANS != null) ProgP_Zapis_kroku_dokumentTRANS.Terminate();

      executionControl.IsActive = false;

      // Handlers are removed before CloseForm, so later buffer changes in this method cause no
      // reload or rebind.
      UnregisterUpdateHandlers();
      CloseForm();

      // With the sources set to null, later lookups and DataInitialize skip their queries.
      // Resetting the identities leaves no record bound in any buffer.
      DataSourcetableDalrafenInw = null;
      tableDalrafenInw.ResetIdentity();

      DataSource21tableNagInw = null;
      tableNagInwLink21.ResetIdentity();

      DataSource28tableAMNKaSTra = null;
      tableAMNKaSTraLink28.ResetIdentity();

      DataSource84tableKaOpis = null;
      tableKaOpisLink84.ResetIdentity();
    }

    protected override void OnClosed(System.EventArgs e)
    {
      // IsOnClosed is set before Terminate, so CloseForm does not call Close on a form that is
      // already closing.
      executionControl.IsOnClosed = true;

      Terminate();
      // Focus goes back to the parent window after shutdown and before the base Closed event is
      // raised.
      Runtime.FocusParent(this);

      base.OnClosed(e);
    }

    // Close form

    public virtual void CloseForm()
    {
      // Child forms close first. Close on this form is called only while it is visible and not
      // already inside OnClosed.
      if (TaskDokOper_GENERUJ != null) TaskDokOper_GENERUJ.CloseForm();
      if (TaskNumer != null) TaskNumer.CloseForm();
      if (TaskNotatki != null) TaskNotatki.CloseForm();
      if (ProgP_Zapis_kroku_dokumentTRANS != null) ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
      if (Visible && !executionControl.IsOnClosed)
      { Close(); }
    }

    private void Arkusze_Click(object sender, EventArgs e)
    {
      // A click on the form background gives focus back to the control the execution engine has as
      // current, but only while the task is active.
      if (executionControl.IsActive) executionControl.FocusCurrent();
    }

    // Loads data from a database record to buffers

    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys stay disabled for the whole load, and binding stays off while DataInitialize fills
      // the buffers. Any BindControls reached during the reads therefore returns at once.
      executionControl.DisableKeys = true;

      executionControl.BindControls = false;
      bool dataInitialized = DataInitialize(RowNumber);
      // CurrentDataRow is set to RowNumber even when that row does not exist.
      executionControl.CurrentDataRow = RowNumber;
      bool mandatoryFieldsExist = false;

      executionControl.BindControls = true;
      // Because mandatoryFieldsExist is false, the outcome is the result of DataInitialize.
      if (dataInitialized && !mandatoryFieldsExist)
      {
        // Controls are bound once while keys are still disabled. The dirty flags are then cleared
        // so the loaded values count as unchanged, and the controls are bound again after keys are
        // re-enabled.
        BindControls();
        ResetDirty();
        executionControl.DisableKeys = false;
        BindControls();
        return true;
      }

      // On failure the dirty flags are still cleared and keys are re-enabled. A false result ends
      // the row loop in InitializeForm, and on cancel or refresh in ProcessKeys it makes the form
      // terminate.
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    // Initializes data

    private bool DataInitialize(int RowNumber)
    {
      // Handlers come off first so that reading each field does not fire a reload or rebind per
      // assignment. Every return path below re-registers them.
      UnregisterUpdateHandlers();

      // Outside create mode, the row at RowNumber is read from the main source. In create mode the
      // row buffer is cleared instead, and the method returns true for any RowNumber.
      if (!executionControl.IsCreateMode)
      {
        // Identities are reset up front, so a failed read below leaves no record from the previous
        // row bound.
        tableDalrafenInw.ResetIdentity();
        tableNagInwLink21.ResetIdentity();
        tableAMNKaSTraLink28.ResetIdentity();
        tableKaOpisLink84.ResetIdentity();

        // A missing source and an index past the last row both return false. With three rows, for
        // example, RowNumber 3 fails, and InitializeForm stops after rows 0, 1 and 2.
        if (DataSourcetableDalrafenInw == null)
        {
          RegisterUpdateHandlers();
          return false;
        }

        if (!DataSourcetableDalrafenInw.HasRow(RowNumber))
        {
          RegisterUpdateHandlers();
          return false;
        }

        DataRowView DalrafenInwRowView = DataSourcetableDalrafenInw.ReadRow(RowNumber);

        // Only the main buffer's own fields are read here. The three lookups below then run
        // against the keys just read.
        tableDalrafenInw.ReadIdentity(DalrafenInwRowView);
        tableDalrafenInw.ReadRok(DalrafenInwRowView);
        tableDalrafenInw.ReadMies(DalrafenInwRowView);
        tableDalrafenInw.ReadKRST(DalrafenInwRowView);
        tableDalrafenInw.ReadNrInw(DalrafenInwRowView);
        tableDalrafenInw.ReadSyPoSpis(DalrafenInwRowView);
        tableDalrafenInw.ReadSyRoInw(DalrafenInwRowView);
        tableDalrafenInw.ReadNrDalrafen(DalrafenInwRowView);
        tableDalrafenInw.ReadLpDalrafen(DalrafenInwRowView);
        tableDalrafenInw.ReadIloKs(DalrafenInwRowView);
        tableDalrafenInw.ReadIloSp(DalrafenInwRowView);
        tableDalrafenInw.ReadPrzeTran(DalrafenInwRowView);
        tableDalrafenInw.ReadRokS(DalrafenInwRowView);
        tableDalrafenInw.ReadGrpNr(DalrafenInwRowView);
        tableDalrafenInw.ReadNrDok(DalrafenInwRowView);
        tableDalrafenInw.ReadUwagiKom1(DalrafenInwRowView);
        tableDalrafenInw.ReadUwagiKom2(DalrafenInwRowView);
        tableDalrafenInw.ReadKom1(DalrafenInwRowView);

        // Lookup 21 is repeated inline, with the same steps as LoadTableRow21tableNagInw.
        if (DataSource21tableNagInw != null)
        { DataSource21tableNagInw.AddQuery("RokMin", tableNagInwLink21.PrepareRok(tableDalrafenInw.Rok.Rok));
        DataSource21tableNagInw.AddQuery("RokMax", tableNagInwLink21.PrepareRok(tableDalrafenInw.Rok.Rok));
        DataSource21tableNagInw.AddQuery("MiesMin", tableNagInwLink21.PrepareMies(tableDalrafenInw.Mies.Miesiac));
        DataSource21tableNagInw.AddQuery("MiesMax", tableNagInwLink21.PrepareMies(tableDalrafenInw.Mies.Miesiac));
        DataSource21tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink21.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
        DataSource21tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink21.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
        DataSource21tableNagInw.ReinitSource(); }

        if (DataSource21tableNagInw != null)
        { if (DataSource21tableNagInw.HasRow(0))
        {   DataRowView tableNagInwRowView = DataSource21tableNagInw.ReadRow(0);
        tableNagInwLink21.ReadIdentity(tableNagInwRowView);
        tableNagInwLink21.ReadRok(tableNagInwRowView);
        tableNagInwLink21.ReadMies(tableNagInwRowView);
        tableNagInwLink21.ReadSyPoSpis(tableNagInwRowView);
        tableNagInwLink21.ReadDzSpisu(tableNagInwRowView); }
        else
        { tableNagInwLink21.ResetIdentity();
        tableNagInwLink21.Rok.Rok = 0;
        tableNagInwLink21.Mies.Miesiac = 0;
        tableNagInwLink21.SyPoSpis.SySlownik = "";
        tableNagInwLink21.DzSpisu = Dates.InitialDate; } }
        // Lookup 28 is repeated inline, with the same steps as LoadTableRow28tableAMNKaSTra.
        if (DataSource28tableAMNKaSTra != null)
        { DataSource28tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink28.PrepareRok(tableDalrafenInw.Rok.Rok));
        DataSource28tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink28.PrepareRok(tableDalrafenInw.Rok.Rok));
        DataSource28tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink28.PrepareMiesiac(tableDalrafenInw.Mies.Miesiac));
        DataSource28tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink28.PrepareMiesiac(tableDalrafenInw.Mies.Miesiac));
        DataSource28tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink28.PrepareKRST(tableDalrafenInw.KRST.KRST));
        DataSource28tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink28.PrepareKRST(tableDalrafenInw.KRST.KRST));
        DataSource28tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink28.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
        DataSource28tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink28.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
        DataSource28tableAMNKaSTra.ReinitSource(); }

        if (DataSource28tableAMNKaSTra != null)
        { if (DataSource28tableAMNKaSTra.HasRow(0))
        {   DataRowView tableAMNKaSTraRowView = DataSource28tableAMNKaSTra.ReadRow(0);
        tableAMNKaSTraLink28.ReadIdentity(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadRok(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadMiesiac(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadKRST(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadDSP(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyRodzWNP(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadNazwa(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadNrInw(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadKomentarz(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyZak(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyStan(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyMod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadDzZakup(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadDzPrzych(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadDzRozch(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadDzEkspl(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadLiczUmAm(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadRachBilPod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadMetodaBil(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadMetodaPod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadStopaUstBil(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadStopaUstPod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadStopaBil(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadStopaPod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadWspPodwBil(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadWspPodwPod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadWspSkupNskup(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadBlokadaBil(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadBlokadaPod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSezon(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadOdpisBil(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadOdpisPod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyRoMaj(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyGrRoMaj(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyGoWy(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyRodzDz(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyGrWNP(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyDost(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyDotacji(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadWskWNP(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadRokProd(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadMiesProd(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadNrFabr(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadIloCzSkl(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyTyp(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadIloKontMPK(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadWPBrutto(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadUmNarast(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadUlgaInwNarast(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadUmBiezMM(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadAmBilBiezMM(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadAmPodBiezMM(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadAmBilNarast(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadAmPodNarast(tableAMNKaSTraRowView); }
        else
        { tableAMNKaSTraLink28.ResetIdentity();
        tableAMNKaSTraLink28.Rok = 0;
        tableAMNKaSTraLink28.Miesiac = 0;
        tableAMNKaSTraLink28.KRST = 0;
        tableAMNKaSTraLink28.DSP = "";
        tableAMNKaSTraLink28.SyRodzWNP = "";
        tableAMNKaSTraLink28.Nazwa = "";
        tableAMNKaSTraLink28.NrInw = "";
        tableAMNKaSTraLink28.Komentarz = "";
        tableAMNKaSTraLink28.SyZak = 0;
        tableAMNKaSTraLink28.SyStan = 0;
        tableAMNKaSTraLink28.SyMod = 0;
        tableAMNKaSTraLink28.DzZakup = Dates.InitialDate;
        tableAMNKaSTraLink28.DzPrzych = Dates.InitialDate;
        tableAMNKaSTraLink28.DzRozch = Dates.InitialDate;
        tableAMNKaSTraLink28.DzEkspl = Dates.InitialDate;
        tableAMNKaSTraLink28.LiczUmAm = "";
        tableAMNKaSTraLink28.RachBilPod = "";
        tableAMNKaSTraLink28.MetodaBil = "";
        tableAMNKaSTraLink28.MetodaPod = "";
        tableAMNKaSTraLink28.StopaUstBil = false;
        tableAMNKaSTraLink28.StopaUstPod = false;
        tableAMNKaSTraLink28.StopaBil = 0;
        tableAMNKaSTraLink28.StopaPod = 0;
        tableAMNKaSTraLink28.WspPodwBil = 0;
        tableAMNKaSTraLink28.WspPodwPod = 0;
        tableAMNKaSTraLink28.WspSkupNskup = 0;
        tableAMNKaSTraLink28.BlokadaBil = false;
        tableAMNKaSTraLink28.BlokadaPod = false;
        tableAMNKaSTraLink28.Sezon = false;
        tableAMNKaSTraLink28.OdpisBil = 0;
        tableAMNKaSTraLink28.OdpisPod = 0;
        tableAMNKaSTraLink28.SyRoMaj = "";
        tableAMNKaSTraLink28.SyGrRoMaj = "";
        tableAMNKaSTraLink28.SyGoWy = "";
        tableAMNKaSTraLink28.SyRodzDz = "";
        tableAMNKaSTraLink28.SyGrWNP = "";
        tableAMNKaSTraLink28.SyDost = 0;
        tableAMNKaSTraLink28.SyDotacji = "";
        tableAMNKaSTraLink28.WskWNP = false;
        tableAMNKaSTraLink28.RokProd = 0;
        tableAMNKaSTraLink28.MiesProd = 0;
        tableAMNKaSTraLink28.NrFabr = "";
        tableAMNKaSTraLink28.IloCzSkl = 0;
        tableAMNKaSTraLink28.SyTyp = "";
        tableAMNKaSTraLink28.IloKontMPK = 0;
        tableAMNKaSTraLink28.WPBrutto = 0;
        tableAMNKaSTraLink28.UmNarast = 0;
        tableAMNKaSTraLink28.UlgaInwNarast = 0;
        tableAMNKaSTraLink28.UmBiezMM = 0;
        tableAMNKaSTraLink28.AmBilBiezMM = 0;
        tableAMNKaSTraLink28.AmPodBiezMM = 0;
        tableAMNKaSTraLink28.AmBilNarast = 0;
        tableAMNKaSTraLink28.AmPodNarast = 0; } }
        // Lookup 84 is repeated inline, with the same steps as LoadTableRow84tableKaOpis. This is
        // the point where DataInitialize reads parent.
        if (DataSource84tableKaOpis != null)
        { DataSource84tableKaOpis.AddQuery("RokSMin", tableKaOpisLink84.PrepareRokS(parent.PAR_Rok_S.Rok));
        DataSource84tableKaOpis.AddQuery("RokSMax", tableKaOpisLink84.PrepareRokS(parent.PAR_Rok_S.Rok));
        DataSource84tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink84.PrepareKRST(tableDalrafenInw.KRST.KRST));
        DataSource84tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink84.PrepareKRST(tableDalrafenInw.KRST.KRST));
        DataSource84tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink84.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
        DataSource84tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink84.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
        DataSource84tableKaOpis.ReinitSource(); }

        if (DataSource84tableKaOpis != null)
        { if (DataSource84tableKaOpis.HasRow(0))
        {   DataRowView tableKaOpisRowView = DataSource84tableKaOpis.ReadRow(0);
        tableKaOpisLink84.ReadIdentity(tableKaOpisRowView);
        tableKaOpisLink84.ReadRokS(tableKaOpisRowView);
        tableKaOpisLink84.ReadKRST(tableKaOpisRowView);
        tableKaOpisLink84.ReadNrInw(tableKaOpisRowView);
        tableKaOpisLink84.ReadWskUzywania(tableKaOpisRowView);
        tableKaOpisLink84.ReadWskUlepszenia(tableKaOpisRowView);
        tableKaOpisLink84.ReadDzInw(tableKaOpisRowView);
        tableKaOpisLink84.ReadInwent(tableKaOpisRowView); }
        else
        { tableKaOpisLink84.ResetIdentity();
        tableKaOpisLink84.RokS.Rok = 0;
        tableKaOpisLink84.KRST.KRST = 0;
        tableKaOpisLink84.NrInw.S_Indeks = "";
        tableKaOpisLink84.WskUzywania.Tak_Nie_P = false;
        tableKaOpisLink84.WskUlepszenia.Tak_Nie_P = false;
        tableKaOpisLink84.DzInw = Dates.InitialDate;
        tableKaOpisLink84.Inwent.S_Opis = ""; } }
      }
      else
      {
        // In create mode every buffer loses its identity, and the row fields become 0, empty or
        // false. The Insert in InitializeForm then starts from these defaults plus whatever is set
        // afterwards.
        tableDalrafenInw.ResetIdentity();
        tableNagInwLink21.ResetIdentity();
        tableAMNKaSTraLink28.ResetIdentity();
        tableKaOpisLink84.ResetIdentity();

        tableDalrafenInw.Rok.Rok = 0;
        tableDalrafenInw.Mies.Miesiac = 0;
        tableDalrafenInw.KRST.KRST = 0;
        tableDalrafenInw.NrInw.S_Indeks = "";
        tableDalrafenInw.SyPoSpis.SySlownik = "";
        tableDalrafenInw.SyRoInw.SySlownik = "";
        tableDalrafenInw.NrDalrafen = 0;
        tableDalrafenInw.LpDalrafen = 0;
        tableDalrafenInw.IloKs = 0;
        tableDalrafenInw.IloSp = 0;
        tableDalrafenInw.PrzeTran.Tak_Nie_P = false;
        tableDalrafenInw.RokS.Rok = 0;
        tableDalrafenInw.GrpNr = "";
        tableDalrafenInw.NrDok.NR_dokumentu = 0;
        tableDalrafenInw.UwagiKom1.S_Opis = "";
        tableDalrafenInw.UwagiKom2.S_Opis = "";
        tableDalrafenInw.Kom1.S_Opis = "";

        // The lookups still run, now with Rok 0, Mies 0, KRST 0 and empty SyPoSpis and NrInw. Each
        // linked buffer is then either read from a row matching those values or reset.
        if (DataSource21tableNagInw != null)
        { DataSource21tableNagInw.AddQuery("RokMin", tableNagInwLink21.PrepareRok(tableDalrafenInw.Rok.Rok));
        DataSource21tableNagInw.AddQuery("RokMax", tableNagInwLink21.PrepareRok(tableDalrafenInw.Rok.Rok));
        DataSource21tableNagInw.AddQuery("MiesMin", tableNagInwLink21.PrepareMies(tableDalrafenInw.Mies.Miesiac));
        DataSource21tableNagInw.AddQuery("MiesMax", tableNagInwLink21.PrepareMies(tableDalrafenInw.Mies.Miesiac));
        DataSource21tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink21.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
        DataSource21tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink21.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
        DataSource21tableNagInw.ReinitSource(); }

        if (DataSource21tableNagInw != null)
        { if (DataSource21tableNagInw.HasRow(0))
        {   DataRowView tableNagInwRowView = DataSource21tableNagInw.ReadRow(0);
        tableNagInwLink21.ReadIdentity(tableNagInwRowView);
        tableNagInwLink21.ReadRok(tableNagInwRowView);
        tableNagInwLink21.ReadMies(tableNagInwRowView);
        tableNagInwLink21.ReadSyPoSpis(tableNagInwRowView);
        tableNagInwLink21.ReadDzSpisu(tableNagInwRowView); }
        else
        { tableNagInwLink21.ResetIdentity();
        tableNagInwLink21.Rok.Rok = 0;
        tableNagInwLink21.Mies.Miesiac = 0;
        tableNagInwLink21.SyPoSpis.SySlownik = "";
        tableNagInwLink21.DzSpisu = Dates.InitialDate; } }
        if (DataSource28tableAMNKaSTra != null)
        { DataSource28tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink28.PrepareRok(tableDalrafenInw.Rok.Rok));
        DataSource28tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink28.PrepareRok(tableDalrafenInw.Rok.Rok));
        DataSource28tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink28.PrepareMiesiac(tableDalrafenInw.Mies.Miesiac));
        DataSource28tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink28.PrepareMiesiac(tableDalrafenInw.Mies.Miesiac));
        DataSource28tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink28.PrepareKRST(tableDalrafenInw.KRST.KRST));
        DataSource28tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink28.PrepareKRST(tableDalrafenInw.KRST.KRST));
        DataSource28tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink28.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
        DataSource28tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink28.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
        DataSource28tableAMNKaSTra.ReinitSource(); }

        if (DataSource28tableAMNKaSTra != null)
        { if (DataSource28tableAMNKaSTra.HasRow(0))
        {   DataRowView tableAMNKaSTraRowView = DataSource28tableAMNKaSTra.ReadRow(0);
        tableAMNKaSTraLink28.ReadIdentity(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadRok(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadMiesiac(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadKRST(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadDSP(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyRodzWNP(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadNazwa(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadNrInw(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadKomentarz(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyZak(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyStan(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyMod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadDzZakup(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadDzPrzych(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadDzRozch(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadDzEkspl(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadLiczUmAm(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadRachBilPod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadMetodaBil(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadMetodaPod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadStopaUstBil(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadStopaUstPod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadStopaBil(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadStopaPod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadWspPodwBil(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadWspPodwPod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadWspSkupNskup(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadBlokadaBil(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadBlokadaPod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSezon(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadOdpisBil(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadOdpisPod(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyRoMaj(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyGrRoMaj(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyGoWy(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyRodzDz(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyGrWNP(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyDost(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyDotacji(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadWskWNP(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadRokProd(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadMiesProd(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadNrFabr(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadIloCzSkl(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadSyTyp(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadIloKontMPK(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadWPBrutto(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadUmNarast(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadUlgaInwNarast(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadUmBiezMM(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadAmBilBiezMM(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadAmPodBiezMM(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadAmBilNarast(tableAMNKaSTraRowView);
        tableAMNKaSTraLink28.ReadAmPodNarast(tableAMNKaSTraRowView); }
        else
        { tableAMNKaSTraLink28.ResetIdentity();
        tableAMNKaSTraLink28.Rok = 0;
        tableAMNKaSTraLink28.Miesiac = 0;
        tableAMNKaSTraLink28.KRST = 0;
        tableAMNKaSTraLink28.DSP = "";
        tableAMNKaSTraLink28.SyRodzWNP = "";
        tableAMNKaSTraLink28.Nazwa = "";
        tableAMNKaSTraLink28.NrInw = "";
        tableAMNKaSTraLink28.Komentarz = "";
        tableAMNKaSTraLink28.SyZak = 0;
        tableAMNKaSTraLink28.SyStan = 0;
        tableAMNKaSTraLink28.SyMod = 0;
        tableAMNKaSTraLink28.DzZakup = Dates.InitialDate;
        tableAMNKaSTraLink28.DzPrzych = Dates.InitialDate;
        tableAMNKaSTraLink28.DzRozch = Dates.InitialDate;
        tableAMNKaSTraLink28.DzEkspl = Dates.InitialDate;
        tableAMNKaSTraLink28.LiczUmAm = "";
        tableAMNKaSTraLink28.RachBilPod = "";
        tableAMNKaSTraLink28.MetodaBil = "";
        tableAMNKaSTraLink28.MetodaPod = "";
        tableAMNKaSTraLink28.StopaUstBil = false;
        tableAMNKaSTraLink28.StopaUstPod = false;
        tableAMNKaSTraLink28.StopaBil = 0;
        tableAMNKaSTraLink28.StopaPod = 0;
        tableAMNKaSTraLink28.WspPodwBil = 0;
        tableAMNKaSTraLink28.WspPodwPod = 0;
        tableAMNKaSTraLink28.WspSkupNskup = 0;
        tableAMNKaSTraLink28.BlokadaBil = false;
        tableAMNKaSTraLink28.BlokadaPod = false;
        tableAMNKaSTraLink28.Sezon = false;
        tableAMNKaSTraLink28.OdpisBil = 0;
        tableAMNKaSTraLink28.OdpisPod = 0;
        tableAMNKaSTraLink28.SyRoMaj = "";
        tableAMNKaSTraLink28.SyGrRoMaj = "";
        tableAMNKaSTraLink28.SyGoWy = "";
        tableAMNKaSTraLink28.SyRodzDz = "";
        tableAMNKaSTraLink28.SyGrWNP = "";
        tableAMNKaSTraLink28.SyDost = 0;
        tableAMNKaSTraLink28.SyDotacji = "";
        tableAMNKaSTraLink28.WskWNP = false;
        tableAMNKaSTraLink28.RokProd = 0;
        tableAMNKaSTraLink28.MiesProd = 0;
        tableAMNKaSTraLink28.NrFabr = "";
        tableAMNKaSTraLink28.IloCzSkl = 0;
        tableAMNKaSTraLink28.SyTyp = "";
        tableAMNKaSTraLink28.IloKontMPK = 0;
        tableAMNKaSTraLink28.WPBrutto = 0;
        tableAMNKaSTraLink28.UmNarast = 0;
        tableAMNKaSTraLink28.UlgaInwNarast = 0;
        tableAMNKaSTraLink28.UmBiezMM = 0;
        tableAMNKaSTraLink28.AmBilBiezMM = 0;
        tableAMNKaSTraLink28.AmPodBiezMM = 0;
        tableAMNKaSTraLink28.AmBilNarast = 0;
        tableAMNKaSTraLink28.AmPodNarast = 0; } }
        if (DataSource84tableKaOpis != null)
        { DataSource84tableKaOpis.AddQuery("RokSMin", tableKaOpisLink84.PrepareRokS(parent.PAR_Rok_S.Rok));
        DataSource84tableKaOpis.AddQuery("RokSMax", tableKaOpisLink84.PrepareRokS(parent.PAR_Rok_S.Rok));
        DataSource84tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink84.PrepareKRST(tableDalrafenInw.KRST.KRST));
        DataSource84tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink84.PrepareKRST(tableDalrafenInw.KRST.KRST));
        DataSource84tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink84.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
        DataSource84tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink84.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
        DataSource84tableKaOpis.ReinitSource(); }

        if (DataSource84tableKaOpis != null)
        { if (DataSource84tableKaOpis.HasRow(0))
        {   DataRowView tableKaOpisRowView = DataSource84tableKaOpis.ReadRow(0);
        tableKaOpisLink84.ReadIdentity(tableKaOpisRowView);
        tableKaOpisLink84.ReadRokS(tableKaOpisRowView);
        tableKaOpisLink84.ReadKRST(tableKaOpisRowView);
        tableKaOpisLink84.ReadNrInw(tableKaOpisRowView);
        tableKaOpisLink84.ReadWskUzywania(tableKaOpisRowView);
        tableKaOpisLink84.ReadWskUlepszenia(tableKaOpisRowView);
        tableKaOpisLink84.ReadDzInw(tableKaOpisRowView);
        tableKaOpisLink84.ReadInwent(tableKaOpisRowView); }
        else
        { tableKaOpisLink84.ResetIdentity();
        tableKaOpisLink84.RokS.Rok = 0;
        tableKaOpisLink84.KRST.KRST = 0;
        tableKaOpisLink84.NrInw.S_Indeks = "";
        tableKaOpisLink84.WskUzywania.Tak_Nie_P = false;
        tableKaOpisLink84.WskUlepszenia.Tak_Nie_P = false;
        tableKaOpisLink84.DzInw = Dates.InitialDate;
        tableKaOpisLink84.Inwent.S_Opis = ""; } }
      }

      // Handlers are re-registered once on the success path. The early returns above re-register
      // on their own.
      RegisterUpdateHandlers();

      return true;
    }

    // Process key events

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // Each call handles at most one key from the buffer and then calls itself for the next one,
      // so the buffer is drained. The chain stops when the buffer is empty, when keys cannot be
      // accepted, or when a next-field move returns true.
      try
      {
        // The sub-tasks and the step program get the keys first, in this fixed order, before this
        // form looks at the buffer.
        if (TaskDokOper_GENERUJ != null) TaskDokOper_GENERUJ.ProcessKeys(sendKeyBack);
        if (TaskNumer != null) TaskNumer.ProcessKeys(sendKeyBack);
        if (TaskNotatki != null) TaskNotatki.ProcessKeys(sendKeyBack);
        if (ProgP_Zapis_kroku_dokumentTRANS != null) ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);

        // When the engine refuses keys for this form, the whole keyboard buffer is cleared rather
        // than kept for later.
        if (!executionControl.CanAcceptKeys(this, recordInitControl))
        { Keyboard.KeyClear(); return false; }
        // DisableKeys stays set while one key is handled. The finally block clears it, including
        // on the early returns.
        executionControl.DisableKeys = true;

        // The key is peeked first and taken from the buffer only once it is known to be non-empty.
        string key = Keyboard.PeekKeyBuffer();

        if (string.IsNullOrEmpty(key)) return false;
        key = Keyboard.PoolKeyBuffer();

        // The main program gets the first chance at the key. If it handles it, key becomes null
        // and none of the tests below match.
        if (Main_Program.Main_Program.This.ProcessKeys(key, this))
        { key = null; }

        // Close here and Exit below both terminate, and the key is consumed either way.
        if (Keyboard.IsEventKey(key, EventDefs.EventClose))
        { Terminate(); key = null; }

        // Cancel, and ViewRefresh below, rebuild the sources and reload row 0. If there is no row
        // 0, the form terminates.
        if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
        { InitDatabase(); if (RowLoadData(0)) { BindControls(); } else { Terminate(); } key = null; }

        if (Keyboard.IsEventKey(key, EventDefs.EventExit))
        { Terminate(); key = null; }

        if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
        { InitDatabase(); if (RowLoadData(0)) { BindControls(); } else { Terminate(); } key = null; }

        if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
        {
          // Shift+Tab is sent only when the active control does not take the key itself.
          if (!Keyboard.AcceptsKey(key, ActiveControl)) Keyboard.SendShiftTabKey();
          key = null;
        }

        if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
        {
          // Focus moves only when the active control does not take the key. Called with
          // sendKeyBack false, as from ProcessCmdKey and KeyDown, a successful move returns true
          // at once. ProcessCmdKey treats that as handled. The finally block still clears
          // DisableKeys, but no further key is drained.
          if (!Keyboard.AcceptsKey(key, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) return true;
          key = null;
        }

        // Any key still unhandled goes to the global handlers, which may consume it and return
        // null.
        key = GlobalEventHandler.HandleGlobalEvents(key);

        // With sendKeyBack true, a leftover key is pushed back into the keyboard stream. With
        // false it is dropped.
        if (sendKeyBack && key != null) Keyboard.SendKeys(key);
      }
      finally
      {
        executionControl.DisableKeys = false;
      }

      ProcessKeys(sendKeyBack);
      return false;
    }

    // Initializes the form

    private void InitializeForm()
    {
      // The execution control stays on FormStack for the whole record loop and is removed only
      // after Terminate.
      FormStack.Stack.Add(executionControl);

      // Record initialization

      InitDatabase();

      // Rows are visited by index from 0 until RowLoadData returns false, either past the last row
      // of the main source or when there is no source.
      for (int I = 0; RowLoadData(I); I++)
      {
        RowInitialize();

        // Record content

        RowContent();

        // Record finalization

        RowFinalize();

        // The writes follow RowFinalize, so everything RowInitialize set on the row, asset and
        // card buffers is saved here. The linked tables always get Update, in delete mode too;
        // only the DalrafenInw row is inserted or deleted.
        if (executionControl.IsCreateMode)
        { tableDalrafenInw.Insert();
        tableNagInwLink21.Update();
        tableAMNKaSTraLink28.Update();
        tableKaOpisLink84.Update(); }

        if (executionControl.IsUpdateMode)
        { tableDalrafenInw.Update();
        tableNagInwLink21.Update();
        tableAMNKaSTraLink28.Update();
        tableKaOpisLink84.Update(); }

        if (executionControl.IsDeleteMode)
        { tableDalrafenInw.Delete();
        tableNagInwLink21.Update();
        tableAMNKaSTraLink28.Update();
        tableKaOpisLink84.Update(); }

        // ApplicationEvents runs between rows, after the current row has been written.
        executionControl.ApplicationEvents();
      }

      // Terminate comes before the stack removal. Because of its guard, it does nothing if a
      // shutdown has already begun elsewhere.
      Terminate();
      FormStack.Stack.Remove(executionControl);

      executionControl.IsActive = false;
      if (Visible) { Close(); }
    }


    private void Arkusze_Shown(object sender, EventArgs e)
    {

    }

    // Perform the GUI flow

    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      // Reaching the end marker's TabIndex 97 wraps focus. The nested call with 0 matches nothing
      // and returns true, and SelectNextControl on the form then moves focus to the first tab
      // stop. Any other index returns true without acting.
      if (tabIndex == recordFinalizeControl.TabIndex)
      { this.PerformGUI(0, true, true); SelectNextControl(this, true, true, true, true); }
      return true;
    }

    // Convert key code to key string. Relay to execution engine.

    private void Arkusze_KeyDown(object sender, KeyEventArgs e)
    {
      // The raw key is queued first and then processed with sendKeyBack false, so a key left
      // unhandled is not sent again.
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

    // Bind current row data to controls

    public virtual void BindControls(object sender, EventArgs e) { BindControls(); }
    private void BindControls()
    {
      // Before Run, executionControl is null, and during DataInitialize its BindControls flag is
      // off. Both cases skip binding entirely.
      if (executionControl == null || !executionControl.BindControls) return;
      ControlBox = false;
      // In select mode all three editors become read-only, which also blocks the write-back in
      // their Validated handlers.
      EdittableDalrafenInw_SyPoSpis_SySlownik.ReadOnly = executionControl.IsSelectMode;
      var editorVisible = tableDalrafenInw.SyPoSpis.SySlownik;
      // Each SetIfDifferent call touches its editor only when the value differs. The many buffer
      // events that call BindControls therefore leave unchanged editors alone.
      EdittableDalrafenInw_SyPoSpis_SySlownik.SetTextIfDifferent(editorVisible);
      EdittableDalrafenInw_NrDalrafen.ReadOnly = executionControl.IsSelectMode;
      // The int buffer fields are widened to decimal for the number editors.
      var sliderValue = (decimal)tableDalrafenInw.NrDalrafen;
      EdittableDalrafenInw_NrDalrafen.SetValueIfDifferent(sliderValue);
      EdittableDalrafenInw_LpDalrafen.ReadOnly = executionControl.IsSelectMode;
      var sliderValue1 = (decimal)tableDalrafenInw.LpDalrafen;
      EdittableDalrafenInw_LpDalrafen.SetValueIfDifferent(sliderValue1);
      Runtime.UpdateActiveControl(this);
    }

    private void EdittableDalrafenInw_SyPoSpis_SySlownik_Enter(object sender, EventArgs e)     
    {
      executionControl.CurrentControl = (Control)sender;
      // The status line is cleared only when focus arrives at a different control from the
      // previous one.
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EdittableDalrafenInw_SyPoSpis_SySlownik_Validated(object sender, EventArgs e)     
    {
      // The buffer is written only when binding is active, the editor is enabled and editable, and
      // the user changed it. Writing SyPoSpis raises its update event, which reloads NagInw
      // through Update_SyPoSpisTableDalrafenInw before rebinding.
      if (executionControl.BindControls && EdittableDalrafenInw_SyPoSpis_SySlownik.Enabled && !EdittableDalrafenInw_SyPoSpis_SySlownik.ReadOnly && EdittableDalrafenInw_SyPoSpis_SySlownik.IsUserModified)
      { tableDalrafenInw.SyPoSpis.SySlownik = EdittableDalrafenInw_SyPoSpis_SySlownik.Text; }
      executionControl.PreviousControl = EdittableDalrafenInw_SyPoSpis_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      // Previous and current controls are recorded before ExecuteFlow, so the engine sees a move
      // from this editor to the control now active.
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }

    private void EdittableDalrafenInw_NrDalrafen_Enter(object sender, EventArgs e)     
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EdittableDalrafenInw_NrDalrafen_Validated(object sender, EventArgs e)     
    {
      // Value is cast to int, and the editor's range of 0 to 999 keeps it within int. The
      // NrDalrafen update event only rebinds.
      if (executionControl.BindControls && EdittableDalrafenInw_NrDalrafen.Enabled && !EdittableDalrafenInw_NrDalrafen.ReadOnly && EdittableDalrafenInw_NrDalrafen.IsUserModified)
      { tableDalrafenInw.NrDalrafen = (int)EdittableDalrafenInw_NrDalrafen.Value; }
      executionControl.PreviousControl = EdittableDalrafenInw_NrDalrafen;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }

    private void EdittableDalrafenInw_LpDalrafen_Enter(object sender, EventArgs e)     
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EdittableDalrafenInw_LpDalrafen_Validated(object sender, EventArgs e)     
    {
      // Same steps as for NrDalrafen, here with a range of 0 to 99999.
      if (executionControl.BindControls && EdittableDalrafenInw_LpDalrafen.Enabled && !EdittableDalrafenInw_LpDalrafen.ReadOnly && EdittableDalrafenInw_LpDalrafen.IsUserModified)
      { tableDalrafenInw.LpDalrafen = (int)EdittableDalrafenInw_LpDalrafen.Value; }
      executionControl.PreviousControl = EdittableDalrafenInw_LpDalrafen;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }

    private void recordInitControl_Validated(object sender, EventArgs e)     
    {
      // The flow runs only when the start marker is not already the previous control, so repeated
      // validation of the marker does not rerun it. null is passed as the control being left.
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

    // Processes the function keys.

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // Keys for which Keyboard.IgnoreNextKey returns true go straight to the base handler without
      // entering the buffer.
      if (Keyboard.IgnoreNextKey(keyData)) { return base.ProcessCmdKey(ref msg, keyData); }
      Keyboard.KeyPress(keyData);
      // ProcessKeys returns true only from a next-field move. That result marks the key handled,
      // so Windows Forms does not act on it again. Any other key also goes through the base
      // processing.
      if (ProcessKeys(false)) { return true; }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    protected override void Dispose(bool disposing)
    {
      // components is disposed only when it is set and disposing is true.
      if (disposing && (components != null)) { components.Dispose(); }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The two cursor-park controls sit off-screen at -500,-500 with TabIndex 0 and 97, before and
    /// after the three editors (8, 10, 11). Tabbing therefore passes through them at the start and
    /// end of a record. NrDalrafen accepts 0 to 999 and LpDalrafen 0 to 99999.
    /// </summary>
    private void InitializeComponent()
    { this.EdittableDalrafenInw_SyPoSpis_SySlownik = new KMPRuntime.UI.TextEditor();
    this.EdittableDalrafenInw_NrDalrafen = new KMPRuntime.UI.NumberEditor();
    this.EdittableDalrafenInw_LpDalrafen = new KMPRuntime.UI.NumberEditor();
    this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
    this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
    this.SuspendLayout();

    this.EdittableDalrafenInw_SyPoSpis_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.EdittableDalrafenInw_SyPoSpis_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
    this.EdittableDalrafenInw_SyPoSpis_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.EdittableDalrafenInw_SyPoSpis_SySlownik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
    this.EdittableDalrafenInw_SyPoSpis_SySlownik.Location = new System.Drawing.Point(40, 13);
    this.EdittableDalrafenInw_SyPoSpis_SySlownik.Mask = "UUUUUU";
    this.EdittableDalrafenInw_SyPoSpis_SySlownik.Name = "EdittableDalrafenInw_SyPoSpis_SySlownik";
    this.EdittableDalrafenInw_SyPoSpis_SySlownik.Size = new System.Drawing.Size(30, 13);
    this.EdittableDalrafenInw_SyPoSpis_SySlownik.TabIndex = 8;
    this.EdittableDalrafenInw_SyPoSpis_SySlownik.TabStop = true;
    this.EdittableDalrafenInw_SyPoSpis_SySlownik.Enter += new System.EventHandler(EdittableDalrafenInw_SyPoSpis_SySlownik_Enter);
    this.EdittableDalrafenInw_SyPoSpis_SySlownik.Validated += new System.EventHandler(EdittableDalrafenInw_SyPoSpis_SySlownik_Validated);

    this.EdittableDalrafenInw_NrDalrafen.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.EdittableDalrafenInw_NrDalrafen.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
    this.EdittableDalrafenInw_NrDalrafen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.EdittableDalrafenInw_NrDalrafen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
    this.EdittableDalrafenInw_NrDalrafen.Location = new System.Drawing.Point(80, 13);
    this.EdittableDalrafenInw_NrDalrafen.Maximum = new decimal(new int[] {999, 0, 0, 0});
    this.EdittableDalrafenInw_NrDalrafen.Minimum = new decimal(new int[] {0, 0, 0, 0});
    this.EdittableDalrafenInw_NrDalrafen.Name = "EdittableDalrafenInw_NrDalrafen";
    this.EdittableDalrafenInw_NrDalrafen.Size = new System.Drawing.Size(15, 13);
    this.EdittableDalrafenInw_NrDalrafen.TabIndex = 10;
    this.EdittableDalrafenInw_NrDalrafen.TabStop = true;
    this.EdittableDalrafenInw_NrDalrafen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.EdittableDalrafenInw_NrDalrafen.Enter += new System.EventHandler(EdittableDalrafenInw_NrDalrafen_Enter);
    this.EdittableDalrafenInw_NrDalrafen.Validated += new System.EventHandler(EdittableDalrafenInw_NrDalrafen_Validated);

    this.EdittableDalrafenInw_LpDalrafen.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.EdittableDalrafenInw_LpDalrafen.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
    this.EdittableDalrafenInw_LpDalrafen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.EdittableDalrafenInw_LpDalrafen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
    this.EdittableDalrafenInw_LpDalrafen.Location = new System.Drawing.Point(105, 13);
    this.EdittableDalrafenInw_LpDalrafen.Maximum = new decimal(new int[] {99999, 0, 0, 0});
    this.EdittableDalrafenInw_LpDalrafen.Minimum = new decimal(new int[] {0, 0, 0, 0});
    this.EdittableDalrafenInw_LpDalrafen.Name = "EdittableDalrafenInw_LpDalrafen";
    this.EdittableDalrafenInw_LpDalrafen.Size = new System.Drawing.Size(25, 13);
    this.EdittableDalrafenInw_LpDalrafen.TabIndex = 11;
    this.EdittableDalrafenInw_LpDalrafen.TabStop = true;
    this.EdittableDalrafenInw_LpDalrafen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.EdittableDalrafenInw_LpDalrafen.Enter += new System.EventHandler(EdittableDalrafenInw_LpDalrafen_Enter);
    this.EdittableDalrafenInw_LpDalrafen.Validated += new System.EventHandler(EdittableDalrafenInw_LpDalrafen_Validated);

    this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
    this.recordFinalizeControl.Name = "recordFinalizeControl";
    this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
    this.recordFinalizeControl.TabIndex = 97;
    this.recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);

    this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
    this.recordInitControl.Name = "recordInitControl";
    this.recordInitControl.Size = new System.Drawing.Size(10, 20);
    this.recordInitControl.TabIndex = 0;

    this.AutoScroll = true;
    this.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.ClientSize = new System.Drawing.Size(169, 39);
    this.Controls.Add(this.EdittableDalrafenInw_LpDalrafen);
    this.Controls.Add(this.EdittableDalrafenInw_NrDalrafen);
    this.Controls.Add(this.EdittableDalrafenInw_SyPoSpis_SySlownik);
    this.Controls.Add(this.recordFinalizeControl);
    this.Controls.Add(this.recordInitControl);
    this.ForeColor = System.Drawing.SystemColors.WindowText;
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
    this.KeyPreview = true;
    this.Location = new System.Drawing.Point(339, 171);
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.MinimumSize = new System.Drawing.Size(1, 1);
    this.Name = "Arkusze";
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
    this.Text = "Arkusze";
    this.Click += new System.EventHandler(Arkusze_Click);
    this.Shown += new System.EventHandler(Arkusze_Shown);
    this.ResumeLayout(false);
    this.PerformLayout();
  }

}
}
