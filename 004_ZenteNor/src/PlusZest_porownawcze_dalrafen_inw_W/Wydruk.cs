/*
 * Prints the DalrafenInw rows selected by the main program's year, month, range, key and
 * difference settings, in a modal loop. Run wires ExecutionControl so that InitializeForm does the
 * work: it prints the page header, opens the tables, and reads one row at a time through
 * RowLoadData. Between rows it compares five nested group values (vs_zaklad, vs_stankosz,
 * vs_matodp, vs_KRST, vs_Arkusz). It calls the closing methods innermost first and the opening
 * methods outermost first, then RowInitialize prints the record. The line and page counters live
 * in parent.parent. Terminate runs TaskFinalize once, to print either the totals and footer or the
 * interruption banner.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusZest_porownawcze_dalrafen_inw_W {

/// <summary>
/// Modal print task for stocktaking sheet lines. For each DalrafenInw row it prints the record with
/// optional notes, comment and underline, and keeps page breaks by line count. It prints subtotals
/// when the chosen sort key's group values change, and prints a grand total and footer at the end.
/// </summary>
public class Wydruk: Form {

//folding:1 Global-defs
//folding-end



//folding:2 Constants
   private const string format_vs_Arkusz              = "###";   //PREFIX=Arkusz, numer dalrafen inwent [AUTO]
   /// <summary>
   /// The "X" masks serve the three bool flags and the "#" masks the int fields. Each mask is used
   /// by the matching _String property, through Language.Str when formatting and Language.ValBool
   /// or Language.ValInt when parsing. format_vs_Arkusz also formats NrDalrafen in the printed
   /// record line, so changing that mask changes both the property text and the printout.
   /// </summary>
   private const string format_vs_wydr_wg_dalrafen_        = "X";     //PREFIX=wydr.wg dalrafen., wydruk arkuszy wg wzoru AMOR [AUTO]
   private const string format_vs_drukuj_koniec       = "X";     //PREFIX=drukuj koniec, drukowanie koncowek [AUTO]
   private const string format_vs_druk_nagowek        = "X";     //PREFIX=druk nagowek, druk nagłówka [AUTO]
   /// <summary>
   /// v_wys_wiersza is the number of print lines one record takes. RowInitialize keeps it between 1
   /// and 4, so a two-digit mask is enough.
   /// </summary>
   private const string format_v_wys_wiersza          = "##";    //PREFIX=wys.wiersza, ile wierszy zostanie wydrukowane [AUTO]
   /// <summary>
   /// Each quantity exists in three copies with the suffixes DALRAFEN, PODM and WYDR, and each copy
   /// has its own mask. Editing one mask affects only that copy's _String property.
   /// </summary>
   private const string format_v_Ilo_ks_DALRAFEN           = "#####"; //PREFIX=Ilo ks., Ilosc sztuk - (KS) - suma [AUTO]
   private const string format_v_Ilo_ks_PODM          = "#####"; //PREFIX=Ilo ks., Ilosc sztuk - (KS) - suma [AUTO]
   private const string format_v_Ilo_ks_WYDR          = "#####"; //PREFIX=Ilo ks., Ilosc sztuk - (KS) - suma [AUTO]
   private const string format_v_Ilo_spis_DALRAFEN         = "#####"; //PREFIX=Ilo spis., Ilosc sztuk - (spis) - suma [AUTO]
   private const string format_v_Ilo_spis_PODM        = "#####"; //PREFIX=Ilo spis., Ilosc sztuk - (spis) - suma [AUTO]
   private const string format_v_Ilo_spis_WYDR        = "#####"; //PREFIX=Ilo spis., Ilosc sztuk - (spis) - suma [AUTO]
   private const string format_v_Nie_ilo_DALRAFEN          = "N#####";//PREFIX=Nie ilo, Ilosc sztuk wartosc ujemna - suma [AUTO]
   private const string format_v_Nie_ilo_PODM         = "N#####";//PREFIX=Nie ilo, Ilosc sztuk wartosc ujemna - suma [AUTO]
   private const string format_v_Nie_ilo_WYDR         = "N#####";//PREFIX=Nie ilo, Ilosc sztuk wartosc ujemna - suma [AUTO]
   private const string format_v_Nad_ilo_DALRAFEN          = "#####"; //PREFIX=Nad ilo, Ilosc sztuk wartosc dodatnia - suma [AUTO]
   private const string format_v_Nad_ilo_PODM         = "#####"; //PREFIX=Nad ilo, Ilosc sztuk wartosc dodatnia - suma [AUTO]
   private const string format_v_Nad_ilo_WYDR         = "#####"; //PREFIX=Nad ilo, Ilosc sztuk wartosc dodatnia - suma [AUTO]
//folding-end

//folding:3 Memory-instances
   public KMPRuntime.Flow.ExecutionControl executionControl;
   /// <summary>
   /// Built by RegisterFields with this form as owner. Every table column, data object and plain
   /// field is registered on it under a text name. InitializeForm calls UndoRecordData,
   /// RedoRecordData and MemorizeRecordData on it around the group-change tests. executionControl
   /// is created only in Run, which is why BindControls checks it for null.
   /// </summary>
   public KMPRuntime.Lang.FieldStack reflect;

// About field: vs_Arkusz
   public int field_vs_Arkusz;
   /// <summary>
   /// Each field_ has an isDirty_ twin that its property setter raises only when the value really
   /// changes. ResetDirty clears all of them before RowInitialize, so on the next loop pass a
   /// raised flag means loading that row changed the value. Example under key "1": loading
   /// NrDalrafen 12 after 11 sets isDirty_vs_Arkusz, but loading 12 after 12 does not.
   /// </summary>
   public bool isDirty_vs_Arkusz;

// About field: vs_wydr_wg_dalrafen_
   public bool field_vs_wydr_wg_dalrafen_;
   /// <summary>
   /// Recomputed by RowInitialize and by four of the opening methods. The closing methods read it
   /// to decide whether a subtotal is printed at all.
   /// </summary>
   public bool isDirty_vs_wydr_wg_dalrafen_;

// About field: vs_drukuj_koniec
   public bool field_vs_drukuj_koniec;
   /// <summary>
   /// RowInitialize clears this when it finds it set. No method in this class assigns it true
   /// directly.
   /// </summary>
   public bool isDirty_vs_drukuj_koniec;

// About field: vs_druk_nagowek
   public bool field_vs_druk_nagowek;
   /// <summary>
   /// When true, the next RowInitialize runs NS before printing and then clears the flag.
   /// TaskInitialize sets it true, so the first record always starts with NS. The zaklad, stankosz
   /// and matodp closers each overwrite it, so the last of them to run decides its value.
   /// </summary>
   public bool isDirty_vs_druk_nagowek;

// About field: v_wys_wiersza
   public int field_v_wys_wiersza;
   public bool isDirty_v_wys_wiersza;

// About field: v_Ilo_ks_DALRAFEN
   public int field_v_Ilo_ks_DALRAFEN;
   /// <summary>
   /// Twelve int counters and nine DataS_Kwota amounts follow the same pattern. This class declares
   /// them, registers them with reflect, clears their dirty state and binds their events to
   /// BindControls, but no method here assigns them directly.
   /// </summary>
   public bool isDirty_v_Ilo_ks_DALRAFEN;

// About field: v_Ilo_ks_PODM
   public int field_v_Ilo_ks_PODM;
   public bool isDirty_v_Ilo_ks_PODM;

// About field: v_Ilo_ks_WYDR
   public int field_v_Ilo_ks_WYDR;
   public bool isDirty_v_Ilo_ks_WYDR;

// About field: v_Ilo_spis_DALRAFEN
   public int field_v_Ilo_spis_DALRAFEN;
   public bool isDirty_v_Ilo_spis_DALRAFEN;

// About field: v_Ilo_spis_PODM
   public int field_v_Ilo_spis_PODM;
   public bool isDirty_v_Ilo_spis_PODM;

// About field: v_Ilo_spis_WYDR
   public int field_v_Ilo_spis_WYDR;
   public bool isDirty_v_Ilo_spis_WYDR;

// About field: v_Nie_ilo_DALRAFEN
   public int field_v_Nie_ilo_DALRAFEN;
   public bool isDirty_v_Nie_ilo_DALRAFEN;

// About field: v_Nie_ilo_PODM
   public int field_v_Nie_ilo_PODM;
   public bool isDirty_v_Nie_ilo_PODM;

// About field: v_Nie_ilo_WYDR
   public int field_v_Nie_ilo_WYDR;
   public bool isDirty_v_Nie_ilo_WYDR;

// About field: v_Nad_ilo_DALRAFEN
   public int field_v_Nad_ilo_DALRAFEN;
   public bool isDirty_v_Nad_ilo_DALRAFEN;

// About field: v_Nad_ilo_PODM
   public int field_v_Nad_ilo_PODM;
   public bool isDirty_v_Nad_ilo_PODM;

// About field: v_Nad_ilo_WYDR
   public int field_v_Nad_ilo_WYDR;
   public bool isDirty_v_Nad_ilo_WYDR;
//folding-end

//folding:4 Linkage-parent
   [KMPRuntime.Attribute.ParentProgram(false, true)]
   public Selekcja parent;
//folding-end

//folding:5 Task-instances

   // Create task objects
   public Sumuj TaskSumuj;

   // Create task objects
   public Ogolem TaskOgolem;

   // Create task objects
   public NS TaskNS;

   // Create task objects
   public Opcje_wydruku TaskOpcje_wydruku;
//folding-end

   // Program instances
    // Document this program <IPlusiNaglowek_wydruku_WYDRUK>
   public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;

    // Document this program <IPlusCentruj_tekst_PROC>
   public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;

    // Document this program <IPlusStopka_wydruku_ZENREREX>
   public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;

    // Document this program <IiTN_decyzja>
   public IiTN_decyzja ProgiTN_decyzja;

//folding:6 Database-instances

    // Table instance
   public RalsaDex.TableDalrafenInw tableDalrafenInw = new RalsaDex.TableDalrafenInw();

    // Table instance
   public KMPRuntime.Database.DataEngine DataSourcetableDalrafenInw;

    // Table instance
   public RalsaDex.TableNagInw tableNagInwLink43 = new RalsaDex.TableNagInw();

    // Table instance
   private KMPRuntime.Database.DataEngine DataSource43tableNagInw;

    // Table instance
   public RalsaDex.TableAMSZakl tableAMSZaklLink51 = new RalsaDex.TableAMSZakl();

    // Table instance
   private KMPRuntime.Database.DataEngine DataSource51tableAMSZakl;

    // Table instance
   public RalsaDex.TableAMStanKosz tableAMStanKoszLink57 = new RalsaDex.TableAMStanKosz();

    // Table instance
   private KMPRuntime.Database.DataEngine DataSource57tableAMStanKosz;

    // Table instance
   public RalsaDex.TableAMSMOd tableAMSMOdLink64 = new RalsaDex.TableAMSMOd();

    // Table instance
   private KMPRuntime.Database.DataEngine DataSource64tableAMSMOd;
//folding-end

    // Component update events
   public event EventHandler eventUpdate_vs_Arkusz;
   /// <summary>
   /// Each update event is raised only by its property setter after a real change, with null
   /// EventArgs. RegisterUpdateHandlers attaches BindControls to each one and
   /// UnregisterUpdateHandlers removes it, so loading a row in DataInitialize does not refresh the
   /// editors once per column.
   /// </summary>
   public event EventHandler eventUpdate_vs_wydr_wg_dalrafen_;
   public event EventHandler eventUpdate_vs_drukuj_koniec;
   public event EventHandler eventUpdate_vs_druk_nagowek;
   public event EventHandler eventUpdate_v_wys_wiersza;
   public event EventHandler eventUpdate_v_Ilo_ks_DALRAFEN;
   public event EventHandler eventUpdate_v_Ilo_ks_PODM;
   public event EventHandler eventUpdate_v_Ilo_ks_WYDR;
   public event EventHandler eventUpdate_v_Ilo_spis_DALRAFEN;
   public event EventHandler eventUpdate_v_Ilo_spis_PODM;
   public event EventHandler eventUpdate_v_Ilo_spis_WYDR;
   public event EventHandler eventUpdate_v_Nie_ilo_DALRAFEN;
   public event EventHandler eventUpdate_v_Nie_ilo_PODM;
   public event EventHandler eventUpdate_v_Nie_ilo_WYDR;
   public event EventHandler eventUpdate_v_Nad_ilo_DALRAFEN;
   public event EventHandler eventUpdate_v_Nad_ilo_PODM;
   public event EventHandler eventUpdate_v_Nad_ilo_WYDR;

   private System.ComponentModel.IContainer components;

    // Text-output instances
   Report_Wydruk_Rekord_3 textDataWydruk_Rekord_3 = null;
   /// <summary>
   /// Report writers for the output frames. Run creates them with this form, and both Terminate and
   /// the end of InitializeForm set them back to null. The Append calls name the report type rather
   /// than these instances.
   /// </summary>
   Report_Wydruk_Uwagi textDataWydruk_Uwagi = null;
   Report_Wydruk_Komentarz textDataWydruk_Komentarz = null;
   Report_Wydruk_Pusta_1 textDataWydruk_Pusta_1 = null;
   Report_Wydruk_Pocz_str_1_13 textDataWydruk_Pocz_str_1_13 = null;
   Report_Wydruk_Pocz_str_1_14 textDataWydruk_Pocz_str_1_14 = null;
   Report_Wydruk_Koniec_str_19 textDataWydruk_Koniec_str_19 = null;
   Report_Wydruk_Koniec_Wydr textDataWydruk_Koniec_Wydr = null;
   Report_Wydruk_Wydruk_przerwany textDataWydruk_Wydruk_przerwany = null;
   Report_Wydruk_Podkreslenie_2 textDataWydruk_Podkreslenie_2 = null;


    // Locate controls
   public KMPRuntime.UI.TextEditor EdittableDalrafenInw_SyPoSpis_SySlownik;
   /// <summary>
   /// Display editors for the current row's key columns. BindControls copies row values into them,
   /// and their Validated handlers copy user edits back into tableDalrafenInw, which raises that
   /// table's update events.
   /// </summary>
   public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_NrDalrafen;
   public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_LpDalrafen;
   public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_SyZak_SY_zakladu_Z;
   public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_SyStan_Konto_anal_;
   public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_SyMod_Konto_anal_;


   // Data declarations
    // Data object <vs_zaklad>
   private RalsaDex.DataSY_zakladu_Z data_vs_zaklad = new RalsaDex.DataSY_zakladu_Z();
    // Data object <vs_stankosz>
   private RalsaDex.DataKonto_anal_ data_vs_stankosz = new RalsaDex.DataKonto_anal_();
    // Data object <vs_matodp>
   private RalsaDex.DataKonto_anal_ data_vs_matodp = new RalsaDex.DataKonto_anal_();
    // Data object <vs_KRST>
   private RalsaDex.DataKRST data_vs_KRST = new RalsaDex.DataKRST();
    // Data object <v_War_ks_DALRAFEN>
   private RalsaDex.DataS_Kwota data_v_War_ks_DALRAFEN = new RalsaDex.DataS_Kwota();
    // Data object <v_War_ks_PODM>
   private RalsaDex.DataS_Kwota data_v_War_ks_PODM = new RalsaDex.DataS_Kwota();
    // Data object <v_War_ks_WYDR>
   private RalsaDex.DataS_Kwota data_v_War_ks_WYDR = new RalsaDex.DataS_Kwota();
    // Data object <v_Nie_war_DALRAFEN>
   private RalsaDex.DataS_Kwota data_v_Nie_war_DALRAFEN = new RalsaDex.DataS_Kwota();
    // Data object <v_Nie_war_PODM>
   private RalsaDex.DataS_Kwota data_v_Nie_war_PODM = new RalsaDex.DataS_Kwota();
    // Data object <v_Nie_war_WYDR>
   private RalsaDex.DataS_Kwota data_v_Nie_war_WYDR = new RalsaDex.DataS_Kwota();
    // Data object <v_Nad_war_DALRAFEN>
   private RalsaDex.DataS_Kwota data_v_Nad_war_DALRAFEN = new RalsaDex.DataS_Kwota();
    // Data object <v_Nad_war_PODM>
   private RalsaDex.DataS_Kwota data_v_Nad_war_PODM = new RalsaDex.DataS_Kwota();
    // Data object <v_Nad_war_WYDR>
   private RalsaDex.DataS_Kwota data_v_Nad_war_WYDR = new RalsaDex.DataS_Kwota();


//folding:7 class-methods
    public Wydruk() {
        // Leaves parent null. Nearly every print and query step reads parent.parent, so an
        // instance built this way needs parent assigned before Run.
        InitializeComponent(); RegisterFields();
    }

    /// <summary>
    /// Assigns parent after InitializeComponent and before RegisterFields. Provide uses this
    /// overload.
    /// </summary>
    public Wydruk(Selekcja parentControl) {
        InitializeComponent(); parent = parentControl; RegisterFields();
    }

    // About field: vs_Arkusz
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int vs_Arkusz {
        get { return (field_vs_Arkusz); }
        // The setter writes, marks dirty and raises the event only on a real change. Assigning the
        // same sheet number again leaves isDirty_vs_Arkusz false and causes no subtotal break.
        // Every int and bool property in this class follows this pattern.
        set
        {
            if (field_vs_Arkusz != value) {
                field_vs_Arkusz = value;
                isDirty_vs_Arkusz = true;
                if (eventUpdate_vs_Arkusz != null)
                    eventUpdate_vs_Arkusz(this, null);
            }
        }
    }

    /// <summary>
    /// Text view of vs_Arkusz. Its setter parses with Language.ValInt and assigns through the
    /// vs_Arkusz setter, so a text assignment marks dirty and raises the event exactly like a
    /// direct one.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_Arkusz_String {
        get { return Language.Str(this.vs_Arkusz, format_vs_Arkusz); }
        set
        {
            this.vs_Arkusz = Language.ValInt(value, format_vs_Arkusz, null);
        }
    }
    /// <summary>
    /// Exposes the mask so the value can be formatted the same way the _String property formats it.
    /// </summary>
    public virtual string Formatvs_Arkusz { get { return format_vs_Arkusz; } }

    // About field: vs_wydr_wg_dalrafen_
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool vs_wydr_wg_dalrafen_ {
        get { return (field_vs_wydr_wg_dalrafen_); }
        set
        {
            if (field_vs_wydr_wg_dalrafen_ != value) {
                field_vs_wydr_wg_dalrafen_ = value;
                isDirty_vs_wydr_wg_dalrafen_ = true;
                if (eventUpdate_vs_wydr_wg_dalrafen_ != null)
                    eventUpdate_vs_wydr_wg_dalrafen_(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_wydr_wg_dalrafen__String {
        get { return Language.Str(this.vs_wydr_wg_dalrafen_, format_vs_wydr_wg_dalrafen_); }
        set
        {
            this.vs_wydr_wg_dalrafen_ = Language.ValBool(value, format_vs_wydr_wg_dalrafen_, null);
        }
    }
    public virtual string Formatvs_wydr_wg_dalrafen_ { get { return format_vs_wydr_wg_dalrafen_; } }

    // About field: vs_drukuj_koniec
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool vs_drukuj_koniec {
        get { return (field_vs_drukuj_koniec); }
        set
        {
            if (field_vs_drukuj_koniec != value) {
                field_vs_drukuj_koniec = value;
                isDirty_vs_drukuj_koniec = true;
                if (eventUpdate_vs_drukuj_koniec != null)
                    eventUpdate_vs_drukuj_koniec(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_drukuj_koniec_String {
        get { return Language.Str(this.vs_drukuj_koniec, format_vs_drukuj_koniec); }
        set
        {
            this.vs_drukuj_koniec = Language.ValBool(value, format_vs_drukuj_koniec, null);
        }
    }
    public virtual string Formatvs_drukuj_koniec { get { return format_vs_drukuj_koniec; } }

    // About field: vs_druk_nagowek
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool vs_druk_nagowek {
        get { return (field_vs_druk_nagowek); }
        set
        {
            if (field_vs_druk_nagowek != value) {
                field_vs_druk_nagowek = value;
                isDirty_vs_druk_nagowek = true;
                if (eventUpdate_vs_druk_nagowek != null)
                    eventUpdate_vs_druk_nagowek(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_druk_nagowek_String {
        get { return Language.Str(this.vs_druk_nagowek, format_vs_druk_nagowek); }
        set
        {
            this.vs_druk_nagowek = Language.ValBool(value, format_vs_druk_nagowek, null);
        }
    }
    public virtual string Formatvs_druk_nagowek { get { return format_vs_druk_nagowek; } }

    // About field: v_wys_wiersza
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int v_wys_wiersza {
        get { return (field_v_wys_wiersza); }
        set
        {
            if (field_v_wys_wiersza != value) {
                field_v_wys_wiersza = value;
                isDirty_v_wys_wiersza = true;
                if (eventUpdate_v_wys_wiersza != null)
                    eventUpdate_v_wys_wiersza(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_wys_wiersza_String {
        get { return Language.Str(this.v_wys_wiersza, format_v_wys_wiersza); }
        set
        {
            this.v_wys_wiersza = Language.ValInt(value, format_v_wys_wiersza, null);
        }
    }
    public virtual string Formatv_wys_wiersza { get { return format_v_wys_wiersza; } }

    // About field: v_Ilo_ks_DALRAFEN
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int v_Ilo_ks_DALRAFEN {
        get { return (field_v_Ilo_ks_DALRAFEN); }
        set
        {
            if (field_v_Ilo_ks_DALRAFEN != value) {
                field_v_Ilo_ks_DALRAFEN = value;
                isDirty_v_Ilo_ks_DALRAFEN = true;
                if (eventUpdate_v_Ilo_ks_DALRAFEN != null)
                    eventUpdate_v_Ilo_ks_DALRAFEN(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_Ilo_ks_DALRAFEN_String {
        get { return Language.Str(this.v_Ilo_ks_DALRAFEN, format_v_Ilo_ks_DALRAFEN); }
        set
        {
            this.v_Ilo_ks_DALRAFEN = Language.ValInt(value, format_v_Ilo_ks_DALRAFEN, null);
        }
    }
    public virtual string Formatv_Ilo_ks_DALRAFEN { get { return format_v_Ilo_ks_DALRAFEN; } }

    // About field: v_Ilo_ks_PODM
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int v_Ilo_ks_PODM {
        get { return (field_v_Ilo_ks_PODM); }
        set
        {
            if (field_v_Ilo_ks_PODM != value) {
                field_v_Ilo_ks_PODM = value;
                isDirty_v_Ilo_ks_PODM = true;
                if (eventUpdate_v_Ilo_ks_PODM != null)
                    eventUpdate_v_Ilo_ks_PODM(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_Ilo_ks_PODM_String {
        get { return Language.Str(this.v_Ilo_ks_PODM, format_v_Ilo_ks_PODM); }
        set
        {
            this.v_Ilo_ks_PODM = Language.ValInt(value, format_v_Ilo_ks_PODM, null);
        }
    }
    public virtual string Formatv_Ilo_ks_PODM { get { return format_v_Ilo_ks_PODM; } }

    // About field: v_Ilo_ks_WYDR
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int v_Ilo_ks_WYDR {
        get { return (field_v_Ilo_ks_WYDR); }
        set
        {
            if (field_v_Ilo_ks_WYDR != value) {
                field_v_Ilo_ks_WYDR = value;
                isDirty_v_Ilo_ks_WYDR = true;
                if (eventUpdate_v_Ilo_ks_WYDR != null)
                    eventUpdate_v_Ilo_ks_WYDR(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_Ilo_ks_WYDR_String {
        get { return Language.Str(this.v_Ilo_ks_WYDR, format_v_Ilo_ks_WYDR); }
        set
        {
            this.v_Ilo_ks_WYDR = Language.ValInt(value, format_v_Ilo_ks_WYDR, null);
        }
    }
    public virtual string Formatv_Ilo_ks_WYDR { get { return format_v_Ilo_ks_WYDR; } }

    // About field: v_Ilo_spis_DALRAFEN
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int v_Ilo_spis_DALRAFEN {
        get { return (field_v_Ilo_spis_DALRAFEN); }
        set
        {
            if (field_v_Ilo_spis_DALRAFEN != value) {
                field_v_Ilo_spis_DALRAFEN = value;
                isDirty_v_Ilo_spis_DALRAFEN = true;
                if (eventUpdate_v_Ilo_spis_DALRAFEN != null)
                    eventUpdate_v_Ilo_spis_DALRAFEN(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_Ilo_spis_DALRAFEN_String {
        get { return Language.Str(this.v_Ilo_spis_DALRAFEN, format_v_Ilo_spis_DALRAFEN); }
        set
        {
            this.v_Ilo_spis_DALRAFEN = Language.ValInt(value, format_v_Ilo_spis_DALRAFEN, null);
        }
    }
    public virtual string Formatv_Ilo_spis_DALRAFEN { get { return format_v_Ilo_spis_DALRAFEN; } }

    // About field: v_Ilo_spis_PODM
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int v_Ilo_spis_PODM {
        get { return (field_v_Ilo_spis_PODM); }
        set
        {
            if (field_v_Ilo_spis_PODM != value) {
                field_v_Ilo_spis_PODM = value;
                isDirty_v_Ilo_spis_PODM = true;
                if (eventUpdate_v_Ilo_spis_PODM != null)
                    eventUpdate_v_Ilo_spis_PODM(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_Ilo_spis_PODM_String {
        get { return Language.Str(this.v_Ilo_spis_PODM, format_v_Ilo_spis_PODM); }
        set
        {
            this.v_Ilo_spis_PODM = Language.ValInt(value, format_v_Ilo_spis_PODM, null);
        }
    }
    public virtual string Formatv_Ilo_spis_PODM { get { return format_v_Ilo_spis_PODM; } }

    // About field: v_Ilo_spis_WYDR
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int v_Ilo_spis_WYDR {
        get { return (field_v_Ilo_spis_WYDR); }
        set
        {
            if (field_v_Ilo_spis_WYDR != value) {
                field_v_Ilo_spis_WYDR = value;
                isDirty_v_Ilo_spis_WYDR = true;
                if (eventUpdate_v_Ilo_spis_WYDR != null)
                    eventUpdate_v_Ilo_spis_WYDR(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_Ilo_spis_WYDR_String {
        get { return Language.Str(this.v_Ilo_spis_WYDR, format_v_Ilo_spis_WYDR); }
        set
        {
            this.v_Ilo_spis_WYDR = Language.ValInt(value, format_v_Ilo_spis_WYDR, null);
        }
    }
    public virtual string Formatv_Ilo_spis_WYDR { get { return format_v_Ilo_spis_WYDR; } }
    /// <summary>
    /// Amount objects are returned as the held instance and have no setter here. Changes to them
    /// show up through their own S_Kwota update events, which RegisterUpdateHandlers routes to
    /// BindControls.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_War_ks_DALRAFEN { get { return (data_v_War_ks_DALRAFEN); } }
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_War_ks_PODM { get { return (data_v_War_ks_PODM); } }
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_War_ks_WYDR { get { return (data_v_War_ks_WYDR); } }

    // About field: v_Nie_ilo_DALRAFEN
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int v_Nie_ilo_DALRAFEN {
        get { return (field_v_Nie_ilo_DALRAFEN); }
        set
        {
            if (field_v_Nie_ilo_DALRAFEN != value) {
                field_v_Nie_ilo_DALRAFEN = value;
                isDirty_v_Nie_ilo_DALRAFEN = true;
                if (eventUpdate_v_Nie_ilo_DALRAFEN != null)
                    eventUpdate_v_Nie_ilo_DALRAFEN(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_Nie_ilo_DALRAFEN_String {
        get { return Language.Str(this.v_Nie_ilo_DALRAFEN, format_v_Nie_ilo_DALRAFEN); }
        set
        {
            this.v_Nie_ilo_DALRAFEN = Language.ValInt(value, format_v_Nie_ilo_DALRAFEN, null);
        }
    }
    public virtual string Formatv_Nie_ilo_DALRAFEN { get { return format_v_Nie_ilo_DALRAFEN; } }

    // About field: v_Nie_ilo_PODM
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int v_Nie_ilo_PODM {
        get { return (field_v_Nie_ilo_PODM); }
        set
        {
            if (field_v_Nie_ilo_PODM != value) {
                field_v_Nie_ilo_PODM = value;
                isDirty_v_Nie_ilo_PODM = true;
                if (eventUpdate_v_Nie_ilo_PODM != null)
                    eventUpdate_v_Nie_ilo_PODM(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_Nie_ilo_PODM_String {
        get { return Language.Str(this.v_Nie_ilo_PODM, format_v_Nie_ilo_PODM); }
        set
        {
            this.v_Nie_ilo_PODM = Language.ValInt(value, format_v_Nie_ilo_PODM, null);
        }
    }
    public virtual string Formatv_Nie_ilo_PODM { get { return format_v_Nie_ilo_PODM; } }

    // About field: v_Nie_ilo_WYDR
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int v_Nie_ilo_WYDR {
        get { return (field_v_Nie_ilo_WYDR); }
        set
        {
            if (field_v_Nie_ilo_WYDR != value) {
                field_v_Nie_ilo_WYDR = value;
                isDirty_v_Nie_ilo_WYDR = true;
                if (eventUpdate_v_Nie_ilo_WYDR != null)
                    eventUpdate_v_Nie_ilo_WYDR(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_Nie_ilo_WYDR_String {
        get { return Language.Str(this.v_Nie_ilo_WYDR, format_v_Nie_ilo_WYDR); }
        set
        {
            this.v_Nie_ilo_WYDR = Language.ValInt(value, format_v_Nie_ilo_WYDR, null);
        }
    }
    public virtual string Formatv_Nie_ilo_WYDR { get { return format_v_Nie_ilo_WYDR; } }
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_Nie_war_DALRAFEN { get { return (data_v_Nie_war_DALRAFEN); } }
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_Nie_war_PODM { get { return (data_v_Nie_war_PODM); } }
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_Nie_war_WYDR { get { return (data_v_Nie_war_WYDR); } }

    // About field: v_Nad_ilo_DALRAFEN
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int v_Nad_ilo_DALRAFEN {
        get { return (field_v_Nad_ilo_DALRAFEN); }
        set
        {
            if (field_v_Nad_ilo_DALRAFEN != value) {
                field_v_Nad_ilo_DALRAFEN = value;
                isDirty_v_Nad_ilo_DALRAFEN = true;
                if (eventUpdate_v_Nad_ilo_DALRAFEN != null)
                    eventUpdate_v_Nad_ilo_DALRAFEN(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_Nad_ilo_DALRAFEN_String {
        get { return Language.Str(this.v_Nad_ilo_DALRAFEN, format_v_Nad_ilo_DALRAFEN); }
        set
        {
            this.v_Nad_ilo_DALRAFEN = Language.ValInt(value, format_v_Nad_ilo_DALRAFEN, null);
        }
    }
    public virtual string Formatv_Nad_ilo_DALRAFEN { get { return format_v_Nad_ilo_DALRAFEN; } }

    // About field: v_Nad_ilo_PODM
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int v_Nad_ilo_PODM {
        get { return (field_v_Nad_ilo_PODM); }
        set
        {
            if (field_v_Nad_ilo_PODM != value) {
                field_v_Nad_ilo_PODM = value;
                isDirty_v_Nad_ilo_PODM = true;
                if (eventUpdate_v_Nad_ilo_PODM != null)
                    eventUpdate_v_Nad_ilo_PODM(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_Nad_ilo_PODM_String {
        get { return Language.Str(this.v_Nad_ilo_PODM, format_v_Nad_ilo_PODM); }
        set
        {
            this.v_Nad_ilo_PODM = Language.ValInt(value, format_v_Nad_ilo_PODM, null);
        }
    }
    public virtual string Formatv_Nad_ilo_PODM { get { return format_v_Nad_ilo_PODM; } }

    // About field: v_Nad_ilo_WYDR
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int v_Nad_ilo_WYDR {
        get { return (field_v_Nad_ilo_WYDR); }
        set
        {
            if (field_v_Nad_ilo_WYDR != value) {
                field_v_Nad_ilo_WYDR = value;
                isDirty_v_Nad_ilo_WYDR = true;
                if (eventUpdate_v_Nad_ilo_WYDR != null)
                    eventUpdate_v_Nad_ilo_WYDR(this, null);
            }
        }
    }

    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_Nad_ilo_WYDR_String {
        get { return Language.Str(this.v_Nad_ilo_WYDR, format_v_Nad_ilo_WYDR); }
        set
        {
            this.v_Nad_ilo_WYDR = Language.ValInt(value, format_v_Nad_ilo_WYDR, null);
        }
    }
    public virtual string Formatv_Nad_ilo_WYDR { get { return format_v_Nad_ilo_WYDR; } }
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_Nad_war_DALRAFEN { get { return (data_v_Nad_war_DALRAFEN); } }
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_Nad_war_PODM { get { return (data_v_Nad_war_PODM); } }
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_Nad_war_WYDR { get { return (data_v_Nad_war_WYDR); } }

    /// <summary>
    /// The four group-value holders. DataInitialize writes them for each row, and their dirty flags
    /// select which closing and opening methods InitializeForm calls between rows.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataSY_zakladu_Z vs_zaklad { get { return (data_vs_zaklad); } }
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataKonto_anal_ vs_stankosz { get { return (data_vs_stankosz); } }
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataKonto_anal_ vs_matodp { get { return (data_vs_matodp); } }
    [System.ComponentModel.DesignerSerializationVisibility(
     System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataKRST vs_KRST { get { return (data_vs_KRST); } }

    private void Update_RokTableDalrafenInw(
        System.Object sender, System.EventArgs e) {
        // The header query is keyed by the row's Rok, Mies and SyPoSpis, so a change to any of
        // those three columns reloads it. This handler and the next two differ only in which
        // column event reaches them.
        LoadTableRow43tableNagInw();
        BindControls();
    }

    private void Update_MiesTableDalrafenInw(
        System.Object sender, System.EventArgs e) {
        LoadTableRow43tableNagInw();
        BindControls();
    }

    private void Update_SyPoSpisTableDalrafenInw(
        System.Object sender, System.EventArgs e) {
        LoadTableRow43tableNagInw();
        BindControls();
    }

    private void Update_KRSTTableDalrafenInw(
        System.Object sender, System.EventArgs e) {
        // Only keys "2", "4", "5" and "6" group by KRST. For keys "1" and "3", vs_KRST stays 0 and
        // never changes between rows. Example: under key "2", a KRST change from 3 to 5 sets
        // vs_KRST to 5 and raises its dirty flag.
        vs_KRST.KRST = ((Strings.StrEquals(this.parent.parent.P_Klucz, "2") || Strings.StrEquals(this.parent.parent.P_Klucz, "4") || Strings.StrEquals(this.parent.parent.P_Klucz, "5") || Strings.StrEquals(this.parent.parent.P_Klucz, "6")) ? tableDalrafenInw.KRST.KRST : 0);
        BindControls();
    }

    private void Update_SyZakTableDalrafenInw(
        System.Object sender, System.EventArgs e) {
        // vs_zaklad follows SyZak only for keys "4" to "6". All three lookups filter on SyZak, so
        // all three are reloaded, widest query first.
        vs_zaklad.SY_zakladu_Z = ((Strings.StrEquals(this.parent.parent.P_Klucz, "4") || Strings.StrEquals(this.parent.parent.P_Klucz, "5") || Strings.StrEquals(this.parent.parent.P_Klucz, "6")) ? tableDalrafenInw.SyZak.SY_zakladu_Z : 0);
        LoadTableRow51tableAMSZakl();
        LoadTableRow57tableAMStanKosz();
        LoadTableRow64tableAMSMOd();
        BindControls();
    }

    private void Update_SyStanTableDalrafenInw(
        System.Object sender, System.EventArgs e) {
        // vs_stankosz follows SyStan only for keys "5" and "6". SyStan is part of the stankosz and
        // matodp lookups but not the zaklad one, so only those two are reloaded.
        vs_stankosz.Konto_anal_ = ((Strings.StrEquals(this.parent.parent.P_Klucz, "5") || Strings.StrEquals(this.parent.parent.P_Klucz, "6")) ? tableDalrafenInw.SyStan.Konto_anal_ : 0);
        LoadTableRow57tableAMStanKosz();
        LoadTableRow64tableAMSMOd();
        BindControls();
    }

    private void Update_SyModTableDalrafenInw(
        System.Object sender, System.EventArgs e) {
        // Only key "6" groups by SyMod, and only the matodp lookup filters on it.
        vs_matodp.Konto_anal_ = ((Strings.StrEquals(this.parent.parent.P_Klucz, "6")) ? tableDalrafenInw.SyMod.Konto_anal_ : 0);
        LoadTableRow64tableAMSMOd();
        BindControls();
    }

    private void Update_NrDalrafenTableDalrafenInw(
        System.Object sender, System.EventArgs e) {
        // Only key "1" groups by sheet number. For every other key vs_Arkusz stays 0, and the
        // sheet-level closer is triggered by the other group values instead.
        vs_Arkusz = ((Strings.StrEquals(this.parent.parent.P_Klucz, "1")) ? tableDalrafenInw.NrDalrafen : 0);
        BindControls();
    }

    /// <summary>
    /// Queries the header table for the current row and reads only the first match. With no match,
    /// the fields are zeroed and Podmiot becomes "". vs_wydr_wg_dalrafen_ is then true only for key "1".
    /// </summary>
    private void LoadTableRow43tableNagInw() {
        if (DataSource43tableNagInw != null) {
            // Each key part gets the same value as both Min and Max, so the lookup is an exact
            // match. ReinitSource then reruns the prepared query with these values.
            DataSource43tableNagInw.AddQuery("RokMin", tableNagInwLink43.PrepareRok((decimal) tableDalrafenInw.Rok.Rok));
            DataSource43tableNagInw.AddQuery("RokMax", tableNagInwLink43.PrepareRok((decimal) tableDalrafenInw.Rok.Rok));
            DataSource43tableNagInw.AddQuery("MiesMin", tableNagInwLink43.PrepareMies((decimal) tableDalrafenInw.Mies.Miesiac));
            DataSource43tableNagInw.AddQuery("MiesMax", tableNagInwLink43.PrepareMies((decimal) tableDalrafenInw.Mies.Miesiac));
            DataSource43tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink43.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
            DataSource43tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink43.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
            DataSource43tableNagInw.ReinitSource();
        }
        if (DataSource43tableNagInw != null) {
            // Only row 0 is read, so with several matches the first one in index 1 order wins.
            if (DataSource43tableNagInw.HasRow(0)) {
                DataRowView row = DataSource43tableNagInw.ReadRow(0);
                tableNagInwLink43.ReadIdentity(row);
                tableNagInwLink43.ReadRok(row);
                tableNagInwLink43.ReadMies(row);
                tableNagInwLink43.ReadSyPoSpis(row);
                tableNagInwLink43.ReadPodmiot(row);
                tableNagInwLink43.ReadDzSpisu(row);
            }
            else {
                // Zeroing the fields keeps the previous row's header values out of the printout
                // and out of the Podmiot tests in the opening and closing methods.
                tableNagInwLink43.ResetIdentity();
                tableNagInwLink43.Rok.Rok = 0;
                tableNagInwLink43.Mies.Miesiac = 0;
                tableNagInwLink43.SyPoSpis.SySlownik = "";
                tableNagInwLink43.Podmiot = "";
                tableNagInwLink43.DzSpisu = Dates.InitialDate;
            }
        }
    }

    /// <summary>
    /// Looks up the zaklad row by the main program's v0_rok rather than the row's own Rok, plus the
    /// row's SyZak. With no match, Rok and SyZak become 0 and NaZak becomes "". LoadTableRow57 and
    /// LoadTableRow64 follow the same pattern, each adding one more key.
    /// </summary>
    private void LoadTableRow51tableAMSZakl() {
        if (DataSource51tableAMSZakl != null) {
            DataSource51tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink51.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
            DataSource51tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink51.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
            DataSource51tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink51.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
            DataSource51tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink51.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
            DataSource51tableAMSZakl.ReinitSource();
        }
        if (DataSource51tableAMSZakl != null) {
            if (DataSource51tableAMSZakl.HasRow(0)) {
                DataRowView row = DataSource51tableAMSZakl.ReadRow(0);
                tableAMSZaklLink51.ReadIdentity(row);
                tableAMSZaklLink51.ReadRok(row);
                tableAMSZaklLink51.ReadSyZak(row);
                tableAMSZaklLink51.ReadNaZak(row);
            }
            else {
                tableAMSZaklLink51.ResetIdentity();
                tableAMSZaklLink51.Rok = (long)(0);
                tableAMSZaklLink51.SyZak = (long)(0);
                tableAMSZaklLink51.NaZak = "";
            }
        }
    }

    /// <summary>
    /// The same lookup as LoadTableRow51 with SyStan added. This is why both Update_SyZak and
    /// Update_SyStan call it.
    /// </summary>
    private void LoadTableRow57tableAMStanKosz() {
        if (DataSource57tableAMStanKosz != null) {
            DataSource57tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink57.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
            DataSource57tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink57.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
            DataSource57tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink57.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
            DataSource57tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink57.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
            DataSource57tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink57.PrepareSyStan((decimal) tableDalrafenInw.SyStan.Konto_anal_));
            DataSource57tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink57.PrepareSyStan((decimal) tableDalrafenInw.SyStan.Konto_anal_));
            DataSource57tableAMStanKosz.ReinitSource();
        }
        if (DataSource57tableAMStanKosz != null) {
            if (DataSource57tableAMStanKosz.HasRow(0)) {
                DataRowView row = DataSource57tableAMStanKosz.ReadRow(0);
                tableAMStanKoszLink57.ReadIdentity(row);
                tableAMStanKoszLink57.ReadRok(row);
                tableAMStanKoszLink57.ReadSyZak(row);
                tableAMStanKoszLink57.ReadSyStan(row);
                tableAMStanKoszLink57.ReadNaStan(row);
            }
            else {
                tableAMStanKoszLink57.ResetIdentity();
                tableAMStanKoszLink57.Rok = (long)(0);
                tableAMStanKoszLink57.SyZak = (long)(0);
                tableAMStanKoszLink57.SyStan = (long)(0);
                tableAMStanKoszLink57.NaStan = "";
            }
        }
    }

    /// <summary>
    /// The narrowest lookup, keyed by year, SyZak, SyStan and SyMOd, where the row's SyMod fills
    /// the SyMOd parameters. All three of the SyZak, SyStan and SyMod handlers call it because each
    /// of those columns is part of its key.
    /// </summary>
    private void LoadTableRow64tableAMSMOd() {
        if (DataSource64tableAMSMOd != null) {
            DataSource64tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink64.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
            DataSource64tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink64.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
            DataSource64tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink64.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
            DataSource64tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink64.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
            DataSource64tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink64.PrepareSyStan((decimal) tableDalrafenInw.SyStan.Konto_anal_));
            DataSource64tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink64.PrepareSyStan((decimal) tableDalrafenInw.SyStan.Konto_anal_));
            DataSource64tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink64.PrepareSyMOd((decimal) tableDalrafenInw.SyMod.Konto_anal_));
            DataSource64tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink64.PrepareSyMOd((decimal) tableDalrafenInw.SyMod.Konto_anal_));
            DataSource64tableAMSMOd.ReinitSource();
        }
        if (DataSource64tableAMSMOd != null) {
            if (DataSource64tableAMSMOd.HasRow(0)) {
                DataRowView row = DataSource64tableAMSMOd.ReadRow(0);
                tableAMSMOdLink64.ReadIdentity(row);
                tableAMSMOdLink64.ReadRok(row);
                tableAMSMOdLink64.ReadSyZak(row);
                tableAMSMOdLink64.ReadSyStan(row);
                tableAMSMOdLink64.ReadSyMOd(row);
                tableAMSMOdLink64.ReadNaMOd(row);
            }
            else {
                tableAMSMOdLink64.ResetIdentity();
                tableAMSMOdLink64.Rok = (long)(0);
                tableAMSMOdLink64.SyZak = (long)(0);
                tableAMSMOdLink64.SyStan = (long)(0);
                tableAMSMOdLink64.SyMOd = (long)(0);
                tableAMSMOdLink64.NaMOd = "";
            }
        }
    }

    /// <summary>
    /// Columns that feed a lookup or a group value get their own Update_ handler, and every other
    /// column and memory field only triggers BindControls. DataInitialize removes all of these
    /// handlers while it reads a row and adds them back before it returns. The handlers therefore
    /// react to later edits, not to loading.
    /// </summary>
    private void RegisterUpdateHandlers() {
        tableDalrafenInw.Rok.eventUpdate_Rok += new EventHandler(Update_RokTableDalrafenInw);
        tableDalrafenInw.Mies.eventUpdate_Miesiac += new EventHandler(Update_MiesTableDalrafenInw);
        tableDalrafenInw.SyPoSpis.eventUpdate_SySlownik += new EventHandler(Update_SyPoSpisTableDalrafenInw);
        tableDalrafenInw.SyRoInw.eventUpdate_SySlownik += new EventHandler(BindControls);
        tableDalrafenInw.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableDalrafenInw);
        tableDalrafenInw.DSP.eventUpdate_DSP += new EventHandler(BindControls);
        tableDalrafenInw.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
        tableDalrafenInw.Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(BindControls);
        tableDalrafenInw.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(Update_SyZakTableDalrafenInw);
        tableDalrafenInw.SyStan.eventUpdate_Konto_anal_ += new EventHandler(Update_SyStanTableDalrafenInw);
        tableDalrafenInw.SyMod.eventUpdate_Konto_anal_ += new EventHandler(Update_SyModTableDalrafenInw);
        tableDalrafenInw.eventUpdate_NrDalrafen += new EventHandler(Update_NrDalrafenTableDalrafenInw);
        tableDalrafenInw.eventUpdate_LpDalrafen += new EventHandler(BindControls);
        tableDalrafenInw.eventUpdate_IloKs += new EventHandler(BindControls);
        tableDalrafenInw.eventUpdate_IloSp += new EventHandler(BindControls);
        tableDalrafenInw.WarKs.eventUpdate_S_Kwota += new EventHandler(BindControls);
        tableDalrafenInw.WarSp.eventUpdate_S_Kwota += new EventHandler(BindControls);
        tableDalrafenInw.eventUpdate_IloRoznica += new EventHandler(BindControls);
        tableDalrafenInw.WarRoznica.eventUpdate_S_Kwota += new EventHandler(BindControls);
        tableDalrafenInw.IloCzSklKs.eventUpdate_NrCzSkl += new EventHandler(BindControls);
        tableDalrafenInw.IloCzSklSp.eventUpdate_NrCzSkl += new EventHandler(BindControls);
        tableDalrafenInw.UwagiKom1.eventUpdate_S_Opis += new EventHandler(BindControls);
        tableDalrafenInw.UwagiKom2.eventUpdate_S_Opis += new EventHandler(BindControls);
        tableDalrafenInw.PrzeTran.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
        tableDalrafenInw.Kom1.eventUpdate_S_Opis += new EventHandler(BindControls);
        tableDalrafenInw.RokProd.eventUpdate_Rok += new EventHandler(BindControls);
        tableDalrafenInw.NrFabr.eventUpdate_NrFabr += new EventHandler(BindControls);
        tableDalrafenInw.RokS.eventUpdate_Rok += new EventHandler(BindControls);
        tableDalrafenInw.eventUpdate_GrpNr += new EventHandler(BindControls);
        tableDalrafenInw.NrDok.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
        vs_zaklad.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
        vs_stankosz.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
        vs_matodp.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
        vs_KRST.eventUpdate_KRST += new EventHandler(BindControls);
        eventUpdate_vs_Arkusz += new EventHandler(BindControls);
        eventUpdate_vs_wydr_wg_dalrafen_ += new EventHandler(BindControls);
        eventUpdate_vs_drukuj_koniec += new EventHandler(BindControls);
        eventUpdate_vs_druk_nagowek += new EventHandler(BindControls);
        eventUpdate_v_wys_wiersza += new EventHandler(BindControls);
        tableNagInwLink43.Rok.eventUpdate_Rok += new EventHandler(BindControls);
        tableNagInwLink43.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
        tableNagInwLink43.SyPoSpis.eventUpdate_SySlownik += new EventHandler(BindControls);
        tableNagInwLink43.eventUpdate_Podmiot += new EventHandler(BindControls);
        tableNagInwLink43.eventUpdate_DzSpisu += new EventHandler(BindControls);
        tableAMSZaklLink51.eventUpdate_Rok += new EventHandler(BindControls);
        tableAMSZaklLink51.eventUpdate_SyZak += new EventHandler(BindControls);
        tableAMSZaklLink51.eventUpdate_NaZak += new EventHandler(BindControls);
        tableAMStanKoszLink57.eventUpdate_Rok += new EventHandler(BindControls);
        tableAMStanKoszLink57.eventUpdate_SyZak += new EventHandler(BindControls);
        tableAMStanKoszLink57.eventUpdate_SyStan += new EventHandler(BindControls);
        tableAMStanKoszLink57.eventUpdate_NaStan += new EventHandler(BindControls);
        tableAMSMOdLink64.eventUpdate_Rok += new EventHandler(BindControls);
        tableAMSMOdLink64.eventUpdate_SyZak += new EventHandler(BindControls);
        tableAMSMOdLink64.eventUpdate_SyStan += new EventHandler(BindControls);
        tableAMSMOdLink64.eventUpdate_SyMOd += new EventHandler(BindControls);
        tableAMSMOdLink64.eventUpdate_NaMOd += new EventHandler(BindControls);
        eventUpdate_v_Ilo_ks_DALRAFEN += new EventHandler(BindControls);
        eventUpdate_v_Ilo_ks_PODM += new EventHandler(BindControls);
        eventUpdate_v_Ilo_ks_WYDR += new EventHandler(BindControls);
        eventUpdate_v_Ilo_spis_DALRAFEN += new EventHandler(BindControls);
        eventUpdate_v_Ilo_spis_PODM += new EventHandler(BindControls);
        eventUpdate_v_Ilo_spis_WYDR += new EventHandler(BindControls);
        v_War_ks_DALRAFEN.eventUpdate_S_Kwota += new EventHandler(BindControls);
        v_War_ks_PODM.eventUpdate_S_Kwota += new EventHandler(BindControls);
        v_War_ks_WYDR.eventUpdate_S_Kwota += new EventHandler(BindControls);
        eventUpdate_v_Nie_ilo_DALRAFEN += new EventHandler(BindControls);
        eventUpdate_v_Nie_ilo_PODM += new EventHandler(BindControls);
        eventUpdate_v_Nie_ilo_WYDR += new EventHandler(BindControls);
        v_Nie_war_DALRAFEN.eventUpdate_S_Kwota += new EventHandler(BindControls);
        v_Nie_war_PODM.eventUpdate_S_Kwota += new EventHandler(BindControls);
        v_Nie_war_WYDR.eventUpdate_S_Kwota += new EventHandler(BindControls);
        eventUpdate_v_Nad_ilo_DALRAFEN += new EventHandler(BindControls);
        eventUpdate_v_Nad_ilo_PODM += new EventHandler(BindControls);
        eventUpdate_v_Nad_ilo_WYDR += new EventHandler(BindControls);
        v_Nad_war_DALRAFEN.eventUpdate_S_Kwota += new EventHandler(BindControls);
        v_Nad_war_PODM.eventUpdate_S_Kwota += new EventHandler(BindControls);
        v_Nad_war_WYDR.eventUpdate_S_Kwota += new EventHandler(BindControls);
    }

    /// <summary>
    /// Mirrors RegisterUpdateHandlers line for line. Removal with a new delegate works because
    /// delegates to the same method on the same target compare equal. If an entry were left out
    /// here, each re-registration in DataInitialize would add another copy, and that handler would
    /// fire once more for every row read.
    /// </summary>
    private void UnregisterUpdateHandlers() {
        tableDalrafenInw.Rok.eventUpdate_Rok -= new EventHandler(Update_RokTableDalrafenInw);
        tableDalrafenInw.Mies.eventUpdate_Miesiac -= new EventHandler(Update_MiesTableDalrafenInw);
        tableDalrafenInw.SyPoSpis.eventUpdate_SySlownik -= new EventHandler(Update_SyPoSpisTableDalrafenInw);
        tableDalrafenInw.SyRoInw.eventUpdate_SySlownik -= new EventHandler(BindControls);
        tableDalrafenInw.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableDalrafenInw);
        tableDalrafenInw.DSP.eventUpdate_DSP -= new EventHandler(BindControls);
        tableDalrafenInw.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
        tableDalrafenInw.Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(BindControls);
        tableDalrafenInw.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(Update_SyZakTableDalrafenInw);
        tableDalrafenInw.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(Update_SyStanTableDalrafenInw);
        tableDalrafenInw.SyMod.eventUpdate_Konto_anal_ -= new EventHandler(Update_SyModTableDalrafenInw);
        tableDalrafenInw.eventUpdate_NrDalrafen -= new EventHandler(Update_NrDalrafenTableDalrafenInw);
        tableDalrafenInw.eventUpdate_LpDalrafen -= new EventHandler(BindControls);
        tableDalrafenInw.eventUpdate_IloKs -= new EventHandler(BindControls);
        tableDalrafenInw.eventUpdate_IloSp -= new EventHandler(BindControls);
        tableDalrafenInw.WarKs.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        tableDalrafenInw.WarSp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        tableDalrafenInw.eventUpdate_IloRoznica -= new EventHandler(BindControls);
        tableDalrafenInw.WarRoznica.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        tableDalrafenInw.IloCzSklKs.eventUpdate_NrCzSkl -= new EventHandler(BindControls);
        tableDalrafenInw.IloCzSklSp.eventUpdate_NrCzSkl -= new EventHandler(BindControls);
        tableDalrafenInw.UwagiKom1.eventUpdate_S_Opis -= new EventHandler(BindControls);
        tableDalrafenInw.UwagiKom2.eventUpdate_S_Opis -= new EventHandler(BindControls);
        tableDalrafenInw.PrzeTran.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
        tableDalrafenInw.Kom1.eventUpdate_S_Opis -= new EventHandler(BindControls);
        tableDalrafenInw.RokProd.eventUpdate_Rok -= new EventHandler(BindControls);
        tableDalrafenInw.NrFabr.eventUpdate_NrFabr -= new EventHandler(BindControls);
        tableDalrafenInw.RokS.eventUpdate_Rok -= new EventHandler(BindControls);
        tableDalrafenInw.eventUpdate_GrpNr -= new EventHandler(BindControls);
        tableDalrafenInw.NrDok.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
        vs_zaklad.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
        vs_stankosz.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
        vs_matodp.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
        vs_KRST.eventUpdate_KRST -= new EventHandler(BindControls);
        eventUpdate_vs_Arkusz -= new EventHandler(BindControls);
        eventUpdate_vs_wydr_wg_dalrafen_ -= new EventHandler(BindControls);
        eventUpdate_vs_drukuj_koniec -= new EventHandler(BindControls);
        eventUpdate_vs_druk_nagowek -= new EventHandler(BindControls);
        eventUpdate_v_wys_wiersza -= new EventHandler(BindControls);
        tableNagInwLink43.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
        tableNagInwLink43.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
        tableNagInwLink43.SyPoSpis.eventUpdate_SySlownik -= new EventHandler(BindControls);
        tableNagInwLink43.eventUpdate_Podmiot -= new EventHandler(BindControls);
        tableNagInwLink43.eventUpdate_DzSpisu -= new EventHandler(BindControls);
        tableAMSZaklLink51.eventUpdate_Rok -= new EventHandler(BindControls);
        tableAMSZaklLink51.eventUpdate_SyZak -= new EventHandler(BindControls);
        tableAMSZaklLink51.eventUpdate_NaZak -= new EventHandler(BindControls);
        tableAMStanKoszLink57.eventUpdate_Rok -= new EventHandler(BindControls);
        tableAMStanKoszLink57.eventUpdate_SyZak -= new EventHandler(BindControls);
        tableAMStanKoszLink57.eventUpdate_SyStan -= new EventHandler(BindControls);
        tableAMStanKoszLink57.eventUpdate_NaStan -= new EventHandler(BindControls);
        tableAMSMOdLink64.eventUpdate_Rok -= new EventHandler(BindControls);
        tableAMSMOdLink64.eventUpdate_SyZak -= new EventHandler(BindControls);
        tableAMSMOdLink64.eventUpdate_SyStan -= new EventHandler(BindControls);
        tableAMSMOdLink64.eventUpdate_SyMOd -= new EventHandler(BindControls);
        tableAMSMOdLink64.eventUpdate_NaMOd -= new EventHandler(BindControls);
        eventUpdate_v_Ilo_ks_DALRAFEN -= new EventHandler(BindControls);
        eventUpdate_v_Ilo_ks_PODM -= new EventHandler(BindControls);
        eventUpdate_v_Ilo_ks_WYDR -= new EventHandler(BindControls);
        eventUpdate_v_Ilo_spis_DALRAFEN -= new EventHandler(BindControls);
        eventUpdate_v_Ilo_spis_PODM -= new EventHandler(BindControls);
        eventUpdate_v_Ilo_spis_WYDR -= new EventHandler(BindControls);
        v_War_ks_DALRAFEN.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        v_War_ks_PODM.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        v_War_ks_WYDR.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        eventUpdate_v_Nie_ilo_DALRAFEN -= new EventHandler(BindControls);
        eventUpdate_v_Nie_ilo_PODM -= new EventHandler(BindControls);
        eventUpdate_v_Nie_ilo_WYDR -= new EventHandler(BindControls);
        v_Nie_war_DALRAFEN.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        v_Nie_war_PODM.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        v_Nie_war_WYDR.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        eventUpdate_v_Nad_ilo_DALRAFEN -= new EventHandler(BindControls);
        eventUpdate_v_Nad_ilo_PODM -= new EventHandler(BindControls);
        eventUpdate_v_Nad_ilo_WYDR -= new EventHandler(BindControls);
        v_Nad_war_DALRAFEN.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        v_Nad_war_PODM.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        v_Nad_war_WYDR.eventUpdate_S_Kwota -= new EventHandler(BindControls);
    }

    /// <summary>
    /// Builds reflect and registers each field under its text name. Table columns register through
    /// their own Register methods, data objects through Register with a name, and plain fields
    /// through four delegates. The registration order runs through table columns, then group
    /// values, then lookup columns, then counters.
    /// </summary>
    private void RegisterFields() {
        System.Object thisReference = this;
        reflect = new FieldStack(thisReference, false);

        tableDalrafenInw.RegisterRok(reflect);
        tableDalrafenInw.RegisterMies(reflect);
        tableDalrafenInw.RegisterSyPoSpis(reflect);
        tableDalrafenInw.RegisterSyRoInw(reflect);
        tableDalrafenInw.RegisterKRST(reflect);
        tableDalrafenInw.RegisterDSP(reflect);
        tableDalrafenInw.RegisterNrInw(reflect);
        tableDalrafenInw.RegisterNazwa(reflect);
        tableDalrafenInw.RegisterSyZak(reflect);
        tableDalrafenInw.RegisterSyStan(reflect);
        tableDalrafenInw.RegisterSyMod(reflect);
        tableDalrafenInw.RegisterNrDalrafen(reflect);
        tableDalrafenInw.RegisterLpDalrafen(reflect);
        tableDalrafenInw.RegisterIloKs(reflect);
        tableDalrafenInw.RegisterIloSp(reflect);
        tableDalrafenInw.RegisterWarKs(reflect);
        tableDalrafenInw.RegisterWarSp(reflect);
        tableDalrafenInw.RegisterIloRoznica(reflect);
        tableDalrafenInw.RegisterWarRoznica(reflect);
        tableDalrafenInw.RegisterIloCzSklKs(reflect);
        tableDalrafenInw.RegisterIloCzSklSp(reflect);
        tableDalrafenInw.RegisterUwagiKom1(reflect);
        tableDalrafenInw.RegisterUwagiKom2(reflect);
        tableDalrafenInw.RegisterPrzeTran(reflect);
        tableDalrafenInw.RegisterKom1(reflect);
        tableDalrafenInw.RegisterRokProd(reflect);
        tableDalrafenInw.RegisterNrFabr(reflect);
        tableDalrafenInw.RegisterRokS(reflect);
        tableDalrafenInw.RegisterGrpNr(reflect);
        tableDalrafenInw.RegisterNrDok(reflect);
        data_vs_zaklad.Register(reflect, "vs-zaklad");
        data_vs_stankosz.Register(reflect, "vs-stankosz");
        data_vs_matodp.Register(reflect, "vs-matodp");
        data_vs_KRST.Register(reflect, "vs-KRST");
        // The four delegates do the following, in order: read the value; set it through the
        // property so the dirty flag and event fire; set the backing field directly with no flag
        // and no event; report the dirty flag. Every field here passes null as its condition.
        reflect.Register(
        /* Field: */"vs-Arkusz",
        /* Condition: */null,
        /* Type: */typeof(int),
        /* Get value: */delegate() {
            return (System.Object)(vs_Arkusz);
        },
        /* Set value: */delegate(Object val) {
            vs_Arkusz = (int)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_vs_Arkusz = (int)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_vs_Arkusz;
        }
        );
        reflect.Register(
        /* Field: */"vs-wydr.wg dalrafen.",
        /* Condition: */null,
        /* Type: */typeof(bool),
        /* Get value: */delegate() {
            return (System.Object)(vs_wydr_wg_dalrafen_);
        },
        /* Set value: */delegate(Object val) {
            vs_wydr_wg_dalrafen_ = (bool)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_vs_wydr_wg_dalrafen_ = (bool)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_vs_wydr_wg_dalrafen_;
        }
        );
        reflect.Register(
        /* Field: */"vs-drukuj koniec",
        /* Condition: */null,
        /* Type: */typeof(bool),
        /* Get value: */delegate() {
            return (System.Object)(vs_drukuj_koniec);
        },
        /* Set value: */delegate(Object val) {
            vs_drukuj_koniec = (bool)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_vs_drukuj_koniec = (bool)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_vs_drukuj_koniec;
        }
        );
        reflect.Register(
        /* Field: */"vs-druk nagowek",
        /* Condition: */null,
        /* Type: */typeof(bool),
        /* Get value: */delegate() {
            return (System.Object)(vs_druk_nagowek);
        },
        /* Set value: */delegate(Object val) {
            vs_druk_nagowek = (bool)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_vs_druk_nagowek = (bool)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_vs_druk_nagowek;
        }
        );
        reflect.Register(
        /* Field: */"v-wys.wiersza",
        /* Condition: */null,
        /* Type: */typeof(int),
        /* Get value: */delegate() {
            return (System.Object)(v_wys_wiersza);
        },
        /* Set value: */delegate(Object val) {
            v_wys_wiersza = (int)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_v_wys_wiersza = (int)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_v_wys_wiersza;
        }
        );
        tableNagInwLink43.RegisterRok(reflect);
        tableNagInwLink43.RegisterMies(reflect);
        tableNagInwLink43.RegisterSyPoSpis(reflect);
        tableNagInwLink43.RegisterPodmiot(reflect);
        tableNagInwLink43.RegisterDzSpisu(reflect);
        tableAMSZaklLink51.RegisterRok(reflect);
        tableAMSZaklLink51.RegisterSyZak(reflect);
        tableAMSZaklLink51.RegisterNaZak(reflect);
        tableAMStanKoszLink57.RegisterRok(reflect);
        tableAMStanKoszLink57.RegisterSyZak(reflect);
        tableAMStanKoszLink57.RegisterSyStan(reflect);
        tableAMStanKoszLink57.RegisterNaStan(reflect);
        tableAMSMOdLink64.RegisterRok(reflect);
        tableAMSMOdLink64.RegisterSyZak(reflect);
        tableAMSMOdLink64.RegisterSyStan(reflect);
        tableAMSMOdLink64.RegisterSyMOd(reflect);
        tableAMSMOdLink64.RegisterNaMOd(reflect);
        // Names must match exactly, spaces included. The DALRAFEN names for Nie and Nad have no
        // dot ("v-Nie ilo    DALRAFEN"), while the PODM and WYDR ones do ("v-Nie ilo.   PODM").
        // Copy the names rather than retyping them.
        reflect.Register(
        /* Field: */"v-Ilo ks.    DALRAFEN",
        /* Condition: */null,
        /* Type: */typeof(int),
        /* Get value: */delegate() {
            return (System.Object)(v_Ilo_ks_DALRAFEN);
        },
        /* Set value: */delegate(Object val) {
            v_Ilo_ks_DALRAFEN = (int)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_v_Ilo_ks_DALRAFEN = (int)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_v_Ilo_ks_DALRAFEN;
        }
        );
        reflect.Register(
        /* Field: */"v-Ilo ks.    PODM",
        /* Condition: */null,
        /* Type: */typeof(int),
        /* Get value: */delegate() {
            return (System.Object)(v_Ilo_ks_PODM);
        },
        /* Set value: */delegate(Object val) {
            v_Ilo_ks_PODM = (int)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_v_Ilo_ks_PODM = (int)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_v_Ilo_ks_PODM;
        }
        );
        reflect.Register(
        /* Field: */"v-Ilo ks.    WYDR",
        /* Condition: */null,
        /* Type: */typeof(int),
        /* Get value: */delegate() {
            return (System.Object)(v_Ilo_ks_WYDR);
        },
        /* Set value: */delegate(Object val) {
            v_Ilo_ks_WYDR = (int)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_v_Ilo_ks_WYDR = (int)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_v_Ilo_ks_WYDR;
        }
        );
        reflect.Register(
        /* Field: */"v-Ilo spis.  DALRAFEN",
        /* Condition: */null,
        /* Type: */typeof(int),
        /* Get value: */delegate() {
            return (System.Object)(v_Ilo_spis_DALRAFEN);
        },
        /* Set value: */delegate(Object val) {
            v_Ilo_spis_DALRAFEN = (int)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_v_Ilo_spis_DALRAFEN = (int)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_v_Ilo_spis_DALRAFEN;
        }
        );
        reflect.Register(
        /* Field: */"v-Ilo spis.  PODM",
        /* Condition: */null,
        /* Type: */typeof(int),
        /* Get value: */delegate() {
            return (System.Object)(v_Ilo_spis_PODM);
        },
        /* Set value: */delegate(Object val) {
            v_Ilo_spis_PODM = (int)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_v_Ilo_spis_PODM = (int)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_v_Ilo_spis_PODM;
        }
        );
        reflect.Register(
        /* Field: */"v-Ilo spis.  WYDR",
        /* Condition: */null,
        /* Type: */typeof(int),
        /* Get value: */delegate() {
            return (System.Object)(v_Ilo_spis_WYDR);
        },
        /* Set value: */delegate(Object val) {
            v_Ilo_spis_WYDR = (int)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_v_Ilo_spis_WYDR = (int)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_v_Ilo_spis_WYDR;
        }
        );
        data_v_War_ks_DALRAFEN.Register(reflect, "v-War ks.    DALRAFEN");
        data_v_War_ks_PODM.Register(reflect, "v-War ks.    PODM");
        data_v_War_ks_WYDR.Register(reflect, "v-War ks.    WYDR");
        reflect.Register(
        /* Field: */"v-Nie ilo    DALRAFEN",
        /* Condition: */null,
        /* Type: */typeof(int),
        /* Get value: */delegate() {
            return (System.Object)(v_Nie_ilo_DALRAFEN);
        },
        /* Set value: */delegate(Object val) {
            v_Nie_ilo_DALRAFEN = (int)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_v_Nie_ilo_DALRAFEN = (int)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_v_Nie_ilo_DALRAFEN;
        }
        );
        reflect.Register(
        /* Field: */"v-Nie ilo.   PODM",
        /* Condition: */null,
        /* Type: */typeof(int),
        /* Get value: */delegate() {
            return (System.Object)(v_Nie_ilo_PODM);
        },
        /* Set value: */delegate(Object val) {
            v_Nie_ilo_PODM = (int)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_v_Nie_ilo_PODM = (int)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_v_Nie_ilo_PODM;
        }
        );
        reflect.Register(
        /* Field: */"v-Nie ilo.   WYDR",
        /* Condition: */null,
        /* Type: */typeof(int),
        /* Get value: */delegate() {
            return (System.Object)(v_Nie_ilo_WYDR);
        },
        /* Set value: */delegate(Object val) {
            v_Nie_ilo_WYDR = (int)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_v_Nie_ilo_WYDR = (int)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_v_Nie_ilo_WYDR;
        }
        );
        data_v_Nie_war_DALRAFEN.Register(reflect, "v-Nie war    DALRAFEN");
        data_v_Nie_war_PODM.Register(reflect, "v-Nie war.   PODM");
        data_v_Nie_war_WYDR.Register(reflect, "v-Nie war.   WYDR");
        reflect.Register(
        /* Field: */"v-Nad ilo    DALRAFEN",
        /* Condition: */null,
        /* Type: */typeof(int),
        /* Get value: */delegate() {
            return (System.Object)(v_Nad_ilo_DALRAFEN);
        },
        /* Set value: */delegate(Object val) {
            v_Nad_ilo_DALRAFEN = (int)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_v_Nad_ilo_DALRAFEN = (int)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_v_Nad_ilo_DALRAFEN;
        }
        );
        reflect.Register(
        /* Field: */"v-Nad ilo.   PODM",
        /* Condition: */null,
        /* Type: */typeof(int),
        /* Get value: */delegate() {
            return (System.Object)(v_Nad_ilo_PODM);
        },
        /* Set value: */delegate(Object val) {
            v_Nad_ilo_PODM = (int)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_v_Nad_ilo_PODM = (int)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_v_Nad_ilo_PODM;
        }
        );
        reflect.Register(
        /* Field: */"v-Nad ilo.   WYDR",
        /* Condition: */null,
        /* Type: */typeof(int),
        /* Get value: */delegate() {
            return (System.Object)(v_Nad_ilo_WYDR);
        },
        /* Set value: */delegate(Object val) {
            v_Nad_ilo_WYDR = (int)val;
        },
        /* Set value without update: */delegate(Object val) {
            field_v_Nad_ilo_WYDR = (int)val;
        },
        /* Is record field changed: */delegate() {
            return isDirty_v_Nad_ilo_WYDR;
        }
        );
        data_v_Nad_war_DALRAFEN.Register(reflect, "v-Nad war    DALRAFEN");
        data_v_Nad_war_PODM.Register(reflect, "v-Nad war.   PODM");
        data_v_Nad_war_WYDR.Register(reflect, "v-Nad war.   WYDR");

    }
