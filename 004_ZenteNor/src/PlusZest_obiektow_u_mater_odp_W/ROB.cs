/*
 * Runs a pass over the rows of TableAMNKaSTra chosen by filter values held on parent.parent,
 * showing the current row's SyZak, SyStan, SyMod, KRST and NrInw in editors that stay read-only
 * while the execution control is in select mode. InitializeForm drives the pass: RowLoadData reads
 * each row in turn and looks up at most one linked row each in TableDokPrzerz and TableROB_Opcje.
 * RowInitialize then picks the effective SyZak, SyStan and SyMod, applies range and flag tests,
 * and runs the Kiedy_ostat_rozchod and LinkWrite tasks only for rows that pass. Change events on
 * the table fields and on the v_ values are wired to BindControls, and DataInitialize detaches
 * them while a row is read. Run must come first, because it creates executionControl, which the
 * row, key and close methods dereference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using ZenteNor.AllPrograms;
using RalsaDex;

/////////////////////////////////////////////////////////////
// AMor.PlusZest_obiektow_u_mater_odp_W.ROB OPENED HEADER
/////////////////////////////////////////////////////////////

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W {
  /////////////////////////////////////////////////////////////
  // AMor.PlusZest_obiektow_u_mater_odp_W.ROB OPENED CLASS DECL
  /////////////////////////////////////////////////////////////

  public partial class ROB: Form {

    //
    // Format commons
    //
    private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";
    private const string format_v_rozch_biez_mc = "X";

    //
    // Public context variable
    //
    public ExecutionControl executionControl = null;
    /// <summary>
    /// Built in RegisterFields by both constructors. It holds named accessors for the main table
    /// fields, the linked-table fields and the v_ values of this form.
    /// </summary>
    public FieldStack reflect = null;

    //
    // Public reactive variables
    //
    public bool field_v_jest_w_opcji = false;
    /// <summary>
    /// Set only when the v_jest_w_opcji setter actually changes the value, and cleared by
    /// ResetDirty. The FieldStack reads it through the dirty delegate registered in RegisterFields.
    /// </summary>
    public bool isDirty_v_jest_w_opcji = false;
    /// <summary>
    /// Backing store for v_rozch_biez_mc. The raw-set delegate registered in RegisterFields writes
    /// it directly, without setting the dirty flag or raising the update event.
    /// </summary>
    public bool field_v_rozch_biez_mc = false;
    /// <summary>
    /// Set only by a real change through the v_rozch_biez_mc setter, and cleared by ResetDirty
    /// after every row load.
    /// </summary>
    public bool isDirty_v_rozch_biez_mc = false;

    //
    // Public global parent control.
    //
    [ParentProgram(false, true)] public Selekcja parent = null;

    //
    // Public Database objects.
    //
    public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
    /// <summary>
    /// Source for the main row set, built by InitDatabase. DataInitialize returns false while this
    /// is null, and Terminate nulls it, so no further rows load after teardown.
    /// </summary>
    public DataEngine DataSourcetableAMNKaSTra = null;
    /// <summary>
    /// Buffer for the linked TableDokPrzerz row found by year, month and NrInw. When no row
    /// matches, its fields are zeroed, so NrKol.Nr_kolejny is 0.
    /// </summary>
    public TableDokPrzerz tableDokPrzerzLink58 = new TableDokPrzerz();
    /// <summary>
    /// Lookup source for TableDokPrzerz. It stays null until InitDatabase runs, and each load
    /// re-adds its parameters and calls ReinitSource before reading row 0.
    /// </summary>
    private DataEngine DataSource58tableDokPrzerz = null;
    /// <summary>
    /// Buffer for the TableROB_Opcje row matched on KRST and NrInw. Whether a match was found is
    /// recorded in v_jest_w_opcji.
    /// </summary>
    public TableROB_Opcje tableROB_OpcjeLink69 = new TableROB_Opcje();
    /// <summary>
    /// Lookup source for TableROB_Opcje. It is null before InitDatabase and after Terminate, and
    /// both load paths skip the lookup in that state.
    /// </summary>
    private DataEngine DataSource69tableROB_Opcje = null;

    //
    // Public data support objects.
    //
    private DataSY_zakladu_Z data_v_SyZak = new DataSY_zakladu_Z();
    /// <summary>
    /// Effective SyStan for the current row. RowInitialize chooses it from the linked or the main
    /// row and then range-tests it.
    /// </summary>
    private DataKonto_anal_ data_v_SyStan = new DataKonto_anal_();
    /// <summary>
    /// Effective SyMod for the current row, chosen and range-tested in RowInitialize in the same
    /// way as SyStan.
    /// </summary>
    private DataKonto_anal_ data_v_SyMod = new DataKonto_anal_();
    /// <summary>
    /// Registered with the FieldStack under "v-dzien rozchodu" and exposed read-only; its Data
    /// update event rebinds the controls.
    /// </summary>
    private DataData data_v_dzien_rozchodu = new DataData();

    //
    // Program Task objects
    //
    public Kiedy_rozchodow_ TaskKiedy_rozchodow_ = null;
    /// <summary>
    /// Created and run in RowInitialize only for rows that pass every test. Terminate, CloseForm
    /// and ProcessKeys reach it only once it is non-null.
    /// </summary>
    public Kiedy_ostat_rozchod TaskKiedy_ostat_rozchod = null;
    /// <summary>
    /// Created after Kiedy_ostat_rozchod has run, within the same passing branch. The last instance
    /// is kept between rows.
    /// </summary>
    public LinkWrite TaskLinkWrite = null;

    //
    // Overlay Task objects
    //
    public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja = null;

    //
    // Public constructors.
    //
    public ROB() {
      // Without a Selekcja, parent stays null, so every method that reads parent.parent fails.
      // Provide always uses the other constructor.
      InitializeComponent();
      RegisterFields();
    }

    public ROB(Selekcja parentControl) {
      InitializeComponent();
      // The parent's parent supplies the filter bounds, year, month, file name, option flags and
      // NrInw mask that the rest of the class reads.
      parent = parentControl;
      RegisterFields();
    }

    //
    // Public properties.
    //
    public virtual string Formatv_jest_w_opcji {
      // This is the format that v_jest_w_opcji_String passes to Language.Str and Language.ValBool.
      get { return format_v_jest_w_opcji; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_w_opcji {
      get { return field_v_jest_w_opcji; }
      // Only a real change sets the dirty flag and raises eventUpdate_v_jest_w_opcji, which
      // RegisterUpdateHandlers wires to BindControls. Assigning the value the field already holds
      // does nothing.
      set {
        if (field_v_jest_w_opcji != value) {
          field_v_jest_w_opcji = value;
          isDirty_v_jest_w_opcji = true;
          eventUpdate_v_jest_w_opcji?.Invoke(this, null);
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_w_opcji_String {
      // Converts through Language using the fixed format. ValBool also receives null and false,
      // and its result goes through the setter above, so a change marks the value dirty.
      get { return Language.Str(v_jest_w_opcji, format_v_jest_w_opcji); }
      set { v_jest_w_opcji = Language.ValBool(value, format_v_jest_w_opcji, null, false); }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataSY_zakladu_Z v_SyZak {
      // Returns the same DataSY_zakladu_Z instance on every call. Assigning its SY_zakladu_Z
      // raises that instance's event, which is wired to BindControls.
      get { return data_v_SyZak; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataKonto_anal_ v_SyStan {
      // Returns the single DataKonto_anal_ that RowInitialize fills from PartSyStan or SyStan.
      get { return data_v_SyStan; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataKonto_anal_ v_SyMod {
      // Returns the single DataKonto_anal_ that RowInitialize fills from PartSyMod or SyMod.
      get { return data_v_SyMod; }
    }

    public virtual string Formatv_rozch_biez_mc {
      // This is the format used for the text form of v_rozch_biez_mc.
      get { return format_v_rozch_biez_mc; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_rozch_biez_mc {
      get { return field_v_rozch_biez_mc; }
      // Follows the same change-only rule as v_jest_w_opcji. The value is read in RowInitialize
      // after Kiedy_rozchodow_ has run.
      set {
        if (field_v_rozch_biez_mc != value) {
          field_v_rozch_biez_mc = value;
          isDirty_v_rozch_biez_mc = true;
          eventUpdate_v_rozch_biez_mc?.Invoke(this, null);
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_rozch_biez_mc_String {
      get { return Language.Str(v_rozch_biez_mc, format_v_rozch_biez_mc); }
      // Parses text with the same format and sends the result through the setter, so a change
      // marks the value dirty and raises the event.
      set { v_rozch_biez_mc = Language.ValBool(value, format_v_rozch_biez_mc, null, false); }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataData v_dzien_rozchodu {
      // Returns the single DataData instance whose Data event is wired to BindControls.
      get { return data_v_dzien_rozchodu; }
    }

    //
    // Public update delegates.
    //
    public event EventHandler eventUpdate_v_jest_w_opcji;
    /// <summary>
    /// RegisterUpdateHandlers subscribes BindControls to this event, and UnregisterUpdateHandlers
    /// removes it.
    /// </summary>
    public event EventHandler eventUpdate_v_rozch_biez_mc;

    //
    // Private update delegates.
    //
    private void Update_KRSTTableAMNKaSTra(object sender, EventArgs e) {
      // KRST is one of the two keys of the TableROB_Opcje lookup, so a KRST change reloads only
      // that link. The TableDokPrzerz lookup does not use KRST.
      LoadTableRow69tableROB_Opcje();
      BindControls();
    }

    private void Update_NrInwTableAMNKaSTra(object sender, EventArgs e) {
      // NrInw keys both lookups, so both linked rows are reloaded before the editors are rebound.
      LoadTableRow58tableDokPrzerz();
      LoadTableRow69tableROB_Opcje();
      BindControls();
    }

    //
    // Private database row loads.
    //
    private void LoadTableRow69tableROB_Opcje() {
      // The parameters are re-added on each call from the main row's current KRST and NrInw, and
      // ReinitSource then reruns the query.
      if (DataSource69tableROB_Opcje != null) {
        DataSource69tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink69.PrepareKRST(tableAMNKaSTra.KRST));
        DataSource69tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink69.PrepareKRST(tableAMNKaSTra.KRST));
        DataSource69tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink69.PrepareNrInw(tableAMNKaSTra.NrInw));
        DataSource69tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink69.PrepareNrInw(tableAMNKaSTra.NrInw));
        DataSource69tableROB_Opcje.ReinitSource();
      }
      if (DataSource69tableROB_Opcje != null) {
        // Only row 0 is read. A match copies KRST and NrInw and sets v_jest_w_opcji to true. A
        // miss resets identity, sets KRST to 0 and NrInw to empty, and sets v_jest_w_opcji to
        // false, which RowInitialize tests when parent.parent.v_Czy_Opcja is set.
        if (DataSource69tableROB_Opcje.HasRow(0)) {
          DataRowView _drv_ = DataSource69tableROB_Opcje.ReadRow(0);
          tableROB_OpcjeLink69.ReadIdentity(_drv_);
          tableROB_OpcjeLink69.ReadKRST(_drv_);
          tableROB_OpcjeLink69.ReadNrInw(_drv_);
          v_jest_w_opcji = true;
        }
        else {
          tableROB_OpcjeLink69.ResetIdentity();
          tableROB_OpcjeLink69.KRST.KRST = 0;
          tableROB_OpcjeLink69.NrInw.S_Indeks = "";
          v_jest_w_opcji = false;
        }
      }
    }

    private void LoadTableRow58tableDokPrzerz() {
      if (DataSource58tableDokPrzerz != null) {
        // Year and month come from parent.parent.P_rok and P_mc, the same values the main filter
        // uses. NrInw comes from the current main row.
        DataSource58tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink58.PrepareRok(parent.parent.P_rok.Rok));
        DataSource58tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink58.PrepareRok(parent.parent.P_rok.Rok));
        DataSource58tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink58.PrepareMc(parent.parent.P_mc.Miesiac));
        DataSource58tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink58.PrepareMc(parent.parent.P_mc.Miesiac));
        DataSource58tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink58.PrepareNrInw(tableAMNKaSTra.NrInw));
        DataSource58tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink58.PrepareNrInw(tableAMNKaSTra.NrInw));
        DataSource58tableDokPrzerz.ReinitSource();
      }
      if (DataSource58tableDokPrzerz != null) {
        // On a miss every linked field goes to zero or empty. The zero in NrKol.Nr_kolejny is what
        // makes RowInitialize fall back to the main row's values.
        if (DataSource58tableDokPrzerz.HasRow(0)) {
          DataRowView _drv_ = DataSource58tableDokPrzerz.ReadRow(0);
          tableDokPrzerzLink58.ReadIdentity(_drv_);
          tableDokPrzerzLink58.ReadRok(_drv_);
          tableDokPrzerzLink58.ReadMc(_drv_);
          tableDokPrzerzLink58.ReadNrInw(_drv_);
          tableDokPrzerzLink58.ReadNrKol(_drv_);
          tableDokPrzerzLink58.ReadPartSyZak(_drv_);
          tableDokPrzerzLink58.ReadPartSyStan(_drv_);
          tableDokPrzerzLink58.ReadPartSyMod(_drv_);
        }
        else {
          tableDokPrzerzLink58.ResetIdentity();
          tableDokPrzerzLink58.Rok.Rok = 0;
          tableDokPrzerzLink58.Mc.Miesiac = 0;
          tableDokPrzerzLink58.NrInw.S_Indeks = "";
          tableDokPrzerzLink58.NrKol.Nr_kolejny = 0;
          tableDokPrzerzLink58.PartSyZak.SY_zakladu_Z = 0;
          tableDokPrzerzLink58.PartSyStan.Konto_anal_ = 0;
          tableDokPrzerzLink58.PartSyMod.Konto_anal_ = 0;
        }
      }
    }

    //
    // Private updating infrastructure.
    //
    private void RegisterUpdateHandlers() {
      // Each event of the main table fields gets BindControls, except KRST and NrInw, whose
      // handlers first reload the linked rows. This list must match UnregisterUpdateHandlers one
      // for one: DataInitialize removes and re-adds these subscriptions, and an unmatched += would
      // leave a handler attached twice.
      tableAMNKaSTra.eventUpdate_Rok += BindControls;
      tableAMNKaSTra.eventUpdate_Miesiac += BindControls;
      tableAMNKaSTra.eventUpdate_KRST += Update_KRSTTableAMNKaSTra;
      tableAMNKaSTra.eventUpdate_NrInw += Update_NrInwTableAMNKaSTra;
      tableAMNKaSTra.eventUpdate_SyZak += BindControls;
      tableAMNKaSTra.eventUpdate_SyStan += BindControls;
      tableAMNKaSTra.eventUpdate_SyMod += BindControls;
      tableAMNKaSTra.eventUpdate_DSP += BindControls;
      tableAMNKaSTra.eventUpdate_SyRodzWNP += BindControls;
      tableAMNKaSTra.eventUpdate_SyGrRoMaj += BindControls;
      tableAMNKaSTra.eventUpdate_SyRoMaj += BindControls;
      tableAMNKaSTra.eventUpdate_SyGoWy += BindControls;
      tableAMNKaSTra.eventUpdate_SyRodzDz += BindControls;
      tableAMNKaSTra.eventUpdate_SyTyp += BindControls;
      tableAMNKaSTra.eventUpdate_DzEkspl += BindControls;
      tableAMNKaSTra.eventUpdate_WskWNP += BindControls;
      tableAMNKaSTra.eventUpdate_SyGrWNP += BindControls;
      tableAMNKaSTra.eventUpdate_Nazwa += BindControls;
      tableAMNKaSTra.eventUpdate_StopaBil += BindControls;
      tableAMNKaSTra.eventUpdate_WspPodwBil += BindControls;
      tableAMNKaSTra.eventUpdate_LiczUmAm += BindControls;
      tableAMNKaSTra.eventUpdate_MetodaBil += BindControls;
      tableAMNKaSTra.eventUpdate_BlokadaBil += BindControls;
      tableAMNKaSTra.eventUpdate_StopaPod += BindControls;
      tableAMNKaSTra.eventUpdate_WspPodwPod += BindControls;
      tableAMNKaSTra.eventUpdate_MetodaPod += BindControls;
      tableAMNKaSTra.eventUpdate_BlokadaPod += BindControls;
      tableAMNKaSTra.eventUpdate_Sezon += BindControls;
      tableAMNKaSTra.eventUpdate_WspSkupNskup += BindControls;
      tableAMNKaSTra.eventUpdate_UlgaInwNarast += BindControls;
      tableAMNKaSTra.eventUpdate_DotacNKUPNarast += BindControls;
      tableAMNKaSTra.eventUpdate_UmBiezMM += BindControls;
      tableAMNKaSTra.eventUpdate_UmBiezRR += BindControls;
      tableAMNKaSTra.eventUpdate_UmKorMM += BindControls;
      tableAMNKaSTra.eventUpdate_UmKorRR += BindControls;
      tableAMNKaSTra.eventUpdate_WPBrutto += BindControls;
      tableAMNKaSTra.eventUpdate_UmNarast += BindControls;
      tableAMNKaSTra.eventUpdate_AmBilBiezMM += BindControls;
      tableAMNKaSTra.eventUpdate_AmBilKorMM += BindControls;
      tableAMNKaSTra.eventUpdate_AmBilBiezRR += BindControls;
      tableAMNKaSTra.eventUpdate_AmBilKorRR += BindControls;
      tableAMNKaSTra.eventUpdate_AmPodBiezMM += BindControls;
      tableAMNKaSTra.eventUpdate_AmPodKorMM += BindControls;
      tableAMNKaSTra.eventUpdate_AmPodBiezRR += BindControls;
      tableAMNKaSTra.eventUpdate_AmPodKorRR += BindControls;
      tableAMNKaSTra.eventUpdate_AmNKUPRR += BindControls;
      tableAMNKaSTra.eventUpdate_AmNKUPMM += BindControls;
      tableAMNKaSTra.eventUpdate_WskRozchCa += BindControls;
      tableAMNKaSTra.eventUpdate_IloCzSkl += BindControls;
      tableAMNKaSTra.eventUpdate_DzZakup += BindControls;
      tableAMNKaSTra.eventUpdate_DzPrzych += BindControls;
      tableAMNKaSTra.eventUpdate_DzRozch += BindControls;
      tableAMNKaSTra.eventUpdate_NrFabr += BindControls;
      tableAMNKaSTra.eventUpdate_RokProd += BindControls;
      tableAMNKaSTra.eventUpdate_MiesProd += BindControls;
      tableAMNKaSTra.eventUpdate_WPPrzychMM += BindControls;
      tableAMNKaSTra.eventUpdate_WPBOMM += BindControls;
      tableDokPrzerzLink58.Rok.eventUpdate_Rok += BindControls;
      tableDokPrzerzLink58.Mc.eventUpdate_Miesiac += BindControls;
      tableDokPrzerzLink58.NrInw.eventUpdate_S_Indeks += BindControls;
      tableDokPrzerzLink58.NrKol.eventUpdate_Nr_kolejny += BindControls;
      tableDokPrzerzLink58.PartSyZak.eventUpdate_SY_zakladu_Z += BindControls;
      tableDokPrzerzLink58.PartSyStan.eventUpdate_Konto_anal_ += BindControls;
      tableDokPrzerzLink58.PartSyMod.eventUpdate_Konto_anal_ += BindControls;
      eventUpdate_v_jest_w_opcji += BindControls;
      tableROB_OpcjeLink69.KRST.eventUpdate_KRST += BindControls;
      tableROB_OpcjeLink69.NrInw.eventUpdate_S_Indeks += BindControls;
      v_SyZak.eventUpdate_SY_zakladu_Z += BindControls;
      v_SyStan.eventUpdate_Konto_anal_ += BindControls;
      v_SyMod.eventUpdate_Konto_anal_ += BindControls;
      eventUpdate_v_rozch_biez_mc += BindControls;
      v_dzien_rozchodu.eventUpdate_Data += BindControls;
    }

    private void UnregisterUpdateHandlers() {
      // Removes exactly the subscriptions made in RegisterUpdateHandlers. DataInitialize calls
      // this before reading and registers again on every exit path.
      tableAMNKaSTra.eventUpdate_Rok -= BindControls;
      tableAMNKaSTra.eventUpdate_Miesiac -= BindControls;
      tableAMNKaSTra.eventUpdate_KRST -= Update_KRSTTableAMNKaSTra;
      tableAMNKaSTra.eventUpdate_NrInw -= Update_NrInwTableAMNKaSTra;
      tableAMNKaSTra.eventUpdate_SyZak -= BindControls;
      tableAMNKaSTra.eventUpdate_SyStan -= BindControls;
      tableAMNKaSTra.eventUpdate_SyMod -= BindControls;
      tableAMNKaSTra.eventUpdate_DSP -= BindControls;
      tableAMNKaSTra.eventUpdate_SyRodzWNP -= BindControls;
      tableAMNKaSTra.eventUpdate_SyGrRoMaj -= BindControls;
      tableAMNKaSTra.eventUpdate_SyRoMaj -= BindControls;
      tableAMNKaSTra.eventUpdate_SyGoWy -= BindControls;
      tableAMNKaSTra.eventUpdate_SyRodzDz -= BindControls;
      tableAMNKaSTra.eventUpdate_SyTyp -= BindControls;
      tableAMNKaSTra.eventUpdate_DzEkspl -= BindControls;
      tableAMNKaSTra.eventUpdate_WskWNP -= BindControls;
      tableAMNKaSTra.eventUpdate_SyGrWNP -= BindControls;
      tableAMNKaSTra.eventUpdate_Nazwa -= BindControls;
      tableAMNKaSTra.eventUpdate_StopaBil -= BindControls;
      tableAMNKaSTra.eventUpdate_WspPodwBil -= BindControls;
      tableAMNKaSTra.eventUpdate_LiczUmAm -= BindControls;
      tableAMNKaSTra.eventUpdate_MetodaBil -= BindControls;
      tableAMNKaSTra.eventUpdate_BlokadaBil -= BindControls;
      tableAMNKaSTra.eventUpdate_StopaPod -= BindControls;
      tableAMNKaSTra.eventUpdate_WspPodwPod -= BindControls;
      tableAMNKaSTra.eventUpdate_MetodaPod -= BindControls;
      tableAMNKaSTra.eventUpdate_BlokadaPod -= BindControls;
      tableAMNKaSTra.eventUpdate_Sezon -= BindControls;
      tableAMNKaSTra.eventUpdate_WspSkupNskup -= BindControls;
      tableAMNKaSTra.eventUpdate_UlgaInwNarast -= BindControls;
      tableAMNKaSTra.eventUpdate_DotacNKUPNarast -= BindControls;
      tableAMNKaSTra.eventUpdate_UmBiezMM -= BindControls;
      tableAMNKaSTra.eventUpdate_UmBiezRR -= BindControls;
      tableAMNKaSTra.eventUpdate_UmKorMM -= BindControls;
      tableAMNKaSTra.eventUpdate_UmKorRR -= BindControls;
      tableAMNKaSTra.eventUpdate_WPBrutto -= BindControls;
      tableAMNKaSTra.eventUpdate_UmNarast -= BindControls;
      tableAMNKaSTra.eventUpdate_AmBilBiezMM -= BindControls;
      tableAMNKaSTra.eventUpdate_AmBilKorMM -= BindControls;
      tableAMNKaSTra.eventUpdate_AmBilBiezRR -= BindControls;
      tableAMNKaSTra.eventUpdate_AmBilKorRR -= BindControls;
      tableAMNKaSTra.eventUpdate_AmPodBiezMM -= BindControls;
      tableAMNKaSTra.eventUpdate_AmPodKorMM -= BindControls;
      tableAMNKaSTra.eventUpdate_AmPodBiezRR -= BindControls;
      tableAMNKaSTra.eventUpdate_AmPodKorRR -= BindControls;
      tableAMNKaSTra.eventUpdate_AmNKUPRR -= BindControls;
      tableAMNKaSTra.eventUpdate_AmNKUPMM -= BindControls;
      tableAMNKaSTra.eventUpdate_WskRozchCa -= BindControls;
      tableAMNKaSTra.eventUpdate_IloCzSkl -= BindControls;
      tableAMNKaSTra.eventUpdate_DzZakup -= BindControls;
      tableAMNKaSTra.eventUpdate_DzPrzych -= BindControls;
      tableAMNKaSTra.eventUpdate_DzRozch -= BindControls;
      tableAMNKaSTra.eventUpdate_NrFabr -= BindControls;
      tableAMNKaSTra.eventUpdate_RokProd -= BindControls;
      tableAMNKaSTra.eventUpdate_MiesProd -= BindControls;
      tableAMNKaSTra.eventUpdate_WPPrzychMM -= BindControls;
      tableAMNKaSTra.eventUpdate_WPBOMM -= BindControls;
      tableDokPrzerzLink58.Rok.eventUpdate_Rok -= BindControls;
      tableDokPrzerzLink58.Mc.eventUpdate_Miesiac -= BindControls;
      tableDokPrzerzLink58.NrInw.eventUpdate_S_Indeks -= BindControls;
      tableDokPrzerzLink58.NrKol.eventUpdate_Nr_kolejny -= BindControls;
      tableDokPrzerzLink58.PartSyZak.eventUpdate_SY_zakladu_Z -= BindControls;
      tableDokPrzerzLink58.PartSyStan.eventUpdate_Konto_anal_ -= BindControls;
      tableDokPrzerzLink58.PartSyMod.eventUpdate_Konto_anal_ -= BindControls;
      eventUpdate_v_jest_w_opcji -= BindControls;
      tableROB_OpcjeLink69.KRST.eventUpdate_KRST -= BindControls;
      tableROB_OpcjeLink69.NrInw.eventUpdate_S_Indeks -= BindControls;
      v_SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
      v_SyStan.eventUpdate_Konto_anal_ -= BindControls;
      v_SyMod.eventUpdate_Konto_anal_ -= BindControls;
      eventUpdate_v_rozch_biez_mc -= BindControls;
      v_dzien_rozchodu.eventUpdate_Data -= BindControls;
    }

    private void RegisterFields() {
      // Creates the FieldStack, then registers the main table fields, the linked fields and the v_
      // values by name. Each boolean registration passes a name, null, the type and four
      // delegates: a getter, a setter through the property (which marks the value dirty and raises
      // the event), a setter on the backing field (which does neither), and a dirty-flag reader.
      reflect = new FieldStack(this, false);
      tableAMNKaSTra.RegisterRok(reflect);
      tableAMNKaSTra.RegisterMiesiac(reflect);
      tableAMNKaSTra.RegisterKRST(reflect);
      tableAMNKaSTra.RegisterNrInw(reflect);
      tableAMNKaSTra.RegisterSyZak(reflect);
      tableAMNKaSTra.RegisterSyStan(reflect);
      tableAMNKaSTra.RegisterSyMod(reflect);
      tableAMNKaSTra.RegisterDSP(reflect);
      tableAMNKaSTra.RegisterSyRodzWNP(reflect);
      tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
      tableAMNKaSTra.RegisterSyRoMaj(reflect);
      tableAMNKaSTra.RegisterSyGoWy(reflect);
      tableAMNKaSTra.RegisterSyRodzDz(reflect);
      tableAMNKaSTra.RegisterSyTyp(reflect);
      tableAMNKaSTra.RegisterDzEkspl(reflect);
      tableAMNKaSTra.RegisterWskWNP(reflect);
      tableAMNKaSTra.RegisterSyGrWNP(reflect);
      tableAMNKaSTra.RegisterNazwa(reflect);
      tableAMNKaSTra.RegisterStopaBil(reflect);
      tableAMNKaSTra.RegisterWspPodwBil(reflect);
      tableAMNKaSTra.RegisterLiczUmAm(reflect);
      tableAMNKaSTra.RegisterMetodaBil(reflect);
      tableAMNKaSTra.RegisterBlokadaBil(reflect);
      tableAMNKaSTra.RegisterStopaPod(reflect);
      tableAMNKaSTra.RegisterWspPodwPod(reflect);
      tableAMNKaSTra.RegisterMetodaPod(reflect);
      tableAMNKaSTra.RegisterBlokadaPod(reflect);
      tableAMNKaSTra.RegisterSezon(reflect);
      tableAMNKaSTra.RegisterWspSkupNskup(reflect);
      tableAMNKaSTra.RegisterUlgaInwNarast(reflect);
      tableAMNKaSTra.RegisterDotacNKUPNarast(reflect);
      tableAMNKaSTra.RegisterUmBiezMM(reflect);
      tableAMNKaSTra.RegisterUmBiezRR(reflect);
      tableAMNKaSTra.RegisterUmKorMM(reflect);
      tableAMNKaSTra.RegisterUmKorRR(reflect);
      tableAMNKaSTra.RegisterWPBrutto(reflect);
      tableAMNKaSTra.RegisterUmNarast(reflect);
      tableAMNKaSTra.RegisterAmBilBiezMM(reflect);
      tableAMNKaSTra.RegisterAmBilKorMM(reflect);
      tableAMNKaSTra.RegisterAmBilBiezRR(reflect);
      tableAMNKaSTra.RegisterAmBilKorRR(reflect);
      tableAMNKaSTra.RegisterAmPodBiezMM(reflect);
      tableAMNKaSTra.RegisterAmPodKorMM(reflect);
      tableAMNKaSTra.RegisterAmPodBiezRR(reflect);
      tableAMNKaSTra.RegisterAmPodKorRR(reflect);
      tableAMNKaSTra.RegisterAmNKUPRR(reflect);
      tableAMNKaSTra.RegisterAmNKUPMM(reflect);
      tableAMNKaSTra.RegisterWskRozchCa(reflect);
      tableAMNKaSTra.RegisterIloCzSkl(reflect);
      tableAMNKaSTra.RegisterDzZakup(reflect);
      tableAMNKaSTra.RegisterDzPrzych(reflect);
      tableAMNKaSTra.RegisterDzRozch(reflect);
      tableAMNKaSTra.RegisterNrFabr(reflect);
      tableAMNKaSTra.RegisterRokProd(reflect);
      tableAMNKaSTra.RegisterMiesProd(reflect);
      tableAMNKaSTra.RegisterWPPrzychMM(reflect);
      tableAMNKaSTra.RegisterWPBOMM(reflect);
      tableDokPrzerzLink58.RegisterRok(reflect);
      tableDokPrzerzLink58.RegisterMc(reflect);
      tableDokPrzerzLink58.RegisterNrInw(reflect);
      tableDokPrzerzLink58.RegisterNrKol(reflect);
      tableDokPrzerzLink58.RegisterPartSyZak(reflect);
      tableDokPrzerzLink58.RegisterPartSyStan(reflect);
      tableDokPrzerzLink58.RegisterPartSyMod(reflect);
      reflect.Register("v-jest w opcji", null, typeof(bool), delegate() {return v_jest_w_opcji;}, delegate(object val) {v_jest_w_opcji = (bool)val;}, delegate(object val) {field_v_jest_w_opcji = (bool)val;}, delegate() {return isDirty_v_jest_w_opcji;});
      tableROB_OpcjeLink69.RegisterKRST(reflect);
      tableROB_OpcjeLink69.RegisterNrInw(reflect);
      data_v_SyZak.Register(reflect, "v-SyZak");
      data_v_SyStan.Register(reflect, "v-SyStan");
      data_v_SyMod.Register(reflect, "v-SyMod");
      reflect.Register("v-rozch biez mc", null, typeof(bool), delegate() {return v_rozch_biez_mc;}, delegate(object val) {v_rozch_biez_mc = (bool)val;}, delegate(object val) {field_v_rozch_biez_mc = (bool)val;}, delegate() {return isDirty_v_rozch_biez_mc;});
      data_v_dzien_rozchodu.Register(reflect, "v-dzien rozchodu");
    }

    private void ResetDirty() {
      // Clears the dirty flags of the v_ values here and, through ResetDirty, those of all three
      // tables. RowLoadData calls this after each load, so a freshly read row starts clean.
      isDirty_v_jest_w_opcji = false;
      v_SyZak.isDirty_SY_zakladu_Z = false;
      v_SyStan.isDirty_Konto_anal_ = false;
      v_SyMod.isDirty_Konto_anal_ = false;
      isDirty_v_rozch_biez_mc = false;
      v_dzien_rozchodu.isDirty_Data = false;
      tableAMNKaSTra.ResetDirty();
      tableDokPrzerzLink58.ResetDirty();
      tableROB_OpcjeLink69.ResetDirty();
    }

    //
    // Public static task initiation provider methods.
    //
    public static ROB Provide(Selekcja parentControl) {
      // Factory that always supplies the parent, so parent.parent is available to the data and row
      // methods.
      return new ROB(parentControl);
    }

    //
    // Public program task/task overlays
    //
    public virtual void TaskFinalize() {
      // Takes effect once: the first call clears IsActive, and later calls return at once.
      if (!executionControl.IsActive)
        return;
      executionControl.IsActive = false;
    }

    public virtual void RowInitialize() {
      // Clearing FinalizeRecord re-arms RowFinalize for this row, since RowFinalize returns early
      // while the flag is true.
      executionControl.FinalizeRecord = false;
      TaskKiedy_rozchodow_ = Kiedy_rozchodow_.Provide(this);
      // Kiedy_rozchodow_ runs for every loaded row, before the tests below that read
      // v_rozch_biez_mc.
      TaskKiedy_rozchodow_.Run();
      ProcessKeys(true);
      // When a TableDokPrzerz row was found (NrKol.Nr_kolejny is not 0), its Part values are used;
      // otherwise the main row's values are. For example, Nr_kolejny 3 with PartSyZak 12 and SyZak
      // 7 gives v_SyZak 12, while Nr_kolejny 0 gives 7. The chosen value is cast to int.
      v_SyZak.SY_zakladu_Z = (int)(tableDokPrzerzLink58.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink58.PartSyZak.SY_zakladu_Z : tableAMNKaSTra.SyZak);
      v_SyStan.Konto_anal_ = (int)(tableDokPrzerzLink58.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink58.PartSyStan.Konto_anal_ : tableAMNKaSTra.SyStan);
      v_SyMod.Konto_anal_ = (int)(tableDokPrzerzLink58.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink58.PartSyMod.Konto_anal_ : tableAMNKaSTra.SyMod);
      recordInitControl.Visible = false;
      // All three effective values must lie within their from/to pairs on parent.parent, as judged
      // by Numbers.IsInRange. If any one fails, no task runs for this row.
      if (Numbers.IsInRange(v_SyZak.SY_zakladu_Z, parent.parent.P_zakl_od.SY_zakladu_Z, parent.parent.P_zakl_do.SY_zakladu_Z) && Numbers.IsInRange(v_SyStan.Konto_anal_, parent.parent.P_StanKosz_od.Konto_anal_, parent.parent.P_StanKosz_do.Konto_anal_) && Numbers.IsInRange(v_SyMod.Konto_anal_, parent.parent.P_MatOdp_od.Konto_anal_, parent.parent.P_MatOdp_do.Konto_anal_)) {
        // Rows whose WskRozchCa is false always pass. A flagged row passes only if its
        // v_rozch_biez_mc matches an enabled parameter: true needs P_Rozchodow_Biez and false
        // needs P_Rozchodow_Pop. For example, WskRozchCa true, v_rozch_biez_mc false and
        // P_Rozchodow_Pop false skips the row.
        if (!tableAMNKaSTra.WskRozchCa || (tableAMNKaSTra.WskRozchCa && ((v_rozch_biez_mc && parent.parent.P_Rozchodow_Biez.Tak_Nie_P) || (!v_rozch_biez_mc && parent.parent.P_Rozchodow_Pop.Tak_Nie_P)))) {
          // When parent.parent.v_Czy_Opcja is set, only rows with a TableROB_Opcje match, recorded
          // as v_jest_w_opcji, go on to the tasks.
          if (!parent.parent.v_Czy_Opcja || (parent.parent.v_Czy_Opcja && v_jest_w_opcji)) {
            TaskKiedy_ostat_rozchod = Kiedy_ostat_rozchod.Provide(this);
            TaskKiedy_ostat_rozchod.Run();
            // ProcessKeys runs after each task, so keys queued during the task are handled before
            // the next step.
            ProcessKeys(true);
            TaskLinkWrite = LinkWrite.Provide(this);
            TaskLinkWrite.Run();
            ProcessKeys(true);
          }
        }
      }
      // Runs for every row, including rows that failed the tests above.
      ProcessKeys(true);
    }

    public virtual void RowContent() {
      // The row content step does nothing but drain pending keys.
      ProcessKeys(true);
    }

    public virtual void RowFinalize() {
      // FinalizeRecord makes this body run once per row. Terminate calls RowFinalize as well, and
      // this guard stops a row the loop already finalized from prompting a second time.
      if (executionControl.FinalizeRecord)
        return;
      executionControl.FinalizeRecord = true;
      // The yes/no dialog appears only when the last key was <Esc>. Its answer is stored in
      // parent.parent.v_Czy_nacis_ESC, which the next RowLoadData reads; a true answer ends the
      // row loop.
      if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>")) {
        ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
        ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
        parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
        ProcessKeys(true);
      }
      ProcessKeys(true);
    }

    private void InitDatabaseNames() {
      // Points TableROB_KASTRA at the trimmed full file name from parent.parent.v_plik_ROB. Run
      // calls ResetSource once the dialog returns.
      TableROB_KASTRA.SetSource(Strings.STrim(parent.parent.v_plik_ROB.Pelny_plik));
    }

    private void InitDatabase() {
      // Rebuilds all three sources. Cancel and refresh keys call this again, so each step here
      // must be repeatable.
      executionControl.RestoreCurrentMode();
      // This field list fixes which columns the main source reads, and DataInitialize reads each
      // listed column.
      tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan,SyMod,DSP,SyRodzWNP,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,StopaPod,WspPodwPod,MetodaPod,BlokadaPod,Sezon,WspSkupNskup,UlgaInwNarast,DotacNKUPNarast,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,UmNarast,AmBilBiezMM,AmBilKorMM,AmBilBiezRR,AmBilKorRR,AmPodBiezMM,AmPodKorMM,AmPodBiezRR,AmPodKorRR,AmNKUPRR,AmNKUPMM,WskRozchCa,IloCzSkl,DzZakup,DzPrzych,DzRozch,NrFabr,RokProd,MiesProd,WPPrzychMM,WPBOMM");
      tableAMNKaSTra.CreateTable();
      // Year and month must equal their Min parameters, and KRST must lie between its bounds. Each
      // (@xOption = 1) OR (...) clause drops its bound when that option parameter is 1. The last
      // clause keeps every row when P_Rozchodow_Pop is 1; otherwise it drops rows with WskRozchCa
      // = 1 unless WPPrzychMM or WPBOMM is non-zero.
      tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND (DzEkspl <= @DzEksplMax) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND ((@parent_parent_P_Rozchodow_Pop_Tak_Nie_P = 1) OR (not ((@parent_parent_P_Rozchodow_Pop_Tak_Nie_P = 1)) AND ((not ((WskRozchCa = 1)) OR (WPPrzychMM <> 0)) OR (WPBOMM <> 0))))");
      // When IsCustomSort is set, the custom sort held by executionControl replaces the table key.
      tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(7, true));
      DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
      if (DataSourcetableAMNKaSTra != null) {
        DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
        DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
        DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
        DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
        DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_od));
        DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_do));
        // AddOption supplies the optional bounds. Each lower bound passes through
        // Language.CondValue with a test that the parameter is not empty, or, for the date, that
        // it is not new DateTime(0).
        DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(Language.CondValue(!Strings.StrEquals(parent.parent.P_NrInw_od.S_Indeks, ""), parent.parent.P_NrInw_od.S_Indeks)));
        DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_do.S_Indeks));
        DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik, ""), parent.parent.P_GrMaj_od.SySlownik)));
        DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
        DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik, ""), parent.parent.P_RoMaj_od.SySlownik)));
        DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
        DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(Language.CondValue(!Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik, ""), parent.parent.P_SSGW_od.SySlownik)));
        DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
        DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(Language.CondValue(!Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik, ""), parent.parent.P_RodzDz_od.SySlownik)));
        DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
        DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(Language.CondValue(!Strings.StrEquals(parent.parent.P_Typ_od.SySlownik, ""), parent.parent.P_Typ_od.SySlownik)));
        DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
        DataSourcetableAMNKaSTra.AddOption("DzEksplMin", tableAMNKaSTra.PrepareDzEkspl(Language.CondValue(parent.parent.P_DzEkspl_od.Data != new DateTime(0), parent.parent.P_DzEkspl_od.Data)));
        DataSourcetableAMNKaSTra.AddQuery("DzEksplMax", tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_do.Data));
        // Taking false as below true, the two flags give these selections. P_ST true with P_WNP
        // false gives bounds false..false, so only rows with WskWNP false. P_ST false with P_WNP
        // true gives true..true. Both true gives false..true, so all rows. Both false gives
        // true..false, so no rows.
        DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", tableAMNKaSTra.PrepareWskWNP(!parent.parent.P_ST.Tak_Nie_P ? true : false));
        DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", tableAMNKaSTra.PrepareWskWNP(parent.parent.P_WNP.Tak_Nie_P ? true : false));
        // Passed with plain Add under exactly the name that the last filter clause references.
        DataSourcetableAMNKaSTra.Add("parent_parent_P_Rozchodow_Pop_Tak_Nie_P", parent.parent.P_Rozchodow_Pop.Tak_Nie_P);
        // Only the main source is initialised here. The two lookup sources below are built now but
        // queried later through ReinitSource during each row load.
        DataSourcetableAMNKaSTra.InitSource();
      }
      tableDokPrzerzLink58.SetFields("Rok,Mc,NrInw,NrKol,PartSyZak,PartSyStan,PartSyMod");
      tableDokPrzerzLink58.CreateTable();
      // The lookup matches year, month and NrInw exactly. Its parameter values are supplied per
      // row by the load code, not here.
      tableDokPrzerzLink58.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
      tableDokPrzerzLink58.SetOrder(tableDokPrzerzLink58.GetKey(1, false));
      DataSource58tableDokPrzerz = tableDokPrzerzLink58.GetSource();
      tableROB_OpcjeLink69.SetFields("KRST,NrInw");
      tableROB_OpcjeLink69.CreateTable();
      // A TableROB_Opcje match needs both KRST and NrInw equal to the main row's values.
      tableROB_OpcjeLink69.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      tableROB_OpcjeLink69.SetOrder(tableROB_OpcjeLink69.GetKey(1, true));
      DataSource69tableROB_Opcje = tableROB_OpcjeLink69.GetSource();
    }

    public virtual void Run() {
      // The callbacks set next are the only link from executionControl to PerformGUI,
      // InitializeForm and Terminate. No method in this class calls InitializeForm directly.
      executionControl = new ExecutionControl('Q', true, true, true, true);
      executionControl.Flow = PerformGUI;
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;
      // Handlers are attached before the dialog is shown, so field changes during the row loop
      // rebind the editors whenever BindControls is enabled.
      RegisterUpdateHandlers();
      executionControl.ShowDialog(this);
      // Undoes the SetSource done in InitDatabaseNames once ShowDialog returns.
      TableROB_KASTRA.ResetSource();
    }

    public virtual void Terminate() {
      // IsTerminating makes the teardown run once, even though InitializeForm, OnClosed,
      // ProcessKeys and the cancel and refresh failure paths can all call Terminate.
      if (executionControl.IsTerminating)
        return;
      executionControl.IsTerminating = true;
      // Teardown runs in this order: finalize the current row, deactivate the form, terminate each
      // child task that was created, detach handlers, and close the forms. The sources are nulled
      // last, so any later DataInitialize returns false.
      RowFinalize();
      TaskFinalize();
      if (TaskKiedy_rozchodow_ != null) TaskKiedy_rozchodow_.Terminate();
      if (TaskKiedy_ostat_rozchod != null) TaskKiedy_ostat_rozchod.Terminate();
      if (TaskLinkWrite != null) TaskLinkWrite.Terminate();
      if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
      DataSourcetableAMNKaSTra = null;
      tableAMNKaSTra.ResetIdentity();
      DataSource58tableDokPrzerz = null;
      tableDokPrzerzLink58.ResetIdentity();
      DataSource69tableROB_Opcje = null;
      tableROB_OpcjeLink69.ResetIdentity();
    }

    protected override void OnClosed(EventArgs e) {
      // IsOnClosed is set before Terminate, so CloseForm does not call Close again on a form that
      // is already closing.
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }

    public virtual void CloseForm() {
      // Closes each child task's form that exists, then closes this form only if it is still
      // visible and not already closing.
      if (TaskKiedy_rozchodow_ != null) TaskKiedy_rozchodow_.CloseForm();
      if (TaskKiedy_ostat_rozchod != null) TaskKiedy_ostat_rozchod.CloseForm();
      if (TaskLinkWrite != null) TaskLinkWrite.CloseForm();
      if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
      if (Visible && !executionControl.IsOnClosed)
        Close();
    }

    private void ROB_Click(object sender, EventArgs e) {
      // A click on the form background returns focus to the control executionControl treats as
      // current, but only while the form is active.
      if (executionControl.IsActive)
        executionControl.FocusCurrent();
    }

    public virtual bool RowLoadData(int RowNumber) {
      // Keys and binding are both off while DataInitialize reads, so field changes made during the
      // read do not refresh the editors.
      executionControl.DisableKeys = true;
      executionControl.BindControls = false;
      bool _retRowLoad_ = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      // A true v_Czy_nacis_ESC, set by RowFinalize after the Esc prompt, makes the load fail even
      // when a row exists, and that stops the InitializeForm loop. For example, with rows 0 to 4
      // present and Esc answered true on row 1, RowLoadData(2) returns false.
      bool DL_DataInitError = parent.parent.v_Czy_nacis_ESC;
      executionControl.BindControls = true;
      if (_retRowLoad_ && !DL_DataInitError) {
        // Binding runs once with keys still disabled and again after the dirty flags are cleared
        // and keys are enabled.
        BindControls();
        ResetDirty();
        executionControl.DisableKeys = false;
        BindControls();
        return true;
      }
      // On failure the flags are still reset and keys re-enabled, so the form is not left with
      // keys disabled.
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    private bool DataInitialize(int RowNumber) {
      // Handlers stay off for the whole read, so assigning KRST or NrInw does not start the reload
      // handlers halfway through. Every return path below registers them again.
      UnregisterUpdateHandlers();
      // Outside create mode, the row at RowNumber is read from the main source. In create mode all
      // fields get empty defaults instead. A missing source or a missing row returns false, which
      // ends the row loop.
      if (!executionControl.IsCreateMode) {
        tableAMNKaSTra.ResetIdentity();
        tableDokPrzerzLink58.ResetIdentity();
        tableROB_OpcjeLink69.ResetIdentity();
        if (DataSourcetableAMNKaSTra == null) {
          RegisterUpdateHandlers();
          return false;
        }
        if (!DataSourcetableAMNKaSTra.HasRow(RowNumber)) {
          RegisterUpdateHandlers();
          return false;
        }
        DataRowView _drv_ = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
        tableAMNKaSTra.ReadIdentity(_drv_);
        tableAMNKaSTra.ReadRok(_drv_);
        tableAMNKaSTra.ReadMiesiac(_drv_);
        tableAMNKaSTra.ReadKRST(_drv_);
        tableAMNKaSTra.ReadNrInw(_drv_);
        tableAMNKaSTra.ReadSyZak(_drv_);
        tableAMNKaSTra.ReadSyStan(_drv_);
        tableAMNKaSTra.ReadSyMod(_drv_);
        tableAMNKaSTra.ReadDSP(_drv_);
        tableAMNKaSTra.ReadSyRodzWNP(_drv_);
        tableAMNKaSTra.ReadSyGrRoMaj(_drv_);
        tableAMNKaSTra.ReadSyRoMaj(_drv_);
        tableAMNKaSTra.ReadSyGoWy(_drv_);
        tableAMNKaSTra.ReadSyRodzDz(_drv_);
        tableAMNKaSTra.ReadSyTyp(_drv_);
        tableAMNKaSTra.ReadDzEkspl(_drv_);
        tableAMNKaSTra.ReadWskWNP(_drv_);
        tableAMNKaSTra.ReadSyGrWNP(_drv_);
        tableAMNKaSTra.ReadNazwa(_drv_);
        tableAMNKaSTra.ReadStopaBil(_drv_);
        tableAMNKaSTra.ReadWspPodwBil(_drv_);
        tableAMNKaSTra.ReadLiczUmAm(_drv_);
        tableAMNKaSTra.ReadMetodaBil(_drv_);
        tableAMNKaSTra.ReadBlokadaBil(_drv_);
        tableAMNKaSTra.ReadStopaPod(_drv_);
        tableAMNKaSTra.ReadWspPodwPod(_drv_);
        tableAMNKaSTra.ReadMetodaPod(_drv_);
        tableAMNKaSTra.ReadBlokadaPod(_drv_);
        tableAMNKaSTra.ReadSezon(_drv_);
        tableAMNKaSTra.ReadWspSkupNskup(_drv_);
        tableAMNKaSTra.ReadUlgaInwNarast(_drv_);
        tableAMNKaSTra.ReadDotacNKUPNarast(_drv_);
        tableAMNKaSTra.ReadUmBiezMM(_drv_);
        tableAMNKaSTra.ReadUmBiezRR(_drv_);
        tableAMNKaSTra.ReadUmKorMM(_drv_);
        tableAMNKaSTra.ReadUmKorRR(_drv_);
        tableAMNKaSTra.ReadWPBrutto(_drv_);
        tableAMNKaSTra.ReadUmNarast(_drv_);
        tableAMNKaSTra.ReadAmBilBiezMM(_drv_);
        tableAMNKaSTra.ReadAmBilKorMM(_drv_);
        tableAMNKaSTra.ReadAmBilBiezRR(_drv_);
        tableAMNKaSTra.ReadAmBilKorRR(_drv_);
        tableAMNKaSTra.ReadAmPodBiezMM(_drv_);
        tableAMNKaSTra.ReadAmPodKorMM(_drv_);
        tableAMNKaSTra.ReadAmPodBiezRR(_drv_);
        tableAMNKaSTra.ReadAmPodKorRR(_drv_);
        tableAMNKaSTra.ReadAmNKUPRR(_drv_);
        tableAMNKaSTra.ReadAmNKUPMM(_drv_);
        tableAMNKaSTra.ReadWskRozchCa(_drv_);
        tableAMNKaSTra.ReadIloCzSkl(_drv_);
        tableAMNKaSTra.ReadDzZakup(_drv_);
        tableAMNKaSTra.ReadDzPrzych(_drv_);
        tableAMNKaSTra.ReadDzRozch(_drv_);
        tableAMNKaSTra.ReadNrFabr(_drv_);
        tableAMNKaSTra.ReadRokProd(_drv_);
        tableAMNKaSTra.ReadMiesProd(_drv_);
        tableAMNKaSTra.ReadWPPrzychMM(_drv_);
        tableAMNKaSTra.ReadWPBOMM(_drv_);
        // This is the same TableDokPrzerz lookup as LoadTableRow58tableDokPrzerz, done inline
        // while handlers are detached and using the NrInw just read.
        if (DataSource58tableDokPrzerz != null) {
          DataSource58tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink58.PrepareRok(parent.parent.P_rok.Rok));
          DataSource58tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink58.PrepareRok(parent.parent.P_rok.Rok));
          DataSource58tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink58.PrepareMc(parent.parent.P_mc.Miesiac));
          DataSource58tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink58.PrepareMc(parent.parent.P_mc.Miesiac));
          DataSource58tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink58.PrepareNrInw(tableAMNKaSTra.NrInw));
          DataSource58tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink58.PrepareNrInw(tableAMNKaSTra.NrInw));
          DataSource58tableDokPrzerz.ReinitSource();
        }
        if (DataSource58tableDokPrzerz != null) {
          if (DataSource58tableDokPrzerz.HasRow(0)) {
            DataRowView _drv58_ = DataSource58tableDokPrzerz.ReadRow(0);
            tableDokPrzerzLink58.ReadIdentity(_drv58_);
            tableDokPrzerzLink58.ReadRok(_drv58_);
            tableDokPrzerzLink58.ReadMc(_drv58_);
            tableDokPrzerzLink58.ReadNrInw(_drv58_);
            tableDokPrzerzLink58.ReadNrKol(_drv58_);
            tableDokPrzerzLink58.ReadPartSyZak(_drv58_);
            tableDokPrzerzLink58.ReadPartSyStan(_drv58_);
            tableDokPrzerzLink58.ReadPartSyMod(_drv58_);
          }
          else {
            tableDokPrzerzLink58.ResetIdentity();
            tableDokPrzerzLink58.Rok.Rok = 0;
            tableDokPrzerzLink58.Mc.Miesiac = 0;
            tableDokPrzerzLink58.NrInw.S_Indeks = "";
            tableDokPrzerzLink58.NrKol.Nr_kolejny = 0;
            tableDokPrzerzLink58.PartSyZak.SY_zakladu_Z = 0;
            tableDokPrzerzLink58.PartSyStan.Konto_anal_ = 0;
            tableDokPrzerzLink58.PartSyMod.Konto_anal_ = 0;
          }
        }
        // This is the same TableROB_Opcje lookup as LoadTableRow69tableROB_Opcje. Setting
        // v_jest_w_opcji here raises its event while BindControls is unsubscribed.
        if (DataSource69tableROB_Opcje != null) {
          DataSource69tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink69.PrepareKRST(tableAMNKaSTra.KRST));
          DataSource69tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink69.PrepareKRST(tableAMNKaSTra.KRST));
          DataSource69tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink69.PrepareNrInw(tableAMNKaSTra.NrInw));
          DataSource69tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink69.PrepareNrInw(tableAMNKaSTra.NrInw));
          DataSource69tableROB_Opcje.ReinitSource();
        }
        if (DataSource69tableROB_Opcje != null) {
          if (DataSource69tableROB_Opcje.HasRow(0)) {
            DataRowView _drv69_ = DataSource69tableROB_Opcje.ReadRow(0);
            tableROB_OpcjeLink69.ReadIdentity(_drv69_);
            tableROB_OpcjeLink69.ReadKRST(_drv69_);
            tableROB_OpcjeLink69.ReadNrInw(_drv69_);
            v_jest_w_opcji = true;
          }
          else {
            tableROB_OpcjeLink69.ResetIdentity();
            tableROB_OpcjeLink69.KRST.KRST = 0;
            tableROB_OpcjeLink69.NrInw.S_Indeks = "";
            v_jest_w_opcji = false;
          }
        }
      }
      else {
        // In create mode the defaults are zero, empty strings, false and Dates.InitialDate. The
        // two lookups then run with NrInw empty and KRST 0.
        tableAMNKaSTra.ResetIdentity();
        tableDokPrzerzLink58.ResetIdentity();
        tableROB_OpcjeLink69.ResetIdentity();
        tableAMNKaSTra.Rok = 0;
        tableAMNKaSTra.Miesiac = 0;
        tableAMNKaSTra.KRST = 0;
        tableAMNKaSTra.NrInw = "";
        tableAMNKaSTra.SyZak = 0;
        tableAMNKaSTra.SyStan = 0;
        tableAMNKaSTra.SyMod = 0;
        tableAMNKaSTra.DSP = "";
        tableAMNKaSTra.SyRodzWNP = "";
        tableAMNKaSTra.SyGrRoMaj = "";
        tableAMNKaSTra.SyRoMaj = "";
        tableAMNKaSTra.SyGoWy = "";
        tableAMNKaSTra.SyRodzDz = "";
        tableAMNKaSTra.SyTyp = "";
        tableAMNKaSTra.DzEkspl = Dates.InitialDate;
        tableAMNKaSTra.WskWNP = false;
        tableAMNKaSTra.SyGrWNP = "";
        tableAMNKaSTra.Nazwa = "";
        tableAMNKaSTra.StopaBil = 0;
        tableAMNKaSTra.WspPodwBil = 0;
        tableAMNKaSTra.LiczUmAm = "";
        tableAMNKaSTra.MetodaBil = "";
        tableAMNKaSTra.BlokadaBil = false;
        tableAMNKaSTra.StopaPod = 0;
        tableAMNKaSTra.WspPodwPod = 0;
        tableAMNKaSTra.MetodaPod = "";
        tableAMNKaSTra.BlokadaPod = false;
        tableAMNKaSTra.Sezon = false;
        tableAMNKaSTra.WspSkupNskup = 0;
        tableAMNKaSTra.UlgaInwNarast = 0;
        tableAMNKaSTra.DotacNKUPNarast = 0;
        tableAMNKaSTra.UmBiezMM = 0;
        tableAMNKaSTra.UmBiezRR = 0;
        tableAMNKaSTra.UmKorMM = 0;
        tableAMNKaSTra.UmKorRR = 0;
        tableAMNKaSTra.WPBrutto = 0;
        tableAMNKaSTra.UmNarast = 0;
        tableAMNKaSTra.AmBilBiezMM = 0;
        tableAMNKaSTra.AmBilKorMM = 0;
        tableAMNKaSTra.AmBilBiezRR = 0;
        tableAMNKaSTra.AmBilKorRR = 0;
        tableAMNKaSTra.AmPodBiezMM = 0;
        tableAMNKaSTra.AmPodKorMM = 0;
        tableAMNKaSTra.AmPodBiezRR = 0;
        tableAMNKaSTra.AmPodKorRR = 0;
        tableAMNKaSTra.AmNKUPRR = 0;
        tableAMNKaSTra.AmNKUPMM = 0;
        tableAMNKaSTra.WskRozchCa = false;
        tableAMNKaSTra.IloCzSkl = 0;
        tableAMNKaSTra.DzZakup = Dates.InitialDate;
        tableAMNKaSTra.DzPrzych = Dates.InitialDate;
        tableAMNKaSTra.DzRozch = Dates.InitialDate;
        tableAMNKaSTra.NrFabr = "";
        tableAMNKaSTra.RokProd = 0;
        tableAMNKaSTra.MiesProd = 0;
        tableAMNKaSTra.WPPrzychMM = 0;
        tableAMNKaSTra.WPBOMM = 0;
        if (DataSource58tableDokPrzerz != null) {
          DataSource58tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink58.PrepareRok(parent.parent.P_rok.Rok));
          DataSource58tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink58.PrepareRok(parent.parent.P_rok.Rok));
          DataSource58tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink58.PrepareMc(parent.parent.P_mc.Miesiac));
          DataSource58tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink58.PrepareMc(parent.parent.P_mc.Miesiac));
          DataSource58tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink58.PrepareNrInw(tableAMNKaSTra.NrInw));
          DataSource58tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink58.PrepareNrInw(tableAMNKaSTra.NrInw));
          DataSource58tableDokPrzerz.ReinitSource();
        }
        if (DataSource58tableDokPrzerz != null) {
          if (DataSource58tableDokPrzerz.HasRow(0)) {
            DataRowView _drv_ = DataSource58tableDokPrzerz.ReadRow(0);
            tableDokPrzerzLink58.ReadIdentity(_drv_);
            tableDokPrzerzLink58.ReadRok(_drv_);
            tableDokPrzerzLink58.ReadMc(_drv_);
            tableDokPrzerzLink58.ReadNrInw(_drv_);
            tableDokPrzerzLink58.ReadNrKol(_drv_);
            tableDokPrzerzLink58.ReadPartSyZak(_drv_);
            tableDokPrzerzLink58.ReadPartSyStan(_drv_);
            tableDokPrzerzLink58.ReadPartSyMod(_drv_);
          }
          else {
            tableDokPrzerzLink58.ResetIdentity();
            tableDokPrzerzLink58.Rok.Rok = 0;
            tableDokPrzerzLink58.Mc.Miesiac = 0;
            tableDokPrzerzLink58.NrInw.S_Indeks = "";
            tableDokPrzerzLink58.NrKol.Nr_kolejny = 0;
            tableDokPrzerzLink58.PartSyZak.SY_zakladu_Z = 0;
            tableDokPrzerzLink58.PartSyStan.Konto_anal_ = 0;
            tableDokPrzerzLink58.PartSyMod.Konto_anal_ = 0;
          }
        }
        if (DataSource69tableROB_Opcje != null) {
          DataSource69tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink69.PrepareKRST(tableAMNKaSTra.KRST));
          DataSource69tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink69.PrepareKRST(tableAMNKaSTra.KRST));
          DataSource69tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink69.PrepareNrInw(tableAMNKaSTra.NrInw));
          DataSource69tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink69.PrepareNrInw(tableAMNKaSTra.NrInw));
          DataSource69tableROB_Opcje.ReinitSource();
        }
        if (DataSource69tableROB_Opcje != null) {
          if (DataSource69tableROB_Opcje.HasRow(0)) {
            DataRowView _drv_ = DataSource69tableROB_Opcje.ReadRow(0);
            tableROB_OpcjeLink69.ReadIdentity(_drv_);
            tableROB_OpcjeLink69.ReadKRST(_drv_);
            tableROB_OpcjeLink69.ReadNrInw(_drv_);
            v_jest_w_opcji = true;
          }
          else {
            tableROB_OpcjeLink69.ResetIdentity();
            tableROB_OpcjeLink69.KRST.KRST = 0;
            tableROB_OpcjeLink69.NrInw.S_Indeks = "";
            v_jest_w_opcji = false;
          }
        }
      }
      // Reached only after a successful read or in create mode, so those paths always return true.
      RegisterUpdateHandlers();
      return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack) {
      // Child tasks get the key first. If executionControl refuses keys for this form, the buffer
      // is cleared. Otherwise one key is taken and tested against close, cancel, exit, refresh and
      // field-navigation events. A key that has been handled is set to null, so the later tests
      // skip it.
      try {
        if (TaskKiedy_rozchodow_ != null) TaskKiedy_rozchodow_.ProcessKeys(sendKeyBack);
        if (TaskKiedy_ostat_rozchod != null) TaskKiedy_ostat_rozchod.ProcessKeys(sendKeyBack);
        if (TaskLinkWrite != null) TaskLinkWrite.ProcessKeys(sendKeyBack);
        if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
        // When this form may not take keys, whatever is queued is cleared rather than left for
        // later.
        if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
          Keyboard.KeyClear();
          return false;
        }
        // DisableKeys stays true while a key is handled, and the finally block clears it on every
        // exit, including the early returns.
        executionControl.DisableKeys = true;
        string key = Keyboard.PeekKeyBuffer();
        // The key is peeked before it is pooled. An empty buffer ends processing, and this return
        // is also what ends the recursion below.
        if (string.IsNullOrEmpty(key))
          return false;
        key = Keyboard.PoolKeyBuffer();
        // If the main program consumes the key, none of the event tests below match.
        if (Main_Program.Main_Program.This.ProcessKeys(key, this))
          key = null;
        if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
          Terminate();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
          // Cancel and refresh both rebuild the sources and reload row 0. If row 0 cannot be
          // loaded, the form terminates.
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
        if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
          // If the active control does not accept the key itself, focus is moved back by sending
          // Shift+Tab.
          if (!Keyboard.AcceptsKey(key, this.ActiveControl))
            Keyboard.SendShiftTabKey();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
          // If the active control does not take the key and focus moves forward, a call with
          // sendKeyBack false returns true at once, which lets ProcessCmdKey mark the key handled.
          // This is the only path that returns true.
          if (!Keyboard.AcceptsKey(key, this.ActiveControl))
            if (SelectNextControl(this.ActiveControl, true, true, true, true))
              if (!sendKeyBack)
                return true;
          key = null;
        }
        // Any key still unhandled goes to GlobalEventHandler. When sendKeyBack is true, a key that
        // remains is sent back to the keyboard.
        key = GlobalEventHandler.HandleGlobalEvents(key);
        if (sendKeyBack && key != null) {
          Keyboard.SendKeys(key);
        }
      }
      finally {
        executionControl.DisableKeys = false;
      }
      // Calls itself to process the next key, so the queue drains one key per call level. The
      // inner result is discarded, and this return is always false.
      ProcessKeys(sendKeyBack);
      return false;
    }

    private void InitializeForm() {
      // Puts executionControl on FormStack, sets the file name and sources, then loads rows 0, 1,
      // 2 and so on until RowLoadData fails. Each row runs initialize, content and finalize, then
      // writes back according to the mode.
      FormStack.Stack.Add(executionControl);
      InitDatabaseNames();
      InitDatabase();
      for (int ti = 0; RowLoadData(ti); ti++) {
        RowInitialize();
        RowContent();
        RowFinalize();
        // Write-back depends on the mode: create inserts the main row, update updates it, and
        // delete deletes it. The two linked tables get Update in each of these modes.
        if (executionControl.IsCreateMode) {
          tableAMNKaSTra.Insert();
          tableDokPrzerzLink58.Update();
          tableROB_OpcjeLink69.Update();
        }
        if (executionControl.IsUpdateMode) {
          tableAMNKaSTra.Update();
          tableDokPrzerzLink58.Update();
          tableROB_OpcjeLink69.Update();
        }
        if (executionControl.IsDeleteMode) {
          tableAMNKaSTra.Delete();
          tableDokPrzerzLink58.Update();
          tableROB_OpcjeLink69.Update();
        }
        // Lets the execution control handle application events between rows.
        executionControl.ApplicationEvents();
      }
      // After the loop the form tears itself down, leaves FormStack and closes if it is still
      // visible.
      Terminate();
      FormStack.Stack.Remove(executionControl);
      executionControl.IsActive = false;
      if (this.Visible)
        this.Close();
    }

    private void ROB_Shown(object sender, EventArgs e) {
      return;
    }

    virtual public bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
      // Only recordFinalizeControl's tab index, 82 in the designer, does any work: the inner call
      // with 0, which is recordInitControl's index, returns true at once, and focus then moves to
      // the next control. If the two indexes were equal, this would recurse without end.
      if (tabIndex == recordFinalizeControl.TabIndex) {
        PerformGUI(0, true, true);
        SelectNextControl(this, true, true, true, true);
      }
      return true;
    }

    private void ROB_KeyDown(object sender, KeyEventArgs e) {
      // The key is queued before ProcessKeys runs, so it is the next key the buffer yields.
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

    //
    // Public bind controls
    //
    public virtual void BindControls(object sender, EventArgs e) {
      // Event-handler form of BindControls, which lets one method serve every update event wired
      // in RegisterUpdateHandlers.
      BindControls();
    }

    private void BindControls() {
      // Does nothing before Run has created executionControl, and nothing while RowLoadData has
      // switched binding off.
      if (executionControl == null || !executionControl.BindControls) {
        return;
      }
      ControlBox = false;
      // Each editor is read-only in select mode, and a value is pushed only if it differs from
      // what the editor shows.
      EdittableAMNKaSTra_SyZak.ReadOnly = executionControl.IsSelectMode;
      decimal valueSyZak = tableAMNKaSTra.SyZak;
      EdittableAMNKaSTra_SyZak.SetValueIfDifferent(valueSyZak);
      EdittableAMNKaSTra_SyStan.ReadOnly = executionControl.IsSelectMode;
      decimal valueSyStan = tableAMNKaSTra.SyStan;
      EdittableAMNKaSTra_SyStan.SetValueIfDifferent(valueSyStan);
      EdittableAMNKaSTra_SyMod.ReadOnly = executionControl.IsSelectMode;
      decimal valueSyMod = tableAMNKaSTra.SyMod;
      EdittableAMNKaSTra_SyMod.SetValueIfDifferent(valueSyMod);
      EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
      decimal valueKRST = tableAMNKaSTra.KRST;
      EdittableAMNKaSTra_KRST.SetValueIfDifferent(valueKRST);
      // The NrInw mask comes from parent.parent.tableAMParAmorLink71.WzorNrInw, trimmed, and it
      // replaces the designer mask on every bind.
      EdittableAMNKaSTra_NrInw.Mask = Strings.STrim(parent.parent.tableAMParAmorLink71.WzorNrInw);
      EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
      string valueNrInw = tableAMNKaSTra.NrInw;
      EdittableAMNKaSTra_NrInw.SetTextIfDifferent(valueNrInw);
      // Called after all editors are updated, so the active control sees the final values.
      Runtime.UpdateActiveControl(this);
    }

    private void EdittableAMNKaSTra_SyZak_Enter(object sender, EventArgs e) {
      // Tracks the focused editor. The status message is cleared only when the control actually
      // changed.
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EdittableAMNKaSTra_SyZak_Validated(object sender, EventArgs e) {
      // The edit is written back only when binding is on, the editor is enabled and editable, and
      // the user changed it. The decimal value is cast to long, which drops any fraction. Flow
      // then continues from this control to the newly active one.
      if (executionControl.BindControls && EdittableAMNKaSTra_SyZak.Enabled && !EdittableAMNKaSTra_SyZak.ReadOnly && EdittableAMNKaSTra_SyZak.IsUserModified) {
        tableAMNKaSTra.SyZak = (long)EdittableAMNKaSTra_SyZak.Value;
      }
      executionControl.PreviousControl = (Control)EdittableAMNKaSTra_SyZak;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }

    private void EdittableAMNKaSTra_SyStan_Enter(object sender, EventArgs e) {
      // Same tracking as the SyZak editor: record the current control and clear the status on a
      // change of control.
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EdittableAMNKaSTra_SyStan_Validated(object sender, EventArgs e) {
      // Same write-back rule as SyZak; the long is assigned to tableAMNKaSTra.SyStan, whose event
      // rebinds the controls.
      if (executionControl.BindControls && EdittableAMNKaSTra_SyStan.Enabled && !EdittableAMNKaSTra_SyStan.ReadOnly && EdittableAMNKaSTra_SyStan.IsUserModified) {
        tableAMNKaSTra.SyStan = (long)EdittableAMNKaSTra_SyStan.Value;
      }
      executionControl.PreviousControl = (Control)EdittableAMNKaSTra_SyStan;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }

    private void EdittableAMNKaSTra_SyMod_Enter(object sender, EventArgs e) {
      // Same tracking as the other editors.
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EdittableAMNKaSTra_SyMod_Validated(object sender, EventArgs e) {
      // Same write-back rule; the user edit goes to tableAMNKaSTra.SyMod.
      if (executionControl.BindControls && EdittableAMNKaSTra_SyMod.Enabled && !EdittableAMNKaSTra_SyMod.ReadOnly && EdittableAMNKaSTra_SyMod.IsUserModified) {
        tableAMNKaSTra.SyMod = (long)EdittableAMNKaSTra_SyMod.Value;
      }
      executionControl.PreviousControl = (Control)EdittableAMNKaSTra_SyMod;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }

    private void EdittableAMNKaSTra_KRST_Enter(object sender, EventArgs e) {
      // Same tracking as the other editors.
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EdittableAMNKaSTra_KRST_Validated(object sender, EventArgs e) {
      // Assigning KRST raises its update event, whose handler reloads the TableROB_Opcje link
      // before rebinding.
      if (executionControl.BindControls && EdittableAMNKaSTra_KRST.Enabled && !EdittableAMNKaSTra_KRST.ReadOnly && EdittableAMNKaSTra_KRST.IsUserModified) {
        tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value;
      }
      executionControl.PreviousControl = (Control)EdittableAMNKaSTra_KRST;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }

    private void EdittableAMNKaSTra_NrInw_Enter(object sender, EventArgs e) {
      // Same tracking as the other editors.
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EdittableAMNKaSTra_NrInw_Validated(object sender, EventArgs e) {
      // The text is written back unchanged. Assigning NrInw reloads both linked rows through
      // Update_NrInwTableAMNKaSTra.
      if (executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled && !EdittableAMNKaSTra_NrInw.ReadOnly && EdittableAMNKaSTra_NrInw.IsUserModified) {
        tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
      }
      executionControl.PreviousControl = (Control)EdittableAMNKaSTra_NrInw;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }

    private void recordInitControl_Validated(object sender, EventArgs e) {
      // Runs the flow only when focus did not just come from this control, and passes null as the
      // source control.
      if (executionControl.PreviousControl != sender) {
        executionControl.PreviousControl = sender as Control;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
    }

    /// <summary>
    /// Entering the finalize control does nothing here; its tab index is what PerformGUI tests.
    /// </summary>
    private void recordFinalizeControl_Enter(object sender, EventArgs e) {
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
      // Keys flagged by IgnoreNextKey go straight to the base. Other keys are recorded and
      // processed with sendKeyBack false, and are reported as handled only when ProcessKeys
      // returns true.
      if (Keyboard.IgnoreNextKey(keyData))
        return base.ProcessCmdKey(ref msg, keyData);
      Keyboard.KeyPress(keyData);
      if (ProcessKeys(false))
        return true;
      return base.ProcessCmdKey(ref msg, keyData);
    }

  } // End of AMor.PlusZest_obiektow_u_mater_odp_W.ROB

} // End of namespace AMor.PlusZest_obiektow_u_mater_odp_W

/////////////////////////////////////////////////////////////
// AMor.PlusZest_obiektow_u_mater_odp_W.ROB CLOSED CLASS DECL
/////////////////////////////////////////////////////////////
