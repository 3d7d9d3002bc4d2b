/*
 * Runs a modal form that walks the AMNKaSTra records whose Rok and Miesiac equal PAR_Rok and
 * PAR_M_c, showing each record's KRST and NrInw while two child tasks work on it. Run builds the
 * ExecutionControl and starts the dialog; the runtime then calls InitializeForm. InitializeForm
 * runs TaskInitialize to work out the next period and fetch option flags, opens the data sources
 * in InitDatabase, then repeats RowLoadData, RowInitialize, RowContent and RowFinalize for rows 0,
 * 1, 2 and so on until a row fails to load. Each bound value raises an update event wired to
 * BindControls, so those handlers are detached while a row is read and attached again afterwards.
 * Keys go into the runtime keyboard buffer, and ProcessKeys drains it after passing them to child
 * tasks first. Terminate runs only once, whether reached from the loop, a key event or closing the
 * window, and shuts down children, handlers and data sources.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPCommon = KMPRuntime.Lang.Language;
using KMPSpace = KMPRuntime.Lang;
using KMPControl = KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;
using ZenteNor.Otwarcie_mies_;

namespace ZenteNor.Otwarcie_mies_ {
  /// <summary>
  /// Holds the run parameters (PAR_*), the working values (v_*), two table buffers and the editors.
  /// Provide(this) passes this instance to every child task and helper program, and most of its
  /// state is public, so those callers can reach it directly.
  /// </summary>
  public class Otwarcie_mies_ : System.Windows.Forms.Form, ZenteNor.AllPrograms.IOtwarcie_mies_ {

    #region Fields
    /// <summary>
    /// Created anew in each Run call and null before that, which is why BindControls checks it
    /// first. It carries the mode (create, update, delete, select), the BindControls and
    /// DisableKeys switches, the current row and the focus tracking that every handler below reads
    /// or sets.
    /// </summary>
    public KMPRuntime.Flow.ExecutionControl executionControl;
    /// <summary>
    /// Built in RegisterFields. Each bound value is registered in it by name with a getter, a
    /// setter that goes through the property, a raw setter that writes the field and a dirty check.
    /// </summary>
    public KMPRuntime.Lang.FieldStack reflect;

    /// <summary>
    /// Year that InitDatabase binds to both Rok parameters of the AMNKaSTra query. TaskInitialize
    /// also uses it, with PAR_M_c, to work out v_N_Rok.
    /// </summary>
    private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
    /// <summary>
    /// Month bound to both Miesiac parameters of the AMNKaSTra query. The value 12 makes
    /// TaskInitialize roll v_N_Mc over to 1 and move v_N_Rok on by one.
    /// </summary>
    private RalsaDex.DataMiesiac data_PAR_M_c = new RalsaDex.DataMiesiac();
    /// <summary>
    /// Year sent to each helper program in TaskInitialize and used as Okres_obrot when AMParAmor is
    /// queried. Its update event goes to Update_PAR_Rok_S rather than straight to BindControls, so
    /// a change re-reads the AMParAmor row before the form is drawn again.
    /// </summary>
    private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
    /// <summary>
    /// Format that PAR_IloREk_String passes to Language.Str and Language.ValLong when it turns the
    /// number into text and back.
    /// </summary>
    private const string format_PAR_IloREk = "##########";
    /// <summary>
    /// Raw storage. Run and the raw setter in RegisterFields write it directly, which skips both
    /// the dirty flag and the update event.
    /// </summary>
    public long field_PAR_IloREk;
    /// <summary>
    /// Set by the property setter only when the value really changes. ResetDirty clears it after
    /// each row load.
    /// </summary>
    public bool isDirty_PAR_IloREk;
    private const string format_PAR_ZAM_ROKU = "X";
    /// <summary>
    /// When true, TaskInitialize moves v_N_Rok_S on by one, BindControls shows "roku" instead of
    /// "miesiąca", and RowInitialize skips Nowa_warstwa for records that have WskRozchCa set.
    /// </summary>
    public bool field_PAR_ZAM_ROKU;
    public bool isDirty_PAR_ZAM_ROKU;
    /// <summary>
    /// Date that can only be set from outside through the eight-argument Run. Inside this class it
    /// is registered in reflect and its change event redraws the form, nothing more.
    /// </summary>
    private RalsaDex.DataData data_PAR_BO = new RalsaDex.DataData();
    /// <summary>
    /// Set like PAR_BO, only through the eight-argument Run, and otherwise just registered and
    /// watched for changes.
    /// </summary>
    private RalsaDex.DataData data_PAR_BZ = new RalsaDex.DataData();
    /// <summary>
    /// Buffer for the current AMNKaSTra record. DataInitialize fills it column by column, the KRST
    /// and NrInw editors change it, and InitializeForm writes it back with Insert, Update or Delete
    /// depending on the execution mode.
    /// </summary>
    public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
    /// <summary>
    /// Starts as ZeroStr applied to an empty string with format "X". The setter and the
    /// eight-argument Run normalise every incoming value the same way, so the change check always
    /// compares like with like.
    /// </summary>
    public string field__B_E_Z_Z_M_I_A_N = KMPRuntime.Lang.Language.ZeroStr("", "X");
    private const string format__B_E_Z_Z_M_I_A_N = "X";
    public bool isDirty__B_E_Z_Z_M_I_A_N;
    /// <summary>
    /// Normalised the same way as _B_E_Z_Z_M_I_A_N, but no Run overload sets it; only the property
    /// or the setters registered in reflect change it.
    /// </summary>
    public string field__D_O_T_A_D = KMPRuntime.Lang.Language.ZeroStr("", "X");
    private const string format__D_O_T_A_D = "X";
    public bool isDirty__D_O_T_A_D;
    /// <summary>
    /// Loaded from the record's SyZak in RowInitialize, just before Szukaj_N_SyZak_SyStan_SyMod
    /// runs for that record.
    /// </summary>
    private RalsaDex.DataSY_zakladu_Z data_v_N_SyZak = new RalsaDex.DataSY_zakladu_Z();
    /// <summary>
    /// Loaded from the record's SyStan in RowInitialize and shared with the Szukaj task through
    /// this form.
    /// </summary>
    private RalsaDex.DataKonto_anal_ data_v_N_SyStan = new RalsaDex.DataKonto_anal_();
    /// <summary>
    /// Loaded from the record's SyMod in RowInitialize, in the same step as SyZak and SyStan.
    /// </summary>
    private RalsaDex.DataKonto_anal_ data_v_N_SyMod = new RalsaDex.DataKonto_anal_();
    /// <summary>
    /// Format that v_N_KRST_String passes to Language.Str and Language.ValInt.
    /// </summary>
    private const string format_v_N_KRST = "###Z0";
    /// <summary>
    /// Integer copy of the record's KRST, taken in RowInitialize with a cast from the table value.
    /// </summary>
    public int field_v_N_KRST;
    public bool isDirty_v_N_KRST;
    /// <summary>
    /// Copy of the record's DSP, taken in RowInitialize.
    /// </summary>
    private RalsaDex.DataDSP data_v_N_DSP = new RalsaDex.DataDSP();
    /// <summary>
    /// Copy of the record's NrInw, taken in RowInitialize.
    /// </summary>
    private RalsaDex.DataS_Indeks data_v_N_NrInw = new RalsaDex.DataS_Indeks();
    /// <summary>
    /// Year of the period after PAR_Rok/PAR_M_c, computed once in TaskInitialize.
    /// </summary>
    private RalsaDex.DataRok data_v_N_Rok = new RalsaDex.DataRok();
    /// <summary>
    /// Month after PAR_M_c, wrapping from 12 back to 1, computed in TaskInitialize.
    /// </summary>
    private RalsaDex.DataMiesiac data_v_N_Mc = new RalsaDex.DataMiesiac();
    /// <summary>
    /// PAR_Rok_S, or PAR_Rok_S plus one when PAR_ZAM_ROKU is set, computed in TaskInitialize before
    /// any helper can change PAR_Rok_S.
    /// </summary>
    private RalsaDex.DataRok data_v_N_Rok_S = new RalsaDex.DataRok();
    /// <summary>
    /// One-row lookup filtered on Okres_obrot = PAR_Rok_S.Rok. Its WzorNrInw becomes the NrInw
    /// editor mask. When no row matches, its identity is reset and it holds 0 and an empty pattern.
    /// </summary>
    public RalsaDex.TableAMParAmor tableAMParAmorLink132 = new RalsaDex.TableAMParAmor();
    private const string format_v_obsluga_MPK = "X";
    /// <summary>
    /// Filled in TaskInitialize from the helper program's RET_LOG.Tak_Nie_P for key "A_ROZKOSZ";
    /// its current value is passed in as the default.
    /// </summary>
    public bool field_v_obsluga_MPK;
    public bool isDirty_v_obsluga_MPK;
    private const string format_v_czytac_NrInw_MT = "X";
    /// <summary>
    /// Filled in TaskInitialize from the helper program for key "A_ZMNRINMT".
    /// </summary>
    public bool field_v_czytac_NrInw_MT;
    public bool isDirty_v_czytac_NrInw_MT;
    private const string format_v_wiele_zdarzen = "X";
    /// <summary>
    /// Filled in TaskInitialize from the helper program for key "A_DODZDMPK".
    /// </summary>
    public bool field_v_wiele_zdarzen;
    public bool isDirty_v_wiele_zdarzen;
    private const string format_v_wiele_przerzutow = "X";
    /// <summary>
    /// Filled in TaskInitialize from the helper program for key "WIELEPRZE". That call is the first
    /// one whose PAR_Rok is copied back into PAR_Rok_S.
    /// </summary>
    public bool field_v_wiele_przerzutow;
    public bool isDirty_v_wiele_przerzutow;
    private const string format_v_metpref = "X";
    /// <summary>
    /// Filled in TaskInitialize from the helper program for key "METPREF".
    /// </summary>
    public bool field_v_metpref;
    public bool isDirty_v_metpref;
    private const string format_v_wykazub = "X";
    /// <summary>
    /// Filled in TaskInitialize from the helper program for key "WYKAZUB".
    /// </summary>
    public bool field_v_wykazub;
    public bool isDirty_v_wykazub;
    private const string format_v_PnB = "X";
    /// <summary>
    /// Filled in TaskInitialize from RET_PnB of the IPlusDaj_parametr_PnB_proc program, which
    /// receives the current value as its only argument.
    /// </summary>
    public bool field_v_PnB;
    public bool isDirty_v_PnB;
    /// <summary>
    /// Caller passed to the constructor that takes parentControl. It stays null when the
    /// parameterless constructor is used.
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(true, true)]
    public object parent;

    /// <summary>
    /// Row source opened in InitDatabase and set to null in Terminate. While it is null,
    /// DataInitialize outside create mode reports no data, so the row loop stops.
    /// </summary>
    public KMPRuntime.Database.DataEngine DataSourcetableAMNKaSTra;
    /// <summary>
    /// Created in InitDatabase without an initial query. Every load binds the Okres_obrot
    /// parameters again and calls ReinitSource. While it is null, LoadTableRow132tableAMParAmor and
    /// DataInitialize leave the AMParAmor buffer as it is.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource132tableAMParAmor;

    /// <summary>
    /// A new instance is created for every record in RowInitialize. The latest one is kept here so
    /// ProcessKeys, Terminate and CloseForm can reach it.
    /// </summary>
    public ZenteNor.Otwarcie_mies_.Szukaj_N_SyZak_SyStan_SyMod     TaskSzukaj_N_SyZak_SyStan_SyMod;
    /// <summary>
    /// Created only when RowInitialize's WskRozchCa/PAR_ZAM_ROKU test lets Nowa_warstwa run, so it
    /// can stay null for a whole run; every use checks for null.
    /// </summary>
    public ZenteNor.Otwarcie_mies_.Nowa_warstwa     TaskNowa_warstwa;
    /// <summary>
    /// A fresh instance is provided for each of the six option lookups in TaskInitialize. Only the
    /// last one stays referenced for key handling and shutdown.
    /// </summary>
    public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne     ProgDaj_parametry_Wpisz_domyslne;
    /// <summary>
    /// Provided once in TaskInitialize to fetch v_PnB, then kept for key forwarding, Terminate and
    /// CloseForm.
    /// </summary>
    public ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc     ProgPlusDaj_parametr_PnB_proc;
    public ZenteNor.AllPrograms.IPlusSKRST     ProgPlusSKRST;

    /// <summary>
    /// Backing delegates for the eventUpdate_* accessors. Each property setter calls its delegate
    /// with this form as sender and null EventArgs.
    /// </summary>
    private System.EventHandler handlerUpdate_PAR_IloREk;
    private System.EventHandler handlerUpdate_PAR_ZAM_ROKU;
    private System.EventHandler handlerUpdate__B_E_Z_Z_M_I_A_N;
    private System.EventHandler handlerUpdate__D_O_T_A_D;
    private System.EventHandler handlerUpdate_v_N_KRST;
    private System.EventHandler handlerUpdate_v_obsluga_MPK;
    private System.EventHandler handlerUpdate_v_czytac_NrInw_MT;
    private System.EventHandler handlerUpdate_v_wiele_zdarzen;
    private System.EventHandler handlerUpdate_v_wiele_przerzutow;
    private System.EventHandler handlerUpdate_v_metpref;
    private System.EventHandler handlerUpdate_v_wykazub;
    private System.EventHandler handlerUpdate_v_PnB;

    private System.ComponentModel.IContainer components;

    #endregion Fields

    #region Controls
    public KMPRuntime.UI.WideLabel     Label_;
    public KMPRuntime.UI.WideLabel     LabelEtap_2_Otwarcie;
    /// <summary>
    /// Disabled, read-only display. BindControls sets its text from PAR_ZAM_ROKU.
    /// </summary>
    public KMPRuntime.UI.TextEditor     EditEmpty_Name;
    public KMPRuntime.UI.WideLabel     LabelKartoteka_;
    /// <summary>
    /// Shows and edits tableAMNKaSTra.KRST within the range 0 to 999 set in InitializeComponent.
    /// BindControls makes it read-only in select mode.
    /// </summary>
    public KMPRuntime.UI.NumberEditor     EdittableAMNKaSTra_KRST;
    /// <summary>
    /// Shows and edits tableAMNKaSTra.NrInw. Its mask is replaced on every bind with the trimmed
    /// WzorNrInw from AMParAmor.
    /// </summary>
    public KMPRuntime.UI.TextEditor     EdittableAMNKaSTra_NrInw;
    /// <summary>
    /// Off-screen cursor park at tab index 0. RowInitialize hides it, and ProcessKeys passes it to
    /// CanAcceptKeys.
    /// </summary>
    public KMPRuntime.UI.CursorParkControl     recordInitControl;
    /// <summary>
    /// Off-screen cursor park at the last tab index. When focus reaches it, PerformGUI wraps focus
    /// back to the start of the form.
    /// </summary>
    public KMPRuntime.UI.CursorParkControl     recordFinalizeControl;
    #endregion Controls

    #region Properties
    #region PAR_Rok
    /// <summary>
    /// Hidden from designer serialization so this runtime value is never written into
    /// InitializeComponent. The getter always returns the same DataRok instance, and callers change
    /// its Rok in place.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataRok PAR_Rok { get { return data_PAR_Rok; } }
    #endregion PAR_Rok

    #region PAR_M_c
    /// <summary>
    /// Same pattern: one DataMiesiac instance whose Miesiac callers change in place. Run writes its
    /// raw field directly.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataMiesiac PAR_M_c { get { return data_PAR_M_c; } }
    #endregion PAR_M_c

    #region PAR_Rok_S
    /// <summary>
    /// One DataRok instance. TaskInitialize replaces its Rok from helper results, and that reaches
    /// Update_PAR_Rok_S through the handler wiring.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataRok PAR_Rok_S { get { return data_PAR_Rok_S; } }
    #endregion PAR_Rok_S

    #region PAR_IloREk
    /// <summary>
    /// Exposes the conversion format so other code can format or parse PAR_IloREk the same way this
    /// form does.
    /// </summary>
    public virtual string FormatPAR_IloREk { get { return format_PAR_IloREk; } }

    /// <summary>
    /// The setter acts only on a real change. Assigning the current value leaves isDirty_PAR_IloREk
    /// and the subscribers alone, so writing the same number again never triggers BindControls.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual long PAR_IloREk {
      get {
        return field_PAR_IloREk;
      }
      set {

        // Plain long comparison. Only a different value marks the field dirty and notifies
        // listeners.
        if (field_PAR_IloREk != value) {
          field_PAR_IloREk = value;
          isDirty_PAR_IloREk = true;

          // Null when nobody has subscribed. RegisterUpdateHandlers attaches BindControls here,
          // and DataInitialize detaches it while a row is read.
          if (this.handlerUpdate_PAR_IloREk != null) {
            this.handlerUpdate_PAR_IloREk(this, null);
          }
        }
      }
    }

    /// <summary>
    /// Text view of PAR_IloREk using format_PAR_IloREk. Assigning text parses it with ValLong and
    /// then goes through the numeric setter, so dirty tracking and the event still apply.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string PAR_IloREk_String {
      get {
        return KMPRuntime.Lang.Language.Str(PAR_IloREk, format_PAR_IloREk);
      }
      
      set {
        PAR_IloREk = KMPRuntime.Lang.Language.ValLong(value, format_PAR_IloREk);
      }
    }
    #endregion PAR_IloREk

    #region PAR_ZAM_ROKU
    public virtual string FormatPAR_ZAM_ROKU { get { return format_PAR_ZAM_ROKU; } }

    /// <summary>
    /// Same change-only setter as PAR_IloREk. A change redraws the form, and BindControls picks its
    /// label text from this flag.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool PAR_ZAM_ROKU {
      get {
        return field_PAR_ZAM_ROKU;
      }
      set {

        // Only a flip from false to true or back counts as a change.
        if (field_PAR_ZAM_ROKU != value) {
          field_PAR_ZAM_ROKU = value;
          isDirty_PAR_ZAM_ROKU = true;

          if (this.handlerUpdate_PAR_ZAM_ROKU != null) {
            this.handlerUpdate_PAR_ZAM_ROKU(this, null);
          }
        }
      }
    }

    /// <summary>
    /// Text view of the flag in format "X". Parsing goes through ValBool and then the bool setter.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string PAR_ZAM_ROKU_String {
      get {
        return KMPRuntime.Lang.Language.Str(PAR_ZAM_ROKU, format_PAR_ZAM_ROKU);
      }
      
      set {
        PAR_ZAM_ROKU = KMPRuntime.Lang.Language.ValBool(value, format_PAR_ZAM_ROKU);
      }
    }
    #endregion PAR_ZAM_ROKU

    #region PAR_BO
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataData PAR_BO { get { return data_PAR_BO; } }
    #endregion PAR_BO

    #region PAR_BZ
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataData PAR_BZ { get { return data_PAR_BZ; } }
    #endregion PAR_BZ

    #region ---B E Z   Z M I A N
    public virtual string Format_B_E_Z_Z_M_I_A_N { get { return format__B_E_Z_Z_M_I_A_N; } }

    /// <summary>
    /// A string value normalised by ZeroStr with its format on every assignment.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string _B_E_Z_Z_M_I_A_N {
      get {
        return field__B_E_Z_Z_M_I_A_N;
      }
      set {

        // Both sides of the check use the normalised value, so two inputs that normalise to the
        // same text count as no change and raise no event.
        if (field__B_E_Z_Z_M_I_A_N != KMPRuntime.Lang.Language.ZeroStr(value, format__B_E_Z_Z_M_I_A_N)) {
          // The normalised form is what gets stored, so readers never see the raw assigned text.
          field__B_E_Z_Z_M_I_A_N = KMPRuntime.Lang.Language.ZeroStr(value, format__B_E_Z_Z_M_I_A_N);
          isDirty__B_E_Z_Z_M_I_A_N = true;

          if (this.handlerUpdate__B_E_Z_Z_M_I_A_N != null) {
            this.handlerUpdate__B_E_Z_Z_M_I_A_N(this, null);
          }
        }
      }
    }
    #endregion ---B E Z   Z M I A N

    #region -----------D O T A D
    public virtual string Format_D_O_T_A_D { get { return format__D_O_T_A_D; } }

    /// <summary>
    /// Normalised string like _B_E_Z_Z_M_I_A_N, with its own dirty flag and event.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string _D_O_T_A_D {
      get {
        return field__D_O_T_A_D;
      }
      set {

        // The change test compares the stored value with the normalised new value, not with the
        // raw input.
        if (field__D_O_T_A_D != KMPRuntime.Lang.Language.ZeroStr(value, format__D_O_T_A_D)) {
          field__D_O_T_A_D = KMPRuntime.Lang.Language.ZeroStr(value, format__D_O_T_A_D);
          isDirty__D_O_T_A_D = true;

          if (this.handlerUpdate__D_O_T_A_D != null) {
            this.handlerUpdate__D_O_T_A_D(this, null);
          }
        }
      }
    }
    #endregion -----------D O T A D

    #region v-N-SyZak
    /// <summary>
    /// Same DataSY_zakladu_Z instance on every read. RowInitialize sets its SY_zakladu_Z from the
    /// record.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataSY_zakladu_Z v_N_SyZak { get { return data_v_N_SyZak; } }
    #endregion v-N-SyZak

    #region v-N-SyStan
    /// <summary>
    /// One DataKonto_anal_ instance holding the record's SyStan for the Szukaj task.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataKonto_anal_ v_N_SyStan { get { return data_v_N_SyStan; } }
    #endregion v-N-SyStan

    #region v-N-SyMod
    /// <summary>
    /// A separate DataKonto_anal_ instance holding SyMod, so it does not share state with
    /// v_N_SyStan.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataKonto_anal_ v_N_SyMod { get { return data_v_N_SyMod; } }
    #endregion v-N-SyMod

    #region v-N-KRŚT
    public virtual string Formatv_N_KRST { get { return format_v_N_KRST; } }

    /// <summary>
    /// Change-only setter. Its event redraws the form, although this value is not shown on it.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int v_N_KRST {
      get {
        return field_v_N_KRST;
      }
      set {

        // Int comparison. The value comes from a cast of tableAMNKaSTra.KRST in RowInitialize.
        if (field_v_N_KRST != value) {
          field_v_N_KRST = value;
          isDirty_v_N_KRST = true;

          if (this.handlerUpdate_v_N_KRST != null) {
            this.handlerUpdate_v_N_KRST(this, null);
          }
        }
      }
    }

    /// <summary>
    /// Text view of v_N_KRST using format_v_N_KRST. Text is parsed with ValInt and then goes
    /// through the int setter.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_N_KRST_String {
      get {
        return KMPRuntime.Lang.Language.Str(v_N_KRST, format_v_N_KRST);
      }
      
      set {
        v_N_KRST = KMPRuntime.Lang.Language.ValInt(value, format_v_N_KRST);
      }
    }
    #endregion v-N-KRŚT

    #region v-N-DSP
    /// <summary>
    /// One DataDSP instance holding the record's DSP for the child tasks.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataDSP v_N_DSP { get { return data_v_N_DSP; } }
    #endregion v-N-DSP

    #region v-N-NrInw
    /// <summary>
    /// One DataS_Indeks instance holding the record's NrInw for the child tasks.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Indeks v_N_NrInw { get { return data_v_N_NrInw; } }
    #endregion v-N-NrInw

    #region v-N-Rok
    /// <summary>
    /// Next-period year computed in TaskInitialize. It is not recomputed if PAR_Rok changes later.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataRok v_N_Rok { get { return data_v_N_Rok; } }
    #endregion v-N-Rok

    #region v-N-Mc
    /// <summary>
    /// Next-period month computed in TaskInitialize, in the range 1 to 12 whenever PAR_M_c is in
    /// that range.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataMiesiac v_N_Mc { get { return data_v_N_Mc; } }
    #endregion v-N-Mc

    #region v-N-Rok S
    /// <summary>
    /// Computed once from PAR_Rok_S and PAR_ZAM_ROKU before any helper call can overwrite
    /// PAR_Rok_S.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataRok v_N_Rok_S { get { return data_v_N_Rok_S; } }
    #endregion v-N-Rok S

    #region v-obsluga MPK
    public virtual string Formatv_obsluga_MPK { get { return format_v_obsluga_MPK; } }

    /// <summary>
    /// Flag from key "A_ROZKOSZ". Same change-only setter with dirty flag and event.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool v_obsluga_MPK {
      get {
        return field_v_obsluga_MPK;
      }
      set {

        // Only a real flip marks the flag dirty and notifies listeners.
        if (field_v_obsluga_MPK != value) {
          field_v_obsluga_MPK = value;
          isDirty_v_obsluga_MPK = true;

          if (this.handlerUpdate_v_obsluga_MPK != null) {
            this.handlerUpdate_v_obsluga_MPK(this, null);
          }
        }
      }
    }

    /// <summary>
    /// Text view in format "X", parsed back with ValBool.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_obsluga_MPK_String {
      get {
        return KMPRuntime.Lang.Language.Str(v_obsluga_MPK, format_v_obsluga_MPK);
      }
      
      set {
        v_obsluga_MPK = KMPRuntime.Lang.Language.ValBool(value, format_v_obsluga_MPK);
      }
    }
    #endregion v-obsluga MPK

    #region v-czytac NrInw MT
    public virtual string Formatv_czytac_NrInw_MT { get { return format_v_czytac_NrInw_MT; } }

    /// <summary>
    /// Flag from key "A_ZMNRINMT", with the same setter pattern.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool v_czytac_NrInw_MT {
      get {
        return field_v_czytac_NrInw_MT;
      }
      set {

        if (field_v_czytac_NrInw_MT != value) {
          field_v_czytac_NrInw_MT = value;
          isDirty_v_czytac_NrInw_MT = true;

          if (this.handlerUpdate_v_czytac_NrInw_MT != null) {
            this.handlerUpdate_v_czytac_NrInw_MT(this, null);
          }
        }
      }
    }

    /// <summary>
    /// Text view of v_czytac_NrInw_MT, converted through Language.Str and ValBool.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_czytac_NrInw_MT_String {
      get {
        return KMPRuntime.Lang.Language.Str(v_czytac_NrInw_MT, format_v_czytac_NrInw_MT);
      }
      
      set {
        v_czytac_NrInw_MT = KMPRuntime.Lang.Language.ValBool(value, format_v_czytac_NrInw_MT);
      }
    }
    #endregion v-czytac NrInw MT

    #region v-wiele zdarzen
    public virtual string Formatv_wiele_zdarzen { get { return format_v_wiele_zdarzen; } }

    /// <summary>
    /// Flag from key "A_DODZDMPK", with the same setter pattern.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool v_wiele_zdarzen {
      get {
        return field_v_wiele_zdarzen;
      }
      set {

        if (field_v_wiele_zdarzen != value) {
          field_v_wiele_zdarzen = value;
          isDirty_v_wiele_zdarzen = true;

          if (this.handlerUpdate_v_wiele_zdarzen != null) {
            this.handlerUpdate_v_wiele_zdarzen(this, null);
          }
        }
      }
    }

    /// <summary>
    /// Text view of v_wiele_zdarzen using format "X".
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_wiele_zdarzen_String {
      get {
        return KMPRuntime.Lang.Language.Str(v_wiele_zdarzen, format_v_wiele_zdarzen);
      }
      
      set {
        v_wiele_zdarzen = KMPRuntime.Lang.Language.ValBool(value, format_v_wiele_zdarzen);
      }
    }
    #endregion v-wiele zdarzen

    #region v-wiele przerzutow
    public virtual string Formatv_wiele_przerzutow { get { return format_v_wiele_przerzutow; } }

    /// <summary>
    /// Flag from key "WIELEPRZE". Its lookup also copies the helper's PAR_Rok back into PAR_Rok_S.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool v_wiele_przerzutow {
      get {
        return field_v_wiele_przerzutow;
      }
      set {

        if (field_v_wiele_przerzutow != value) {
          field_v_wiele_przerzutow = value;
          isDirty_v_wiele_przerzutow = true;

          if (this.handlerUpdate_v_wiele_przerzutow != null) {
            this.handlerUpdate_v_wiele_przerzutow(this, null);
          }
        }
      }
    }

    /// <summary>
    /// Text view of v_wiele_przerzutow using format "X".
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_wiele_przerzutow_String {
      get {
        return KMPRuntime.Lang.Language.Str(v_wiele_przerzutow, format_v_wiele_przerzutow);
      }
      
      set {
        v_wiele_przerzutow = KMPRuntime.Lang.Language.ValBool(value, format_v_wiele_przerzutow);
      }
    }
    #endregion v-wiele przerzutow

    #region v-metpref
    public virtual string Formatv_metpref { get { return format_v_metpref; } }

    /// <summary>
    /// Flag from key "METPREF". Its lookup also copies the helper's year back into PAR_Rok_S.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool v_metpref {
      get {
        return field_v_metpref;
      }
      set {

        if (field_v_metpref != value) {
          field_v_metpref = value;
          isDirty_v_metpref = true;

          if (this.handlerUpdate_v_metpref != null) {
            this.handlerUpdate_v_metpref(this, null);
          }
        }
      }
    }

    /// <summary>
    /// Text view of v_metpref using format "X".
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_metpref_String {
      get {
        return KMPRuntime.Lang.Language.Str(v_metpref, format_v_metpref);
      }
      
      set {
        v_metpref = KMPRuntime.Lang.Language.ValBool(value, format_v_metpref);
      }
    }
    #endregion v-metpref

    #region v-wykazub
    public virtual string Formatv_wykazub { get { return format_v_wykazub; } }

    /// <summary>
    /// Flag from key "WYKAZUB", the last of the six option lookups.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool v_wykazub {
      get {
        return field_v_wykazub;
      }
      set {

        if (field_v_wykazub != value) {
          field_v_wykazub = value;
          isDirty_v_wykazub = true;

          if (this.handlerUpdate_v_wykazub != null) {
            this.handlerUpdate_v_wykazub(this, null);
          }
        }
      }
    }

    /// <summary>
    /// Text view of v_wykazub using format "X".
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_wykazub_String {
      get {
        return KMPRuntime.Lang.Language.Str(v_wykazub, format_v_wykazub);
      }
      
      set {
        v_wykazub = KMPRuntime.Lang.Language.ValBool(value, format_v_wykazub);
      }
    }
    #endregion v-wykazub

    #region v-PnB
    public virtual string Formatv_PnB { get { return format_v_PnB; } }

    /// <summary>
    /// Flag from RET_PnB of the PnB helper program, set at the end of TaskInitialize.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool v_PnB {
      get {
        return field_v_PnB;
      }
      set {

        if (field_v_PnB != value) {
          field_v_PnB = value;
          isDirty_v_PnB = true;

          if (this.handlerUpdate_v_PnB != null) {
            this.handlerUpdate_v_PnB(this, null);
          }
        }
      }
    }

    /// <summary>
    /// Text view of v_PnB using format "X".
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_PnB_String {
      get {
        return KMPRuntime.Lang.Language.Str(v_PnB, format_v_PnB);
      }
      
      set {
        v_PnB = KMPRuntime.Lang.Language.ValBool(value, format_v_PnB);
      }
    }
    #endregion v-PnB
    #endregion Properties

    #region Events

    #region PAR_IloREk
    /// <summary>
    /// The add and remove accessors are marked Synchronized, so subscribing and unsubscribing take
    /// this instance's lock; the property setters read the delegate without it.
    /// </summary>
    public event System.EventHandler eventUpdate_PAR_IloREk {[MethodImpl(MethodImplOptions.Synchronized)] add { this.handlerUpdate_PAR_IloREk += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { this.handlerUpdate_PAR_IloREk -= value; } }

    #endregion PAR_IloREk

    #region PAR_ZAM_ROKU
    /// <summary>
    /// Same locked accessors. BindControls subscribes here to redraw the form label when
    /// PAR_ZAM_ROKU changes.
    /// </summary>
    public event System.EventHandler eventUpdate_PAR_ZAM_ROKU {[MethodImpl(MethodImplOptions.Synchronized)] add { this.handlerUpdate_PAR_ZAM_ROKU += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { this.handlerUpdate_PAR_ZAM_ROKU -= value; } }

    #endregion PAR_ZAM_ROKU

    #region ---B E Z   Z M I A N
    /// <summary>
    /// Locked accessors for the _B_E_Z_Z_M_I_A_N change event.
    /// </summary>
    public event System.EventHandler eventUpdate__B_E_Z_Z_M_I_A_N {[MethodImpl(MethodImplOptions.Synchronized)] add { this.handlerUpdate__B_E_Z_Z_M_I_A_N += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { this.handlerUpdate__B_E_Z_Z_M_I_A_N -= value; } }

    #endregion ---B E Z   Z M I A N

    #region -----------D O T A D
    /// <summary>
    /// Locked accessors for the _D_O_T_A_D change event.
    /// </summary>
    public event System.EventHandler eventUpdate__D_O_T_A_D {[MethodImpl(MethodImplOptions.Synchronized)] add { this.handlerUpdate__D_O_T_A_D += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { this.handlerUpdate__D_O_T_A_D -= value; } }

    #endregion -----------D O T A D

    #region v-N-KRŚT
    /// <summary>
    /// Locked accessors for the v_N_KRST change event.
    /// </summary>
    public event System.EventHandler eventUpdate_v_N_KRST {[MethodImpl(MethodImplOptions.Synchronized)] add { this.handlerUpdate_v_N_KRST += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { this.handlerUpdate_v_N_KRST -= value; } }

    #endregion v-N-KRŚT

    #region v-obsluga MPK
    /// <summary>
    /// Locked accessors for the v_obsluga_MPK change event.
    /// </summary>
    public event System.EventHandler eventUpdate_v_obsluga_MPK {[MethodImpl(MethodImplOptions.Synchronized)] add { this.handlerUpdate_v_obsluga_MPK += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { this.handlerUpdate_v_obsluga_MPK -= value; } }

    #endregion v-obsluga MPK

    #region v-czytac NrInw MT
    /// <summary>
    /// Locked accessors for the v_czytac_NrInw_MT change event.
    /// </summary>
    public event System.EventHandler eventUpdate_v_czytac_NrInw_MT {[MethodImpl(MethodImplOptions.Synchronized)] add { this.handlerUpdate_v_czytac_NrInw_MT += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { this.handlerUpdate_v_czytac_NrInw_MT -= value; } }

    #endregion v-czytac NrInw MT

    #region v-wiele zdarzen
    /// <summary>
    /// Locked accessors for the v_wiele_zdarzen change event.
    /// </summary>
    public event System.EventHandler eventUpdate_v_wiele_zdarzen {[MethodImpl(MethodImplOptions.Synchronized)] add { this.handlerUpdate_v_wiele_zdarzen += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { this.handlerUpdate_v_wiele_zdarzen -= value; } }

    #endregion v-wiele zdarzen

    #region v-wiele przerzutow
    /// <summary>
    /// Locked accessors for the v_wiele_przerzutow change event.
    /// </summary>
    public event System.EventHandler eventUpdate_v_wiele_przerzutow {[MethodImpl(MethodImplOptions.Synchronized)] add { this.handlerUpdate_v_wiele_przerzutow += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { this.handlerUpdate_v_wiele_przerzutow -= value; } }

    #endregion v-wiele przerzutow

    #region v-metpref
    /// <summary>
    /// Locked accessors for the v_metpref change event.
    /// </summary>
    public event System.EventHandler eventUpdate_v_metpref {[MethodImpl(MethodImplOptions.Synchronized)] add { this.handlerUpdate_v_metpref += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { this.handlerUpdate_v_metpref -= value; } }

    #endregion v-metpref

    #region v-wykazub
    /// <summary>
    /// Locked accessors for the v_wykazub change event.
    /// </summary>
    public event System.EventHandler eventUpdate_v_wykazub {[MethodImpl(MethodImplOptions.Synchronized)] add { this.handlerUpdate_v_wykazub += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { this.handlerUpdate_v_wykazub -= value; } }

    #endregion v-wykazub

    #region v-PnB
    /// <summary>
    /// Locked accessors for the v_PnB change event.
    /// </summary>
    public event System.EventHandler eventUpdate_v_PnB {[MethodImpl(MethodImplOptions.Synchronized)] add { this.handlerUpdate_v_PnB += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { this.handlerUpdate_v_PnB -= value; } }

    #endregion v-PnB
    #endregion Events

    #region Constructors
    /// <summary>
    /// Builds the controls and then registers the fields. Update handlers are attached later, in
    /// Run, so no value change can reach BindControls before executionControl exists.
    /// </summary>
    public Otwarcie_mies_() {
      InitializeComponent();

      this.RegisterFields();
    }

    /// <summary>
    /// Used by Provide. It stores parentControl before registering fields; otherwise it matches the
    /// parameterless constructor.
    /// </summary>
    public Otwarcie_mies_(object parentControl) {
      InitializeComponent();

      this.parent = parentControl;
      this.RegisterFields();
    }

    #endregion Constructors
    #region Update eventHandlers
    /// <summary>
    /// Subscribed to PAR_Rok_S.eventUpdate_Rok in place of BindControls. The AMParAmor row depends
    /// on that year and must be re-read first, so the editor mask shows the new WzorNrInw.
    /// </summary>
    private void Update_PAR_Rok_S(object sender, System.EventArgs e) {
      LoadTableRow132tableAMParAmor();
      BindControls();
    }

    /// <summary>
    /// Re-queries AMParAmor with Okres_obrot set to PAR_Rok_S.Rok and copies the first row into
    /// tableAMParAmorLink132. The same steps are repeated inline in both branches of
    /// DataInitialize, so any change to this lookup belongs in all three places.
    /// </summary>
    private void LoadTableRow132tableAMParAmor() {
      if (DataSource132tableAMParAmor != null) {
        // Min and Max get the same value, which pins the lookup to a single Okres_obrot.
        DataSource132tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink132.PrepareOkres_obrot(PAR_Rok_S.Rok));
        DataSource132tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink132.PrepareOkres_obrot(PAR_Rok_S.Rok));
        // Runs the query again with the new parameters. Without this the source would still hold
        // the previous year's rows.
        DataSource132tableAMParAmor.ReinitSource();
      }

      if (DataSource132tableAMParAmor != null) {
        // Only row 0 is read; any further matching rows are ignored.
        if (DataSource132tableAMParAmor.HasRow(0)) {
          System.Data.DataRowView row;
          // Identity is read first, then the two columns the form uses.
          row = DataSource132tableAMParAmor.ReadRow(0);
          tableAMParAmorLink132.ReadIdentity(row);
          tableAMParAmorLink132.ReadOkres_obrot(row);
          tableAMParAmorLink132.ReadWzorNrInw(row);
        }
        else {
          // Identity is cleared and the columns are set to 0 and an empty pattern, so the NrInw
          // editor gets an empty mask instead of the previous year's pattern.
          tableAMParAmorLink132.ResetIdentity();
          tableAMParAmorLink132.Okres_obrot = 0;
          tableAMParAmorLink132.WzorNrInw = "";
        }
      }
    }
    #endregion Update eventHandlers

    #region Registers
    /// <summary>
    /// Attaches BindControls to every bound value so that any change redraws the editors. It is
    /// called from Run and at every exit of DataInitialize. Each call adds another delegate, so it
    /// must stay paired with UnregisterUpdateHandlers, or BindControls would run once more per
    /// change for every unpaired call.
    /// </summary>
    private void RegisterUpdateHandlers() {


      // Run parameters come first, then the AMNKaSTra columns and form values, in the same order
      // as RegisterFields.
      this.PAR_Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
      this.PAR_M_c.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
      // The only subscription that does not go straight to BindControls. The AMParAmor row is
      // reloaded before binding.
      this.PAR_Rok_S.eventUpdate_Rok += new System.EventHandler(this.Update_PAR_Rok_S);
      this.eventUpdate_PAR_IloREk += new System.EventHandler(this.BindControls);
      this.eventUpdate_PAR_ZAM_ROKU += new System.EventHandler(this.BindControls);
      this.PAR_BO.eventUpdate_Data += new System.EventHandler(this.BindControls);
      this.PAR_BZ.eventUpdate_Data += new System.EventHandler(this.BindControls);
      // The table buffer raises one event per column. Each column that DataInitialize reads is
      // subscribed here, which is why DataInitialize detaches everything before reading.
      this.tableAMNKaSTra.eventUpdate_Rok += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_KRST += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DSP += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyRodzWNP += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_NrInw += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_Nazwa += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyZak += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyStan += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyMod += new System.EventHandler(this.BindControls);
      // Form-level string value placed between table columns, matching its place in
      // RegisterFields.
      this.eventUpdate__B_E_Z_Z_M_I_A_N += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_LiczUmAm += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_RachBilPod += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_MetodaBil += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_MetodaPod += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_StopaUstBil += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_StopaUstPod += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_StopaBil += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_StopaPod += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WspPodwBil += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WspPodwPod += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WspSkupNskup += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_BlokadaBil += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_BlokadaPod += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_Sezon += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyRoMaj += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyGrRoMaj += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyGoWy += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyRodzDz += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyGrWNP += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyDost += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyDotacji += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DzZakup += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DzPrzych += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DzRozch += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DzEkspl += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_RokProd += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_MiesProd += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_NrFabr += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_IloCzSkl += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyTyp += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_IloKontMPK += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_Komentarz += new System.EventHandler(this.BindControls);
      // Second form-level string value. Its position again follows the registration order.
      this.eventUpdate__D_O_T_A_D += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_OdpisBil += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_OdpisPod += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPBORR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPPrzychRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPRozOgRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPRozCzRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPBrutto += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmBORR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmPrzychRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmRozOgRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmRozCzRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmBiezRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmKorRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmNarast += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPBOMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPPrzychMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPRozOgMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPRozCzMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmBOMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmPrzychMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmRozOgMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmRozCzMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmBiezMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmKorMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilBORR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilBiezRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilKorRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilRozCzRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodBORR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodBiezRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodKorRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodRozCzRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilBOMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilBiezMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilKorMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilRozCzMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodBOMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodBiezMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodKorMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodRozCzMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmNKUPRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmNKUPMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilNarast += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodNarast += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DotacNKUPNarast += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DotacNKUPRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DotacNKUPMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DotacNRozCzRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DotacNRozCzMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UlgaInwNarast += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UlgaInwRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UlgaInwMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UlgaInwRozCzRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UlgaInwRozCzMM += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskRozchCa += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskPrzerzutu += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskLaczenia += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskPodzialu += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WspPrzeceny += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskZmianKRST += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskModerniz += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskDokOper += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskWNP += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskModOpis += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodRozOgRR += new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodRozOgMM += new System.EventHandler(this.BindControls);
      // Working copies filled in RowInitialize. Their changes redraw the form too.
      this.v_N_SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
      this.v_N_SyStan.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
      this.v_N_SyMod.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
      this.eventUpdate_v_N_KRST += new System.EventHandler(this.BindControls);
      this.v_N_DSP.eventUpdate_DSP += new System.EventHandler(this.BindControls);
      this.v_N_NrInw.eventUpdate_S_Indeks += new System.EventHandler(this.BindControls);
      this.v_N_Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
      this.v_N_Mc.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
      this.v_N_Rok_S.eventUpdate_Rok += new System.EventHandler(this.BindControls);
      // AMParAmor columns. Reading a new row redraws the form, which updates the NrInw mask.
      this.tableAMParAmorLink132.eventUpdate_Okres_obrot += new System.EventHandler(this.BindControls);
      this.tableAMParAmorLink132.eventUpdate_WzorNrInw += new System.EventHandler(this.BindControls);
      // Option flags set in TaskInitialize. BindControls is switched off there, so these events do
      // not redraw the form during that phase.
      this.eventUpdate_v_obsluga_MPK += new System.EventHandler(this.BindControls);
      this.eventUpdate_v_czytac_NrInw_MT += new System.EventHandler(this.BindControls);
      this.eventUpdate_v_wiele_zdarzen += new System.EventHandler(this.BindControls);
      this.eventUpdate_v_wiele_przerzutow += new System.EventHandler(this.BindControls);
      this.eventUpdate_v_metpref += new System.EventHandler(this.BindControls);
      this.eventUpdate_v_wykazub += new System.EventHandler(this.BindControls);
      this.eventUpdate_v_PnB += new System.EventHandler(this.BindControls);
    }

    /// <summary>
    /// Mirror of RegisterUpdateHandlers. A new delegate for the same target and method removes one
    /// matching subscription, so both lists must name the same events; an entry missing here would
    /// let BindControls fire once per column while DataInitialize reads a row.
    /// </summary>
    private void UnregisterUpdateHandlers() {

      this.PAR_Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
      this.PAR_M_c.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
      // Must name Update_PAR_Rok_S, matching the registration, or the handler would stay attached.
      this.PAR_Rok_S.eventUpdate_Rok -= new System.EventHandler(this.Update_PAR_Rok_S);
      this.eventUpdate_PAR_IloREk -= new System.EventHandler(this.BindControls);
      this.eventUpdate_PAR_ZAM_ROKU -= new System.EventHandler(this.BindControls);
      this.PAR_BO.eventUpdate_Data -= new System.EventHandler(this.BindControls);
      this.PAR_BZ.eventUpdate_Data -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DSP -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyRodzWNP -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_NrInw -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_Nazwa -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyZak -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyStan -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyMod -= new System.EventHandler(this.BindControls);
      this.eventUpdate__B_E_Z_Z_M_I_A_N -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_LiczUmAm -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_RachBilPod -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_MetodaBil -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_MetodaPod -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_StopaUstBil -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_StopaUstPod -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_StopaBil -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_StopaPod -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WspPodwBil -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WspPodwPod -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WspSkupNskup -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_BlokadaBil -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_BlokadaPod -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_Sezon -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyRoMaj -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyGrRoMaj -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyGoWy -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyRodzDz -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyGrWNP -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyDost -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyDotacji -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DzZakup -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DzPrzych -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DzRozch -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DzEkspl -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_RokProd -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_MiesProd -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_NrFabr -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_IloCzSkl -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_SyTyp -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_IloKontMPK -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_Komentarz -= new System.EventHandler(this.BindControls);
      this.eventUpdate__D_O_T_A_D -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_OdpisBil -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_OdpisPod -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPBORR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPPrzychRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPRozOgRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPRozCzRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPBrutto -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmBORR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmPrzychRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmRozOgRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmRozCzRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmBiezRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmKorRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmNarast -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPBOMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPPrzychMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPRozOgMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WPRozCzMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmBOMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmPrzychMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmRozOgMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmRozCzMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmBiezMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UmKorMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilBORR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilBiezRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilKorRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilRozCzRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodBORR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodBiezRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodKorRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodRozCzRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilBOMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilBiezMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilKorMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilRozCzMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodBOMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodBiezMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodKorMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodRozCzMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmNKUPRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmNKUPMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmBilNarast -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodNarast -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DotacNKUPNarast -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DotacNKUPRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DotacNKUPMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DotacNRozCzRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_DotacNRozCzMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UlgaInwNarast -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UlgaInwRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UlgaInwMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UlgaInwRozCzRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_UlgaInwRozCzMM -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskRozchCa -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskPrzerzutu -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskLaczenia -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskPodzialu -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WspPrzeceny -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskZmianKRST -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskModerniz -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskDokOper -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskWNP -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_WskModOpis -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodRozOgRR -= new System.EventHandler(this.BindControls);
      this.tableAMNKaSTra.eventUpdate_AmPodRozOgMM -= new System.EventHandler(this.BindControls);
      this.v_N_SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
      this.v_N_SyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
      this.v_N_SyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
      this.eventUpdate_v_N_KRST -= new System.EventHandler(this.BindControls);
      this.v_N_DSP.eventUpdate_DSP -= new System.EventHandler(this.BindControls);
      this.v_N_NrInw.eventUpdate_S_Indeks -= new System.EventHandler(this.BindControls);
      this.v_N_Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
      this.v_N_Mc.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
      this.v_N_Rok_S.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
      this.tableAMParAmorLink132.eventUpdate_Okres_obrot -= new System.EventHandler(this.BindControls);
      this.tableAMParAmorLink132.eventUpdate_WzorNrInw -= new System.EventHandler(this.BindControls);
      this.eventUpdate_v_obsluga_MPK -= new System.EventHandler(this.BindControls);
      this.eventUpdate_v_czytac_NrInw_MT -= new System.EventHandler(this.BindControls);
      this.eventUpdate_v_wiele_zdarzen -= new System.EventHandler(this.BindControls);
      this.eventUpdate_v_wiele_przerzutow -= new System.EventHandler(this.BindControls);
      this.eventUpdate_v_metpref -= new System.EventHandler(this.BindControls);
      this.eventUpdate_v_wykazub -= new System.EventHandler(this.BindControls);
      this.eventUpdate_v_PnB -= new System.EventHandler(this.BindControls);
    }

    /// <summary>
    /// Registers every bound value in reflect in a fixed order. Composite values and table columns
    /// register themselves through their own Register methods. Simple values are registered here
    /// with a getter, a setter that goes through the property, a raw setter that writes the field
    /// directly, and a dirty check.
    /// </summary>
    private void RegisterFields() {
      // Both constructors call this once, right after InitializeComponent, so reflect exists
      // before Run.
      reflect = new KMPRuntime.Lang.FieldStack(this, true);




      //PAR_Rok
      data_PAR_Rok.Register(reflect, "PAR Rok");

      //PAR_M_c
      data_PAR_M_c.Register(reflect, "PAR M-c");

      //PAR_Rok_S
      data_PAR_Rok_S.Register(reflect, "PAR Rok S");

      //PAR_IloREk
      reflect.Register("PAR IloREk", null, typeof(long), delegate { return PAR_IloREk; }, delegate(object val) { PAR_IloREk = (long)val; }, delegate(object val) { field_PAR_IloREk = (long)val; }, delegate { return isDirty_PAR_IloREk; });

      //PAR_ZAM_ROKU
      reflect.Register("PAR ZAM.ROKU", null, typeof(bool), delegate { return PAR_ZAM_ROKU; }, delegate(object val) { PAR_ZAM_ROKU = (bool)val; }, delegate(object val) { field_PAR_ZAM_ROKU = (bool)val; }, delegate { return isDirty_PAR_ZAM_ROKU; });

      //PAR_BO
      data_PAR_BO.Register(reflect, "PAR BO");

      //PAR_BZ
      data_PAR_BZ.Register(reflect, "PAR BZ");

      //AMNKaSTra.Rok
      this.tableAMNKaSTra.RegisterRok(reflect);

      //AMNKaSTra.Miesiac
      this.tableAMNKaSTra.RegisterMiesiac(reflect);

      //AMNKaSTra.KRST
      this.tableAMNKaSTra.RegisterKRST(reflect);

      //AMNKaSTra.DSP
      this.tableAMNKaSTra.RegisterDSP(reflect);

      //AMNKaSTra.SyRodzWNP
      this.tableAMNKaSTra.RegisterSyRodzWNP(reflect);

      //AMNKaSTra.NrInw
      this.tableAMNKaSTra.RegisterNrInw(reflect);

      //AMNKaSTra.Nazwa
      this.tableAMNKaSTra.RegisterNazwa(reflect);

      //AMNKaSTra.SyZak
      this.tableAMNKaSTra.RegisterSyZak(reflect);

      //AMNKaSTra.SyStan
      this.tableAMNKaSTra.RegisterSyStan(reflect);

      //AMNKaSTra.SyMod
      this.tableAMNKaSTra.RegisterSyMod(reflect);

      //---B E Z   Z M I A N
      reflect.Register("---B E Z   Z M I A N", null, typeof(string), delegate { return _B_E_Z_Z_M_I_A_N; }, delegate(object val) { _B_E_Z_Z_M_I_A_N = (string)val; }, delegate(object val) { field__B_E_Z_Z_M_I_A_N = (string)val; }, delegate { return isDirty__B_E_Z_Z_M_I_A_N; });

      //AMNKaSTra.LiczUmAm
      this.tableAMNKaSTra.RegisterLiczUmAm(reflect);

      //AMNKaSTra.RachBilPod
      this.tableAMNKaSTra.RegisterRachBilPod(reflect);

      //AMNKaSTra.MetodaBil
      this.tableAMNKaSTra.RegisterMetodaBil(reflect);

      //AMNKaSTra.MetodaPod
      this.tableAMNKaSTra.RegisterMetodaPod(reflect);

      //AMNKaSTra.StopaUstBil
      this.tableAMNKaSTra.RegisterStopaUstBil(reflect);

      //AMNKaSTra.StopaUstPod
      this.tableAMNKaSTra.RegisterStopaUstPod(reflect);

      //AMNKaSTra.StopaBil
      this.tableAMNKaSTra.RegisterStopaBil(reflect);

      //AMNKaSTra.StopaPod
      this.tableAMNKaSTra.RegisterStopaPod(reflect);

      //AMNKaSTra.WspPodwBil
      this.tableAMNKaSTra.RegisterWspPodwBil(reflect);

      //AMNKaSTra.WspPodwPod
      this.tableAMNKaSTra.RegisterWspPodwPod(reflect);

      //AMNKaSTra.WspSkupNskup
      this.tableAMNKaSTra.RegisterWspSkupNskup(reflect);

      //AMNKaSTra.BlokadaBil
      this.tableAMNKaSTra.RegisterBlokadaBil(reflect);

      //AMNKaSTra.BlokadaPod
      this.tableAMNKaSTra.RegisterBlokadaPod(reflect);

      //AMNKaSTra.Sezon
      this.tableAMNKaSTra.RegisterSezon(reflect);

      //AMNKaSTra.SyRoMaj
      this.tableAMNKaSTra.RegisterSyRoMaj(reflect);

      //AMNKaSTra.SyGrRoMaj
      this.tableAMNKaSTra.RegisterSyGrRoMaj(reflect);

      //AMNKaSTra.SyGoWy
      this.tableAMNKaSTra.RegisterSyGoWy(reflect);

      //AMNKaSTra.SyRodzDz
      this.tableAMNKaSTra.RegisterSyRodzDz(reflect);

      //AMNKaSTra.SyGrWNP
      this.tableAMNKaSTra.RegisterSyGrWNP(reflect);

      //AMNKaSTra.SyDost
      this.tableAMNKaSTra.RegisterSyDost(reflect);

      //AMNKaSTra.SyDotacji
      this.tableAMNKaSTra.RegisterSyDotacji(reflect);

      //AMNKaSTra.DzZakup
      this.tableAMNKaSTra.RegisterDzZakup(reflect);

      //AMNKaSTra.DzPrzych
      this.tableAMNKaSTra.RegisterDzPrzych(reflect);

      //AMNKaSTra.DzRozch
      this.tableAMNKaSTra.RegisterDzRozch(reflect);

      //AMNKaSTra.DzEkspl
      this.tableAMNKaSTra.RegisterDzEkspl(reflect);

      //AMNKaSTra.RokProd
      this.tableAMNKaSTra.RegisterRokProd(reflect);

      //AMNKaSTra.MiesProd
      this.tableAMNKaSTra.RegisterMiesProd(reflect);

      //AMNKaSTra.NrFabr
      this.tableAMNKaSTra.RegisterNrFabr(reflect);

      //AMNKaSTra.IloCzSkl
      this.tableAMNKaSTra.RegisterIloCzSkl(reflect);

      //AMNKaSTra.SyTyp
      this.tableAMNKaSTra.RegisterSyTyp(reflect);

      //AMNKaSTra.IloKontMPK
      this.tableAMNKaSTra.RegisterIloKontMPK(reflect);

      //AMNKaSTra.Komentarz
      this.tableAMNKaSTra.RegisterKomentarz(reflect);

      //-----------D O T A D
      reflect.Register("-----------D O T A D", null, typeof(string), delegate { return _D_O_T_A_D; }, delegate(object val) { _D_O_T_A_D = (string)val; }, delegate(object val) { field__D_O_T_A_D = (string)val; }, delegate { return isDirty__D_O_T_A_D; });

      //AMNKaSTra.OdpisBil
      this.tableAMNKaSTra.RegisterOdpisBil(reflect);

      //AMNKaSTra.OdpisPod
      this.tableAMNKaSTra.RegisterOdpisPod(reflect);

      //AMNKaSTra.WPBORR
      this.tableAMNKaSTra.RegisterWPBORR(reflect);

      //AMNKaSTra.WPPrzychRR
      this.tableAMNKaSTra.RegisterWPPrzychRR(reflect);

      //AMNKaSTra.WPRozOgRR
      this.tableAMNKaSTra.RegisterWPRozOgRR(reflect);

      //AMNKaSTra.WPRozCzRR
      this.tableAMNKaSTra.RegisterWPRozCzRR(reflect);

      //AMNKaSTra.WPBrutto
      this.tableAMNKaSTra.RegisterWPBrutto(reflect);

      //AMNKaSTra.UmBORR
      this.tableAMNKaSTra.RegisterUmBORR(reflect);

      //AMNKaSTra.UmPrzychRR
      this.tableAMNKaSTra.RegisterUmPrzychRR(reflect);

      //AMNKaSTra.UmRozOgRR
      this.tableAMNKaSTra.RegisterUmRozOgRR(reflect);

      //AMNKaSTra.UmRozCzRR
      this.tableAMNKaSTra.RegisterUmRozCzRR(reflect);

      //AMNKaSTra.UmBiezRR
      this.tableAMNKaSTra.RegisterUmBiezRR(reflect);

      //AMNKaSTra.UmKorRR
      this.tableAMNKaSTra.RegisterUmKorRR(reflect);

      //AMNKaSTra.UmNarast
      this.tableAMNKaSTra.RegisterUmNarast(reflect);

      //AMNKaSTra.WPBOMM
      this.tableAMNKaSTra.RegisterWPBOMM(reflect);

      //AMNKaSTra.WPPrzychMM
      this.tableAMNKaSTra.RegisterWPPrzychMM(reflect);

      //AMNKaSTra.WPRozOgMM
      this.tableAMNKaSTra.RegisterWPRozOgMM(reflect);

      //AMNKaSTra.WPRozCzMM
      this.tableAMNKaSTra.RegisterWPRozCzMM(reflect);

      //AMNKaSTra.UmBOMM
      this.tableAMNKaSTra.RegisterUmBOMM(reflect);

      //AMNKaSTra.UmPrzychMM
      this.tableAMNKaSTra.RegisterUmPrzychMM(reflect);

      //AMNKaSTra.UmRozOgMM
      this.tableAMNKaSTra.RegisterUmRozOgMM(reflect);

      //AMNKaSTra.UmRozCzMM
      this.tableAMNKaSTra.RegisterUmRozCzMM(reflect);

      //AMNKaSTra.UmBiezMM
      this.tableAMNKaSTra.RegisterUmBiezMM(reflect);

      //AMNKaSTra.UmKorMM
      this.tableAMNKaSTra.RegisterUmKorMM(reflect);

      //AMNKaSTra.AmBilBORR
      this.tableAMNKaSTra.RegisterAmBilBORR(reflect);

      //AMNKaSTra.AmBilBiezRR
      this.tableAMNKaSTra.RegisterAmBilBiezRR(reflect);

      //AMNKaSTra.AmBilKorRR
      this.tableAMNKaSTra.RegisterAmBilKorRR(reflect);

      //AMNKaSTra.AmBilRozCzRR
      this.tableAMNKaSTra.RegisterAmBilRozCzRR(reflect);

      //AMNKaSTra.AmPodBORR
      this.tableAMNKaSTra.RegisterAmPodBORR(reflect);

      //AMNKaSTra.AmPodBiezRR
      this.tableAMNKaSTra.RegisterAmPodBiezRR(reflect);

      //AMNKaSTra.AmPodKorRR
      this.tableAMNKaSTra.RegisterAmPodKorRR(reflect);

      //AMNKaSTra.AmPodRozCzRR
      this.tableAMNKaSTra.RegisterAmPodRozCzRR(reflect);

      //AMNKaSTra.AmBilBOMM
      this.tableAMNKaSTra.RegisterAmBilBOMM(reflect);

      //AMNKaSTra.AmBilBiezMM
      this.tableAMNKaSTra.RegisterAmBilBiezMM(reflect);

      //AMNKaSTra.AmBilKorMM
      this.tableAMNKaSTra.RegisterAmBilKorMM(reflect);

      //AMNKaSTra.AmBilRozCzMM
      this.tableAMNKaSTra.RegisterAmBilRozCzMM(reflect);

      //AMNKaSTra.AmPodBOMM
      this.tableAMNKaSTra.RegisterAmPodBOMM(reflect);

      //AMNKaSTra.AmPodBiezMM
      this.tableAMNKaSTra.RegisterAmPodBiezMM(reflect);

      //AMNKaSTra.AmPodKorMM
      this.tableAMNKaSTra.RegisterAmPodKorMM(reflect);

      //AMNKaSTra.AmPodRozCzMM
      this.tableAMNKaSTra.RegisterAmPodRozCzMM(reflect);

      //AMNKaSTra.AmNKUPRR
      this.tableAMNKaSTra.RegisterAmNKUPRR(reflect);

      //AMNKaSTra.AmNKUPMM
      this.tableAMNKaSTra.RegisterAmNKUPMM(reflect);

      //AMNKaSTra.AmBilNarast
      this.tableAMNKaSTra.RegisterAmBilNarast(reflect);

      //AMNKaSTra.AmPodNarast
      this.tableAMNKaSTra.RegisterAmPodNarast(reflect);

      //AMNKaSTra.DotacNKUPNarast
      this.tableAMNKaSTra.RegisterDotacNKUPNarast(reflect);

      //AMNKaSTra.DotacNKUPRR
      this.tableAMNKaSTra.RegisterDotacNKUPRR(reflect);

      //AMNKaSTra.DotacNKUPMM
      this.tableAMNKaSTra.RegisterDotacNKUPMM(reflect);

      //AMNKaSTra.DotacNRozCzRR
      this.tableAMNKaSTra.RegisterDotacNRozCzRR(reflect);

      //AMNKaSTra.DotacNRozCzMM
      this.tableAMNKaSTra.RegisterDotacNRozCzMM(reflect);

      //AMNKaSTra.UlgaInwNarast
      this.tableAMNKaSTra.RegisterUlgaInwNarast(reflect);

      //AMNKaSTra.UlgaInwRR
      this.tableAMNKaSTra.RegisterUlgaInwRR(reflect);

      //AMNKaSTra.UlgaInwMM
      this.tableAMNKaSTra.RegisterUlgaInwMM(reflect);

      //AMNKaSTra.UlgaInwRozCzRR
      this.tableAMNKaSTra.RegisterUlgaInwRozCzRR(reflect);

      //AMNKaSTra.UlgaInwRozCzMM
      this.tableAMNKaSTra.RegisterUlgaInwRozCzMM(reflect);

      //AMNKaSTra.WskRozchCa
      this.tableAMNKaSTra.RegisterWskRozchCa(reflect);

      //AMNKaSTra.WskPrzerzutu
      this.tableAMNKaSTra.RegisterWskPrzerzutu(reflect);

      //AMNKaSTra.WskLaczenia
      this.tableAMNKaSTra.RegisterWskLaczenia(reflect);

      //AMNKaSTra.WskPodzialu
      this.tableAMNKaSTra.RegisterWskPodzialu(reflect);

      //AMNKaSTra.WspPrzeceny
      this.tableAMNKaSTra.RegisterWspPrzeceny(reflect);

      //AMNKaSTra.WskZmianKRST
      this.tableAMNKaSTra.RegisterWskZmianKRST(reflect);

      //AMNKaSTra.WskModerniz
      this.tableAMNKaSTra.RegisterWskModerniz(reflect);

      //AMNKaSTra.WskDokOper
      this.tableAMNKaSTra.RegisterWskDokOper(reflect);

      //AMNKaSTra.WskWNP
      this.tableAMNKaSTra.RegisterWskWNP(reflect);

      //AMNKaSTra.WskModOpis
      this.tableAMNKaSTra.RegisterWskModOpis(reflect);

      //AMNKaSTra.AmPodRozOgRR
      this.tableAMNKaSTra.RegisterAmPodRozOgRR(reflect);

      //AMNKaSTra.AmPodRozOgMM
      this.tableAMNKaSTra.RegisterAmPodRozOgMM(reflect);

      //v-N-SyZak
      data_v_N_SyZak.Register(reflect, "v-N-SyZak");

      //v-N-SyStan
      data_v_N_SyStan.Register(reflect, "v-N-SyStan");

      //v-N-SyMod
      data_v_N_SyMod.Register(reflect, "v-N-SyMod");

      //v-N-KRŚT
      reflect.Register("v-N-KRŚT", null, typeof(int), delegate { return v_N_KRST; }, delegate(object val) { v_N_KRST = (int)val; }, delegate(object val) { field_v_N_KRST = (int)val; }, delegate { return isDirty_v_N_KRST; });

      //v-N-DSP
      data_v_N_DSP.Register(reflect, "v-N-DSP");

      //v-N-NrInw
      data_v_N_NrInw.Register(reflect, "v-N-NrInw");

      //v-N-Rok
      data_v_N_Rok.Register(reflect, "v-N-Rok");

      //v-N-Mc
      data_v_N_Mc.Register(reflect, "v-N-Mc");

      //v-N-Rok S
      data_v_N_Rok_S.Register(reflect, "v-N-Rok S");

      //AMParAmor.Okres.obrot.
      this.tableAMParAmorLink132.RegisterOkres_obrot(reflect);

      //AMParAmor.WzorNrInw
      this.tableAMParAmorLink132.RegisterWzorNrInw(reflect);

      //v-obsluga MPK
      reflect.Register("v-obsluga MPK", null, typeof(bool), delegate { return v_obsluga_MPK; }, delegate(object val) { v_obsluga_MPK = (bool)val; }, delegate(object val) { field_v_obsluga_MPK = (bool)val; }, delegate { return isDirty_v_obsluga_MPK; });

      //v-czytac NrInw MT
      reflect.Register("v-czytac NrInw MT", null, typeof(bool), delegate { return v_czytac_NrInw_MT; }, delegate(object val) { v_czytac_NrInw_MT = (bool)val; }, delegate(object val) { field_v_czytac_NrInw_MT = (bool)val; }, delegate { return isDirty_v_czytac_NrInw_MT; });

      //v-wiele zdarzen
      reflect.Register("v-wiele zdarzen", null, typeof(bool), delegate { return v_wiele_zdarzen; }, delegate(object val) { v_wiele_zdarzen = (bool)val; }, delegate(object val) { field_v_wiele_zdarzen = (bool)val; }, delegate { return isDirty_v_wiele_zdarzen; });

      //v-wiele przerzutow
      reflect.Register("v-wiele przerzutow", null, typeof(bool), delegate { return v_wiele_przerzutow; }, delegate(object val) { v_wiele_przerzutow = (bool)val; }, delegate(object val) { field_v_wiele_przerzutow = (bool)val; }, delegate { return isDirty_v_wiele_przerzutow; });

      //v-metpref
      reflect.Register("v-metpref", null, typeof(bool), delegate { return v_metpref; }, delegate(object val) { v_metpref = (bool)val; }, delegate(object val) { field_v_metpref = (bool)val; }, delegate { return isDirty_v_metpref; });

      //v-wykazub
      reflect.Register("v-wykazub", null, typeof(bool), delegate { return v_wykazub; }, delegate(object val) { v_wykazub = (bool)val; }, delegate(object val) { field_v_wykazub = (bool)val; }, delegate { return isDirty_v_wykazub; });

      //v-PnB
      reflect.Register("v-PnB", null, typeof(bool), delegate { return v_PnB; }, delegate(object val) { v_PnB = (bool)val; }, delegate(object val) { field_v_PnB = (bool)val; }, delegate { return isDirty_v_PnB; });
    }

    /// <summary>
    /// Marks every value clean after a row loads, so the dirty flags then reflect only changes made
    /// while that row is shown.
    /// </summary>
    private void ResetDirty() {

      // Composite values keep their own dirty flags, which are cleared one by one here.
      PAR_Rok.isDirty_Rok = false;
      PAR_M_c.isDirty_Miesiac = false;
      PAR_Rok_S.isDirty_Rok = false;
      // Simple form values use the isDirty_ fields set by their property setters.
      this.isDirty_PAR_IloREk = false;
      this.isDirty_PAR_ZAM_ROKU = false;
      PAR_BO.isDirty_Data = false;
      PAR_BZ.isDirty_Data = false;
      this.isDirty__B_E_Z_Z_M_I_A_N = false;
      this.isDirty__D_O_T_A_D = false;
      v_N_SyZak.isDirty_SY_zakladu_Z = false;
      v_N_SyStan.isDirty_Konto_anal_ = false;
      v_N_SyMod.isDirty_Konto_anal_ = false;
      this.isDirty_v_N_KRST = false;
      v_N_DSP.isDirty_DSP = false;
      v_N_NrInw.isDirty_S_Indeks = false;
      v_N_Rok.isDirty_Rok = false;
      v_N_Mc.isDirty_Miesiac = false;
      v_N_Rok_S.isDirty_Rok = false;
      this.isDirty_v_obsluga_MPK = false;
      this.isDirty_v_czytac_NrInw_MT = false;
      this.isDirty_v_wiele_zdarzen = false;
      this.isDirty_v_wiele_przerzutow = false;
      this.isDirty_v_metpref = false;
      this.isDirty_v_wykazub = false;
      this.isDirty_v_PnB = false;

      // The table buffers clear their own per-column flags.
      tableAMNKaSTra.ResetDirty();
      tableAMParAmorLink132.ResetDirty();
    }
    #endregion Registers

    #region Providers
    /// <summary>
    /// Factory that always builds a new form tied to parentControl. Child code that shares this
    /// pattern is created the same way, with Provide(this).
    /// </summary>
    public static Otwarcie_mies_ Provide(object parentControl) { return new Otwarcie_mies_(parentControl); }
    #endregion Providers

    #region Task Flow Control
    /// <summary>
    /// Runs once, before the database is opened. It works out the period after PAR_Rok/PAR_M_c and
    /// asks helper programs for option flags. BindControls stays off the whole time, so none of
    /// these changes redraw the form until it is switched back on at the end.
    /// </summary>
    private void TaskInitialize() {
      executionControl.BindControls = false;
      // Month rollover: month 12 gives 1, and any other month m gives m + 1. For example, month 5
      // gives 6.
      v_N_Mc.Miesiac = PAR_M_c.Miesiac == 12 ? 1 : PAR_M_c.Miesiac + 1;
      // The year follows the month. With PAR_Rok R, month 12 gives R + 1 and any other month gives
      // R, so month 12 of R becomes month 1 of R + 1.
      v_N_Rok.Rok = PAR_M_c.Miesiac == 12 ? PAR_Rok.Rok + 1 : PAR_Rok.Rok;
      // With PAR_ZAM_ROKU set, a PAR_Rok_S of S gives S + 1; otherwise S. This runs before the
      // helper calls below can change PAR_Rok_S.
      v_N_Rok_S.Rok = PAR_ZAM_ROKU ? PAR_Rok_S.Rok + 1 : PAR_Rok_S.Rok;

      // Each lookup gets a new instance and passes the text "AMOR", the year PAR_Rok_S.Rok, a key,
      // and the current flag as the default. The flag is then read back from RET_LOG.Tak_Nie_P.
      ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
      ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "A_ROZKOSZ", v_obsluga_MPK);
      v_obsluga_MPK = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
      // Drains keys queued while the helper ran. Unhandled keys are sent back to the buffer
      // because sendKeyBack is true.
      this.ProcessKeys(true);
      
      ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
      // Same call shape as above, with the key for v_czytac_NrInw_MT.
      ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "A_ZMNRINMT", v_czytac_NrInw_MT);
      v_czytac_NrInw_MT = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
      this.ProcessKeys(true);
      
      ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
      // Same call shape, with the key for v_wiele_zdarzen.
      ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "A_DODZDMPK", v_wiele_zdarzen);
      v_wiele_zdarzen = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
      this.ProcessKeys(true);
      
      ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
      ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "WIELEPRZE", v_wiele_przerzutow);
      // From this lookup on, PAR_Rok_S.Rok is replaced with the helper's PAR_Rok.Rok, so later
      // lookups and the AMParAmor query use the year the helper returns. Any update event raised
      // here reaches Update_PAR_Rok_S, which has nothing to reload yet, because InitDatabase runs
      // after TaskInitialize and DataSource132tableAMParAmor is still null.
      PAR_Rok_S.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
      v_wiele_przerzutow = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
      this.ProcessKeys(true);
      
      ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
      ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "METPREF", v_metpref);
      // The year is copied back again, so METPREF's result may change the year that WYKAZUB is
      // asked with.
      PAR_Rok_S.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
      v_metpref = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
      this.ProcessKeys(true);
      
      ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
      ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "WYKAZUB", v_wykazub);
      // The last copy-back. The PAR_Rok_S value left here is the one InitDatabase and every row
      // load use for AMParAmor.
      PAR_Rok_S.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
      v_wykazub = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
      this.ProcessKeys(true);
      
      // A different helper with a single argument, the current v_PnB, which it returns in RET_PnB.
      ProgPlusDaj_parametr_PnB_proc = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc>(this);
      ProgPlusDaj_parametr_PnB_proc.Run(v_PnB);
      v_PnB = ProgPlusDaj_parametr_PnB_proc.RET_PnB;
      this.ProcessKeys(true);
      // Binding is enabled again. InitDatabase and the row loop run with it on.
      executionControl.BindControls = true;
    }


    /// <summary>
    /// Safe to call twice: after the first call IsActive is false and later calls return at once.
    /// </summary>
    public virtual void TaskFinalize() {
      if (!executionControl.IsActive) return;

      this.executionControl.IsActive = false;
    }

    /// <summary>
    /// Per-record setup. It clears FinalizeRecord so RowFinalize will act on this record, copies
    /// the record's key values into v_N_* for the Szukaj task, then runs that task and possibly
    /// Nowa_warstwa, draining keys after each.
    /// </summary>
    public virtual void RowInitialize() {
      this.executionControl.FinalizeRecord = false;
      // The table values are cast to int for the DataSY_zakladu_Z and DataKonto_anal_ holders.
      v_N_SyZak.SY_zakladu_Z = (int)this.tableAMNKaSTra.SyZak;
      v_N_SyStan.Konto_anal_ = (int)this.tableAMNKaSTra.SyStan;
      v_N_SyMod.Konto_anal_ = (int)this.tableAMNKaSTra.SyMod;
      v_N_KRST = (int)this.tableAMNKaSTra.KRST;
      v_N_DSP.DSP = this.tableAMNKaSTra.DSP;
      v_N_NrInw.S_Indeks = this.tableAMNKaSTra.NrInw;
      // A new task instance for every record replaces the reference to the previous one.
      TaskSzukaj_N_SyZak_SyStan_SyMod = ZenteNor.Otwarcie_mies_.Szukaj_N_SyZak_SyStan_SyMod.Provide(this);
      TaskSzukaj_N_SyZak_SyStan_SyMod.Run();
      this.ProcessKeys(true);
      // The init cursor park is hidden once the first child task has run.
      recordInitControl.Visible = false;
      // Nowa_warstwa is skipped only when the record's WskRozchCa and PAR_ZAM_ROKU are both true.
      // WskRozchCa true with PAR_ZAM_ROKU false runs it, and WskRozchCa false runs it whatever
      // PAR_ZAM_ROKU holds.
      if (!tableAMNKaSTra.WskRozchCa || !PAR_ZAM_ROKU) {
        TaskNowa_warstwa = ZenteNor.Otwarcie_mies_.Nowa_warstwa.Provide(this);
        TaskNowa_warstwa.Run();
        this.ProcessKeys(true);
      }
      // Drains any keys left over after the child tasks.
      this.ProcessKeys(true);
    }

    /// <summary>
    /// This form has no per-record content of its own, so this only drains pending keys.
    /// </summary>
    public virtual void RowContent() {
      this.ProcessKeys(true);
    }

    /// <summary>
    /// Acts once per record. FinalizeRecord is cleared in RowInitialize and set here, so the extra
    /// call that Terminate makes after the loop has already finalized a record does nothing.
    /// </summary>
    public virtual void RowFinalize() {
      if (this.executionControl.FinalizeRecord) return;
      this.executionControl.FinalizeRecord = true;

      this.ProcessKeys(true);
    }
    #endregion Task Flow Control

    #region Database
    /// <summary>
    /// Opens both data sources. InitializeForm calls it once, and ProcessKeys calls it again on
    /// EventCancel or EventViewRefresh, which rebuilds the AMNKaSTra source from scratch using the
    /// current PAR_Rok and PAR_M_c.
    /// </summary>
    private void InitDatabase() {
      // Puts the execution mode back to its stored current mode before the sources are built.
      this.executionControl.RestoreCurrentMode();
      // Column list for the buffer. DataInitialize reads the same columns in the same order.
      tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,DSP,SyRodzWNP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SyGrWNP,SyDost,SyDotacji,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,AmPodRozOgRR,AmPodRozOgMM");
      tableAMNKaSTra.CreateTable();
      // Only the Min parameters appear in the filter, so each run covers exactly one year and one
      // month.
      tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin)");
      // A custom sort set on the execution control wins. Otherwise the table's key number 1
      // decides the row order, which is the order the loop visits records.
      tableAMNKaSTra.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));

      DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();

      if (DataSourcetableAMNKaSTra != null) {
        // Min and Max get the same value, so the range is a single year.
        DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(PAR_Rok.Rok));
        DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(PAR_Rok.Rok));
        // Same for the month: a single month taken from PAR_M_c.
        DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(PAR_M_c.Miesiac));
        DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(PAR_M_c.Miesiac));

        // The first open of the source. Later refreshes call InitDatabase again rather than
        // re-binding parameters.
        DataSourcetableAMNKaSTra.InitSource();
      }
      // The column name contains a period, so it is bracketed in both the field list and the
      // filter.
      tableAMParAmorLink132.SetFields("[Okres_obrot.],WzorNrInw");
      tableAMParAmorLink132.CreateTable();
      // Single equality on Okres_obrot. The Max parameter is bound too, but the filter does not
      // use it.
      tableAMParAmorLink132.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
      tableAMParAmorLink132.SetOrder(tableAMParAmorLink132.GetKey(1, true));

      // No InitSource here. The source is opened per row through ReinitSource once the year
      // parameters are bound.
      DataSource132tableAMParAmor = tableAMParAmorLink132.GetSource();
    }
    #endregion Database

    #region Run
    /// <summary>
    /// Starts a run. It creates the execution control, hands it PerformGUI as the focus-flow
    /// callback, InitializeForm as the form start method and Terminate as the terminate method,
    /// then shows the dialog.
    /// </summary>
    public virtual void Run() {
      this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
      this.executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(this.PerformGUI);
      this.executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.InitializeForm);
      this.executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.Terminate);

      // Attached before the dialog starts so value changes during the run reach BindControls.
      // Terminate detaches them again.
      this.RegisterUpdateHandlers();
      // InitializeForm is registered as the form start method, so the row loop runs under this
      // dialog.
      this.executionControl.ShowDialog(this);
    }

    /// <summary>
    /// A null argument keeps the current value. Values go into the raw fields, so no dirty flag or
    /// update event fires before the run starts.
    /// </summary>
    public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_M_c, int? ParamPAR_Rok_S, long? ParamPAR_IloREk) {
      // The DataRok's raw field is written directly, so Update_PAR_Rok_S does not run here.
      if (ParamPAR_Rok != null) PAR_Rok.field_Rok = (int)ParamPAR_Rok;
      if (ParamPAR_M_c != null) PAR_M_c.field_Miesiac = (int)ParamPAR_M_c;
      if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
      if (ParamPAR_IloREk != null) this.field_PAR_IloREk = (long)ParamPAR_IloREk;

      Run();
    }

    /// <summary>
    /// Extends the four-argument overload with PAR_ZAM_ROKU, the two dates and _B_E_Z_Z_M_I_A_N,
    /// again writing the raw fields.
    /// </summary>
    public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_M_c, int? ParamPAR_Rok_S, long? ParamPAR_IloREk, bool? ParamPAR_ZAM_ROKU, System.DateTime? ParamPAR_BO, System.DateTime? ParamPAR_BZ, string Param_B_E_Z_Z_M_I_A_N) {
      if (ParamPAR_Rok != null) PAR_Rok.field_Rok = (int)ParamPAR_Rok;
      if (ParamPAR_M_c != null) PAR_M_c.field_Miesiac = (int)ParamPAR_M_c;
      if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
      if (ParamPAR_IloREk != null) this.field_PAR_IloREk = (long)ParamPAR_IloREk;
      if (ParamPAR_ZAM_ROKU != null) this.field_PAR_ZAM_ROKU = (bool)ParamPAR_ZAM_ROKU;
      if (ParamPAR_BO != null) PAR_BO.field_Data = (System.DateTime)ParamPAR_BO;
      if (ParamPAR_BZ != null) PAR_BZ.field_Data = (System.DateTime)ParamPAR_BZ;
      // Unlike the other parameters this one is always applied. A null argument still replaces the
      // stored text with ZeroStr's result for null.
      this.field__B_E_Z_Z_M_I_A_N = KMPRuntime.Lang.Language.ZeroStr(Param_B_E_Z_Z_M_I_A_N, Format_B_E_Z_Z_M_I_A_N);

      Run();
    }
    #endregion Run

    #region Terminate
    /// <summary>
    /// Re-entry guard. Terminate is reached from InitializeForm, ProcessKeys and OnClosed, and the
    /// CloseForm call inside it can close the window and call OnClosed, which calls Terminate
    /// again; IsTerminating makes those inner calls return at once.
    /// </summary>
    public virtual void Terminate() {
      if (executionControl.IsTerminating) return;
      executionControl.IsTerminating = true;

      // Finalizes the current record first. It does nothing if the loop already did so.
      RowFinalize();
      this.TaskFinalize();

      // Child tasks and programs are ended before this form drops its handlers and sources. Each
      // is checked for null because some may never have been created.
      if (TaskSzukaj_N_SyZak_SyStan_SyMod != null) TaskSzukaj_N_SyZak_SyStan_SyMod.Terminate();
      if (TaskNowa_warstwa != null) TaskNowa_warstwa.Terminate();
      if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
      if (ProgPlusDaj_parametr_PnB_proc != null) ProgPlusDaj_parametr_PnB_proc.Terminate();
      if (ProgPlusSKRST != null) ProgPlusSKRST.Terminate();

      // Set again after the children end, in case TaskFinalize returned early.
      executionControl.IsActive = false;

      // Detached before the sources are cleared so that resetting identities cannot trigger
      // BindControls.
      this.UnregisterUpdateHandlers();
      // Closes child forms and then this window, unless it is already closing.
      this.CloseForm();

      // Dropping the source makes any later DataInitialize outside create mode return false, so no
      // more rows load after termination.
      DataSourcetableAMNKaSTra = null;
      tableAMNKaSTra.ResetIdentity();
      DataSource132tableAMParAmor = null;
      tableAMParAmorLink132.ResetIdentity();
    }

    /// <summary>
    /// IsOnClosed tells CloseForm that the window is already closing so it does not call Close
    /// again. FocusParent returns focus after this form's shutdown.
    /// </summary>
    protected override void OnClosed(System.EventArgs e) {
      executionControl.IsOnClosed = true;
      Terminate();
      KMPRuntime.Lang.Runtime.FocusParent(this);

      base.OnClosed(e);
    }

    /// <summary>
    /// Closes child forms first, checking each for null, then this window.
    /// </summary>
    public virtual void CloseForm() {
      if (TaskSzukaj_N_SyZak_SyStan_SyMod != null) TaskSzukaj_N_SyZak_SyStan_SyMod.CloseForm();
      if (TaskNowa_warstwa != null) TaskNowa_warstwa.CloseForm();
      if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
      if (ProgPlusDaj_parametr_PnB_proc != null) ProgPlusDaj_parametr_PnB_proc.CloseForm();
      if (ProgPlusSKRST != null) ProgPlusSKRST.CloseForm();

      // Close is skipped when the form is hidden or when OnClosed started the shutdown, which
      // prevents a second close of the same window.
      if (this.Visible && !executionControl.IsOnClosed) Close();
    }

    /// <summary>
    /// Clicking the form while the run is active returns focus to the control the execution control
    /// marks as current.
    /// </summary>
    private void Otwarcie_mies__Click(object sender, System.EventArgs e) {
      if (executionControl.IsActive) {
        executionControl.FocusCurrent();
      }
    }
    #endregion Terminate

    #region DataRow Control
    /// <summary>
    /// Loads row RowNumber into the buffers and returns whether it exists. The loop in
    /// InitializeForm stops at the first false. Keys are disabled for the whole call, and binding
    /// is off while columns are read, so the form is not redrawn once per column.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      this.executionControl.DisableKeys = true;

      bool hasData;

      #region BeforeLoadData
      bool skipLoad = false;

      if (executionControl.CurrentDataRow != -1) {
        if (skipLoad) {
          this.executionControl.DisableKeys = false;
          return false;
        }
      }
      #endregion BeforeLoadData

      // Binding is off during the read. Update handlers are also detached inside DataInitialize.
      this.executionControl.BindControls = false;
      hasData = DataInitialize(RowNumber);
      // CurrentDataRow is updated even when the row turns out not to exist.
      this.executionControl.CurrentDataRow = RowNumber;
      this.executionControl.BindControls = true;

      if (hasData) {
        #region AfterLoadData_HasData
        // Binds, marks everything clean, re-enables keys and binds once more with keys enabled.
        this.BindControls();
        this.ResetDirty();
        this.executionControl.DisableKeys = false;
        this.BindControls();

      return true;
        #endregion AfterLoadData_HasData
      }

      #region AfterLoadData_NoData
      // No row. Flags are still cleared and keys re-enabled so the caller can terminate cleanly.
      this.ResetDirty();
      this.executionControl.DisableKeys = false;

      return false;
      #endregion AfterLoadData_NoData
    }

    /// <summary>
    /// Fills the table buffers for one row with all update handlers detached, so reading many
    /// columns raises no BindControls calls. Every exit path attaches the handlers again. Outside
    /// create mode it reads the source row; in create mode it puts default values in every column.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      // Detached here and attached again on each return below. Leaving out either half would break
      // the Register/Unregister pairing.
      this.UnregisterUpdateHandlers();

      // The check is on create mode alone; update, delete and select all read existing rows.
      if (!this.executionControl.IsCreateMode) {
        // Clears the previous row's identity so a failed read cannot leave old identities in
        // place.
        tableAMNKaSTra.ResetIdentity();
        tableAMParAmorLink132.ResetIdentity();

        // No source, for example after Terminate cleared it. Handlers are attached again and no
        // data is reported.
        if (DataSourcetableAMNKaSTra == null) {
          this.RegisterUpdateHandlers();
          return false;
        }

        // Past the last row. This is the normal way the row loop in InitializeForm ends.
        if (!DataSourcetableAMNKaSTra.HasRow(RowNumber)) {
          this.RegisterUpdateHandlers();
          return false;
        }

        System.Data.DataRowView DataSourcetableAMNKaSTra_Row;
        DataSourcetableAMNKaSTra_Row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
        // Identity is read before the columns. The Insert, Update and Delete calls in
        // InitializeForm act on the buffer loaded here.
        tableAMNKaSTra.ReadIdentity(DataSourcetableAMNKaSTra_Row);

        // Columns are read in the same order as the SetFields list in InitDatabase.
        tableAMNKaSTra.ReadRok(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadMiesiac(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadKRST(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadDSP(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadSyRodzWNP(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadNrInw(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadNazwa(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadSyZak(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadSyStan(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadSyMod(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadLiczUmAm(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadRachBilPod(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadMetodaBil(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadMetodaPod(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadStopaUstBil(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadStopaUstPod(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadStopaBil(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadStopaPod(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWspPodwBil(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWspPodwPod(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWspSkupNskup(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadBlokadaBil(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadBlokadaPod(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadSezon(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadSyRoMaj(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadSyGrRoMaj(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadSyGoWy(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadSyRodzDz(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadSyGrWNP(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadSyDost(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadSyDotacji(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadDzZakup(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadDzPrzych(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadDzRozch(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadDzEkspl(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadRokProd(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadMiesProd(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadNrFabr(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadIloCzSkl(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadSyTyp(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadIloKontMPK(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadKomentarz(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadOdpisBil(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadOdpisPod(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWPBORR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWPPrzychRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWPRozOgRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWPRozCzRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWPBrutto(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUmBORR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUmPrzychRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUmRozOgRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUmRozCzRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUmBiezRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUmKorRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUmNarast(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWPBOMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWPPrzychMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWPRozOgMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWPRozCzMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUmBOMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUmPrzychMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUmRozOgMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUmRozCzMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUmBiezMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUmKorMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmBilBORR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmBilBiezRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmBilKorRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmBilRozCzRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmPodBORR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmPodBiezRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmPodKorRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmPodRozCzRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmBilBOMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmBilBiezMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmBilKorMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmBilRozCzMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmPodBOMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmPodBiezMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmPodKorMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmPodRozCzMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmNKUPRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmNKUPMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmBilNarast(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmPodNarast(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadDotacNKUPNarast(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadDotacNKUPRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadDotacNKUPMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadDotacNRozCzRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadDotacNRozCzMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUlgaInwNarast(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUlgaInwRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUlgaInwMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUlgaInwRozCzRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadUlgaInwRozCzMM(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWskRozchCa(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWskPrzerzutu(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWskLaczenia(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWskPodzialu(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWspPrzeceny(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWskZmianKRST(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWskModerniz(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWskDokOper(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWskWNP(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadWskModOpis(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmPodRozOgRR(DataSourcetableAMNKaSTra_Row);
        tableAMNKaSTra.ReadAmPodRozOgMM(DataSourcetableAMNKaSTra_Row);
        // AMParAmor is queried again for every record with the current PAR_Rok_S, using the same
        // steps as LoadTableRow132tableAMParAmor.
        if (DataSource132tableAMParAmor != null) {
          DataSource132tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink132.PrepareOkres_obrot(PAR_Rok_S.Rok));
          DataSource132tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink132.PrepareOkres_obrot(PAR_Rok_S.Rok));
          DataSource132tableAMParAmor.ReinitSource();
        }

        if (DataSource132tableAMParAmor != null) {
          // Only the first match is used. With no match the identity is cleared and the values are
          // set to 0 and an empty pattern.
          if (DataSource132tableAMParAmor.HasRow(0)) {
            System.Data.DataRowView DataSource132tableAMParAmor_Row;
            DataSource132tableAMParAmor_Row = DataSource132tableAMParAmor.ReadRow(0);
            tableAMParAmorLink132.ReadIdentity(DataSource132tableAMParAmor_Row);
            tableAMParAmorLink132.ReadOkres_obrot(DataSource132tableAMParAmor_Row);
            tableAMParAmorLink132.ReadWzorNrInw(DataSource132tableAMParAmor_Row);
          }
          else {
            tableAMParAmorLink132.ResetIdentity();
            tableAMParAmorLink132.Okres_obrot = 0;
            tableAMParAmorLink132.WzorNrInw = "";
          }
        }
      }
      else {
        // Create mode: no row is read. Each column gets its empty value (0, an empty string, false
        // or Dates.InitialDate), and this branch returns true without consulting the data source.
        tableAMNKaSTra.ResetIdentity();
        tableAMParAmorLink132.ResetIdentity();
        tableAMNKaSTra.Rok = 0;
        tableAMNKaSTra.Miesiac = 0;
        tableAMNKaSTra.KRST = 0;
        tableAMNKaSTra.DSP = "";
        tableAMNKaSTra.SyRodzWNP = "";
        tableAMNKaSTra.NrInw = "";
        tableAMNKaSTra.Nazwa = "";
        tableAMNKaSTra.SyZak = 0;
        tableAMNKaSTra.SyStan = 0;
        tableAMNKaSTra.SyMod = 0;
        tableAMNKaSTra.LiczUmAm = "";
        tableAMNKaSTra.RachBilPod = "";
        tableAMNKaSTra.MetodaBil = "";
        tableAMNKaSTra.MetodaPod = "";
        tableAMNKaSTra.StopaUstBil = false;
        tableAMNKaSTra.StopaUstPod = false;
        tableAMNKaSTra.StopaBil = 0.0M;
        tableAMNKaSTra.StopaPod = 0.0M;
        tableAMNKaSTra.WspPodwBil = 0.00M;
        tableAMNKaSTra.WspPodwPod = 0.00M;
        tableAMNKaSTra.WspSkupNskup = 0.00M;
        tableAMNKaSTra.BlokadaBil = false;
        tableAMNKaSTra.BlokadaPod = false;
        tableAMNKaSTra.Sezon = false;
        tableAMNKaSTra.SyRoMaj = "";
        tableAMNKaSTra.SyGrRoMaj = "";
        tableAMNKaSTra.SyGoWy = "";
        tableAMNKaSTra.SyRodzDz = "";
        tableAMNKaSTra.SyGrWNP = "";
        tableAMNKaSTra.SyDost = 0;
        tableAMNKaSTra.SyDotacji = "";
        // Date columns use the runtime's InitialDate rather than a null value.
        tableAMNKaSTra.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
        tableAMNKaSTra.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;
        tableAMNKaSTra.DzRozch = KMPRuntime.Lang.Dates.InitialDate;
        tableAMNKaSTra.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
        tableAMNKaSTra.RokProd = 0;
        tableAMNKaSTra.MiesProd = 0;
        tableAMNKaSTra.NrFabr = "";
        tableAMNKaSTra.IloCzSkl = 0;
        tableAMNKaSTra.SyTyp = "";
        tableAMNKaSTra.IloKontMPK = 0;
        tableAMNKaSTra.Komentarz = "";
        tableAMNKaSTra.OdpisBil = 0.00M;
        tableAMNKaSTra.OdpisPod = 0.00M;
        tableAMNKaSTra.WPBORR = 0.00M;
        tableAMNKaSTra.WPPrzychRR = 0.00M;
        tableAMNKaSTra.WPRozOgRR = 0.00M;
        tableAMNKaSTra.WPRozCzRR = 0.00M;
        tableAMNKaSTra.WPBrutto = 0.00M;
        tableAMNKaSTra.UmBORR = 0.00M;
        tableAMNKaSTra.UmPrzychRR = 0.00M;
        tableAMNKaSTra.UmRozOgRR = 0.00M;
        tableAMNKaSTra.UmRozCzRR = 0.00M;
        tableAMNKaSTra.UmBiezRR = 0.00M;
        tableAMNKaSTra.UmKorRR = 0.00M;
        tableAMNKaSTra.UmNarast = 0.00M;
        tableAMNKaSTra.WPBOMM = 0.00M;
        tableAMNKaSTra.WPPrzychMM = 0.00M;
        tableAMNKaSTra.WPRozOgMM = 0.00M;
        tableAMNKaSTra.WPRozCzMM = 0.00M;
        tableAMNKaSTra.UmBOMM = 0.00M;
        tableAMNKaSTra.UmPrzychMM = 0.00M;
        tableAMNKaSTra.UmRozOgMM = 0.00M;
        tableAMNKaSTra.UmRozCzMM = 0.00M;
        tableAMNKaSTra.UmBiezMM = 0.00M;
        tableAMNKaSTra.UmKorMM = 0.00M;
        tableAMNKaSTra.AmBilBORR = 0.00M;
        tableAMNKaSTra.AmBilBiezRR = 0.00M;
        tableAMNKaSTra.AmBilKorRR = 0.00M;
        tableAMNKaSTra.AmBilRozCzRR = 0.00M;
        tableAMNKaSTra.AmPodBORR = 0.00M;
        tableAMNKaSTra.AmPodBiezRR = 0.00M;
        tableAMNKaSTra.AmPodKorRR = 0.00M;
        tableAMNKaSTra.AmPodRozCzRR = 0.00M;
        tableAMNKaSTra.AmBilBOMM = 0.00M;
        tableAMNKaSTra.AmBilBiezMM = 0.00M;
        tableAMNKaSTra.AmBilKorMM = 0.00M;
        tableAMNKaSTra.AmBilRozCzMM = 0.00M;
        tableAMNKaSTra.AmPodBOMM = 0.00M;
        tableAMNKaSTra.AmPodBiezMM = 0.00M;
        tableAMNKaSTra.AmPodKorMM = 0.00M;
        tableAMNKaSTra.AmPodRozCzMM = 0.00M;
        tableAMNKaSTra.AmNKUPRR = 0.00M;
        tableAMNKaSTra.AmNKUPMM = 0.00M;
        tableAMNKaSTra.AmBilNarast = 0.00M;
        tableAMNKaSTra.AmPodNarast = 0.00M;
        tableAMNKaSTra.DotacNKUPNarast = 0.00M;
        tableAMNKaSTra.DotacNKUPRR = 0.00M;
        tableAMNKaSTra.DotacNKUPMM = 0.00M;
        tableAMNKaSTra.DotacNRozCzRR = 0.00M;
        tableAMNKaSTra.DotacNRozCzMM = 0.00M;
        tableAMNKaSTra.UlgaInwNarast = 0.00M;
        tableAMNKaSTra.UlgaInwRR = 0.00M;
        tableAMNKaSTra.UlgaInwMM = 0.00M;
        tableAMNKaSTra.UlgaInwRozCzRR = 0.00M;
        tableAMNKaSTra.UlgaInwRozCzMM = 0.00M;
        tableAMNKaSTra.WskRozchCa = false;
        tableAMNKaSTra.WskPrzerzutu = false;
        tableAMNKaSTra.WskLaczenia = false;
        tableAMNKaSTra.WskPodzialu = false;
        tableAMNKaSTra.WspPrzeceny = false;
        tableAMNKaSTra.WskZmianKRST = false;
        tableAMNKaSTra.WskModerniz = false;
        tableAMNKaSTra.WskDokOper = false;
        tableAMNKaSTra.WskWNP = false;
        tableAMNKaSTra.WskModOpis = false;
        tableAMNKaSTra.AmPodRozOgRR = 0.00M;
        tableAMNKaSTra.AmPodRozOgMM = 0.00M;
        // The AMParAmor lookup runs in create mode too, so the NrInw mask still follows PAR_Rok_S.
        if (DataSource132tableAMParAmor != null) {
          DataSource132tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink132.PrepareOkres_obrot(PAR_Rok_S.Rok));
          DataSource132tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink132.PrepareOkres_obrot(PAR_Rok_S.Rok));
          DataSource132tableAMParAmor.ReinitSource();
        }

        if (DataSource132tableAMParAmor != null) {
          if (DataSource132tableAMParAmor.HasRow(0)) {
            System.Data.DataRowView DataSource132tableAMParAmor_Row;
            DataSource132tableAMParAmor_Row = DataSource132tableAMParAmor.ReadRow(0);
            tableAMParAmorLink132.ReadIdentity(DataSource132tableAMParAmor_Row);
            tableAMParAmorLink132.ReadOkres_obrot(DataSource132tableAMParAmor_Row);
            tableAMParAmorLink132.ReadWzorNrInw(DataSource132tableAMParAmor_Row);
          }
          else {
            tableAMParAmorLink132.ResetIdentity();
            tableAMParAmorLink132.Okres_obrot = 0;
            tableAMParAmorLink132.WzorNrInw = "";
          }
        }
      }

      // Handlers are attached again only after both buffers are loaded, so nothing reacts to a
      // half-loaded row.
      this.RegisterUpdateHandlers();
      return true;
    }
    #endregion DataRow Control

    #region Process Keys
    /// <summary>
    /// Takes one pooled key string from the runtime buffer and handles it. Loaded child tasks and
    /// programs get their chance first, then the main program's handler, then the close, cancel,
    /// exit, refresh and field-navigation events, and finally global events. With sendKeyBack set,
    /// keys nobody handled are sent back. It returns true only when next-field moved focus and
    /// sendKeyBack was false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      try {


      //** call ProcessKeys for all loaded tasks and programs first **
      if (TaskSzukaj_N_SyZak_SyStan_SyMod != null) TaskSzukaj_N_SyZak_SyStan_SyMod.ProcessKeys(sendKeyBack);
      // Children process keys before this form, so keys queued for them are not taken here.
      if (TaskNowa_warstwa != null) TaskNowa_warstwa.ProcessKeys(sendKeyBack);
      if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
      if (ProgPlusDaj_parametr_PnB_proc != null) ProgPlusDaj_parametr_PnB_proc.ProcessKeys(sendKeyBack);
      if (ProgPlusSKRST != null) ProgPlusSKRST.ProcessKeys(sendKeyBack);

      // When the execution control refuses keys for this form at the init cursor park, the buffer
      // is cleared so the refused keys are not handled later.
      if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
        KMPRuntime.Lang.Keyboard.KeyClear();
        return false;
      }
      
      // Blocks nested key handling while this call runs. The finally block turns it off again on
      // every path.
      this.executionControl.DisableKeys = true;
      string handledKeys;
      // Peeks without taking keys, so an empty buffer leaves the method at once.
      handledKeys = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
      if (string.IsNullOrEmpty(handledKeys)) {
        return false;
      }

      // Now takes the keys out of the buffer. Each handler below sets handledKeys to null once it
      // has dealt with them, so later handlers see nothing.
      handledKeys = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
      #region User event handlers
      // The main program's handler runs before the form-level handlers, and its success consumes
      // the keys.
      if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(handledKeys, this)) {
        handledKeys = null;
      }

    // A close event ends the run at once through Terminate.
    if (KMPRuntime.Lang.Keyboard.IsEventKey(handledKeys, KMPRuntime.Lang.EventDefs.EventClose)) {
      Terminate();
      handledKeys = null;
    }
    #endregion User event handlers

    #region Standard event handlers
      // Cancel reopens the data source and reloads from row 0. When row 0 does not exist, the run
      // terminates.
      if (KMPRuntime.Lang.Keyboard.IsEventKey(handledKeys, KMPRuntime.Lang.EventDefs.EventCancel)) {
        InitDatabase();
        if (RowLoadData(0)) {
          BindControls();
        } else {
          Terminate();
        }
        handledKeys = null;
      }

      // Exit ends the run the same way as close.
      if (KMPRuntime.Lang.Keyboard.IsEventKey(handledKeys, KMPRuntime.Lang.EventDefs.EventExit)) {
        Terminate();
        handledKeys = null;
      }

      // Refresh reopens the source with the current parameters and restarts at row 0, terminating
      // when that row is missing.
      if (KMPRuntime.Lang.Keyboard.IsEventKey(handledKeys, KMPRuntime.Lang.EventDefs.EventViewRefresh)) {
        InitDatabase();
        if (RowLoadData(0)) {
          BindControls();
        } else {
          Terminate();
        }
        handledKeys = null;
      }

      // Moves focus back with a Shift+Tab key unless the active control takes this key itself.
      if (KMPRuntime.Lang.Keyboard.IsEventKey(handledKeys, KMPRuntime.Lang.EventDefs.EventPreviousField)) {
        if (!KMPRuntime.Lang.Keyboard.AcceptsKey(handledKeys, this.ActiveControl)) {
          KMPRuntime.Lang.Keyboard.SendShiftTabKey();
        }

        handledKeys = null;
      }

      // Moves focus forward unless the active control takes the key. When focus moved and keys are
      // not to be sent back, the method returns true straight away, skipping the tail recursion
      // below.
      if (KMPRuntime.Lang.Keyboard.IsEventKey(handledKeys, KMPRuntime.Lang.EventDefs.EventNextField)) {
        if (!KMPRuntime.Lang.Keyboard.AcceptsKey(handledKeys, this.ActiveControl)) {
          if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) {
            return true;
          }
        }

        handledKeys = null;
      }
    #endregion Standard event handlers

    // Whatever is still unhandled goes to the global handler, which returns what remains.
    handledKeys = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(handledKeys);

      // Only keys still unhandled after every handler are sent back, and only when the caller
      // asked for it.
      if (sendKeyBack && handledKeys != null) {
        KMPRuntime.Lang.Keyboard.SendKeys(handledKeys);
      }

      } finally {
        // Runs on every path out of the try block, including the early returns, so keys are never
        // left disabled.
        this.executionControl.DisableKeys = false;
      }

      // Calls itself to take the next pooled input. The chain ends when CanAcceptKeys refuses or
      // the buffer is empty, since both return false before reaching here. The result of the inner
      // call is discarded, so this path always returns false.
      this.ProcessKeys(sendKeyBack);
      return false;
    }
    #endregion Process Keys

    #region Complete loop
    /// <summary>
    /// Start method called through executionControl.FormInitMethod. It pushes the execution control
    /// on the form stack, initializes, opens the sources and runs the record loop, then terminates
    /// and pops the stack.
    /// </summary>
    private void InitializeForm() {
      // The stack entry is removed after the loop and Terminate.
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      // Must run before InitDatabase: TaskInitialize can change PAR_Rok_S, which the AMParAmor
      // lookup uses for every row.
      this.TaskInitialize();
      this.InitDatabase();

      // Visits rows 0, 1, 2 and so on until RowLoadData returns false. With rows 0 to 2 present, i
      // = 3 fails and the loop ends after three records.
      for (int i = 0; RowLoadData(i); i++) {
        this.RowInitialize();

        this.RowContent();

        this.RowFinalize();

        // Create mode inserts a new AMNKaSTra record from the default-filled buffer.
        if (executionControl.IsCreateMode) {
          this.tableAMNKaSTra.Insert();
          // AMParAmor is always updated, never inserted or deleted, whatever the mode.
          this.tableAMParAmorLink132.Update();
        }

        // Update mode writes the record buffer back.
        if (executionControl.IsUpdateMode) {
          this.tableAMNKaSTra.Update();
          this.tableAMParAmorLink132.Update();
        }

        // Delete mode removes the current AMNKaSTra record.
        if (executionControl.IsDeleteMode) {
          this.tableAMNKaSTra.Delete();
          this.tableAMParAmorLink132.Update();
        }

        // Lets the application process pending events between records so the form stays responsive
        // during the loop.
        this.executionControl.ApplicationEvents();
      }

      // Reached when no more rows load. Terminate also finalizes the last record and closes child
      // tasks.
      Terminate();
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
      this.executionControl.IsActive = false;
      // Close is called only if the form is still visible after Terminate.
      if (this.Visible) Close();
    }
    #endregion Complete loop

    #region Window Events
    private void Otwarcie_mies__Shown(object sender, System.EventArgs e) {
    }
    #endregion Window Events

    #region GUI control
    /// <summary>
    /// Focus-flow callback. When the flow reaches the final cursor park, it calls itself with tab
    /// index 0 and moves focus to the first tab stop from the form itself, wrapping focus around.
    /// It always returns true.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
      #region CursorPark handlers
      // The final park has the highest tab index, so tabbing past the last editor lands on it.
      if (tabIndex == this.recordFinalizeControl.TabIndex) {
        // The inner call uses tab index 0, which is not the park's index, so it returns without
        // recursing again.
        this.PerformGUI(0, true, true);
        this.SelectNextControl(this, true, true, true, true);
      }
      #endregion CursorPark handlers
      return true;
    }

    /// <summary>
    /// KeyPreview is on, so the form sees key presses before its controls. The key is queued and
    /// processed at once without being sent back.
    /// </summary>
    private void Otwarcie_mies__KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
      this.ProcessKeys(false);
    }

    /// <summary>
    /// Event-handler form of BindControls, subscribed to every update event in
    /// RegisterUpdateHandlers.
    /// </summary>
    public virtual void BindControls(object sender, System.EventArgs e) {
      BindControls();
    }

    /// <summary>
    /// Copies current values into the editors. It returns early until Run has created the execution
    /// control and whenever binding is switched off, as during TaskInitialize and row reads.
    /// </summary>
    private void BindControls() {
      if (executionControl == null) return;
      if (!executionControl.BindControls) return;
      string StrTemp;
      // Reset on every bind, so the window never shows its control box while this form runs.
      this.ControlBox = false;

      // PAR_ZAM_ROKU chooses the label text: true gives "roku", false gives "miesiąca".
      StrTemp = PAR_ZAM_ROKU ? "roku" : "miesiąca";

      // Writes only when the text differs, which avoids needless redraws and edit events.
      EditEmpty_Name.SetTextIfDifferent(StrTemp);

      // In select mode the KRST editor shows the value but cannot change it.
      EdittableAMNKaSTra_KRST.ReadOnly = this.executionControl.IsSelectMode;
      var v_1 = tableAMNKaSTra.KRST;

      EdittableAMNKaSTra_KRST.SetValueIfDifferent(v_1);



      // The NrInw mask follows the current AMParAmor row's WzorNrInw. When no AMParAmor row
      // matched, WzorNrInw was set to an empty string.
      EdittableAMNKaSTra_NrInw.Mask = KMPRuntime.Lang.Strings.STrim(tableAMParAmorLink132.WzorNrInw);
      EdittableAMNKaSTra_NrInw.ReadOnly = this.executionControl.IsSelectMode;
      var v_2 = tableAMNKaSTra.NrInw;

      EdittableAMNKaSTra_NrInw.SetTextIfDifferent(v_2);

      // Lets the runtime refresh whichever control has focus after the editors change.
      KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
    }
    #endregion GUI Control

    #region EditEmpty_Name
    /// <summary>
    /// Records the focused control. The status message is cleared only when focus really moved to a
    /// different control.
    /// </summary>
    private void EditEmpty_Name_Enter(object sender, System.EventArgs e) {
      this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;

      if (executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// EditEmpty_Name only displays text, so nothing is written back. It only records the focus
    /// change and runs the execution flow.
    /// </summary>
    private void EditEmpty_Name_Validated(object sender, System.EventArgs e) {
      this.executionControl.PreviousControl = (System.Windows.Forms.Control)this.EditEmpty_Name;
      this.executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    #endregion EditEmpty_Name

    #region EdittableAMNKaSTra_KRST
    /// <summary>
    /// Same focus bookkeeping as the other editors.
    /// </summary>
    private void EdittableAMNKaSTra_KRST_Enter(object sender, System.EventArgs e) {
    this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;

    if (executionControl.HasControlChanged()) {
      KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    }

    /// <summary>
    /// The editor value is copied into the record only when binding is on, the editor is editable
    /// and the user actually changed it. Values set by BindControls are therefore never written
    /// back.
    /// </summary>
    private void EdittableAMNKaSTra_KRST_Validated(object sender, System.EventArgs e) {
      if (executionControl.BindControls && EdittableAMNKaSTra_KRST.Enabled && !EdittableAMNKaSTra_KRST.ReadOnly && EdittableAMNKaSTra_KRST.IsUserModified) {
        // The decimal editor value is cast to long for the KRST column. The editor's 0 to 999
        // range keeps it in bounds.
        tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value;
      }

      // Focus bookkeeping and the flow step run whether or not a value was written.
      this.executionControl.PreviousControl = (System.Windows.Forms.Control)this.EdittableAMNKaSTra_KRST;
      this.executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    #endregion EdittableAMNKaSTra_KRST

    #region EdittableAMNKaSTra_NrInw
    /// <summary>
    /// Same focus bookkeeping as the other editors.
    /// </summary>
    private void EdittableAMNKaSTra_NrInw_Enter(object sender, System.EventArgs e) {
      this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;

      if (executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Same write-back rules as KRST. Only a user edit on an editable control updates NrInw.
    /// </summary>
    private void EdittableAMNKaSTra_NrInw_Validated(object sender, System.EventArgs e) {
      if (executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled && !EdittableAMNKaSTra_NrInw.ReadOnly && EdittableAMNKaSTra_NrInw.IsUserModified) {
        // The text is stored as entered under the mask taken from WzorNrInw.
        tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
      }

      this.executionControl.PreviousControl = (System.Windows.Forms.Control)this.EdittableAMNKaSTra_NrInw;
      this.executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    #endregion EdittableAMNKaSTra_NrInw

    #region recordInitControl
    /// <summary>
    /// Runs the flow only the first time focus leaves the init park. When it is already the
    /// previous control, the flow is not repeated.
    /// </summary>
    private void recordInitControl_Validated(object sender, System.EventArgs e) {
      if (this.executionControl.PreviousControl != sender) {
      this.executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
      this.executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
      }
    }
    #endregion recordInitControl

    #region recordFinalizeControl
    private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
    }


    #endregion recordFinalizeControl

    /// <summary>
    /// Command keys are queued into the runtime buffer and processed. ProcessKeys returning true
    /// marks the key as handled; otherwise normal WinForms handling continues.
    /// </summary>
    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
      // Keys the runtime flags to be ignored go straight to the base handling without being
      // queued.
      if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);

      KMPRuntime.Lang.Keyboard.KeyPress(keyData);

      // True only when next-field handling moved focus, so that key is not processed again by the
      // control.
      if (ProcessKeys(false)) return true;

      return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Standard dispose: components is disposed only when disposing and not null, then the base
    /// form cleans up.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region InitializeComponent
    /// <summary>
    /// Creates the labels, the three editors and two off-screen cursor parks, then wires the Enter
    /// and Validated handlers. Tab order runs from the init park at 0 through the KRST editor at 11
    /// and the NrInw editor at 14 to the final park at 147. KeyPreview routes keys to the form
    /// first, and SuspendLayout and ResumeLayout batch the layout work.
    /// </summary>
    private void InitializeComponent() {
      this.Label_ = new KMPRuntime.UI.WideLabel();
      this.LabelEtap_2_Otwarcie = new KMPRuntime.UI.WideLabel();
      this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
      this.LabelKartoteka_ = new KMPRuntime.UI.WideLabel();
      this.EdittableAMNKaSTra_KRST = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMNKaSTra_NrInw = new KMPRuntime.UI.TextEditor();
      this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();
      // 
      // Label_
      // 
      this.Label_.AllowBreak = true;
      this.Label_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Label_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Label_.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Label_.Location = new System.Drawing.Point(30, 13);
      this.Label_.Name = "Label_";
      this.Label_.Size = new System.Drawing.Size(15, 13);
      this.Label_.TabIndex = 0;
      this.Label_.TabStop = false;
      this.Label_.Text = "--";
      // 
      // LabelEtap_2_Otwarcie
      // 
      this.LabelEtap_2_Otwarcie.AllowBreak = true;
      this.LabelEtap_2_Otwarcie.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelEtap_2_Otwarcie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelEtap_2_Otwarcie.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelEtap_2_Otwarcie.Location = new System.Drawing.Point(85, 13);
      this.LabelEtap_2_Otwarcie.Name = "LabelEtap_2_Otwarcie";
      this.LabelEtap_2_Otwarcie.Size = new System.Drawing.Size(81, 13);
      this.LabelEtap_2_Otwarcie.TabIndex = 0;
      this.LabelEtap_2_Otwarcie.TabStop = false;
      this.LabelEtap_2_Otwarcie.Text = "Etap 2 Otwarcie";
      // 
      // EditEmpty_Name
      // 
      this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name.Enabled = false;
      this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name.Location = new System.Drawing.Point(165, 13);
      this.EditEmpty_Name.Mask = "XXXXXXXX";
      this.EditEmpty_Name.Name = "EditEmpty_Name";
      this.EditEmpty_Name.ReadOnly = true;
      this.EditEmpty_Name.Size = new System.Drawing.Size(62, 15);
      this.EditEmpty_Name.TabStop = false;
      this.EditEmpty_Name.Enter += new System.EventHandler(EditEmpty_Name_Enter);
      this.EditEmpty_Name.Validated += new System.EventHandler(EditEmpty_Name_Validated);
      // 
      // LabelKartoteka_
      // 
      this.LabelKartoteka_.AllowBreak = true;
      this.LabelKartoteka_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelKartoteka_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelKartoteka_.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelKartoteka_.Location = new System.Drawing.Point(85, 39);
      this.LabelKartoteka_.Name = "LabelKartoteka_";
      this.LabelKartoteka_.Size = new System.Drawing.Size(90, 13);
      this.LabelKartoteka_.TabIndex = 0;
      this.LabelKartoteka_.TabStop = false;
      this.LabelKartoteka_.Text = "Kartoteka ............";
      // 
      // EdittableAMNKaSTra_KRST
      // 
      this.EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(200, 39);
      this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
      this.EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(28, 15);
      this.EdittableAMNKaSTra_KRST.TabIndex = 11;
      this.EdittableAMNKaSTra_KRST.TabStop = true;
      this.EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(EdittableAMNKaSTra_KRST_Enter);
      this.EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(EdittableAMNKaSTra_KRST_Validated);
      // 
      // EdittableAMNKaSTra_NrInw
      // 
      this.EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(240, 39);
      this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUU";
      this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
      this.EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(84, 15);
      this.EdittableAMNKaSTra_NrInw.TabIndex = 14;
      this.EdittableAMNKaSTra_NrInw.TabStop = true;
      this.EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(EdittableAMNKaSTra_NrInw_Enter);
      this.EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(EdittableAMNKaSTra_NrInw_Validated);
      // 
      // recordFinalizeControl
      // 
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 147;
      this.recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
      // 
      // recordInitControl
      // 
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      // 
      // Otwarcie_mies_
      // 
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(406, 130);
      this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
      this.Controls.Add(this.EdittableAMNKaSTra_KRST);
      this.Controls.Add(this.LabelKartoteka_);
      this.Controls.Add(this.EditEmpty_Name);
      this.Controls.Add(this.LabelEtap_2_Otwarcie);
      this.Controls.Add(this.Label_);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(172, 114);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "Otwarcie_mies_";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Otwarcie mies.";
      this.Click += new System.EventHandler(Otwarcie_mies__Click);
      this.Shown += new System.EventHandler(Otwarcie_mies__Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  #endregion InitializeComponent
  }
}