//folding-end

    private void ResetDirty()  {
        // Clears every dirty flag in this form, in the data objects and in all five tables.
        // InitializeForm calls it after the opening methods and before RowInitialize. The group
        // flags seen on the next pass therefore come from loading the next row, not from anything
        // printed for this one.
        data_vs_zaklad.isDirty_SY_zakladu_Z = false;
        data_vs_stankosz.isDirty_Konto_anal_ = false;
        data_vs_matodp.isDirty_Konto_anal_ = false;
        data_vs_KRST.isDirty_KRST = false;
        isDirty_vs_Arkusz = false;
        isDirty_vs_wydr_wg_dalrafen_ = false;
        isDirty_vs_drukuj_koniec = false;
        isDirty_vs_druk_nagowek = false;
        isDirty_v_wys_wiersza = false;
        isDirty_v_Ilo_ks_DALRAFEN = false;
        isDirty_v_Ilo_ks_PODM = false;
        isDirty_v_Ilo_ks_WYDR = false;
        isDirty_v_Ilo_spis_DALRAFEN = false;
        isDirty_v_Ilo_spis_PODM = false;
        isDirty_v_Ilo_spis_WYDR = false;
        data_v_War_ks_DALRAFEN.isDirty_S_Kwota = false;
        data_v_War_ks_PODM.isDirty_S_Kwota = false;
        data_v_War_ks_WYDR.isDirty_S_Kwota = false;
        isDirty_v_Nie_ilo_DALRAFEN = false;
        isDirty_v_Nie_ilo_PODM = false;
        isDirty_v_Nie_ilo_WYDR = false;
        data_v_Nie_war_DALRAFEN.isDirty_S_Kwota = false;
        data_v_Nie_war_PODM.isDirty_S_Kwota = false;
        data_v_Nie_war_WYDR.isDirty_S_Kwota = false;
        isDirty_v_Nad_ilo_DALRAFEN = false;
        isDirty_v_Nad_ilo_PODM = false;
        isDirty_v_Nad_ilo_WYDR = false;
        data_v_Nad_war_DALRAFEN.isDirty_S_Kwota = false;
        data_v_Nad_war_PODM.isDirty_S_Kwota = false;
        data_v_Nad_war_WYDR.isDirty_S_Kwota = false;
        tableDalrafenInw.ResetDirty();
        tableNagInwLink43.ResetDirty();
        tableAMSZaklLink51.ResetDirty();
        tableAMStanKoszLink57.ResetDirty();
        tableAMSMOdLink64.ResetDirty();
    }

    /// <summary>
    /// Factory that always returns a new instance bound to parentControl.
    /// </summary>
    public static Wydruk Provide(Selekcja parentControl) {
        return (new Wydruk(parentControl));
    }

//folding:8 TaskInitialize
    private void TaskInitialize() {

        // Turns editor binding off so the many assignments below do not each refresh the controls.
        // The last statement of this method turns it back on.
        executionControl.BindControls = false;

//--COMPUTE_BEFORE_PRINT_frame:Compute before print program vs-druk nagowek
        {
            // Forces NS before the first record; see the vs_druk_nagowek test in RowInitialize.
            this.vs_druk_nagowek = (true);
        }
//--END_CBP_frame:Compute before print program

//--COMPUTE_BEFORE_PRINT_frame:Compute before print program v-NR_Strony_wydruku
        {
            // Page numbering restarts at 1 for each printout.
            parent.parent.v_NR_Strony_wydruku = 1;
        }
//--END_CBP_frame:Compute before print program
       {

           // Prepare task <iPlusiNaglowek_wydruku_WYDRUK>
          ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);

           // Output <iPlusiNaglowek_wydruku_WYDRUK>
          ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku, parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int) (parent.parent.v_NR_Lini), parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);

           // Return results from <iPlusiNaglowek_wydruku_WYDRUK>
          parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
          // The header program's results are copied back into the main program. This includes
          // v_NR_Lini, which from here on is compared with P_DL_strony for page breaks.
          parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
          // RET_ilosc_wierszy also decides how many of L1 to L6 are printed below. L1 to L4 are
          // always printed, L5 only when the count exceeds 4, and L6 only when it exceeds 5.
          // Example: a count of 5 prints L1 to L5 and leaves L6 out.
          parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
          parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
          parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
          parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
          parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
          parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
          parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
          parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;

           // Process linked tasks
          ProcessKeys(true);
       }

//--TASK_OUT_frame:L1
       parent.IODrukarkaEkranPlik.Append( typeof(Report_PlusZest_porownawcze_dalrafen_inw_W_L1), new object[] {Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0] {}, new object[0] {});
//--END_TS_frame:L1

//--TASK_OUT_frame:L2
       parent.IODrukarkaEkranPlik.Append( typeof(Report_PlusZest_porownawcze_dalrafen_inw_W_L2), new object[] {Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0] {}, new object[0] {});
//--END_TS_frame:L2

//--TASK_OUT_frame:L3
       parent.IODrukarkaEkranPlik.Append( typeof(Report_PlusZest_porownawcze_dalrafen_inw_W_L3), new object[] {Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0] {}, new object[0] {});
//--END_TS_frame:L3

//--TASK_OUT_frame:L4
       parent.IODrukarkaEkranPlik.Append( typeof(Report_PlusZest_porownawcze_dalrafen_inw_W_L4), new object[] {Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0] {}, new object[0] {});
//--END_TS_frame:L4

       if (parent.parent.v_NR_Lini > 4L)

//--TASK_OUT_frame:L5
       parent.IODrukarkaEkranPlik.Append( typeof(Report_PlusZest_porownawcze_dalrafen_inw_W_L5), new object[] {Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0] {}, new object[0] {});
//--END_TS_frame:L5

       if (parent.parent.v_NR_Lini > 5L)

//--TASK_OUT_frame:L6
       parent.IODrukarkaEkranPlik.Append( typeof(Report_PlusZest_porownawcze_dalrafen_inw_W_L6), new object[] {Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0] {}, new object[0] {});
//--END_TS_frame:L6

       // Prepare task <Opcje_wydruku>
       TaskOpcje_wydruku = Opcje_wydruku.Provide(this);

       // Run task <Opcje_wydruku>
       TaskOpcje_wydruku.Run();

       // Process linked tasks
       ProcessKeys(true);

//--TASK_RUN_frame:Execute program PlusCentruj_tekst_PROC
       {

           // Prepare task <iPlusCentruj_tekst_PROC>
          ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);

           // Output <iPlusCentruj_tekst_PROC>
          ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.P_szerokosc_wydruku);

           // Return results from <iPlusCentruj_tekst_PROC>
          parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
          // Centring returns both the text and the width, and the width is copied back too. The
          // underline, dash and exclamation lines printed later use the width this program
          // returns.
          parent.parent.P_szerokosc_wydruku = ProgPlusCentruj_tekst_PROC.PAR_Szer;

           // Process linked tasks
          ProcessKeys(true);
       }
//--END_TR_frame:Execute program PlusCentruj_tekst_PROC

       executionControl.BindControls = true;
    }
//folding-end

//folding:9 TaskFinalize
    public virtual void TaskFinalize()  {
        // Check task activity
        if (!executionControl.IsActive) return;

        // TaskFinalize clears IsActive at its end, so a second call returns at its first check.
        // Without ESC, the grand total needs 4 free lines. Example with page length 60: v_NR_Lini
        // 57 gives 61, which is more than 60, so NS runs before Ogolem("W"). With v_NR_Lini 56 it
        // gives 60, and no NS runs.
        if (!(parent.parent.v_Czy_nacis_ESC))
        {
            // Start subtask <MoveNS>
            if (parent.parent.v_NR_Lini + 4L > parent.parent.P_DL_strony.DL_strony_wydruku)
            {
                TaskNS = NS.Provide(this);
                TaskNS.Run();

                // Process linked tasks
                ProcessKeys(true);
            }

            // Start subtask <MoveOgolem>
            TaskOgolem = Ogolem.Provide(this);
            // The grand total runs Ogolem with "W", while the closing methods use "P" and "A".
            TaskOgolem.Run("W");

            // Process linked tasks
            ProcessKeys(true);

//--TASK_RUN_frame:Execute program PlusStopka_wydruku_ZENREREX
{
            // Prepare task <iPlusStopka_wydruku_ZENREREX>
            ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);

            // Output <iPlusStopka_wydruku_ZENREREX>
            ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.L6.Linia_wydruku);

            // Return results from <iPlusStopka_wydruku_ZENREREX>
            parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
            // The footer program may return a new width and a new L6. Both are copied back before
            // the closing frame below uses them.
            parent.parent.L6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;

            // Process linked tasks
            ProcessKeys(true);
}
//--END_TR_frame:Execute program PlusStopka_wydruku_ZENREREX

//--TASK_OUT_frame:Koniec drukowania
{
    // The closing frame is a dash line repeated to P_szerokosc_wydruku, followed by L6 as updated
    // by the footer program.
    parent.IODrukarkaEkranPlik.Append( typeof(Report_Wydruk_Koniec_Wydr), new object[] {Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0] {}, new object[0] {});
}
//--END_TS_frame:Koniec drukowania
        }

        // Taken when the user confirmed ESC in RowFinalize. This branch prints two lines of "!" as
        // wide as the printout, and it skips the grand total, the footer and the dash line
        // entirely.
        if (parent.parent.v_Czy_nacis_ESC)

//--TASK_OUT_frame:Wydruk przerwany
{
    parent.IODrukarkaEkranPlik.Append( typeof(Report_Wydruk_Wydruk_przerwany), new object[] {Language.Str(Strings.Repeat("!", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat("!", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0] {}, new object[0] {});
}
//--END_TS_frame:Wydruk przerwany

       // Stop current task
       executionControl.IsActive = false;
    }
//folding-end
//folding:10 ChangeError
//folding:11 ChangeInitializeProgram



    public virtual void ChangeInitialize_field_vs_zakladPREFIX()  {
        // The same flag expression appears in this opener, the stankosz, matodp and Arkusz
        // openers, and RowInitialize, and all copies must stay equal. Example: key "5" with
        // Podmiot "S" gives true, and key "5" with Podmiot "Z" gives false.
        this.vs_wydr_wg_dalrafen_ = ((Strings.StrEquals(this.parent.parent.P_Klucz, "1") || (Strings.StrEquals(this.parent.parent.P_Klucz, "4") && Strings.StrEquals(tableNagInwLink43.Podmiot, "Z")) || (Strings.StrEquals(this.parent.parent.P_Klucz, "5") && Strings.StrEquals(tableNagInwLink43.Podmiot, "S")) || (Strings.StrEquals(this.parent.parent.P_Klucz, "6") && Strings.StrEquals(tableNagInwLink43.Podmiot, "M"))));
        ProcessKeys(true);
    }
//folding-end

//folding:12 ChangeFinalizeProgram


    public virtual void ChangeFinalize_field_vs_zakladSUFIX()  {
        // Subtotals need 3 free lines, one fewer than the grand total. Only Podmiot "Z" qualifies
        // here. After the loop, InitializeForm calls this closer without any dirty test, so it can
        // also fire under key "1" when the header's Podmiot is "Z".
        if (vs_wydr_wg_dalrafen_ && Strings.StrEquals(tableNagInwLink43.Podmiot, "Z"))
        {
            // Begin subtask <MoveNS>
            if (parent.parent.v_NR_Lini + 3L > parent.parent.P_DL_strony.DL_strony_wydruku)
            {
                TaskNS = NS.Provide(this);
                TaskNS.Run();

                // Process linked tasks
                ProcessKeys(true);
            }

            // Begin subtask <MoveOgolem>
            TaskOgolem = Ogolem.Provide(this);
            TaskOgolem.Run("P");

            // Process linked tasks
            ProcessKeys(true);
        }
        // This closer's print condition is assigned to vs_druk_nagowek, whether true or false.
        // Because this closer runs last, its value replaces whatever the matodp and stankosz
        // closers set.
        this.vs_druk_nagowek = (vs_wydr_wg_dalrafen_ && Strings.StrEquals(tableNagInwLink43.Podmiot, "Z"));
        ProcessKeys(true);
    }
//folding-end

//folding:13 ChangeInitializeProgram


    public virtual void ChangeInitialize_field_vs_stankoszPREFIX()  {
        this.vs_wydr_wg_dalrafen_ = ((Strings.StrEquals(this.parent.parent.P_Klucz, "1") || (Strings.StrEquals(this.parent.parent.P_Klucz, "4") && Strings.StrEquals(tableNagInwLink43.Podmiot, "Z")) || (Strings.StrEquals(this.parent.parent.P_Klucz, "5") && Strings.StrEquals(tableNagInwLink43.Podmiot, "S")) || (Strings.StrEquals(this.parent.parent.P_Klucz, "6") && Strings.StrEquals(tableNagInwLink43.Podmiot, "M"))));
        ProcessKeys(true);
    }
//folding-end

//folding:14 ChangeFinalizeProgram


    public virtual void ChangeFinalize_field_vs_stankoszSUFIX()  {
        // Same as the zaklad closer but matching Podmiot "S". Example under key "5" with Podmiot
        // "S" when SyZak changes: this closer prints Ogolem("P") and sets vs_druk_nagowek true.
        // The zaklad closer then runs, prints nothing and sets vs_druk_nagowek false, so the next
        // record gets no forced NS.
        if (vs_wydr_wg_dalrafen_ && Strings.StrEquals(tableNagInwLink43.Podmiot, "S"))
        {
            // Begin subtask <MoveNS>
            if (parent.parent.v_NR_Lini + 3L > parent.parent.P_DL_strony.DL_strony_wydruku)
            {
                TaskNS = NS.Provide(this);
                TaskNS.Run();

                // Process linked tasks
                ProcessKeys(true);
            }

            // Begin subtask <MoveOgolem>
            TaskOgolem = Ogolem.Provide(this);
            TaskOgolem.Run("P");

            // Process linked tasks
            ProcessKeys(true);
        }
        this.vs_druk_nagowek = (vs_wydr_wg_dalrafen_ && Strings.StrEquals(tableNagInwLink43.Podmiot, "S"));
        ProcessKeys(true);
    }
//folding-end

//folding:15 ChangeInitializeProgram


    public virtual void ChangeInitialize_field_vs_matodpPREFIX()  {
        this.vs_wydr_wg_dalrafen_ = ((Strings.StrEquals(this.parent.parent.P_Klucz, "1") || (Strings.StrEquals(this.parent.parent.P_Klucz, "4") && Strings.StrEquals(tableNagInwLink43.Podmiot, "Z")) || (Strings.StrEquals(this.parent.parent.P_Klucz, "5") && Strings.StrEquals(tableNagInwLink43.Podmiot, "S")) || (Strings.StrEquals(this.parent.parent.P_Klucz, "6") && Strings.StrEquals(tableNagInwLink43.Podmiot, "M"))));
        ProcessKeys(true);
    }
//folding-end

//folding:16 ChangeFinalizeProgram


    public virtual void ChangeFinalize_field_vs_matodpSUFIX()  {
        // Same as the zaklad closer but matching Podmiot "M". It runs first of the three Podmiot
        // closers, so its vs_druk_nagowek value survives only when neither the stankosz nor the
        // zaklad closer runs after it.
        if (vs_wydr_wg_dalrafen_ && Strings.StrEquals(tableNagInwLink43.Podmiot, "M"))
        {
            // Begin subtask <MoveNS>
            if (parent.parent.v_NR_Lini + 3L > parent.parent.P_DL_strony.DL_strony_wydruku)
            {
                TaskNS = NS.Provide(this);
                TaskNS.Run();

                // Process linked tasks
                ProcessKeys(true);
            }

            // Begin subtask <MoveOgolem>
            TaskOgolem = Ogolem.Provide(this);
            TaskOgolem.Run("P");

            // Process linked tasks
            ProcessKeys(true);
        }
        this.vs_druk_nagowek = (vs_wydr_wg_dalrafen_ && Strings.StrEquals(tableNagInwLink43.Podmiot, "M"));
        ProcessKeys(true);
    }
//folding-end

//folding:17 ChangeInitializeProgram


    public virtual void ChangeInitialize_field_vs_KRSTPREFIX()  {
        // The KRST level has no opening or closing action of its own. A KRST change matters only
        // through the sheet-level closer, which its dirty flag also triggers.
        ProcessKeys(true);
    }
//folding-end

//folding:18 ChangeFinalizeProgram


    public virtual void ChangeFinalize_field_vs_KRSTSUFIX()  {
        ProcessKeys(true);
    }
//folding-end

//folding:19 ChangeInitializeProgram


    public virtual void ChangeInitialize_field_vs_ArkuszPREFIX()  {
        // Same flag expression as the other openers. Under key "1" it is always true, so the
        // sheet-level closer prints Ogolem("A") on every change of sheet number.
        this.vs_wydr_wg_dalrafen_ = ((Strings.StrEquals(this.parent.parent.P_Klucz, "1") || (Strings.StrEquals(this.parent.parent.P_Klucz, "4") && Strings.StrEquals(tableNagInwLink43.Podmiot, "Z")) || (Strings.StrEquals(this.parent.parent.P_Klucz, "5") && Strings.StrEquals(tableNagInwLink43.Podmiot, "S")) || (Strings.StrEquals(this.parent.parent.P_Klucz, "6") && Strings.StrEquals(tableNagInwLink43.Podmiot, "M"))));
        ProcessKeys(true);
    }
//folding-end

//folding:20 ChangeFinalizeProgram


    public virtual void ChangeFinalize_field_vs_ArkuszSUFIX()  {
        // This closer tests only vs_wydr_wg_dalrafen_, not Podmiot. For keys "4" to "6" it therefore
        // also prints Ogolem("A") whenever that flag holds and any group value changed. For key
        // "1" it runs on each change of sheet number. Unlike the other closers it does not touch
        // vs_druk_nagowek.
        if (vs_wydr_wg_dalrafen_)
        {
            // Begin subtask <MoveNS>
            if (parent.parent.v_NR_Lini + 3L > parent.parent.P_DL_strony.DL_strony_wydruku)
            {
                TaskNS = NS.Provide(this);
                TaskNS.Run();

                // Process linked tasks
                ProcessKeys(true);
            }

            // Begin subtask <MoveOgolem>
            TaskOgolem = Ogolem.Provide(this);
            TaskOgolem.Run("A");

            // Process linked tasks
            ProcessKeys(true);
        }
        ProcessKeys(true);
    }
//folding-end

//folding:21 RowInitializeProgram


    public virtual void RowInitialize()  {
        // Arms RowFinalize, which returns early while FinalizeRecord is true. Each record is
        // finalized once even though Terminate calls RowFinalize again.
        executionControl.FinalizeRecord = false;

//--COMPUTE_BEFORE_PRINT_frame:Compute before print program vs-wydr.wg dalrafen.
{
    this.vs_wydr_wg_dalrafen_ = ((Strings.StrEquals(this.parent.parent.P_Klucz, "1") || (Strings.StrEquals(this.parent.parent.P_Klucz, "4") && Strings.StrEquals(tableNagInwLink43.Podmiot, "Z")) || (Strings.StrEquals(this.parent.parent.P_Klucz, "5") && Strings.StrEquals(tableNagInwLink43.Podmiot, "S")) || (Strings.StrEquals(this.parent.parent.P_Klucz, "6") && Strings.StrEquals(tableNagInwLink43.Podmiot, "M"))));
}
//--END_CBP_frame:Compute before print program vs-wydr.wg dalrafen.

//--COMPUTE_BEFORE_PRINT_frame:Compute before print program v-wys.wiersza
{
    // One line for the record, plus one for non-empty notes when P_Uwagi_komisji is set, one for a
    // non-empty comment when P_Komentarz is set, and one when underlining is on. Example: notes
    // set and non-empty, comments off, underlining on gives 1 + 1 + 0 + 1 = 3.
    this.v_wys_wiersza = 1 + ((parent.parent.P_Uwagi_komisji && !(Strings.StrEquals(Strings.STrim(tableDalrafenInw.UwagiKom1.S_Opis + tableDalrafenInw.UwagiKom2.S_Opis), ""))) ? 1 : 0) + ((parent.parent.P_Komentarz && !(Strings.StrEquals(Strings.STrim(tableDalrafenInw.Kom1.S_Opis), ""))) ? 1 : 0) + (parent.parent.P_Podkreslac_pozycje.Tak_Nie_P ? 1 : 0);
}
//--END_CBP_frame:Compute before print program v-wys.wiersza

       if (vs_drukuj_koniec)

//--TASK_CPro_frame:Compute VS_NIC
{
    // Clears vs_drukuj_koniec with no other action.
    this.vs_drukuj_koniec = (false);
}
//--END_TC_frame:Compute VS_NIC

       if (vs_druk_nagowek)
       {

           // Start subtask <MoveNS>
           TaskNS = NS.Provide(this);
           // This NS run does not depend on the line count: vs_druk_nagowek already asks for it,
           // set either by TaskInitialize or by a closer.
           TaskNS.Run();

           // Process linked tasks
           ProcessKeys(true);

//--TASK_CPro_frame:Compute VS_NIC
{
    this.vs_druk_nagowek = (false);
}
//--END_TC_frame:Compute VS_NIC
       }

       // The record block needs v_wys_wiersza lines plus one spare. Example with page length 60
       // and a 3-line block: v_NR_Lini 57 gives 61, so NS runs first, while v_NR_Lini 56 gives 60,
       // so the block prints on the current page.
       if (parent.parent.v_NR_Lini + 1L + v_wys_wiersza > parent.parent.P_DL_strony.DL_strony_wydruku)
       {

           // Start subtask <MoveNS>
           TaskNS = NS.Provide(this);
           TaskNS.Run();

           // Process linked tasks
           ProcessKeys(true);
       }

//--TASK_OUT_frame:Rekord 3
{
    // The record line. Shortage columns are filled only when book exceeds counted, and they show
    // the absolute difference computed here. Surplus columns are filled only when counted exceeds
    // book, and they show the stored IloRoznica and WarRoznica. When book and counted are equal,
    // both stay blank. Quantity and value are decided independently, so one row can show a
    // quantity shortage beside a value surplus. Example: IloKs 5 and IloSp 3 put 2 in the quantity
    // shortage column and leave the quantity surplus column blank. LpDalrafen is printed with
    // format_v_Ilo_spis_DALRAFEN and NrDalrafen with format_vs_Arkusz. The inventory number mask is the
    // trimmed WzorNrInw from the main program.
    parent.IODrukarkaEkranPlik.Append( typeof(Report_Wydruk_Rekord_3), new object[] {Language.Str(tableDalrafenInw.SyPoSpis.SySlownik, "UUUUUU"), Language.Str(tableDalrafenInw.NrDalrafen, format_vs_Arkusz), Language.Str(tableDalrafenInw.LpDalrafen, format_v_Ilo_spis_DALRAFEN), Language.Str(tableDalrafenInw.KRST.KRST, "###Z0"), Language.Str(tableDalrafenInw.DSP.DSP, "UUUU"), Language.Str(tableDalrafenInw.NrInw.S_Indeks, Strings.STrim(this.parent.parent.tableAMParAmorLink62.WzorNrInw)), Language.Str(tableDalrafenInw.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language.Str(tableDalrafenInw.IloKs, "#"), Language.Str(tableDalrafenInw.IloSp, "#"), Language.Str(tableDalrafenInw.WarKs.S_Kwota, "N#########.##C"), Language.Str(tableDalrafenInw.IloKs > tableDalrafenInw.IloSp ? (Language.Str(Math.Abs(tableDalrafenInw.IloKs - tableDalrafenInw.IloSp), "N#")) : (""), "XX"), Language.Str(tableDalrafenInw.WarKs.S_Kwota > tableDalrafenInw.WarSp.S_Kwota ? (Language.Str(Math.Abs(tableDalrafenInw.WarKs.S_Kwota - tableDalrafenInw.WarSp.S_Kwota), "N#9.2C")) : (""), "XXXXXXXXXXXXXXX"), Language.Str(tableDalrafenInw.IloKs < tableDalrafenInw.IloSp ? (Language.Str(Math.Abs(tableDalrafenInw.IloRoznica), "N#")) : (""), "XX"), Language.Str(tableDalrafenInw.WarKs.S_Kwota < tableDalrafenInw.WarSp.S_Kwota ? (Language.Str(Math.Abs(tableDalrafenInw.WarRoznica.S_Kwota), "N#9.2C")) : (""), "XXXXXXXXXXXXXXX")}, new object[0] {}, new object[0] {});
}
//--END_TS_frame:Rekord 3

       if (parent.parent.P_Uwagi_komisji && !Strings.StrEquals(Strings.STrim(tableDalrafenInw.UwagiKom1.S_Opis + tableDalrafenInw.UwagiKom2.S_Opis), ""))
//--TASK_OUT_frame:Uwagi
{
    // Uses the same condition that added the notes line to v_wys_wiersza, and the two conditions
    // must stay equal or v_NR_Lini drifts from the real position on the page. Example: UwagiKom1 "
    // " with an empty UwagiKom2 trims to "" and prints nothing.
    parent.IODrukarkaEkranPlik.Append( typeof(Report_Wydruk_Uwagi), new object[] {Language.Str(tableDalrafenInw.UwagiKom1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableDalrafenInw.UwagiKom2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0] {}, new object[0] {});
}
//--END_TS_frame:Uwagi

       if (parent.parent.P_Komentarz && !Strings.StrEquals(Strings.STrim(tableDalrafenInw.Kom1.S_Opis), ""))
//--TASK_OUT_frame:Komentarz
{
    // Same rule as the notes line: this condition must match the comment term in v_wys_wiersza.
    parent.IODrukarkaEkranPlik.Append( typeof(Report_Wydruk_Komentarz), new object[] {Language.Str(tableDalrafenInw.Kom1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0] {}, new object[0] {});
}
//--END_TS_frame:Komentarz

       if (parent.parent.P_Podkreslac_pozycje.Tak_Nie_P)

//--TASK_OUT_frame:Podkreslenie
{
    // The underline repeats " -" half the print width. Example: width 80 gives 40 pairs, 80
    // characters. After the block, v_NR_Lini grows by v_wys_wiersza, the same count the page test
    // used, and then the Sumuj subtask runs.
    parent.IODrukarkaEkranPlik.Append( typeof(Report_Wydruk_Podkreslenie_2), new object[] {Language.Str(Strings.Repeat(" -", (int) Numbers.div(parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0] {}, new object[0] {});
}
//--END_TS_frame:Podkreslenie

       parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + v_wys_wiersza;

//--TASK_RUN_frame:Execute program Sumuj
       {

           // Prepare subtask <Sumuj>
          TaskSumuj = Sumuj.Provide(this);

           // Run task <Sumuj>
          TaskSumuj.Run();
       }
//--END_TR_frame:Execute program Sumuj

       recordInitControl.Visible = false;

       // Process linked tasks
       ProcessKeys(true);

       ProcessKeys(true);
    }
//folding-end

//folding:22 RowContentProgram


    public virtual void RowContent()  {
        // No per-record content step beyond key handling. InitializeForm still calls it between
        // RowInitialize and RowFinalize.
        ProcessKeys(true);
    }
//folding-end

//folding:23 RowFinalizeProgram


    public virtual void RowFinalize()  {
        // Makes a second call for the same record do nothing.
        if (executionControl.FinalizeRecord) return;
        executionControl.FinalizeRecord = true;

        // Tests only the last key read. The answer is stored in the main program's
        // v_Czy_nacis_ESC, which RowLoadData reads to stop the loop and TaskFinalize reads to
        // choose between totals and the interruption banner.
        if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))

//--TASK_CPro_frame:Ask if interrupt report
{
    ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
    
    // The current flag is passed in as a nullable bool, and Odpowiedz then overwrites the flag
    // whatever its earlier value.
    ProgiTN_decyzja.Run("Naciśnięto ESC.&Czy przerwać wydruk?", new System.Nullable<bool>(parent.parent.v_Czy_nacis_ESC));
    
    parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
    ProcessKeys(true);
}
//--END_TC_frame:Ask if interrupt report

       ProcessKeys(true);
    }
//folding-end

//folding:24 DatabaseOperations
//folding:25 InitDatabaseOpen
    private void InitDatabase() {
        // Called once from InitializeForm and again on Cancel and ViewRefresh. Each call rebuilds
        // every source from the main program's current settings.
        executionControl.RestoreCurrentMode();

        tableDalrafenInw.SetFields("Rok,Mies,SyPoSpis,SyRoInw,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,NrDalrafen,LpDalrafen,IloKs,IloSp,WarKs,WarSp,IloRoznica,WarRoznica,IloCzSklKs,IloCzSklSp,UwagiKom1,UwagiKom2,PrzeTran,Kom1,RokProd,NrFabr,RokS,GrpNr,NrDok");
        tableDalrafenInw.CreateTable();

        // Selects one year and month, an optional SyPoSpis range whose bounds are skipped when
        // their Option parameter is 1, a KRST range and a SyZak range. When P_Tylko_roznice is
        // set, only rows with IloKs different from IloSp pass. Otherwise every row in the ranges
        // passes.
        tableDalrafenInw.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND ((@SyPoSpisMinOption = 1) OR ((SyPoSpis >= @SyPoSpisMin))) AND ((@SyPoSpisMaxOption = 1) OR ((SyPoSpis <= @SyPoSpisMax))) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (not ((@parent_parent_P_Tylko_roznice = 1)) OR ((@parent_parent_P_Tylko_roznice = 1) AND (IloKs <> IloSp)))");
        // Maps P_Klucz to an index number: "1"→1, "2"→3, "3"→4, "4"→5, "5"→6, and any other
        // value→7. A custom sort replaces this choice. A closer fires on every change between
        // neighbouring rows, so a group split by the sort order gets more than one subtotal.
        tableDalrafenInw.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDalrafenInw.GetKey(Strings.StrEquals(parent.parent.P_Klucz, "1") ? (1) : Strings.StrEquals(parent.parent.P_Klucz, "2") ? (3) : Strings.StrEquals(parent.parent.P_Klucz, "3") ? (4) : Strings.StrEquals(parent.parent.P_Klucz, "4") ? (5) : Strings.StrEquals(parent.parent.P_Klucz, "5") ? (6) : (7), true));
        DataSourcetableDalrafenInw = tableDalrafenInw.GetSource();
        if (DataSourcetableDalrafenInw != null) {
            DataSourcetableDalrafenInw.AddQuery("RokMin", tableDalrafenInw.PrepareRok((decimal) parent.parent.P_rok.Rok));
            DataSourcetableDalrafenInw.AddQuery("RokMax", tableDalrafenInw.PrepareRok((decimal) parent.parent.P_rok.Rok));
            DataSourcetableDalrafenInw.AddQuery("MiesMin", tableDalrafenInw.PrepareMies((decimal) parent.parent.P_mc.Miesiac));
            DataSourcetableDalrafenInw.AddQuery("MiesMax", tableDalrafenInw.PrepareMies((decimal) parent.parent.P_mc.Miesiac));
            // The from-bound passes through Language.CondValue with a test that P_PoleSpis_od is
            // non-empty, and the to-bound is passed as it is.
            DataSourcetableDalrafenInw.AddOption("SyPoSpisMin", tableDalrafenInw.PrepareSyPoSpis(Language.CondValue(!Strings.StrEquals(parent.parent.P_PoleSpis_od.SySlownik, ""), parent.parent.P_PoleSpis_od.SySlownik)));
            DataSourcetableDalrafenInw.AddOption("SyPoSpisMax", tableDalrafenInw.PrepareSyPoSpis(parent.parent.P_PoleSpis_do.SySlownik));
            DataSourcetableDalrafenInw.AddQuery("KRSTMin", tableDalrafenInw.PrepareKRST((decimal) parent.parent.P_KRST_od));
            DataSourcetableDalrafenInw.AddQuery("KRSTMax", tableDalrafenInw.PrepareKRST((decimal) parent.parent.P_KRST_do));
            DataSourcetableDalrafenInw.AddQuery("SyZakMin", tableDalrafenInw.PrepareSyZak((decimal) parent.parent.P_zakl_od.SY_zakladu_Z));
            DataSourcetableDalrafenInw.AddQuery("SyZakMax", tableDalrafenInw.PrepareSyZak((decimal) parent.parent.P_zakl_do.SY_zakladu_Z));
            // Passed as the raw flag through Add; the filter compares it with 1 itself.
            DataSourcetableDalrafenInw.Add("parent_parent_P_Tylko_roznice", parent.parent.P_Tylko_roznice);
            // InitSource runs the main query once. The lookup sources below are only prepared here
            // and are queried per row with ReinitSource.
            DataSourcetableDalrafenInw.InitSource();
        }

        tableNagInwLink43.SetFields("Rok,Mies,SyPoSpis,Podmiot,DzSpisu");
        tableNagInwLink43.CreateTable();

        // Each lookup filter is an exact match on its Min parameters, which DataInitialize and the
        // LoadTableRow methods fill from the current row.
        tableNagInwLink43.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin)");
        tableNagInwLink43.SetOrder(tableNagInwLink43.GetKey(1, true));
        DataSource43tableNagInw = tableNagInwLink43.GetSource();

        tableAMSZaklLink51.SetFields("Rok,SyZak,NaZak");
        tableAMSZaklLink51.CreateTable();

        tableAMSZaklLink51.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
        tableAMSZaklLink51.SetOrder(tableAMSZaklLink51.GetKey(1, true));
        DataSource51tableAMSZakl = tableAMSZaklLink51.GetSource();

        tableAMStanKoszLink57.SetFields("Rok,SyZak,SyStan,NaStan");
        tableAMStanKoszLink57.CreateTable();

        tableAMStanKoszLink57.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
        tableAMStanKoszLink57.SetOrder(tableAMStanKoszLink57.GetKey(1, true));
        DataSource57tableAMStanKosz = tableAMStanKoszLink57.GetSource();

        tableAMSMOdLink64.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
        tableAMSMOdLink64.CreateTable();

        tableAMSMOdLink64.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
        tableAMSMOdLink64.SetOrder(tableAMSMOdLink64.GetKey(1, true));
        DataSource64tableAMSMOd = tableAMSMOdLink64.GetSource();
    }
//folding-end

//folding:26 CycleStart

    // Main program entry

    // Document this program
    public virtual void Run() {

        // Set execution control based on program type
        executionControl = new ExecutionControl('Q', true, true, true, true);
        // InitializeForm is registered as the form-init method, and the whole print loop runs
        // there. Terminate is registered as the terminate method. PerformGUI handles focus flow.
        executionControl.Flow = new GUIFlowControl(this.PerformGUI);
        executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
        executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);

        // Handlers are attached before the first row is read. DataInitialize then removes and
        // re-adds them around each row.
        RegisterUpdateHandlers();
        textDataWydruk_Rekord_3 = new Report_Wydruk_Rekord_3(this);
        textDataWydruk_Uwagi = new Report_Wydruk_Uwagi(this);
        textDataWydruk_Komentarz = new Report_Wydruk_Komentarz(this);
        textDataWydruk_Pusta_1 = new Report_Wydruk_Pusta_1(this);
        textDataWydruk_Pocz_str_1_13 = new Report_Wydruk_Pocz_str_1_13(this);
        textDataWydruk_Pocz_str_1_14 = new Report_Wydruk_Pocz_str_1_14(this);
        textDataWydruk_Koniec_str_19 = new Report_Wydruk_Koniec_str_19(this);
        textDataWydruk_Koniec_Wydr = new Report_Wydruk_Koniec_Wydr(this);
        textDataWydruk_Wydruk_przerwany = new Report_Wydruk_Wydruk_przerwany(this);
        textDataWydruk_Podkreslenie_2 = new Report_Wydruk_Podkreslenie_2(this);

        // Run with method returning DialogResult for modal dialog
        executionControl.ShowDialog(this);
    }
//folding-end

//folding:27 CycleEnd
    // Project terminator function

    // Document the methods that terminate the project
    public virtual void Terminate() {
        // Terminate can be reached from OnClosed, from key events and from InitializeForm, and
        // IsTerminating makes only the first call do the work. RowFinalize runs before
        // TaskFinalize, so a record that was started but not finalized can still ask about ESC
        // before the closing frame is chosen.
        if (executionControl.IsTerminating) return;
        executionControl.IsTerminating = true;

        RowFinalize();

        TaskFinalize();


        // Terminate subtasks if they are active
        if (TaskSumuj != null) TaskSumuj.Terminate();
        // Each subtask or program is terminated only if it was created; some, such as
        // ProgiTN_decyzja, exist only when their branch ran.
        if (TaskOgolem != null) TaskOgolem.Terminate();
        if (TaskNS != null) TaskNS.Terminate();
        if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.Terminate();
        if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
        if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.Terminate();
        if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
        if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
        executionControl.IsActive = false;

        // Handlers are removed before CloseForm, so nothing reacts while the forms close and the
        // sources are dropped.
        UnregisterUpdateHandlers();
        CloseForm();

        // Dropping the sources makes any later DataInitialize call return false at its null-source
        // check.
        DataSourcetableDalrafenInw = null;
        tableDalrafenInw.ResetIdentity();
        DataSource43tableNagInw = null;
        tableNagInwLink43.ResetIdentity();
        DataSource51tableAMSZakl = null;
        tableAMSZaklLink51.ResetIdentity();
        DataSource57tableAMStanKosz = null;
        tableAMStanKoszLink57.ResetIdentity();
        DataSource64tableAMSMOd = null;
        tableAMSMOdLink64.ResetIdentity();

        textDataWydruk_Rekord_3 = null;
        textDataWydruk_Uwagi = null;
        textDataWydruk_Komentarz = null;
        textDataWydruk_Pusta_1 = null;
        textDataWydruk_Pocz_str_1_13 = null;
        textDataWydruk_Pocz_str_1_14 = null;
        textDataWydruk_Koniec_str_19 = null;
        textDataWydruk_Koniec_Wydr = null;
        textDataWydruk_Wydruk_przerwany = null;
        textDataWydruk_Podkreslenie_2 = null;
    }
//folding-end

//folding:28 CycleClose
    // Actions performed when closing projects

    // Document the methods that are executed when closing the project
    protected override void OnClosed(EventArgs e) {
        // IsOnClosed is set before Terminate, so CloseForm inside it does not call Close on a form
        // that is already closing.
        executionControl.IsOnClosed = true;
        Terminate();
        Runtime.FocusParent(this);
        base.OnClosed(e);
    }

    // Document the methods that are executed when closing the current task
    public virtual void CloseForm() {
        if (TaskSumuj != null) TaskSumuj.CloseForm();
        if (TaskOgolem != null) TaskOgolem.CloseForm();
        if (TaskNS != null) TaskNS.CloseForm();
        if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.CloseForm();
        if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
        if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.CloseForm();
        if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
        if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
        // Close is skipped while OnClosed is running, so the form is not closed twice.
        if (this.Visible && !executionControl.IsOnClosed) Close();
    }
//folding-end

//folding:29 ControlEvents
//folding:30 ControlButtons
    private void Wydruk_Click(
        Object sender, System.EventArgs e) {
        // A click on the form background returns focus to the current control while the task is
        // active.
        if (executionControl.IsActive)
            executionControl.FocusCurrent();
    }
//folding-end

//folding:31 FolderNavigation
//folding-end
//folding:32 MasterDetail
    
    public virtual bool RowLoadData(int RowNumber)
    {   executionControl.DisableKeys = true; executionControl.BindControls = false;
        // CurrentDataRow is stored even when no row was read. InitializeForm relies on this after
        // the loop. Example: 3 rows end with a failed call for row 3, leaving CurrentDataRow at 3.
        // An empty result leaves it at 0.
        bool ret = DataInitialize(RowNumber); executionControl.CurrentDataRow = RowNumber;
        // An ESC confirmed in RowFinalize stops the loop here, even though DataInitialize has
        // already read the next row.
        bool isTerminated = parent.parent.v_Czy_nacis_ESC;
        executionControl.BindControls = true;
        if (ret && !isTerminated)
        {   BindControls(); executionControl.DisableKeys = false; BindControls();
            return true;
        }

        executionControl.DisableKeys = false;
        return false;
    }
    
    
    
    
    
//folding-end
//folding:33 DataInitialize
    private bool DataInitialize(int RowNumber)  {
        // Handlers stay off while the row is read, so no Update_ method reloads a lookup once per
        // column.
        UnregisterUpdateHandlers();
        // In create mode no row is read. Every column gets an empty value instead, all group
        // values become 0, and the lookups run with those zeros.
        if (!executionControl.IsCreateMode)
        {
            tableDalrafenInw.ResetIdentity();
            tableNagInwLink43.ResetIdentity();
            tableAMSZaklLink51.ResetIdentity();
            tableAMStanKoszLink57.ResetIdentity();
            tableAMSMOdLink64.ResetIdentity();
            if (DataSourcetableDalrafenInw == null)
            {
                RegisterUpdateHandlers();
                return false;
            }
            // When no row exists at RowNumber the print loop ends. Handlers are restored on every
            // return path.
            if (!DataSourcetableDalrafenInw.HasRow(RowNumber))
            {
                RegisterUpdateHandlers();
                return false;
            }
            DataRowView row = DataSourcetableDalrafenInw.ReadRow(RowNumber);

            tableDalrafenInw.ReadIdentity(row);

            tableDalrafenInw.ReadRok(row);
            tableDalrafenInw.ReadMies(row);
            tableDalrafenInw.ReadSyPoSpis(row);
            tableDalrafenInw.ReadSyRoInw(row);
            tableDalrafenInw.ReadKRST(row);
            tableDalrafenInw.ReadDSP(row);
            tableDalrafenInw.ReadNrInw(row);
            tableDalrafenInw.ReadNazwa(row);
            tableDalrafenInw.ReadSyZak(row);
            tableDalrafenInw.ReadSyStan(row);
            tableDalrafenInw.ReadSyMod(row);
            tableDalrafenInw.ReadNrDalrafen(row);
            tableDalrafenInw.ReadLpDalrafen(row);
            tableDalrafenInw.ReadIloKs(row);
            tableDalrafenInw.ReadIloSp(row);
            tableDalrafenInw.ReadWarKs(row);
            tableDalrafenInw.ReadWarSp(row);
            tableDalrafenInw.ReadIloRoznica(row);
            tableDalrafenInw.ReadWarRoznica(row);
            tableDalrafenInw.ReadIloCzSklKs(row);
            tableDalrafenInw.ReadIloCzSklSp(row);
            tableDalrafenInw.ReadUwagiKom1(row);
            tableDalrafenInw.ReadUwagiKom2(row);
            tableDalrafenInw.ReadPrzeTran(row);
            tableDalrafenInw.ReadKom1(row);
            tableDalrafenInw.ReadRokProd(row);
            tableDalrafenInw.ReadNrFabr(row);
            tableDalrafenInw.ReadRokS(row);
            tableDalrafenInw.ReadGrpNr(row);
            tableDalrafenInw.ReadNrDok(row);
            // Link table read operations
            data_vs_zaklad.SY_zakladu_Z = (Strings.StrEquals(this.parent.parent.P_Klucz, "4") || Strings.StrEquals(this.parent.parent.P_Klucz, "5") || Strings.StrEquals(this.parent.parent.P_Klucz, "6")) ? tableDalrafenInw.SyZak.SY_zakladu_Z : 0;
            data_vs_stankosz.Konto_anal_ = (Strings.StrEquals(this.parent.parent.P_Klucz, "5") || Strings.StrEquals(this.parent.parent.P_Klucz, "6")) ? tableDalrafenInw.SyStan.Konto_anal_ : 0;
            data_vs_matodp.Konto_anal_ = ((Strings.StrEquals(this.parent.parent.P_Klucz, "6")) ? tableDalrafenInw.SyMod.Konto_anal_ : 0);
            data_vs_KRST.KRST = (Strings.StrEquals(this.parent.parent.P_Klucz, "2") || Strings.StrEquals(this.parent.parent.P_Klucz, "4") || Strings.StrEquals(this.parent.parent.P_Klucz, "5") || Strings.StrEquals(this.parent.parent.P_Klucz, "6")) ? tableDalrafenInw.KRST.KRST : 0;
            // Handlers are off here, so the event raised by this setter reaches no BindControls
            // handler.
            vs_Arkusz = ((Strings.StrEquals(this.parent.parent.P_Klucz, "1")) ? tableDalrafenInw.NrDalrafen : 0);
            if (DataSource43tableNagInw != null)
            {
                // These queries repeat LoadTableRow43 and its siblings inline. With the handlers
                // detached, the Update_ methods that call those methods would not run during this
                // load.
                DataSource43tableNagInw.AddQuery("RokMin", tableNagInwLink43.PrepareRok((decimal) tableDalrafenInw.Rok.Rok));
                DataSource43tableNagInw.AddQuery("RokMax", tableNagInwLink43.PrepareRok((decimal) tableDalrafenInw.Rok.Rok));
                DataSource43tableNagInw.AddQuery("MiesMin", tableNagInwLink43.PrepareMies((decimal) tableDalrafenInw.Mies.Miesiac));
                DataSource43tableNagInw.AddQuery("MiesMax", tableNagInwLink43.PrepareMies((decimal) tableDalrafenInw.Mies.Miesiac));
                DataSource43tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink43.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
                DataSource43tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink43.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
                DataSource43tableNagInw.ReinitSource();
            }
            // No matching header row leaves Podmiot "". vs_wydr_wg_dalrafen_ is then false for every
            // key except "1".
            if (DataSource43tableNagInw != null)
            {
                if (DataSource43tableNagInw.HasRow(0))
                {
                    DataRowView row1 = DataSource43tableNagInw.ReadRow(0);
                    tableNagInwLink43.ReadIdentity(row1);
                    tableNagInwLink43.ReadRok(row1);
                    tableNagInwLink43.ReadMies(row1);
                    tableNagInwLink43.ReadSyPoSpis(row1);
                    tableNagInwLink43.ReadPodmiot(row1);
                    tableNagInwLink43.ReadDzSpisu(row1);
                }
                else
                {
                    tableNagInwLink43.ResetIdentity();
                    tableNagInwLink43.Rok.Rok = 0;
                    tableNagInwLink43.Mies.Miesiac = 0;
                    tableNagInwLink43.SyPoSpis.SySlownik = "";
                    tableNagInwLink43.Podmiot = "";
                    tableNagInwLink43.DzSpisu = Dates.InitialDate;
                }
            }
            // As in LoadTableRow51, the year comes from the main program's v0_rok, not from the
            // row.
            if (DataSource51tableAMSZakl != null)
            {
                DataSource51tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink51.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
                DataSource51tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink51.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
                DataSource51tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink51.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
                DataSource51tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink51.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
                DataSource51tableAMSZakl.ReinitSource();
            }
            if (DataSource51tableAMSZakl != null)
            {
                if (DataSource51tableAMSZakl.HasRow(0))
                {
                    DataRowView row2 = DataSource51tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink51.ReadIdentity(row2);
                    tableAMSZaklLink51.ReadRok(row2);
                    tableAMSZaklLink51.ReadSyZak(row2);
                    tableAMSZaklLink51.ReadNaZak(row2);
                }
                else
                {
                    tableAMSZaklLink51.ResetIdentity();
                    tableAMSZaklLink51.Rok = (long)(0);
                    tableAMSZaklLink51.SyZak = (long)(0);
                    tableAMSZaklLink51.NaZak = "";
                }
            }
            if (DataSource57tableAMStanKosz != null)
            {
                DataSource57tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink57.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
                DataSource57tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink57.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
                DataSource57tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink57.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
                DataSource57tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink57.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
                DataSource57tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink57.PrepareSyStan((decimal) tableDalrafenInw.SyStan.Konto_anal_));
                DataSource57tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink57.PrepareSyStan((decimal) tableDalrafenInw.SyStan.Konto_anal_));
                DataSource57tableAMStanKosz.ReinitSource();
            }
            if (DataSource57tableAMStanKosz != null)
            {
                if (DataSource57tableAMStanKosz.HasRow(0))
                {
                    DataRowView row3 = DataSource57tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink57.ReadIdentity(row3);
                    tableAMStanKoszLink57.ReadRok(row3);
                    tableAMStanKoszLink57.ReadSyZak(row3);
                    tableAMStanKoszLink57.ReadSyStan(row3);
                    tableAMStanKoszLink57.ReadNaStan(row3);
                }
                else
                {
                    tableAMStanKoszLink57.ResetIdentity();
                    tableAMStanKoszLink57.Rok = (long)(0);
                    tableAMStanKoszLink57.SyZak = (long)(0);
                    tableAMStanKoszLink57.SyStan = (long)(0);
                    tableAMStanKoszLink57.NaStan = "";
                }
            }
            if (DataSource64tableAMSMOd != null)
            {
                DataSource64tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink64.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
                DataSource64tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink64.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
                DataSource64tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink64.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
                DataSource64tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink64.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
                DataSource64tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink64.PrepareSyStan((decimal) tableDalrafenInw.SyStan.Konto_anal_));
                DataSource64tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink64.PrepareSyStan((decimal) tableDalrafenInw.SyStan.Konto_anal_));
                DataSource64tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink64.PrepareSyMOd((decimal) tableDalrafenInw.SyMod.Konto_anal_));
                DataSource64tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink64.PrepareSyMOd((decimal) tableDalrafenInw.SyMod.Konto_anal_));
                DataSource64tableAMSMOd.ReinitSource();
            }
            if (DataSource64tableAMSMOd != null)
            {
                if (DataSource64tableAMSMOd.HasRow(0))
                {
                    DataRowView row4 = DataSource64tableAMSMOd.ReadRow(0);
                    tableAMSMOdLink64.ReadIdentity(row4);
                    tableAMSMOdLink64.ReadRok(row4);
                    tableAMSMOdLink64.ReadSyZak(row4);
                    tableAMSMOdLink64.ReadSyStan(row4);
                    tableAMSMOdLink64.ReadSyMOd(row4);
                    tableAMSMOdLink64.ReadNaMOd(row4);
                }
                else
                {
                    tableAMSMOdLink64.ResetIdentity();
                    tableAMSMOdLink64.Rok = (long)(0);
                    tableAMSMOdLink64.SyZak = (long)(0);
                    tableAMSMOdLink64.SyStan = (long)(0);
                    tableAMSMOdLink64.SyMOd = (long)(0);
                    tableAMSMOdLink64.NaMOd = "";
                }
            }
        }
        else
        {
            tableDalrafenInw.ResetIdentity();
            tableNagInwLink43.ResetIdentity();
            tableAMSZaklLink51.ResetIdentity();
            tableAMStanKoszLink57.ResetIdentity();
            tableAMSMOdLink64.ResetIdentity();
            tableDalrafenInw.Rok.Rok = 0;
            tableDalrafenInw.Mies.Miesiac = 0;
            tableDalrafenInw.SyPoSpis.SySlownik = "";
            tableDalrafenInw.SyRoInw.SySlownik = "";
            tableDalrafenInw.KRST.KRST = 0;
            tableDalrafenInw.DSP.DSP = "";
            tableDalrafenInw.NrInw.S_Indeks = "";
            tableDalrafenInw.Nazwa.NZ_asortymentu = "";
            tableDalrafenInw.SyZak.SY_zakladu_Z = 0;
            tableDalrafenInw.SyStan.Konto_anal_ = 0;
            tableDalrafenInw.SyMod.Konto_anal_ = 0;
            tableDalrafenInw.NrDalrafen = 0;
            tableDalrafenInw.LpDalrafen = 0;
            tableDalrafenInw.IloKs = 0;
            tableDalrafenInw.IloSp = 0;
            tableDalrafenInw.WarKs.S_Kwota = (decimal)(0);
            tableDalrafenInw.WarSp.S_Kwota = (decimal)(0);
            tableDalrafenInw.IloRoznica = 0;
            tableDalrafenInw.WarRoznica.S_Kwota = (decimal)(0);
            tableDalrafenInw.IloCzSklKs.NrCzSkl = 0;
            tableDalrafenInw.IloCzSklSp.NrCzSkl = 0;
            tableDalrafenInw.UwagiKom1.S_Opis = "";
            tableDalrafenInw.UwagiKom2.S_Opis = "";
            tableDalrafenInw.PrzeTran.Tak_Nie_P = false;
            tableDalrafenInw.Kom1.S_Opis = "";
            tableDalrafenInw.RokProd.Rok = 0;
            tableDalrafenInw.NrFabr.NrFabr = "";
            tableDalrafenInw.RokS.Rok = 0;
            tableDalrafenInw.GrpNr = "";
            tableDalrafenInw.NrDok.NR_dokumentu = 0;
            // Link table read operations
            data_vs_zaklad.SY_zakladu_Z = (Strings.StrEquals(this.parent.parent.P_Klucz, "4") || Strings.StrEquals(this.parent.parent.P_Klucz, "5") || Strings.StrEquals(this.parent.parent.P_Klucz, "6")) ? tableDalrafenInw.SyZak.SY_zakladu_Z : 0;
            data_vs_stankosz.Konto_anal_ = (Strings.StrEquals(this.parent.parent.P_Klucz, "5") || Strings.StrEquals(this.parent.parent.P_Klucz, "6")) ? tableDalrafenInw.SyStan.Konto_anal_ : 0;
            data_vs_matodp.Konto_anal_ = ((Strings.StrEquals(this.parent.parent.P_Klucz, "6")) ? tableDalrafenInw.SyMod.Konto_anal_ : 0);
            data_vs_KRST.KRST = (Strings.StrEquals(this.parent.parent.P_Klucz, "2") || Strings.StrEquals(this.parent.parent.P_Klucz, "4") || Strings.StrEquals(this.parent.parent.P_Klucz, "5") || Strings.StrEquals(this.parent.parent.P_Klucz, "6")) ? tableDalrafenInw.KRST.KRST : 0;
            vs_Arkusz = ((Strings.StrEquals(this.parent.parent.P_Klucz, "1")) ? tableDalrafenInw.NrDalrafen : 0);
            if (DataSource43tableNagInw != null)
            {
                DataSource43tableNagInw.AddQuery("RokMin", tableNagInwLink43.PrepareRok((decimal) tableDalrafenInw.Rok.Rok));
                DataSource43tableNagInw.AddQuery("RokMax", tableNagInwLink43.PrepareRok((decimal) tableDalrafenInw.Rok.Rok));
                DataSource43tableNagInw.AddQuery("MiesMin", tableNagInwLink43.PrepareMies((decimal) tableDalrafenInw.Mies.Miesiac));
                DataSource43tableNagInw.AddQuery("MiesMax", tableNagInwLink43.PrepareMies((decimal) tableDalrafenInw.Mies.Miesiac));
                DataSource43tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink43.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
                DataSource43tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink43.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
                DataSource43tableNagInw.ReinitSource();
            }
            if (DataSource43tableNagInw != null)
            {
                if (DataSource43tableNagInw.HasRow(0))
                {
                    DataRowView row5 = DataSource43tableNagInw.ReadRow(0);
                    tableNagInwLink43.ReadIdentity(row5);
                    tableNagInwLink43.ReadRok(row5);
                    tableNagInwLink43.ReadMies(row5);
                    tableNagInwLink43.ReadSyPoSpis(row5);
                    tableNagInwLink43.ReadPodmiot(row5);
                    tableNagInwLink43.ReadDzSpisu(row5);
                }
                else
                {
                    tableNagInwLink43.ResetIdentity();
                    tableNagInwLink43.Rok.Rok = 0;
                    tableNagInwLink43.Mies.Miesiac = 0;
                    tableNagInwLink43.SyPoSpis.SySlownik = "";
                    tableNagInwLink43.Podmiot = "";
                    tableNagInwLink43.DzSpisu = Dates.InitialDate;
                }
            }
            if (DataSource51tableAMSZakl != null)
            {
                DataSource51tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink51.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
                DataSource51tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink51.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
                DataSource51tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink51.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
                DataSource51tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink51.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
                DataSource51tableAMSZakl.ReinitSource();
            }
            if (DataSource51tableAMSZakl != null)
            {
                if (DataSource51tableAMSZakl.HasRow(0))
                {
                    DataRowView row6 = DataSource51tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink51.ReadIdentity(row6);
                    tableAMSZaklLink51.ReadRok(row6);
                    tableAMSZaklLink51.ReadSyZak(row6);
                    tableAMSZaklLink51.ReadNaZak(row6);
                }
                else
                {
                    tableAMSZaklLink51.ResetIdentity();
                    tableAMSZaklLink51.Rok = (long)(0);
                    tableAMSZaklLink51.SyZak = (long)(0);
                    tableAMSZaklLink51.NaZak = "";
                }
            }
            if (DataSource57tableAMStanKosz != null)
            {
                DataSource57tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink57.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
                DataSource57tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink57.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
                DataSource57tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink57.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
                DataSource57tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink57.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
                DataSource57tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink57.PrepareSyStan((decimal) tableDalrafenInw.SyStan.Konto_anal_));
                DataSource57tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink57.PrepareSyStan((decimal) tableDalrafenInw.SyStan.Konto_anal_));
                DataSource57tableAMStanKosz.ReinitSource();
            }
            if (DataSource57tableAMStanKosz != null)
            {
                if (DataSource57tableAMStanKosz.HasRow(0))
                {
                    DataRowView row7 = DataSource57tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink57.ReadIdentity(row7);
                    tableAMStanKoszLink57.ReadRok(row7);
                    tableAMStanKoszLink57.ReadSyZak(row7);
                    tableAMStanKoszLink57.ReadSyStan(row7);
                    tableAMStanKoszLink57.ReadNaStan(row7);
                }
                else
                {
                    tableAMStanKoszLink57.ResetIdentity();
                    tableAMStanKoszLink57.Rok = (long)(0);
                    tableAMStanKoszLink57.SyZak = (long)(0);
                    tableAMStanKoszLink57.SyStan = (long)(0);
                    tableAMStanKoszLink57.NaStan = "";
                }
            }
            if (DataSource64tableAMSMOd != null)
            {
                DataSource64tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink64.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
                DataSource64tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink64.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
                DataSource64tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink64.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
                DataSource64tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink64.PrepareSyZak((decimal) tableDalrafenInw.SyZak.SY_zakladu_Z));
                DataSource64tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink64.PrepareSyStan((decimal) tableDalrafenInw.SyStan.Konto_anal_));
                DataSource64tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink64.PrepareSyStan((decimal) tableDalrafenInw.SyStan.Konto_anal_));
                DataSource64tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink64.PrepareSyMOd((decimal) tableDalrafenInw.SyMod.Konto_anal_));
                DataSource64tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink64.PrepareSyMOd((decimal) tableDalrafenInw.SyMod.Konto_anal_));
                DataSource64tableAMSMOd.ReinitSource();
            }
            if (DataSource64tableAMSMOd != null)
            {
                if (DataSource64tableAMSMOd.HasRow(0))
                {
                    DataRowView row8 = DataSource64tableAMSMOd.ReadRow(0);
                    tableAMSMOdLink64.ReadIdentity(row8);
                    tableAMSMOdLink64.ReadRok(row8);
                    tableAMSMOdLink64.ReadSyZak(row8);
                    tableAMSMOdLink64.ReadSyStan(row8);
                    tableAMSMOdLink64.ReadSyMOd(row8);
                    tableAMSMOdLink64.ReadNaMOd(row8);
                }
                else
                {
                    tableAMSMOdLink64.ResetIdentity();
                    tableAMSMOdLink64.Rok = (long)(0);
                    tableAMSMOdLink64.SyZak = (long)(0);
                    tableAMSMOdLink64.SyStan = (long)(0);
                    tableAMSMOdLink64.SyMOd = (long)(0);
                    tableAMSMOdLink64.NaMOd = "";
                }
            }
        }
        // Re-attaches every handler before reporting success.
        RegisterUpdateHandlers();
        return true;
    }
//folding-end

//folding:34 ProcessKeys
    public virtual bool ProcessKeys(bool sendKeyBack) {
        // Nested tasks and programs get the key buffer first. This form then takes at most one key
        // from the buffer per call.
        try {
            // Process preprocessed tasks
            if (TaskSumuj != null) TaskSumuj.ProcessKeys(sendKeyBack);
            if (TaskOgolem != null) TaskOgolem.ProcessKeys(sendKeyBack);
            if (TaskNS != null) TaskNS.ProcessKeys(sendKeyBack);
            if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
            if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
            if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);

            // Exit if keys are processed
            if (!executionControl.CanAcceptKeys(this, recordInitControl))
            {
                // When the form cannot accept keys, the buffer is cleared, so pending keys are
                // dropped rather than kept.
                Keyboard.KeyClear();
                return false;
            }
            executionControl.DisableKeys = true;

            String key = Keyboard.PeekKeyBuffer();
            // An empty buffer ends the recursion at the end of this method. The finally block
            // still re-enables keys.
            if (String.IsNullOrEmpty(key)) return false;

            // Handle global keys
            key = Keyboard.PoolKeyBuffer();

            // The main program sees each key first, and a key it handles is dropped here.
            if (Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
            if (Keyboard.IsEventKey(key, EventDefs.EventClose)) { Terminate();
                key = null; }

            //folding:35 EventCancel
            if (Keyboard.IsEventKey(key, EventDefs.EventCancel))

            {
                // Cancel and ViewRefresh both rebuild the sources and reload row 0. When no row is
                // left, the form terminates.
                InitDatabase();

                if (RowLoadData(0))
                    BindControls();
                else
                    Terminate();

                key = null;
            }
            //folding-end
            //folding:36 EventExit
            if (Keyboard.IsEventKey(key, EventDefs.EventExit))

            {
                Terminate();
                key = null;
            }
            //folding-end
            //folding:37 EventInsert
            //folding-end
            //folding:38 EventDelete
            //folding-end
            //folding:39 EventViewRefresh
            if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))

            {
                InitDatabase();

                if (RowLoadData(0))
                    BindControls();
                else
                    Terminate();

                key = null;
            }
            //folding-end
            //folding:40 EventPreviousField
            if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))

            {
                // Previous-field is sent as Shift+Tab unless the active control takes the key
                // itself.
                if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    Keyboard.SendShiftTabKey();
                key = null;
            }
            //folding-end
            //folding:41 EventNextField
            if (Keyboard.IsEventKey(key, EventDefs.EventNextField))

            {
                if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                {
                    // With sendKeyBack false, a successful move reports the key as handled, so
                    // ProcessCmdKey swallows it.
                    if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
                    {
                        if (!sendKeyBack)
                            return true;
                    }
                }
                key = null;
            }
            //folding-end
            //folding:42 EventEdit
            //folding-end
            //folding:43 EventComment
            //folding-end

            // Let the global even handler process the key, when it is not processed here
            key = GlobalEventHandler.HandleGlobalEvents(key);

            // Return the key when it is not processed
            if (sendKeyBack && key != null) Keyboard.SendKeys(key);
        }
        finally {
            executionControl.DisableKeys = false; }

        // After a key is handled, the method calls itself to take the next one. The recursion ends
        // through the empty-buffer and cannot-accept returns above.
        ProcessKeys (sendKeyBack);
        return false;
    }
//folding-end

//folding:44 InitializeLoop
    private void InitializeForm() {
        // Pushes the control on the form stack for the length of the print and removes it after
        // Terminate. TaskInitialize prints the page header before InitDatabase opens the rows.
        FormStack.Stack.Add(executionControl);

        TaskInitialize();
        InitDatabase();
        // Reads rows 0, 1, 2 and so on until RowLoadData fails, which happens past the last row or
        // after a confirmed ESC.
        for (int currentRow = 0; RowLoadData(currentRow); currentRow ++)
        {   // Read current column values
            // Closers run between UndoRecordData and RedoRecordData, and openers run after
            // RedoRecordData. No closer runs for row 0, because there is no earlier group to
            // close.
            reflect.UndoRecordData();

            // Process changes and postprocessing events of linked tasks
            if (currentRow != 0)
            {
                // The group levels nest from vs_zaklad, outermost, through vs_stankosz, vs_matodp
                // and vs_KRST to vs_Arkusz, innermost. A change at one level closes that level and
                // every inner one, innermost first. Example: a new SyStan under key "5" runs the
                // Arkusz, KRST, matodp and stankosz closers, but not the zaklad closer.
                if (isDirty_vs_Arkusz || data_vs_KRST.isDirty_KRST || data_vs_matodp.isDirty_Konto_anal_ || data_vs_stankosz.isDirty_Konto_anal_ || data_vs_zaklad.isDirty_SY_zakladu_Z)
                    ChangeFinalize_field_vs_ArkuszSUFIX();
                if (data_vs_KRST.isDirty_KRST || data_vs_matodp.isDirty_Konto_anal_ || data_vs_stankosz.isDirty_Konto_anal_ || data_vs_zaklad.isDirty_SY_zakladu_Z)
                    ChangeFinalize_field_vs_KRSTSUFIX();
                if (data_vs_matodp.isDirty_Konto_anal_ || data_vs_stankosz.isDirty_Konto_anal_ || data_vs_zaklad.isDirty_SY_zakladu_Z)
                    ChangeFinalize_field_vs_matodpSUFIX();
                if (data_vs_stankosz.isDirty_Konto_anal_ || data_vs_zaklad.isDirty_SY_zakladu_Z)
                    ChangeFinalize_field_vs_stankoszSUFIX();
                if (data_vs_zaklad.isDirty_SY_zakladu_Z)
                    ChangeFinalize_field_vs_zakladSUFIX();
            }

            reflect.RedoRecordData();

            // Openers run outermost first, and every opener runs for row 0. Example: a new SyStan
            // under key "5" runs the stankosz, matodp, KRST and Arkusz openers, but not the zaklad
            // opener.
            if (currentRow == 0 || data_vs_zaklad.isDirty_SY_zakladu_Z)
                ChangeInitialize_field_vs_zakladPREFIX();
            if (currentRow == 0 || data_vs_stankosz.isDirty_Konto_anal_ || data_vs_zaklad.isDirty_SY_zakladu_Z)
                ChangeInitialize_field_vs_stankoszPREFIX();
            if (currentRow == 0 || data_vs_matodp.isDirty_Konto_anal_ || data_vs_stankosz.isDirty_Konto_anal_ || data_vs_zaklad.isDirty_SY_zakladu_Z)
                ChangeInitialize_field_vs_matodpPREFIX();
            if (currentRow == 0 || data_vs_KRST.isDirty_KRST || data_vs_matodp.isDirty_Konto_anal_ || data_vs_stankosz.isDirty_Konto_anal_ || data_vs_zaklad.isDirty_SY_zakladu_Z)
                ChangeInitialize_field_vs_KRSTPREFIX();
            if (currentRow == 0 || isDirty_vs_Arkusz || data_vs_KRST.isDirty_KRST || data_vs_matodp.isDirty_Konto_anal_ || data_vs_stankosz.isDirty_Konto_anal_ || data_vs_zaklad.isDirty_SY_zakladu_Z)
                ChangeInitialize_field_vs_ArkuszPREFIX();

            // Reset all control values to clean state
            ResetDirty();

            // Perform task's row actions
            RowInitialize();
            RowContent();
            RowFinalize();

            // Save the current column values
            reflect.MemorizeRecordData();

            // When a create, update or delete mode is active, the main row is inserted, updated or
            // deleted after printing, and each lookup row gets Update.
            if (executionControl.IsCreateMode)
            {
                tableDalrafenInw.Insert();
                tableNagInwLink43.Update();
                tableAMSZaklLink51.Update();
                tableAMStanKoszLink57.Update();
                tableAMSMOdLink64.Update();
            }

            if (executionControl.IsUpdateMode)
            {
                tableDalrafenInw.Update();
                tableNagInwLink43.Update();
                tableAMSZaklLink51.Update();
                tableAMStanKoszLink57.Update();
                tableAMSMOdLink64.Update();
            }

            if (executionControl.IsDeleteMode)
            {
                tableDalrafenInw.Delete();
                tableNagInwLink43.Update();
                tableAMSZaklLink51.Update();
                tableAMStanKoszLink57.Update();
                tableAMSMOdLink64.Update();
            }
            // Call scheduled postprocessing events
            executionControl.ApplicationEvents();
        }

        // Post-process handle for the active record of linked tasks
        if (executionControl.CurrentDataRow > 0)
            ChangeFinalize_field_vs_ArkuszSUFIX();
        // After the loop, every closer runs without a dirty test as long as a row was loaded, so
        // the last open groups get their subtotals. Each closer still applies its own Podmiot and
        // flag checks.
        if (executionControl.CurrentDataRow > 0)
            ChangeFinalize_field_vs_KRSTSUFIX();
        if (executionControl.CurrentDataRow > 0)
            ChangeFinalize_field_vs_matodpSUFIX();
        if (executionControl.CurrentDataRow > 0)
            ChangeFinalize_field_vs_stankoszSUFIX();
        if (executionControl.CurrentDataRow > 0)
            ChangeFinalize_field_vs_zakladSUFIX();

        // Destroy the form and terminate the cycle when working in modal mode
        Terminate();

        // Terminate above has already run TaskFinalize. What remains is dropping the form stack
        // entry and the report writers, then closing the form.
        FormStack.Stack.Remove(executionControl);
        textDataWydruk_Rekord_3 = null;
        textDataWydruk_Uwagi = null;
        textDataWydruk_Komentarz = null;
        textDataWydruk_Pusta_1 = null;
        textDataWydruk_Pocz_str_1_13 = null;
        textDataWydruk_Pocz_str_1_14 = null;
        textDataWydruk_Koniec_str_19 = null;
        textDataWydruk_Koniec_Wydr = null;
        textDataWydruk_Wydruk_przerwany = null;
        textDataWydruk_Podkreslenie_2 = null;
        executionControl.IsActive = false;

        // Close the form
        if (this.Visible) Close();
    }
//folding-end
//folding:45 Wydruk
    private void Wydruk_Shown(
        Object sender, System.EventArgs e) {
    }
//folding-end

//folding-end

//folding:46 ControlGUI
//folding:47 PerformGUI
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
        // When focus reaches recordFinalizeControl, the recursive call with index 0 only returns
        // true, and focus then wraps to the first control on the form.
        if (tabIndex == recordFinalizeControl.TabIndex)
        {   PerformGUI(0, true, true);
            this.SelectNextControl(this, true, true, true, true);
        }
        return true;
    }
//folding-end

//folding:48 EventExit
    private void Wydruk_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e) {
        // Queues the key and handles it without sending unprocessed keys back.
        Keyboard.KeyPut(e.KeyData);
        ProcessKeys(false);
    }
//folding-end

//folding:49 Navigation

    // Locate controls

    public KMPRuntime.UI.CursorParkControl recordInitControl;
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

    public virtual void BindControls(Object sender, System.EventArgs e) {
        BindControls();
    }

    private void BindControls() {
        // Does nothing before Run has created executionControl or while binding is switched off,
        // as it is during TaskInitialize and row loading.
        if (executionControl == null || !executionControl.BindControls) return;

        // Access control predicate
        this.ControlBox = false;

        // Control: EdittableDalrafenInw_SyPoSpis_SySlownik / Information field
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.ReadOnly = executionControl.IsSelectMode;
        // Each editor is read-only whenever the control runs in select mode. Each editor gets the
        // current value of its table column.
        String edittableDalrafenInw_SyPoSpis_SySlownik = tableDalrafenInw.SyPoSpis.SySlownik;
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.SetTextIfDifferent(edittableDalrafenInw_SyPoSpis_SySlownik);

        // Control: EdittableDalrafenInw_NrDalrafen / Information field
        this.EdittableDalrafenInw_NrDalrafen.ReadOnly = executionControl.IsSelectMode;
        // Int columns are widened to decimal for the number editors. The Validated handlers cast
        // back with (int), which drops any fractional part.
        decimal edittableDalrafenInw_NrDalrafen = (decimal)(tableDalrafenInw.NrDalrafen);
        this.EdittableDalrafenInw_NrDalrafen.SetValueIfDifferent(edittableDalrafenInw_NrDalrafen);

        // Control: EdittableDalrafenInw_LpDalrafen / Information field
        this.EdittableDalrafenInw_LpDalrafen.ReadOnly = executionControl.IsSelectMode;
        decimal edittableDalrafenInw_LpDalrafen = (decimal)(tableDalrafenInw.LpDalrafen);
        this.EdittableDalrafenInw_LpDalrafen.SetValueIfDifferent(edittableDalrafenInw_LpDalrafen);

        // Control: EdittableDalrafenInw_SyZak_SY_zakladu_Z / Information field
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
        decimal edittableDalrafenInw_SyZak_SY_zakladu_Z = (decimal)(tableDalrafenInw.SyZak.SY_zakladu_Z);
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.SetValueIfDifferent(edittableDalrafenInw_SyZak_SY_zakladu_Z);

        // Control: EdittableDalrafenInw_SyStan_Konto_anal_ / Information field
        this.EdittableDalrafenInw_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
        decimal edittableDalrafenInw_SyStan_Konto_anal_ = (decimal)(tableDalrafenInw.SyStan.Konto_anal_);
        this.EdittableDalrafenInw_SyStan_Konto_anal_.SetValueIfDifferent(edittableDalrafenInw_SyStan_Konto_anal_);

        // Control: EdittableDalrafenInw_SyMod_Konto_anal_ / Information field
        this.EdittableDalrafenInw_SyMod_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
        decimal edittableDalrafenInw_SyMod_Konto_anal_ = (decimal)(tableDalrafenInw.SyMod.Konto_anal_);
        this.EdittableDalrafenInw_SyMod_Konto_anal_.SetValueIfDifferent(edittableDalrafenInw_SyMod_Konto_anal_);

        Runtime.UpdateActiveControl(this);
    }

    private void EdittableDalrafenInw_SyPoSpis_SySlownik_Enter(object sender, EventArgs e) {

        // Set the current active control
        executionControl.CurrentControl = (Control) sender;

        // Clears the status message only when focus actually moved to a different control.
        if (executionControl.HasControlChanged())
        {
            FormStack.Stack.MainHandlers.SetStatusMessage("");

        }
    }

    private void EdittableDalrafenInw_SyPoSpis_SySlownik_Validated(object sender, EventArgs e) {
        // Update the table column
        if (executionControl.BindControls && this.EdittableDalrafenInw_SyPoSpis_SySlownik.Enabled && !this.EdittableDalrafenInw_SyPoSpis_SySlownik.ReadOnly && EdittableDalrafenInw_SyPoSpis_SySlownik.IsUserModified)
        {
            // Writes back only when binding is on and the editor is enabled, editable and changed
            // by the user. The write raises the SyPoSpis update event, which reloads the header
            // row. ExecuteFlow then moves on from sender to the new active control.
            tableDalrafenInw.SyPoSpis.SySlownik = EdittableDalrafenInw_SyPoSpis_SySlownik.Text;
        }
        executionControl.PreviousControl = EdittableDalrafenInw_SyPoSpis_SySlownik;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
    }

    private void EdittableDalrafenInw_NrDalrafen_Enter(object sender, EventArgs e) {

        // Set the current active control
        executionControl.CurrentControl = (Control) sender;

        if (executionControl.HasControlChanged())
        {
            FormStack.Stack.MainHandlers.SetStatusMessage("");

        }
    }

    private void EdittableDalrafenInw_NrDalrafen_Validated(object sender, EventArgs e) {
        // Update the table column
        if (executionControl.BindControls && this.EdittableDalrafenInw_NrDalrafen.Enabled && !this.EdittableDalrafenInw_NrDalrafen.ReadOnly && EdittableDalrafenInw_NrDalrafen.IsUserModified)
        {
            // Assigning NrDalrafen raises its update event, which recomputes vs_Arkusz under key
            // "1".
            tableDalrafenInw.NrDalrafen = (int) EdittableDalrafenInw_NrDalrafen.Value;
        }
        executionControl.PreviousControl = EdittableDalrafenInw_NrDalrafen;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
    }

    private void EdittableDalrafenInw_LpDalrafen_Enter(object sender, EventArgs e) {

        // Set the current active control
        executionControl.CurrentControl = (Control) sender;

        if (executionControl.HasControlChanged())
        {
            FormStack.Stack.MainHandlers.SetStatusMessage("");

        }
    }

    private void EdittableDalrafenInw_LpDalrafen_Validated(object sender, EventArgs e) {
        // Update the table column
        if (executionControl.BindControls && this.EdittableDalrafenInw_LpDalrafen.Enabled && !this.EdittableDalrafenInw_LpDalrafen.ReadOnly && EdittableDalrafenInw_LpDalrafen.IsUserModified)
        {
            tableDalrafenInw.LpDalrafen = (int) EdittableDalrafenInw_LpDalrafen.Value;
        }
        executionControl.PreviousControl = EdittableDalrafenInw_LpDalrafen;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
    }

    private void EdittableDalrafenInw_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e) {

        // Set the current active control
        executionControl.CurrentControl = (Control) sender;

        if (executionControl.HasControlChanged())
        {
            FormStack.Stack.MainHandlers.SetStatusMessage("");

        }
    }

    private void EdittableDalrafenInw_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e) {
        // Update the table column
        if (executionControl.BindControls && this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Enabled && !this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.ReadOnly && EdittableDalrafenInw_SyZak_SY_zakladu_Z.IsUserModified)
        {
            // Assigning SyZak raises its update event, which recomputes vs_zaklad and reloads all
            // three lookups.
            tableDalrafenInw.SyZak.SY_zakladu_Z = (int) EdittableDalrafenInw_SyZak_SY_zakladu_Z.Value;
        }
        executionControl.PreviousControl = EdittableDalrafenInw_SyZak_SY_zakladu_Z;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
    }

    private void EdittableDalrafenInw_SyStan_Konto_anal__Enter(object sender, EventArgs e) {

        // Set the current active control
        executionControl.CurrentControl = (Control) sender;

        if (executionControl.HasControlChanged())
        {
            FormStack.Stack.MainHandlers.SetStatusMessage("");

        }
    }

    private void EdittableDalrafenInw_SyStan_Konto_anal__Validated(object sender, EventArgs e) {
        // Update the table column
        if (executionControl.BindControls && this.EdittableDalrafenInw_SyStan_Konto_anal_.Enabled && !this.EdittableDalrafenInw_SyStan_Konto_anal_.ReadOnly && EdittableDalrafenInw_SyStan_Konto_anal_.IsUserModified)
        {
            // Assigning SyStan raises its update event, which recomputes vs_stankosz and reloads
            // the stankosz and matodp lookups.
            tableDalrafenInw.SyStan.Konto_anal_ = (int) EdittableDalrafenInw_SyStan_Konto_anal_.Value;
        }
        executionControl.PreviousControl = EdittableDalrafenInw_SyStan_Konto_anal_;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
    }

    private void EdittableDalrafenInw_SyMod_Konto_anal__Enter(object sender, EventArgs e) {

        // Set the current active control
        executionControl.CurrentControl = (Control) sender;

        if (executionControl.HasControlChanged())
        {
            FormStack.Stack.MainHandlers.SetStatusMessage("");

        }
    }

    private void EdittableDalrafenInw_SyMod_Konto_anal__Validated(object sender, EventArgs e) {
        // Update the table column
        if (executionControl.BindControls && this.EdittableDalrafenInw_SyMod_Konto_anal_.Enabled && !this.EdittableDalrafenInw_SyMod_Konto_anal_.ReadOnly && EdittableDalrafenInw_SyMod_Konto_anal_.IsUserModified)
        {
            // Assigning SyMod raises its update event, which recomputes vs_matodp and reloads the
            // matodp lookup.
            tableDalrafenInw.SyMod.Konto_anal_ = (int) EdittableDalrafenInw_SyMod_Konto_anal_.Value;
        }
        executionControl.PreviousControl = EdittableDalrafenInw_SyMod_Konto_anal_;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
    }

    private void recordInitControl_Validated(object sender, EventArgs e) {
        if (executionControl.PreviousControl != sender)
        {
            executionControl.PreviousControl = (Control) sender;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
        }
    }

    private void recordFinalizeControl_Enter(object sender, EventArgs e) {
    }
//folding-end

//folding:50 ControlKEYS
    ///<summary> Dodaje zdarzenia wprowadzane klawiaturą we wszystkich kontrolkach. </summary>
    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData) {
        // A key this form handles returns true and goes no further. Any other key continues to the
        // base handling.
        if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);

        Keyboard.KeyPress(keyData);
        if (ProcessKeys(false)) return true;
        return base.ProcessCmdKey(ref msg, keyData);
    }
//folding-end


//folding:51 Template-GeneratedVariables
    #region Designer generated fields

    protected override void Dispose(bool disposing) {
        // components is disposed only when it was set; the base class disposes the controls.
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Two editor limits match their print masks: NrDalrafen allows 0 to 999 like "###", and
    /// LpDalrafen allows 0 to 99999 like "#####". Every editor starts read-only. The two park
    /// controls sit off-screen at -500,-500. recordInitControl has tab index 0, and
    /// recordFinalizeControl has 101, the index PerformGUI tests for.
    /// </summary>
    private void InitializeComponent() {
        // Generated code by visual designer
        this.EdittableDalrafenInw_SyPoSpis_SySlownik = new KMPRuntime.UI.TextEditor();
        this.EdittableDalrafenInw_NrDalrafen = new KMPRuntime.UI.NumberEditor();
        this.EdittableDalrafenInw_LpDalrafen = new KMPRuntime.UI.NumberEditor();
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
        this.EdittableDalrafenInw_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
        this.EdittableDalrafenInw_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
        this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
        this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
        this.SuspendLayout();
        // 
        // EdittableDalrafenInw_SyPoSpis_SySlownik
        // 
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.ForeColor = System.Drawing.Color.Blue;
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Location = new System.Drawing.Point(15, 13);
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Mask = "UUUUUU";
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Name = "EdittableDalrafenInw_SyPoSpis_SySlownik";
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.ReadOnly = true;
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Size = new System.Drawing.Size(49, 15);
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.TabIndex = 3;
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.TabStop = true;
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Enter += new System.EventHandler(this.EdittableDalrafenInw_SyPoSpis_SySlownik_Enter);
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Validated += new System.EventHandler(this.EdittableDalrafenInw_SyPoSpis_SySlownik_Validated);
        // 
        // EdittableDalrafenInw_NrDalrafen
        // 
        this.EdittableDalrafenInw_NrDalrafen.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableDalrafenInw_NrDalrafen.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.EdittableDalrafenInw_NrDalrafen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
        this.EdittableDalrafenInw_NrDalrafen.ForeColor = System.Drawing.Color.Blue;
        this.EdittableDalrafenInw_NrDalrafen.Location = new System.Drawing.Point(70, 13);
        this.EdittableDalrafenInw_NrDalrafen.Maximum = new decimal(new int[] {999, 0, 0, 0});
        this.EdittableDalrafenInw_NrDalrafen.Minimum = new decimal(new int[] {0, 0, 0, 0});
        this.EdittableDalrafenInw_NrDalrafen.Name = "EdittableDalrafenInw_NrDalrafen";
        this.EdittableDalrafenInw_NrDalrafen.ReadOnly = true;
        this.EdittableDalrafenInw_NrDalrafen.Size = new System.Drawing.Size(28, 15);
        this.EdittableDalrafenInw_NrDalrafen.TabIndex = 12;
        this.EdittableDalrafenInw_NrDalrafen.TabStop = true;
        this.EdittableDalrafenInw_NrDalrafen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableDalrafenInw_NrDalrafen.Enter += new System.EventHandler(this.EdittableDalrafenInw_NrDalrafen_Enter);
        this.EdittableDalrafenInw_NrDalrafen.Validated += new System.EventHandler(this.EdittableDalrafenInw_NrDalrafen_Validated);
        // 
        // EdittableDalrafenInw_LpDalrafen
        // 
        this.EdittableDalrafenInw_LpDalrafen.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableDalrafenInw_LpDalrafen.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.EdittableDalrafenInw_LpDalrafen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
        this.EdittableDalrafenInw_LpDalrafen.ForeColor = System.Drawing.Color.Blue;
        this.EdittableDalrafenInw_LpDalrafen.Location = new System.Drawing.Point(110, 13);
        this.EdittableDalrafenInw_LpDalrafen.Maximum = new decimal(new int[] {99999, 0, 0, 0});
        this.EdittableDalrafenInw_LpDalrafen.Minimum = new decimal(new int[] {0, 0, 0, 0});
        this.EdittableDalrafenInw_LpDalrafen.Name = "EdittableDalrafenInw_LpDalrafen";
        this.EdittableDalrafenInw_LpDalrafen.ReadOnly = true;
        this.EdittableDalrafenInw_LpDalrafen.Size = new System.Drawing.Size(42, 15);
        this.EdittableDalrafenInw_LpDalrafen.TabIndex = 13;
        this.EdittableDalrafenInw_LpDalrafen.TabStop = true;
        this.EdittableDalrafenInw_LpDalrafen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableDalrafenInw_LpDalrafen.Enter += new System.EventHandler(this.EdittableDalrafenInw_LpDalrafen_Enter);
        this.EdittableDalrafenInw_LpDalrafen.Validated += new System.EventHandler(this.EdittableDalrafenInw_LpDalrafen_Validated);
        // 
        // EdittableDalrafenInw_SyZak_SY_zakladu_Z
        // 
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.Color.Blue;
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.HasPadding = true;
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(160, 13);
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {999, 0, 0, 0});
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Name = "EdittableDalrafenInw_SyZak_SY_zakladu_Z";
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.ReadOnly = true;
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.TabIndex = 9;
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.TabStop = true;
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableDalrafenInw_SyZak_SY_zakladu_Z_Enter);
        this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableDalrafenInw_SyZak_SY_zakladu_Z_Validated);
        // 
        // EdittableDalrafenInw_SyStan_Konto_anal_
        // 
        this.EdittableDalrafenInw_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableDalrafenInw_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        this.EdittableDalrafenInw_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
        this.EdittableDalrafenInw_SyStan_Konto_anal_.ForeColor = System.Drawing.Color.Blue;
        this.EdittableDalrafenInw_SyStan_Konto_anal_.HasPadding = true;
        this.EdittableDalrafenInw_SyStan_Konto_anal_.Location = new System.Drawing.Point(200, 13);
        this.EdittableDalrafenInw_SyStan_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
        this.EdittableDalrafenInw_SyStan_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
        this.EdittableDalrafenInw_SyStan_Konto_anal_.Name = "EdittableDalrafenInw_SyStan_Konto_anal_";
        this.EdittableDalrafenInw_SyStan_Konto_anal_.ReadOnly = true;
        this.EdittableDalrafenInw_SyStan_Konto_anal_.Size = new System.Drawing.Size(56, 15);
        this.EdittableDalrafenInw_SyStan_Konto_anal_.TabIndex = 10;
        this.EdittableDalrafenInw_SyStan_Konto_anal_.TabStop = true;
        this.EdittableDalrafenInw_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableDalrafenInw_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableDalrafenInw_SyStan_Konto_anal__Enter);
        this.EdittableDalrafenInw_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableDalrafenInw_SyStan_Konto_anal__Validated);
        // 
        // EdittableDalrafenInw_SyMod_Konto_anal_
        // 
        this.EdittableDalrafenInw_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableDalrafenInw_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        this.EdittableDalrafenInw_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
        this.EdittableDalrafenInw_SyMod_Konto_anal_.ForeColor = System.Drawing.Color.Blue;
        this.EdittableDalrafenInw_SyMod_Konto_anal_.HasPadding = true;
        this.EdittableDalrafenInw_SyMod_Konto_anal_.Location = new System.Drawing.Point(265, 13);
        this.EdittableDalrafenInw_SyMod_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
        this.EdittableDalrafenInw_SyMod_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
        this.EdittableDalrafenInw_SyMod_Konto_anal_.Name = "EdittableDalrafenInw_SyMod_Konto_anal_";
        this.EdittableDalrafenInw_SyMod_Konto_anal_.ReadOnly = true;
        this.EdittableDalrafenInw_SyMod_Konto_anal_.Size = new System.Drawing.Size(56, 15);
        this.EdittableDalrafenInw_SyMod_Konto_anal_.TabIndex = 11;
        this.EdittableDalrafenInw_SyMod_Konto_anal_.TabStop = true;
        this.EdittableDalrafenInw_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableDalrafenInw_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableDalrafenInw_SyMod_Konto_anal__Enter);
        this.EdittableDalrafenInw_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableDalrafenInw_SyMod_Konto_anal__Validated);
        // 
        // recordFinalizeControl
        // 
        this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
        this.recordFinalizeControl.Name = "recordFinalizeControl";
        this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
        this.recordFinalizeControl.TabIndex = 101;
        this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
        // 
        // recordInitControl
        // 
        this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
        this.recordInitControl.Name = "recordInitControl";
        this.recordInitControl.Size = new System.Drawing.Size(10, 20);
        this.recordInitControl.TabIndex = 0;
        // 
        // Wydruk
        // 
        this.AutoScroll = true;
        this.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.ClientSize = new System.Drawing.Size(339, 41);
        this.Controls.Add(this.EdittableDalrafenInw_SyMod_Konto_anal_);
        this.Controls.Add(this.EdittableDalrafenInw_SyStan_Konto_anal_);
        this.Controls.Add(this.EdittableDalrafenInw_SyZak_SY_zakladu_Z);
        this.Controls.Add(this.EdittableDalrafenInw_LpDalrafen);
        this.Controls.Add(this.EdittableDalrafenInw_NrDalrafen);
        this.Controls.Add(this.EdittableDalrafenInw_SyPoSpis_SySlownik);
        this.Controls.Add(this.recordFinalizeControl);
        this.Controls.Add(this.recordInitControl);
        this.ForeColor = System.Drawing.SystemColors.WindowText;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
        this.KeyPreview = true;
        this.Location = new System.Drawing.Point(194, 192);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(1, 1);
        this.Name = "Wydruk";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "Wydruk";
        this.Click += new System.EventHandler(this.Wydruk_Click);
        this.Shown += new System.EventHandler(this.Wydruk_Shown);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion Designer generated fields
//folding-end
}
}
