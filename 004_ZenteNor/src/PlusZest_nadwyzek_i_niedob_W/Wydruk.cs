/*
 * Prints a report over the rows of tableROB_WydrukInw with nested group totals, sending every line
 * to parent.IODrukarkaEkranPlik. InitializeForm prints the header, opens the filtered and ordered
 * source, and loads rows one at a time. Each load derives the break keys vs_Zaklad, vs_StanKoszt,
 * vs_Grupa, vs_PodGrp and vs_KRST from P_Klucz and runs three single-row lookups. A changed key
 * sets its dirty flag; the loop then closes finished groups inner to outer and opens new ones
 * outer to inner before printing the row. Line position, record counter and the ESC answer live on
 * parent.parent, shared with the page, total and prompt subtasks.
 */
namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W {
using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.UI;
using KMPRuntime.Attribute;

using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Flow;
using ZenteNor.Main_Program;

using RalsaDex;
using ZenteNor.AllPrograms;

/// <summary>
/// A form with two read-only number editors that also holds all state for one print pass. Its
/// public fields and properties are what the subtasks and the FieldStack see: the current row, its
/// three lookups, the five derived break keys, and the per-level amount and count accumulators.
/// Nothing works until Run has created executionControl. parent must be set, because almost every
/// method reads parent.parent.
/// </summary>
public class Wydruk: Form {
    /// <summary>
    /// Created in Run. BindControls returns at once while this is still null, but the other methods
    /// dereference it without a check, so they must not run before Run.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built by RegisterFields, with a getter, an event-raising setter, a raw setter and a dirty
    /// getter for each registered field. Within each row, InitializeForm calls UndoRecordData
    /// before the group-closing SUFIX handlers and RedoRecordData before the group-opening PREFIX
    /// handlers. It calls MemorizeRecordData after the record has been printed.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Mask used in both directions by vs_StanKoszt_String: Language.Str formats with it and
    /// Language.ValLong parses with it. Changing it therefore changes display and parsing together;
    /// the other break keys follow the same pairing with their own masks.
    /// </summary>
    private const string format_vs_StanKoszt = "##########";
    public long field_vs_StanKoszt;
    /// <summary>
    /// Set only by the vs_StanKoszt setter when the value really changes, and cleared by
    /// ResetDirty. After each row load, InitializeForm reads it to decide whether the StanKoszt
    /// level and every level inside it must close and reopen. Each other isDirty_ field in this
    /// class plays the same role for its own value.
    /// </summary>
    public bool isDirty_vs_StanKoszt;
    private const string format_vs_Grupa = "###########";
    public long field_vs_Grupa;
    public bool isDirty_vs_Grupa;
    private const string format_vs_PodGrp = "############";
    public long field_vs_PodGrp;
    public bool isDirty_vs_PodGrp;
    private const string format_vs_KRST = "#############";
    public long field_vs_KRST;
    public bool isDirty_vs_KRST;
    /// <summary>
    /// All twelve counters share this N#### mask through their _String wrappers. Those wrappers
    /// parse with Language.ValInt rather than ValLong, because the counters are int while the break
    /// keys are long.
    /// </summary>
    private const string format_v_S_Ilosc_Nie_KRST = "N####";
    public int field_v_S_Ilosc_Nie_KRST;
    public bool isDirty_v_S_Ilosc_Nie_KRST;
    private const string format_v_S_Ilosc_Nie_PodGr = "N####";
    public int field_v_S_Ilosc_Nie_PodGr;
    public bool isDirty_v_S_Ilosc_Nie_PodGr;
    private const string format_v_S_Ilosc_Nie_Gr = "N####";
    public int field_v_S_Ilosc_Nie_Gr;
    public bool isDirty_v_S_Ilosc_Nie_Gr;
    private const string format_v_S_Ilosc_Nie_Stan = "N####";
    public int field_v_S_Ilosc_Nie_Stan;
    public bool isDirty_v_S_Ilosc_Nie_Stan;
    private const string format_v_S_IloscNie_Zak = "N####";
    public int field_v_S_IloscNie_Zak;
    public bool isDirty_v_S_IloscNie_Zak;
    private const string format_v_S_Ilosc_Nie_Ogol = "N####";
    public int field_v_S_Ilosc_Nie_Ogol;
    public bool isDirty_v_S_Ilosc_Nie_Ogol;
    private const string format_v_S_Ilosc_Nad_KRST = "N####";
    public int field_v_S_Ilosc_Nad_KRST;
    public bool isDirty_v_S_Ilosc_Nad_KRST;
    private const string format_v_S_Ilosc_Nad_PodGr = "N####";
    public int field_v_S_Ilosc_Nad_PodGr;
    public bool isDirty_v_S_Ilosc_Nad_PodGr;
    private const string format_v_S_Ilosc_Nad_Gr = "N####";
    public int field_v_S_Ilosc_Nad_Gr;
    public bool isDirty_v_S_Ilosc_Nad_Gr;
    private const string format_v_S_Ilosc_Nad_Stan = "N####";
    public int field_v_S_Ilosc_Nad_Stan;
    public bool isDirty_v_S_Ilosc_Nad_Stan;
    private const string format_v_S_Ilosc_Nad_Zak = "N####";
    public int field_v_S_Ilosc_Nad_Zak;
    public bool isDirty_v_S_Ilosc_Nad_Zak;
    private const string format_v_S_Ilosc_Nad_Ogol = "N####";
    public int field_v_S_Ilosc_Nad_Ogol;
    public bool isDirty_v_S_Ilosc_Nad_Ogol;
    /// <summary>
    /// Buffer for the current report row. DataInitialize fills it field by field.
    /// RegisterUpdateHandlers wires its field events so that changes to KRST, NrInw, WarKs,
    /// UmNarast, SyZak and SyStan recompute derived keys or rerun lookups; its other fields only
    /// trigger a refresh.
    /// </summary>
    public RalsaDex.TableROB_WydrukInw tableROB_WydrukInw = new RalsaDex.TableROB_WydrukInw();
    /// <summary>
    /// Set by the Selekcja constructor overload. Run-wide settings and counters are read and
    /// written two levels up, through parent.parent: P_Klucz, v_NR_Lini, P_DL_strony, v0_rok,
    /// v_Czy_nacis_ESC and the header lines. Output always goes through parent.IODrukarkaEkranPlik.
    /// </summary>
    [ParentProgram(false, true)]
    public Selekcja parent;
    /// <summary>
    /// Main row source, created in InitDatabase. While it is null, DataInitialize returns false, so
    /// RowLoadData ends the print loop at the first row and no record is printed.
    /// </summary>
    public DataEngine DataSourcetableROB_WydrukInw;
    public WideLabel Label_Zakl_;
    /// <summary>
    /// These three lookup sources are null until InitDatabase runs. Every lookup checks for null
    /// first; while a source is null its link table keeps whatever values it last had.
    /// </summary>
    private DataEngine DataSource23tableAMSZakl;
    public RalsaDex.TableAMSZakl tableAMSZaklLink23 = new RalsaDex.TableAMSZakl();
    private DataEngine DataSource29tableAMStanKosz;
    public RalsaDex.TableAMStanKosz tableAMStanKoszLink29 = new RalsaDex.TableAMStanKosz();
    private DataEngine DataSource81tableDalrafenInw;
    public RalsaDex.TableDalrafenInw tableDalrafenInwLink81 = new RalsaDex.TableDalrafenInw();
    /// <summary>
    /// Outermost break key. It takes SyZak only when P_Klucz is C or D and is 0 otherwise. Under A
    /// or B it therefore never changes after the first row and never closes the Zaklad level
    /// mid-report.
    /// </summary>
    private RalsaDex.DataSY_zakladu_Z data_vs_Zaklad = new RalsaDex.DataSY_zakladu_Z();
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataSY_zakladu_Z vs_Zaklad {
        get { return this.data_vs_Zaklad; }
    }
    public virtual string Formatvs_StanKoszt {
        get { return format_vs_StanKoszt; }
    }
    /// <summary>
    /// The setter ignores an equal value: it sets no dirty flag and raises no
    /// eventUpdate_vs_StanKoszt. Consecutive rows with the same key stay in one group. Only a real
    /// change reaches the break checks in InitializeForm and the BindControls refresh.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual long vs_StanKoszt {
        get { return field_vs_StanKoszt; }
        set {
            // This comparison keeps the dirty flag clear for a repeated key. The raw FieldStack
            // delegate registered in RegisterFields writes field_vs_StanKoszt directly and skips
            // the comparison, the flag and the event.
            if (field_vs_StanKoszt != value) {
                field_vs_StanKoszt = value;
                isDirty_vs_StanKoszt = true;
                if (eventUpdate_vs_StanKoszt != null) eventUpdate_vs_StanKoszt(this, null);
            }
        }
    }
    /// <summary>
    /// Text view of vs_StanKoszt. Its setter goes through the numeric property, so assigning text
    /// also sets the dirty flag and raises the event whenever the parsed value differs from the
    /// stored one.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vs_StanKoszt_String {
        get { return Language.Str(vs_StanKoszt, format_vs_StanKoszt); }
        set { vs_StanKoszt = Language.ValLong(value, format_vs_StanKoszt); }
    }
    public virtual string Formatvs_Grupa {
        get { return format_vs_Grupa; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual long vs_Grupa {
        get { return field_vs_Grupa; }
        set {
            if (field_vs_Grupa != value) {
                field_vs_Grupa = value;
                isDirty_vs_Grupa = true;
                if (eventUpdate_vs_Grupa != null) eventUpdate_vs_Grupa(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vs_Grupa_String {
        get { return Language.Str(vs_Grupa, format_vs_Grupa); }
        set { vs_Grupa = Language.ValLong(value, format_vs_Grupa); }
    }
    public virtual string Formatvs_PodGrp {
        get { return format_vs_PodGrp; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual long vs_PodGrp {
        get { return field_vs_PodGrp; }
        set {
            if (field_vs_PodGrp != value) {
                field_vs_PodGrp = value;
                isDirty_vs_PodGrp = true;
                if (eventUpdate_vs_PodGrp != null) eventUpdate_vs_PodGrp(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vs_PodGrp_String {
        get { return Language.Str(vs_PodGrp, format_vs_PodGrp); }
        set { vs_PodGrp = Language.ValLong(value, format_vs_PodGrp); }
    }
    public virtual string Formatvs_KRST {
        get { return format_vs_KRST; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual long vs_KRST {
        get { return field_vs_KRST; }
        set {
            if (field_vs_KRST != value) {
                field_vs_KRST = value;
                isDirty_vs_KRST = true;
                if (eventUpdate_vs_KRST != null) eventUpdate_vs_KRST(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vs_KRST_String {
        get { return Language.Str(vs_KRST, format_vs_KRST); }
        set { vs_KRST = Language.ValLong(value, format_vs_KRST); }
    }
    /// <summary>
    /// Per-level amount accumulators. Each is a DataS_Kwota whose S_Kwota change event is wired to
    /// BindControls. This form only resets them: each PREFIX handler zeroes the set for its level
    /// when a group opens. Each is registered in reflect under a spaced name such as 'v-S WB Nad
    /// KRST'.
    /// </summary>
    private RalsaDex.DataS_Kwota data_v_S_WB_Nad_KRST = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_WB_Nad_PodGr = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_WP_Nad_Gr = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_WP_Nad_Stan = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_WP_Nad_Zak = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_WP_Nad_Ogol = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_Um_Nad_KRST = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_Um_Nad_PodGr = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_Um_Nad_Gr = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_Um_Nad_Stan = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_Um_Nad_Zak = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_Um_Nad_Ogol = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_WB_Nie_KRST = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_WP_Nie_PodGr = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_WP_Nie_Gr = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_WP_Nie_Stan = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_WP_Nie_Zak = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_WP_Nie_Ogol = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_Um_Nie_KRST = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_Um_Nie_PodGr = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_Um_Nie_Gr = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_Um_Nie_Stan = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_Um_Nie_Zak = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_v_S_Um_Nie_Ogol = new RalsaDex.DataS_Kwota();
    /// <summary>
    /// Each getter returns the same instance for the life of the form. Handlers attached to its
    /// events stay attached until UnregisterUpdateHandlers runs.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_WB_Nad_KRST {
        get { return this.data_v_S_WB_Nad_KRST; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_WB_Nad_PodGr {
        get { return this.data_v_S_WB_Nad_PodGr; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_WP_Nad_Gr {
        get { return this.data_v_S_WP_Nad_Gr; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_WP_Nad_Stan {
        get { return this.data_v_S_WP_Nad_Stan; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_WP_Nad_Zak {
        get { return this.data_v_S_WP_Nad_Zak; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_WP_Nad_Ogol {
        get { return this.data_v_S_WP_Nad_Ogol; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_Um_Nad_KRST {
        get { return this.data_v_S_Um_Nad_KRST; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_Um_Nad_PodGr {
        get { return this.data_v_S_Um_Nad_PodGr; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_Um_Nad_Gr {
        get { return this.data_v_S_Um_Nad_Gr; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_Um_Nad_Stan {
        get { return this.data_v_S_Um_Nad_Stan; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_Um_Nad_Zak {
        get { return this.data_v_S_Um_Nad_Zak; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_Um_Nad_Ogol {
        get { return this.data_v_S_Um_Nad_Ogol; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_WB_Nie_KRST {
        get { return this.data_v_S_WB_Nie_KRST; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_WP_Nie_PodGr {
        get { return this.data_v_S_WP_Nie_PodGr; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_WP_Nie_Gr {
        get { return this.data_v_S_WP_Nie_Gr; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_WP_Nie_Stan {
        get { return this.data_v_S_WP_Nie_Stan; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_WP_Nie_Zak {
        get { return this.data_v_S_WP_Nie_Zak; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_WP_Nie_Ogol {
        get { return this.data_v_S_WP_Nie_Ogol; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_Um_Nie_KRST {
        get { return this.data_v_S_Um_Nie_KRST; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_Um_Nie_PodGr {
        get { return this.data_v_S_Um_Nie_PodGr; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_Um_Nie_Gr {
        get { return this.data_v_S_Um_Nie_Gr; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_Um_Nie_Stan {
        get { return this.data_v_S_Um_Nie_Stan; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_Um_Nie_Zak {
        get { return this.data_v_S_Um_Nie_Zak; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_S_Um_Nie_Ogol {
        get { return this.data_v_S_Um_Nie_Ogol; }
    }
    /// <summary>
    /// The count properties below follow the same change-only setter rule as the break keys. They
    /// are zeroed, level by level, together with the matching amounts in the PREFIX handlers.
    /// </summary>
    public virtual string Formatv_S_Ilosc_Nie_KRST {
        get { return format_v_S_Ilosc_Nie_KRST; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_S_Ilosc_Nie_KRST {
        get { return field_v_S_Ilosc_Nie_KRST; }
        set {
            if (field_v_S_Ilosc_Nie_KRST != value) {
                field_v_S_Ilosc_Nie_KRST = value;
                isDirty_v_S_Ilosc_Nie_KRST = true;
                if (eventUpdate_v_S_Ilosc_Nie_KRST != null) eventUpdate_v_S_Ilosc_Nie_KRST(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_S_Ilosc_Nie_KRST_String {
        get { return Language.Str(v_S_Ilosc_Nie_KRST, format_v_S_Ilosc_Nie_KRST); }
        set { v_S_Ilosc_Nie_KRST = Language.ValInt(value, format_v_S_Ilosc_Nie_KRST); }
    }
    public virtual string Formatv_S_Ilosc_Nie_PodGr {
        get { return format_v_S_Ilosc_Nie_PodGr; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_S_Ilosc_Nie_PodGr {
        get { return field_v_S_Ilosc_Nie_PodGr; }
        set {
            if (field_v_S_Ilosc_Nie_PodGr != value) {
                field_v_S_Ilosc_Nie_PodGr = value;
                isDirty_v_S_Ilosc_Nie_PodGr = true;
                if (eventUpdate_v_S_Ilosc_Nie_PodGr != null) eventUpdate_v_S_Ilosc_Nie_PodGr(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_S_Ilosc_Nie_PodGr_String {
        get { return Language.Str(v_S_Ilosc_Nie_PodGr, format_v_S_Ilosc_Nie_PodGr); }
        set { v_S_Ilosc_Nie_PodGr = Language.ValInt(value, format_v_S_Ilosc_Nie_PodGr); }
    }
    public virtual string Formatv_S_Ilosc_Nie_Gr {
        get { return format_v_S_Ilosc_Nie_Gr; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_S_Ilosc_Nie_Gr {
        get { return field_v_S_Ilosc_Nie_Gr; }
        set {
            if (field_v_S_Ilosc_Nie_Gr != value) {
                field_v_S_Ilosc_Nie_Gr = value;
                isDirty_v_S_Ilosc_Nie_Gr = true;
                if (eventUpdate_v_S_Ilosc_Nie_Gr != null) eventUpdate_v_S_Ilosc_Nie_Gr(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_S_Ilosc_Nie_Gr_String {
        get { return Language.Str(v_S_Ilosc_Nie_Gr, format_v_S_Ilosc_Nie_Gr); }
        set { v_S_Ilosc_Nie_Gr = Language.ValInt(value, format_v_S_Ilosc_Nie_Gr); }
    }
    public virtual string Formatv_S_Ilosc_Nie_Stan {
        get { return format_v_S_Ilosc_Nie_Stan; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_S_Ilosc_Nie_Stan {
        get { return field_v_S_Ilosc_Nie_Stan; }
        set {
            if (field_v_S_Ilosc_Nie_Stan != value) {
                field_v_S_Ilosc_Nie_Stan = value;
                isDirty_v_S_Ilosc_Nie_Stan = true;
                if (eventUpdate_v_S_Ilosc_Nie_Stan != null) eventUpdate_v_S_Ilosc_Nie_Stan(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_S_Ilosc_Nie_Stan_String {
        get { return Language.Str(v_S_Ilosc_Nie_Stan, format_v_S_Ilosc_Nie_Stan); }
        set { v_S_Ilosc_Nie_Stan = Language.ValInt(value, format_v_S_Ilosc_Nie_Stan); }
    }
    public virtual string Formatv_S_IloscNie_Zak {
        get { return format_v_S_IloscNie_Zak; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_S_IloscNie_Zak {
        get { return field_v_S_IloscNie_Zak; }
        set {
            if (field_v_S_IloscNie_Zak != value) {
                field_v_S_IloscNie_Zak = value;
                isDirty_v_S_IloscNie_Zak = true;
                if (eventUpdate_v_S_IloscNie_Zak != null) eventUpdate_v_S_IloscNie_Zak(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_S_IloscNie_Zak_String {
        get { return Language.Str(v_S_IloscNie_Zak, format_v_S_IloscNie_Zak); }
        set { v_S_IloscNie_Zak = Language.ValInt(value, format_v_S_IloscNie_Zak); }
    }
    public virtual string Formatv_S_Ilosc_Nie_Ogol {
        get { return format_v_S_Ilosc_Nie_Ogol; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_S_Ilosc_Nie_Ogol {
        get { return field_v_S_Ilosc_Nie_Ogol; }
        set {
            if (field_v_S_Ilosc_Nie_Ogol != value) {
                field_v_S_Ilosc_Nie_Ogol = value;
                isDirty_v_S_Ilosc_Nie_Ogol = true;
                if (eventUpdate_v_S_Ilosc_Nie_Ogol != null) eventUpdate_v_S_Ilosc_Nie_Ogol(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_S_Ilosc_Nie_Ogol_String {
        get { return Language.Str(v_S_Ilosc_Nie_Ogol, format_v_S_Ilosc_Nie_Ogol); }
        set { v_S_Ilosc_Nie_Ogol = Language.ValInt(value, format_v_S_Ilosc_Nie_Ogol); }
    }
    public virtual string Formatv_S_Ilosc_Nad_KRST {
        get { return format_v_S_Ilosc_Nad_KRST; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_S_Ilosc_Nad_KRST {
        get { return field_v_S_Ilosc_Nad_KRST; }
        set {
            if (field_v_S_Ilosc_Nad_KRST != value) {
                field_v_S_Ilosc_Nad_KRST = value;
                isDirty_v_S_Ilosc_Nad_KRST = true;
                if (eventUpdate_v_S_Ilosc_Nad_KRST != null) eventUpdate_v_S_Ilosc_Nad_KRST(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_S_Ilosc_Nad_KRST_String {
        get { return Language.Str(v_S_Ilosc_Nad_KRST, format_v_S_Ilosc_Nad_KRST); }
        set { v_S_Ilosc_Nad_KRST = Language.ValInt(value, format_v_S_Ilosc_Nad_KRST); }
    }
    public virtual string Formatv_S_Ilosc_Nad_PodGr {
        get { return format_v_S_Ilosc_Nad_PodGr; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_S_Ilosc_Nad_PodGr {
        get { return field_v_S_Ilosc_Nad_PodGr; }
        set {
            if (field_v_S_Ilosc_Nad_PodGr != value) {
                field_v_S_Ilosc_Nad_PodGr = value;
                isDirty_v_S_Ilosc_Nad_PodGr = true;
                if (eventUpdate_v_S_Ilosc_Nad_PodGr != null) eventUpdate_v_S_Ilosc_Nad_PodGr(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_S_Ilosc_Nad_PodGr_String {
        get { return Language.Str(v_S_Ilosc_Nad_PodGr, format_v_S_Ilosc_Nad_PodGr); }
        set { v_S_Ilosc_Nad_PodGr = Language.ValInt(value, format_v_S_Ilosc_Nad_PodGr); }
    }
    public virtual string Formatv_S_Ilosc_Nad_Gr {
        get { return format_v_S_Ilosc_Nad_Gr; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_S_Ilosc_Nad_Gr {
        get { return field_v_S_Ilosc_Nad_Gr; }
        set {
            if (field_v_S_Ilosc_Nad_Gr != value) {
                field_v_S_Ilosc_Nad_Gr = value;
                isDirty_v_S_Ilosc_Nad_Gr = true;
                if (eventUpdate_v_S_Ilosc_Nad_Gr != null) eventUpdate_v_S_Ilosc_Nad_Gr(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_S_Ilosc_Nad_Gr_String {
        get { return Language.Str(v_S_Ilosc_Nad_Gr, format_v_S_Ilosc_Nad_Gr); }
        set { v_S_Ilosc_Nad_Gr = Language.ValInt(value, format_v_S_Ilosc_Nad_Gr); }
    }
    public virtual string Formatv_S_Ilosc_Nad_Stan {
        get { return format_v_S_Ilosc_Nad_Stan; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_S_Ilosc_Nad_Stan {
        get { return field_v_S_Ilosc_Nad_Stan; }
        set {
            if (field_v_S_Ilosc_Nad_Stan != value) {
                field_v_S_Ilosc_Nad_Stan = value;
                isDirty_v_S_Ilosc_Nad_Stan = true;
                if (eventUpdate_v_S_Ilosc_Nad_Stan != null) eventUpdate_v_S_Ilosc_Nad_Stan(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_S_Ilosc_Nad_Stan_String {
        get { return Language.Str(v_S_Ilosc_Nad_Stan, format_v_S_Ilosc_Nad_Stan); }
        set { v_S_Ilosc_Nad_Stan = Language.ValInt(value, format_v_S_Ilosc_Nad_Stan); }
    }
    public virtual string Formatv_S_Ilosc_Nad_Zak {
        get { return format_v_S_Ilosc_Nad_Zak; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_S_Ilosc_Nad_Zak {
        get { return field_v_S_Ilosc_Nad_Zak; }
        set {
            if (field_v_S_Ilosc_Nad_Zak != value) {
                field_v_S_Ilosc_Nad_Zak = value;
                isDirty_v_S_Ilosc_Nad_Zak = true;
                if (eventUpdate_v_S_Ilosc_Nad_Zak != null) eventUpdate_v_S_Ilosc_Nad_Zak(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_S_Ilosc_Nad_Zak_String {
        get { return Language.Str(v_S_Ilosc_Nad_Zak, format_v_S_Ilosc_Nad_Zak); }
        set { v_S_Ilosc_Nad_Zak = Language.ValInt(value, format_v_S_Ilosc_Nad_Zak); }
    }
    public virtual string Formatv_S_Ilosc_Nad_Ogol {
        get { return format_v_S_Ilosc_Nad_Ogol; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_S_Ilosc_Nad_Ogol {
        get { return field_v_S_Ilosc_Nad_Ogol; }
        set {
            if (field_v_S_Ilosc_Nad_Ogol != value) {
                field_v_S_Ilosc_Nad_Ogol = value;
                isDirty_v_S_Ilosc_Nad_Ogol = true;
                if (eventUpdate_v_S_Ilosc_Nad_Ogol != null) eventUpdate_v_S_Ilosc_Nad_Ogol(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_S_Ilosc_Nad_Ogol_String {
        get { return Language.Str(v_S_Ilosc_Nad_Ogol, format_v_S_Ilosc_Nad_Ogol); }
        set { v_S_Ilosc_Nad_Ogol = Language.ValInt(value, format_v_S_Ilosc_Nad_Ogol); }
    }
    /// <summary>
    /// Set by the DalrafenInw lookup: true when a matching row was found. It decides the plant column
    /// for non-'Nadw' rows.
    /// </summary>
    private RalsaDex.DataTak_Nie_P data_vJestNaASN = new RalsaDex.DataTak_Nie_P();
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataTak_Nie_P vJestNaASN {
        get { return this.data_vJestNaASN; }
    }
    public WideLabel Label_Stan_;
    /// <summary>
    /// Subtasks are created on demand through their static Provide and kept here so ProcessKeys,
    /// CloseForm and Terminate can forward to them. Each stays null until first used. A later
    /// Provide call overwrites the field; only TaskSUMA is explicitly terminated first.
    /// </summary>
    public Opcje_wydruku TaskOpcje_wydruku;
    public Pocz_STRONY TaskPocz_STRONY;
    public Ogolem TaskOgolem;
    public SUMA TaskSUMA;
    public NumberEditor EdittableROB_WydrukInw_WarKs_S_Kwota;
    public NumberEditor EdittableROB_WydrukInw_UmNarast_S_Kwota;
    /// <summary>
    /// Helper programs obtained from ClassRepository.Repository.Provide. Their inputs are passed to
    /// Run, and their results are read back from properties right after the call, as TaskInitialize
    /// and TaskFinalize do.
    /// </summary>
    public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
    public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
    public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
    public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
    /// <summary>
    /// Report text objects, created in Run and set back to null both in Terminate and at the end of
    /// InitializeForm.
    /// </summary>
    private Report_Wydruk_Naglowek_STR_pelny_szeroki_16 textDataWydruk_Naglowek_STR_pelny_szeroki_16;
    private Report_Wydruk_Koniec_STR_18 textDataWydruk_Koniec_STR_18;
    private Report_Wydruk_Naglowek_STR_krot_szeroki_16 textDataWydruk_Naglowek_STR_krot_szeroki_16;
    private Report_Wydruk_StanKosz_szeroki_4 textDataWydruk_StanKosz_szeroki_4;
    private Report_Wydruk_Rekordy_szeroki_5 textDataWydruk_Rekordy_szeroki_5;
    /// <summary>
    /// Off-screen cursor-park controls, placed at (-500, -500). recordInitControl has TabIndex 0
    /// and is hidden by RowInitialize. recordFinalizeControl has TabIndex 91, the value PerformGUI
    /// watches to wrap focus back to the start.
    /// </summary>
    public CursorParkControl recordInitControl;
    public CursorParkControl recordFinalizeControl;
    private IContainer components;
    /// <summary>
    /// Each event is raised by its matching setter only on a real change. RegisterUpdateHandlers
    /// attaches BindControls to every one of them.
    /// </summary>
    public event EventHandler eventUpdate_vs_StanKoszt;
    public event EventHandler eventUpdate_vs_Grupa;
    public event EventHandler eventUpdate_vs_PodGrp;
    public event EventHandler eventUpdate_vs_KRST;
    public event EventHandler eventUpdate_v_S_Ilosc_Nie_KRST;
    public event EventHandler eventUpdate_v_S_Ilosc_Nie_PodGr;
    public event EventHandler eventUpdate_v_S_Ilosc_Nie_Gr;
    public event EventHandler eventUpdate_v_S_Ilosc_Nie_Stan;
    public event EventHandler eventUpdate_v_S_IloscNie_Zak;
    public event EventHandler eventUpdate_v_S_Ilosc_Nie_Ogol;
    public event EventHandler eventUpdate_v_S_Ilosc_Nad_KRST;
    public event EventHandler eventUpdate_v_S_Ilosc_Nad_PodGr;
    public event EventHandler eventUpdate_v_S_Ilosc_Nad_Gr;
    public event EventHandler eventUpdate_v_S_Ilosc_Nad_Stan;
    public event EventHandler eventUpdate_v_S_Ilosc_Nad_Zak;
    public event EventHandler eventUpdate_v_S_Ilosc_Nad_Ogol;
  	/// <summary>
  	/// Leaves parent null. Nearly every method reads parent.parent, so Run needs the Selekcja
  	/// overload or parent assigned beforehand.
  	/// </summary>
  	public Wydruk() {
        InitializeComponent();
        RegisterFields();
    }
  	/// <summary>
  	/// Provide uses this overload. InitializeComponent must run before RegisterFields;
  	/// RegisterFields only builds the FieldStack and does not touch parent.
  	/// </summary>
  	public Wydruk(Selekcja parentControl) {
        InitializeComponent();
        parent = parentControl;
        RegisterFields();
    }
    /// <summary>
    /// When KRST changes, the derived keys are recomputed and DalrafenInw is looked up again, because
    /// that lookup is keyed by KRST.
    /// </summary>
    private void Update_KRSTTableROB_WydrukInw(object sender, EventArgs e) {
        // Example under P_Klucz B: KRST 4917 gives 4917 % 100 = 17, then (4917 - 17) / 100 = 49
        // for vs_Grupa, and vs_KRST becomes 4917. Under any other key all three are 0.
        // DataInitialize repeats these same expressions, so the two places must stay identical.
        vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (long)(Numbers.div(tableROB_WydrukInw.KRST.KRST - tableROB_WydrukInw.KRST.KRST % 100, 100)) : (long)(0);
        vs_PodGrp = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_WydrukInw.KRST.KRST % (long)(Numbers.div(10, 10))) : (long)(0);
        vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (long)(tableROB_WydrukInw.KRST.KRST) : (long)(0);
        // The lookup runs before BindControls, so the refreshed editors and vJestNaASN belong to
        // the new KRST and not to the previous one.
        LoadTableRow81tableDalrafenInw();
        BindControls();
    }
    /// <summary>
    /// NrInw is part of the DalrafenInw lookup key but not a break key, so only the lookup is
    /// refreshed and no group state changes.
    /// </summary>
    private void Update_NrInwTableROB_WydrukInw(object sender, EventArgs e) {
        LoadTableRow81tableDalrafenInw();
        BindControls();
    }
    /// <summary>
    /// WarKs.S_Kwota is the SyZak parameter of both the AMSZakl and the AMStanKosz queries, so a
    /// change must reload both.
    /// </summary>
    private void Update_WarKsTableROB_WydrukInw(object sender, EventArgs e) {
        LoadTableRow23tableAMSZakl();
        LoadTableRow29tableAMStanKosz();
        BindControls();
    }
    /// <summary>
    /// UmNarast.S_Kwota only feeds the SyStan parameter of AMStanKosz. AMSZakl does not depend on
    /// it and is left as it is.
    /// </summary>
    private void Update_UmNarastTableROB_WydrukInw(object sender, EventArgs e) {
        LoadTableRow29tableAMStanKosz();
        BindControls();
    }
    private void Update_SyZakTableROB_WydrukInw(object sender, EventArgs e) {
        // Only keys C and D group by SyZak. With A or B, vs_Zaklad is held at 0, so the Zaklad
        // level never breaks.
        vs_Zaklad.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_WydrukInw.SyZak.SY_zakladu_Z : 0;
        BindControls();
    }
    private void Update_SyStanTableROB_WydrukInw(object sender, EventArgs e) {
        // Only key D groups by SyStan.Konto_anal_. With any other key vs_StanKoszt stays 0.
        vs_StanKoszt = Strings.StrEquals(parent.parent.P_Klucz, "D") ? (long)(tableROB_WydrukInw.SyStan.Konto_anal_) : (long)(0);
        BindControls();
    }
    /// <summary>
    /// Finds the DalrafenInw row for the run year and the current KRST and NrInw. On a hit the row is
    /// read and vJestNaASN becomes true. On a miss every field is zeroed or blanked and vJestNaASN
    /// becomes false. RowFinalize relies on that flag.
    /// </summary>
    private void LoadTableRow81tableDalrafenInw() {
        if (DataSource81tableDalrafenInw != null) {
            // Both Min and Max parameters are filled. The filter set in InitDatabase compares Rok,
            // KRST and NrInw with the Min parameter only. IloSp is the one real range, 1 to 9
            // inclusive.
            DataSource81tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink81.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
            DataSource81tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink81.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
            DataSource81tableDalrafenInw.AddQuery("KRSTMin", tableDalrafenInwLink81.PrepareKRST((decimal)(tableROB_WydrukInw.KRST.KRST)));
            DataSource81tableDalrafenInw.AddQuery("KRSTMax", tableDalrafenInwLink81.PrepareKRST((decimal)(tableROB_WydrukInw.KRST.KRST)));
            DataSource81tableDalrafenInw.AddQuery("NrInwMin", tableDalrafenInwLink81.PrepareNrInw(tableROB_WydrukInw.NrInw.S_Indeks));
            DataSource81tableDalrafenInw.AddQuery("NrInwMax", tableDalrafenInwLink81.PrepareNrInw(tableROB_WydrukInw.NrInw.S_Indeks));
            DataSource81tableDalrafenInw.AddQuery("IloSpMin", tableDalrafenInwLink81.PrepareIloSp((decimal)(1)));
            DataSource81tableDalrafenInw.AddQuery("IloSpMax", tableDalrafenInwLink81.PrepareIloSp((decimal)(9)));
            // All parameters must be added before ReinitSource, which reruns the query with them.
            // The row checks that follow read its result, so the two blocks must stay in this
            // order.
            DataSource81tableDalrafenInw.ReinitSource();
        }
        if (DataSource81tableDalrafenInw != null) {
            // Only the first row is used. The source is ordered by key 2 of the DalrafenInw table,
            // so that key decides which match wins when several rows share Rok, KRST and NrInw.
            if (DataSource81tableDalrafenInw.HasRow(0)) {
                DataRowView rowData = DataSource81tableDalrafenInw.ReadRow(0);
                tableDalrafenInwLink81.ReadIdentity(rowData);
                tableDalrafenInwLink81.ReadRok(rowData);
                tableDalrafenInwLink81.ReadMies(rowData);
                tableDalrafenInwLink81.ReadKRST(rowData);
                tableDalrafenInwLink81.ReadNrInw(rowData);
                tableDalrafenInwLink81.ReadIloSp(rowData);
                tableDalrafenInwLink81.ReadSyZak(rowData);
                vJestNaASN.Tak_Nie_P = true;
            } else {
                tableDalrafenInwLink81.ResetIdentity();
                tableDalrafenInwLink81.Rok.Rok = (int)(long)(0);
                tableDalrafenInwLink81.Mies.Miesiac = (int)(long)(0);
                tableDalrafenInwLink81.KRST.KRST = (int)(long)(0);
                tableDalrafenInwLink81.NrInw.S_Indeks = "";
                tableDalrafenInwLink81.IloSp = (int)(long)(0);
                tableDalrafenInwLink81.SyZak.SY_zakladu_Z = (int)(long)(0);
                vJestNaASN.Tak_Nie_P = false;
            }
        }
    }
    /// <summary>
    /// Fetches the AMSZakl row for the run year whose SyZak equals the current WarKs.S_Kwota. On a
    /// hit, Rok, SyZak and NaZak are read. On a miss they become 0, 0 and an empty string, so the
    /// StanKoszt header then prints a blank NaZak.
    /// </summary>
    private void LoadTableRow23tableAMSZakl() {
        if (DataSource23tableAMSZakl != null) {
            DataSource23tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink23.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
            DataSource23tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink23.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
            DataSource23tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink23.PrepareSyZak(tableROB_WydrukInw.WarKs.S_Kwota));
            DataSource23tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink23.PrepareSyZak(tableROB_WydrukInw.WarKs.S_Kwota));
            DataSource23tableAMSZakl.ReinitSource();
        }
        if (DataSource23tableAMSZakl != null) {
            if (DataSource23tableAMSZakl.HasRow(0)) {
                DataRowView rowData = DataSource23tableAMSZakl.ReadRow(0);
                tableAMSZaklLink23.ReadIdentity(rowData);
                tableAMSZaklLink23.ReadRok(rowData);
                tableAMSZaklLink23.ReadSyZak(rowData);
                tableAMSZaklLink23.ReadNaZak(rowData);
            } else {
                tableAMSZaklLink23.ResetIdentity();
                tableAMSZaklLink23.Rok = (long)(0);
                tableAMSZaklLink23.SyZak = (long)(0);
                tableAMSZaklLink23.NaZak = "";
            }
        }
    }
    /// <summary>
    /// Fetches the AMStanKosz row for the run year, with WarKs.S_Kwota as SyZak and
    /// UmNarast.S_Kwota as SyStan. A miss sets Rok, SyZak and SyStan to 0 and NaStan and AdStan to
    /// empty strings, which is what the StanKoszt header then prints.
    /// </summary>
    private void LoadTableRow29tableAMStanKosz() {
        if (DataSource29tableAMStanKosz != null) {
            DataSource29tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink29.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
            DataSource29tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink29.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
            DataSource29tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink29.PrepareSyZak(tableROB_WydrukInw.WarKs.S_Kwota));
            DataSource29tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink29.PrepareSyZak(tableROB_WydrukInw.WarKs.S_Kwota));
            DataSource29tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink29.PrepareSyStan(tableROB_WydrukInw.UmNarast.S_Kwota));
            DataSource29tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink29.PrepareSyStan(tableROB_WydrukInw.UmNarast.S_Kwota));
            DataSource29tableAMStanKosz.ReinitSource();
        }
        if (DataSource29tableAMStanKosz != null) {
            if (DataSource29tableAMStanKosz.HasRow(0)) {
                DataRowView rowData = DataSource29tableAMStanKosz.ReadRow(0);
                tableAMStanKoszLink29.ReadIdentity(rowData);
                tableAMStanKoszLink29.ReadRok(rowData);
                tableAMStanKoszLink29.ReadSyZak(rowData);
                tableAMStanKoszLink29.ReadSyStan(rowData);
                tableAMStanKoszLink29.ReadNaStan(rowData);
                tableAMStanKoszLink29.ReadAdStan(rowData);
            } else {
                tableAMStanKoszLink29.ResetIdentity();
                tableAMStanKoszLink29.Rok = (long)(0);
                tableAMStanKoszLink29.SyZak = (long)(0);
                tableAMStanKoszLink29.SyStan = (long)(0);
                tableAMStanKoszLink29.NaStan = "";
                tableAMStanKoszLink29.AdStan = "";
            }
        }
    }
    /// <summary>
    /// Subscribes the form to the change events of the row buffer, the break keys, the
    /// accumulators, the counters and the three link tables. Most go straight to BindControls. The
    /// row's KRST, NrInw, WarKs, UmNarast, SyZak and SyStan events go to the Update_ handlers,
    /// which recompute a key or rerun a lookup first. Each += needs a matching -= in
    /// UnregisterUpdateHandlers, because a second registration adds a second call.
    /// </summary>
    private void RegisterUpdateHandlers() {
        tableROB_WydrukInw.SyPoSpis.eventUpdate_SySlownik += BindControls;
        tableROB_WydrukInw.eventUpdate_NrDalrafen += BindControls;
        tableROB_WydrukInw.eventUpdate_LpDalrafen += BindControls;
        tableROB_WydrukInw.KRST.eventUpdate_KRST += Update_KRSTTableROB_WydrukInw;
        tableROB_WydrukInw.NrInw.eventUpdate_S_Indeks += Update_NrInwTableROB_WydrukInw;
        tableROB_WydrukInw.Nazwa.eventUpdate_NZ_asortymentu += BindControls;
        tableROB_WydrukInw.eventUpdate_NiedoborNadwyzka += BindControls;
        tableROB_WydrukInw.WarKs.eventUpdate_S_Kwota += Update_WarKsTableROB_WydrukInw;
        tableROB_WydrukInw.UmNarast.eventUpdate_S_Kwota += Update_UmNarastTableROB_WydrukInw;
        tableROB_WydrukInw.SyZak.eventUpdate_SY_zakladu_Z += Update_SyZakTableROB_WydrukInw;
        tableROB_WydrukInw.SyStan.eventUpdate_Konto_anal_ += Update_SyStanTableROB_WydrukInw;
        tableROB_WydrukInw.RodzWNP.eventUpdate_SySlownik += BindControls;
        tableROB_WydrukInw.WskWNP.eventUpdate_Tak_Nie_P += BindControls;
        tableROB_WydrukInw.eventUpdate_IloscSp += BindControls;
        tableROB_WydrukInw.eventUpdate_Uwagi += BindControls;
        tableROB_WydrukInw.eventUpdate_Uwagi2 += BindControls;
        vs_Zaklad.eventUpdate_SY_zakladu_Z += BindControls;
        eventUpdate_vs_StanKoszt += BindControls;
        eventUpdate_vs_Grupa += BindControls;
        eventUpdate_vs_PodGrp += BindControls;
        eventUpdate_vs_KRST += BindControls;
        tableAMSZaklLink23.eventUpdate_Rok += BindControls;
        tableAMSZaklLink23.eventUpdate_SyZak += BindControls;
        tableAMSZaklLink23.eventUpdate_NaZak += BindControls;
        tableAMStanKoszLink29.eventUpdate_Rok += BindControls;
        tableAMStanKoszLink29.eventUpdate_SyZak += BindControls;
        tableAMStanKoszLink29.eventUpdate_SyStan += BindControls;
        tableAMStanKoszLink29.eventUpdate_NaStan += BindControls;
        tableAMStanKoszLink29.eventUpdate_AdStan += BindControls;
        v_S_WB_Nad_KRST.eventUpdate_S_Kwota += BindControls;
        v_S_WB_Nad_PodGr.eventUpdate_S_Kwota += BindControls;
        v_S_WP_Nad_Gr.eventUpdate_S_Kwota += BindControls;
        v_S_WP_Nad_Stan.eventUpdate_S_Kwota += BindControls;
        v_S_WP_Nad_Zak.eventUpdate_S_Kwota += BindControls;
        v_S_WP_Nad_Ogol.eventUpdate_S_Kwota += BindControls;
        v_S_Um_Nad_KRST.eventUpdate_S_Kwota += BindControls;
        v_S_Um_Nad_PodGr.eventUpdate_S_Kwota += BindControls;
        v_S_Um_Nad_Gr.eventUpdate_S_Kwota += BindControls;
        v_S_Um_Nad_Stan.eventUpdate_S_Kwota += BindControls;
        v_S_Um_Nad_Zak.eventUpdate_S_Kwota += BindControls;
        v_S_Um_Nad_Ogol.eventUpdate_S_Kwota += BindControls;
        v_S_WB_Nie_KRST.eventUpdate_S_Kwota += BindControls;
        v_S_WP_Nie_PodGr.eventUpdate_S_Kwota += BindControls;
        v_S_WP_Nie_Gr.eventUpdate_S_Kwota += BindControls;
        v_S_WP_Nie_Stan.eventUpdate_S_Kwota += BindControls;
        v_S_WP_Nie_Zak.eventUpdate_S_Kwota += BindControls;
        v_S_WP_Nie_Ogol.eventUpdate_S_Kwota += BindControls;
        v_S_Um_Nie_KRST.eventUpdate_S_Kwota += BindControls;
        v_S_Um_Nie_PodGr.eventUpdate_S_Kwota += BindControls;
        v_S_Um_Nie_Gr.eventUpdate_S_Kwota += BindControls;
        v_S_Um_Nie_Stan.eventUpdate_S_Kwota += BindControls;
        v_S_Um_Nie_Zak.eventUpdate_S_Kwota += BindControls;
        v_S_Um_Nie_Ogol.eventUpdate_S_Kwota += BindControls;
        eventUpdate_v_S_Ilosc_Nie_KRST += BindControls;
        eventUpdate_v_S_Ilosc_Nie_PodGr += BindControls;
        eventUpdate_v_S_Ilosc_Nie_Gr += BindControls;
        eventUpdate_v_S_Ilosc_Nie_Stan += BindControls;
        eventUpdate_v_S_IloscNie_Zak += BindControls;
        eventUpdate_v_S_Ilosc_Nie_Ogol += BindControls;
        eventUpdate_v_S_Ilosc_Nad_KRST += BindControls;
        eventUpdate_v_S_Ilosc_Nad_PodGr += BindControls;
        eventUpdate_v_S_Ilosc_Nad_Gr += BindControls;
        eventUpdate_v_S_Ilosc_Nad_Stan += BindControls;
        eventUpdate_v_S_Ilosc_Nad_Zak += BindControls;
        eventUpdate_v_S_Ilosc_Nad_Ogol += BindControls;
        vJestNaASN.eventUpdate_Tak_Nie_P += BindControls;
        tableDalrafenInwLink81.Rok.eventUpdate_Rok += BindControls;
        tableDalrafenInwLink81.Mies.eventUpdate_Miesiac += BindControls;
        tableDalrafenInwLink81.KRST.eventUpdate_KRST += BindControls;
        tableDalrafenInwLink81.NrInw.eventUpdate_S_Indeks += BindControls;
        tableDalrafenInwLink81.eventUpdate_IloSp += BindControls;
        tableDalrafenInwLink81.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
    }
    /// <summary>
    /// Exact mirror of RegisterUpdateHandlers. DataInitialize calls it before reading a row, so the
    /// field-by-field reads do not fire the Update_ handlers and their queries once per field.
    /// Terminate calls it to detach the handlers for good.
    /// </summary>
    private void UnregisterUpdateHandlers() {
        tableROB_WydrukInw.SyPoSpis.eventUpdate_SySlownik -= BindControls;
        tableROB_WydrukInw.eventUpdate_NrDalrafen -= BindControls;
        tableROB_WydrukInw.eventUpdate_LpDalrafen -= BindControls;
        tableROB_WydrukInw.KRST.eventUpdate_KRST -= Update_KRSTTableROB_WydrukInw;
        tableROB_WydrukInw.NrInw.eventUpdate_S_Indeks -= Update_NrInwTableROB_WydrukInw;
        tableROB_WydrukInw.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
        tableROB_WydrukInw.eventUpdate_NiedoborNadwyzka -= BindControls;
        tableROB_WydrukInw.WarKs.eventUpdate_S_Kwota -= Update_WarKsTableROB_WydrukInw;
        tableROB_WydrukInw.UmNarast.eventUpdate_S_Kwota -= Update_UmNarastTableROB_WydrukInw;
        tableROB_WydrukInw.SyZak.eventUpdate_SY_zakladu_Z -= Update_SyZakTableROB_WydrukInw;
        tableROB_WydrukInw.SyStan.eventUpdate_Konto_anal_ -= Update_SyStanTableROB_WydrukInw;
        tableROB_WydrukInw.RodzWNP.eventUpdate_SySlownik -= BindControls;
        tableROB_WydrukInw.WskWNP.eventUpdate_Tak_Nie_P -= BindControls;
        tableROB_WydrukInw.eventUpdate_IloscSp -= BindControls;
        tableROB_WydrukInw.eventUpdate_Uwagi -= BindControls;
        tableROB_WydrukInw.eventUpdate_Uwagi2 -= BindControls;
        vs_Zaklad.eventUpdate_SY_zakladu_Z -= BindControls;
        eventUpdate_vs_StanKoszt -= BindControls;
        eventUpdate_vs_Grupa -= BindControls;
        eventUpdate_vs_PodGrp -= BindControls;
        eventUpdate_vs_KRST -= BindControls;
        tableAMSZaklLink23.eventUpdate_Rok -= BindControls;
        tableAMSZaklLink23.eventUpdate_SyZak -= BindControls;
        tableAMSZaklLink23.eventUpdate_NaZak -= BindControls;
        tableAMStanKoszLink29.eventUpdate_Rok -= BindControls;
        tableAMStanKoszLink29.eventUpdate_SyZak -= BindControls;
        tableAMStanKoszLink29.eventUpdate_SyStan -= BindControls;
        tableAMStanKoszLink29.eventUpdate_NaStan -= BindControls;
        tableAMStanKoszLink29.eventUpdate_AdStan -= BindControls;
        v_S_WB_Nad_KRST.eventUpdate_S_Kwota -= BindControls;
        v_S_WB_Nad_PodGr.eventUpdate_S_Kwota -= BindControls;
        v_S_WP_Nad_Gr.eventUpdate_S_Kwota -= BindControls;
        v_S_WP_Nad_Stan.eventUpdate_S_Kwota -= BindControls;
        v_S_WP_Nad_Zak.eventUpdate_S_Kwota -= BindControls;
        v_S_WP_Nad_Ogol.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_Nad_KRST.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_Nad_PodGr.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_Nad_Gr.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_Nad_Stan.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_Nad_Zak.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_Nad_Ogol.eventUpdate_S_Kwota -= BindControls;
        v_S_WB_Nie_KRST.eventUpdate_S_Kwota -= BindControls;
        v_S_WP_Nie_PodGr.eventUpdate_S_Kwota -= BindControls;
        v_S_WP_Nie_Gr.eventUpdate_S_Kwota -= BindControls;
        v_S_WP_Nie_Stan.eventUpdate_S_Kwota -= BindControls;
        v_S_WP_Nie_Zak.eventUpdate_S_Kwota -= BindControls;
        v_S_WP_Nie_Ogol.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_Nie_KRST.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_Nie_PodGr.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_Nie_Gr.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_Nie_Stan.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_Nie_Zak.eventUpdate_S_Kwota -= BindControls;
        v_S_Um_Nie_Ogol.eventUpdate_S_Kwota -= BindControls;
        eventUpdate_v_S_Ilosc_Nie_KRST -= BindControls;
        eventUpdate_v_S_Ilosc_Nie_PodGr -= BindControls;
        eventUpdate_v_S_Ilosc_Nie_Gr -= BindControls;
        eventUpdate_v_S_Ilosc_Nie_Stan -= BindControls;
        eventUpdate_v_S_IloscNie_Zak -= BindControls;
        eventUpdate_v_S_Ilosc_Nie_Ogol -= BindControls;
        eventUpdate_v_S_Ilosc_Nad_KRST -= BindControls;
        eventUpdate_v_S_Ilosc_Nad_PodGr -= BindControls;
        eventUpdate_v_S_Ilosc_Nad_Gr -= BindControls;
        eventUpdate_v_S_Ilosc_Nad_Stan -= BindControls;
        eventUpdate_v_S_Ilosc_Nad_Zak -= BindControls;
        eventUpdate_v_S_Ilosc_Nad_Ogol -= BindControls;
        vJestNaASN.eventUpdate_Tak_Nie_P -= BindControls;
        tableDalrafenInwLink81.Rok.eventUpdate_Rok -= BindControls;
        tableDalrafenInwLink81.Mies.eventUpdate_Miesiac -= BindControls;
        tableDalrafenInwLink81.KRST.eventUpdate_KRST -= BindControls;
        tableDalrafenInwLink81.NrInw.eventUpdate_S_Indeks -= BindControls;
        tableDalrafenInwLink81.eventUpdate_IloSp -= BindControls;
        tableDalrafenInwLink81.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
    }
    /// <summary>
    /// Creates the FieldStack and registers every exposed field: the row columns, the break keys,
    /// the link table columns, the accumulators, the counters and vJestNaASN. Each constructor
    /// calls it once, so reflect exists before Run.
    /// </summary>
    private void RegisterFields() {
        reflect = new FieldStack(this, false);
        tableROB_WydrukInw.RegisterSyPoSpis(reflect);
        tableROB_WydrukInw.RegisterNrDalrafen(reflect);
        tableROB_WydrukInw.RegisterLpDalrafen(reflect);
        tableROB_WydrukInw.RegisterKRST(reflect);
        tableROB_WydrukInw.RegisterNrInw(reflect);
        tableROB_WydrukInw.RegisterNazwa(reflect);
        tableROB_WydrukInw.RegisterNiedoborNadwyzka(reflect);
        tableROB_WydrukInw.RegisterWarKs(reflect);
        tableROB_WydrukInw.RegisterUmNarast(reflect);
        tableROB_WydrukInw.RegisterSyZak(reflect);
        tableROB_WydrukInw.RegisterSyStan(reflect);
        tableROB_WydrukInw.RegisterRodzWNP(reflect);
        tableROB_WydrukInw.RegisterWskWNP(reflect);
        tableROB_WydrukInw.RegisterIloscSp(reflect);
        tableROB_WydrukInw.RegisterUwagi(reflect);
        tableROB_WydrukInw.RegisterUwagi2(reflect);
        data_vs_Zaklad.Register(reflect, "vs-Zaklad");
        // The delegates, in order: read through the property; write through the property, with the
        // change check, dirty flag and event; write straight to the backing field with none of
        // those; and read the dirty flag.
        reflect.Register("vs-StanKoszt", null, typeof(long), delegate() { return vs_StanKoszt; }, delegate(object val) { vs_StanKoszt = (long)val; }, delegate(object val) { field_vs_StanKoszt = (long)val; }, delegate() { return isDirty_vs_StanKoszt; });
        reflect.Register("vs-Grupa", null, typeof(long), delegate() { return vs_Grupa; }, delegate(object val) { vs_Grupa = (long)val; }, delegate(object val) { field_vs_Grupa = (long)val; }, delegate() { return isDirty_vs_Grupa; });
        reflect.Register("vs-PodGrp", null, typeof(long), delegate() { return vs_PodGrp; }, delegate(object val) { vs_PodGrp = (long)val; }, delegate(object val) { field_vs_PodGrp = (long)val; }, delegate() { return isDirty_vs_PodGrp; });
        reflect.Register("vs-KRST", null, typeof(long), delegate() { return vs_KRST; }, delegate(object val) { vs_KRST = (long)val; }, delegate(object val) { field_vs_KRST = (long)val; }, delegate() { return isDirty_vs_KRST; });
        tableAMSZaklLink23.RegisterRok(reflect);
        tableAMSZaklLink23.RegisterSyZak(reflect);
        tableAMSZaklLink23.RegisterNaZak(reflect);
        tableAMStanKoszLink29.RegisterRok(reflect);
        tableAMStanKoszLink29.RegisterSyZak(reflect);
        tableAMStanKoszLink29.RegisterSyStan(reflect);
        tableAMStanKoszLink29.RegisterNaStan(reflect);
        tableAMStanKoszLink29.RegisterAdStan(reflect);
        data_v_S_WB_Nad_KRST.Register(reflect, "v-S WB Nad KRST");
        data_v_S_WB_Nad_PodGr.Register(reflect, "v-S WB Nad PodGr");
        data_v_S_WP_Nad_Gr.Register(reflect, "v-S WP Nad Gr");
        data_v_S_WP_Nad_Stan.Register(reflect, "v-S WP Nad Stan");
        data_v_S_WP_Nad_Zak.Register(reflect, "v-S WP Nad Zak");
        data_v_S_WP_Nad_Ogol.Register(reflect, "v-S WP Nad Ogol");
        data_v_S_Um_Nad_KRST.Register(reflect, "v-S Um Nad KRST");
        data_v_S_Um_Nad_PodGr.Register(reflect, "v-S Um Nad PodGr");
        data_v_S_Um_Nad_Gr.Register(reflect, "v-S Um Nad Gr");
        data_v_S_Um_Nad_Stan.Register(reflect, "v-S Um Nad Stan");
        data_v_S_Um_Nad_Zak.Register(reflect, "v-S Um Nad Zak");
        data_v_S_Um_Nad_Ogol.Register(reflect, "v-S Um Nad Ogol");
        data_v_S_WB_Nie_KRST.Register(reflect, "v-S WB Nie KRST");
        data_v_S_WP_Nie_PodGr.Register(reflect, "v-S WP Nie PodGr");
        data_v_S_WP_Nie_Gr.Register(reflect, "v-S WP Nie Gr");
        data_v_S_WP_Nie_Stan.Register(reflect, "v-S WP Nie Stan");
        data_v_S_WP_Nie_Zak.Register(reflect, "v-S WP Nie Zak");
        data_v_S_WP_Nie_Ogol.Register(reflect, "v-S WP Nie Ogol");
        data_v_S_Um_Nie_KRST.Register(reflect, "v-S Um Nie KRST");
        data_v_S_Um_Nie_PodGr.Register(reflect, "v-S Um Nie PodGr");
        data_v_S_Um_Nie_Gr.Register(reflect, "v-S Um Nie Gr");
        data_v_S_Um_Nie_Stan.Register(reflect, "v-S Um Nie Stan");
        data_v_S_Um_Nie_Zak.Register(reflect, "v-S Um Nie Zak");
        data_v_S_Um_Nie_Ogol.Register(reflect, "v-S Um Nie Ogol");
        reflect.Register("v-S Ilosc Nie KRST", null, typeof(int), delegate() { return v_S_Ilosc_Nie_KRST; }, delegate(object val) { v_S_Ilosc_Nie_KRST = (int)val; }, delegate(object val) { field_v_S_Ilosc_Nie_KRST = (int)val; }, delegate() { return isDirty_v_S_Ilosc_Nie_KRST; });
        reflect.Register("v-S Ilosc Nie PodGr", null, typeof(int), delegate() { return v_S_Ilosc_Nie_PodGr; }, delegate(object val) { v_S_Ilosc_Nie_PodGr = (int)val; }, delegate(object val) { field_v_S_Ilosc_Nie_PodGr = (int)val; }, delegate() { return isDirty_v_S_Ilosc_Nie_PodGr; });
        reflect.Register("v-S Ilosc Nie Gr", null, typeof(int), delegate() { return v_S_Ilosc_Nie_Gr; }, delegate(object val) { v_S_Ilosc_Nie_Gr = (int)val; }, delegate(object val) { field_v_S_Ilosc_Nie_Gr = (int)val; }, delegate() { return isDirty_v_S_Ilosc_Nie_Gr; });
        reflect.Register("v-S Ilosc  Nie Stan", null, typeof(int), delegate() { return v_S_Ilosc_Nie_Stan; }, delegate(object val) { v_S_Ilosc_Nie_Stan = (int)val; }, delegate(object val) { field_v_S_Ilosc_Nie_Stan = (int)val; }, delegate() { return isDirty_v_S_Ilosc_Nie_Stan; });
        reflect.Register("v-S IloscNie Zak", null, typeof(int), delegate() { return v_S_IloscNie_Zak; }, delegate(object val) { v_S_IloscNie_Zak = (int)val; }, delegate(object val) { field_v_S_IloscNie_Zak = (int)val; }, delegate() { return isDirty_v_S_IloscNie_Zak; });
        reflect.Register("v-S Ilosc Nie Ogol", null, typeof(int), delegate() { return v_S_Ilosc_Nie_Ogol; }, delegate(object val) { v_S_Ilosc_Nie_Ogol = (int)val; }, delegate(object val) { field_v_S_Ilosc_Nie_Ogol = (int)val; }, delegate() { return isDirty_v_S_Ilosc_Nie_Ogol; });
        reflect.Register("v-S Ilosc Nad KRST", null, typeof(int), delegate() { return v_S_Ilosc_Nad_KRST; }, delegate(object val) { v_S_Ilosc_Nad_KRST = (int)val; }, delegate(object val) { field_v_S_Ilosc_Nad_KRST = (int)val; }, delegate() { return isDirty_v_S_Ilosc_Nad_KRST; });
        reflect.Register("v-S Ilosc Nad PodGr", null, typeof(int), delegate() { return v_S_Ilosc_Nad_PodGr; }, delegate(object val) { v_S_Ilosc_Nad_PodGr = (int)val; }, delegate(object val) { field_v_S_Ilosc_Nad_PodGr = (int)val; }, delegate() { return isDirty_v_S_Ilosc_Nad_PodGr; });
        reflect.Register("v-S Ilosc Nad Gr", null, typeof(int), delegate() { return v_S_Ilosc_Nad_Gr; }, delegate(object val) { v_S_Ilosc_Nad_Gr = (int)val; }, delegate(object val) { field_v_S_Ilosc_Nad_Gr = (int)val; }, delegate() { return isDirty_v_S_Ilosc_Nad_Gr; });
        reflect.Register("v-S Ilosc Nad Stan", null, typeof(int), delegate() { return v_S_Ilosc_Nad_Stan; }, delegate(object val) { v_S_Ilosc_Nad_Stan = (int)val; }, delegate(object val) { field_v_S_Ilosc_Nad_Stan = (int)val; }, delegate() { return isDirty_v_S_Ilosc_Nad_Stan; });
        reflect.Register("v-S Ilosc Nad Zak", null, typeof(int), delegate() { return v_S_Ilosc_Nad_Zak; }, delegate(object val) { v_S_Ilosc_Nad_Zak = (int)val; }, delegate(object val) { field_v_S_Ilosc_Nad_Zak = (int)val; }, delegate() { return isDirty_v_S_Ilosc_Nad_Zak; });
        reflect.Register("v-S Ilosc Nad Ogol", null, typeof(int), delegate() { return v_S_Ilosc_Nad_Ogol; }, delegate(object val) { v_S_Ilosc_Nad_Ogol = (int)val; }, delegate(object val) { field_v_S_Ilosc_Nad_Ogol = (int)val; }, delegate() { return isDirty_v_S_Ilosc_Nad_Ogol; });
        data_vJestNaASN.Register(reflect, "vJestNaASN");
        tableDalrafenInwLink81.RegisterRok(reflect);
        tableDalrafenInwLink81.RegisterMies(reflect);
        tableDalrafenInwLink81.RegisterKRST(reflect);
        tableDalrafenInwLink81.RegisterNrInw(reflect);
        tableDalrafenInwLink81.RegisterIloSp(reflect);
        tableDalrafenInwLink81.RegisterSyZak(reflect);
    }
    /// <summary>
    /// Clears the dirty flags of every break key, accumulator, counter, vJestNaASN and the four
    /// tables. InitializeForm calls it after the PREFIX handlers and before printing. The next row
    /// load then marks only the keys that differ from this row.
    /// </summary>
    private void ResetDirty() {
        vs_Zaklad.isDirty_SY_zakladu_Z = false;
        isDirty_vs_StanKoszt = false;
        isDirty_vs_Grupa = false;
        isDirty_vs_PodGrp = false;
        isDirty_vs_KRST = false;
        v_S_WB_Nad_KRST.isDirty_S_Kwota = false;
        v_S_WB_Nad_PodGr.isDirty_S_Kwota = false;
        v_S_WP_Nad_Gr.isDirty_S_Kwota = false;
        v_S_WP_Nad_Stan.isDirty_S_Kwota = false;
        v_S_WP_Nad_Zak.isDirty_S_Kwota = false;
        v_S_WP_Nad_Ogol.isDirty_S_Kwota = false;
        v_S_Um_Nad_KRST.isDirty_S_Kwota = false;
        v_S_Um_Nad_PodGr.isDirty_S_Kwota = false;
        v_S_Um_Nad_Gr.isDirty_S_Kwota = false;
        v_S_Um_Nad_Stan.isDirty_S_Kwota = false;
        v_S_Um_Nad_Zak.isDirty_S_Kwota = false;
        v_S_Um_Nad_Ogol.isDirty_S_Kwota = false;
        v_S_WB_Nie_KRST.isDirty_S_Kwota = false;
        v_S_WP_Nie_PodGr.isDirty_S_Kwota = false;
        v_S_WP_Nie_Gr.isDirty_S_Kwota = false;
        v_S_WP_Nie_Stan.isDirty_S_Kwota = false;
        v_S_WP_Nie_Zak.isDirty_S_Kwota = false;
        v_S_WP_Nie_Ogol.isDirty_S_Kwota = false;
        v_S_Um_Nie_KRST.isDirty_S_Kwota = false;
        v_S_Um_Nie_PodGr.isDirty_S_Kwota = false;
        v_S_Um_Nie_Gr.isDirty_S_Kwota = false;
        v_S_Um_Nie_Stan.isDirty_S_Kwota = false;
        v_S_Um_Nie_Zak.isDirty_S_Kwota = false;
        v_S_Um_Nie_Ogol.isDirty_S_Kwota = false;
        isDirty_v_S_Ilosc_Nie_KRST = false;
        isDirty_v_S_Ilosc_Nie_PodGr = false;
        isDirty_v_S_Ilosc_Nie_Gr = false;
        isDirty_v_S_Ilosc_Nie_Stan = false;
        isDirty_v_S_IloscNie_Zak = false;
        isDirty_v_S_Ilosc_Nie_Ogol = false;
        isDirty_v_S_Ilosc_Nad_KRST = false;
        isDirty_v_S_Ilosc_Nad_PodGr = false;
        isDirty_v_S_Ilosc_Nad_Gr = false;
        isDirty_v_S_Ilosc_Nad_Stan = false;
        isDirty_v_S_Ilosc_Nad_Zak = false;
        isDirty_v_S_Ilosc_Nad_Ogol = false;
        vJestNaASN.isDirty_Tak_Nie_P = false;
        tableROB_WydrukInw.ResetDirty();
        tableAMSZaklLink23.ResetDirty();
        tableAMStanKoszLink29.ResetDirty();
        tableDalrafenInwLink81.ResetDirty();
    }
  	/// <summary>
  	/// Factory used by callers; it does the same as calling the Selekcja constructor.
  	/// </summary>
  	public static Wydruk Provide(Selekcja parentControl) {
        return new Wydruk(parentControl);
    }
  	/// <summary>
  	/// Prints the report header once per pass. It runs the header program with the current settings
  	/// and copies its outputs back onto parent.parent. It then advances v_NR_Lini by
  	/// v_dl_nagl_PELNEGO and appends L1 to L4, plus L5 and L6 when enough lines were counted.
  	/// Finally it runs Opcje_wydruku and centres v_TYTUL_WYDRUKU on half the print width.
  	/// </summary>
  	private void TaskInitialize() {
        // Binding stays off for the whole setup, so the many field writes below do not refresh the
        // editors. The final statement of the method turns it back on.
        executionControl.BindControls = false;
        parent.parent.v_LP = (long)(0);
        ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
        // Inputs go in as arguments. The next statements read the outputs back from the program's
        // properties, overwriting the width, printer codes, line count, time stamp and L1 to L6 on
        // parent.parent.
        ProgPlusiNaglowek_wydruku_WYDRUK.Run((int?)(parent.parent.P_szerokosc_wydruku), parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int?)(parent.parent.v_NR_Lini), parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
        parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
        parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
        parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
        parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
        parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
        parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
        parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
        parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
        parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
        parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
        // ProcessKeys(true) drains whatever keys are waiting and forwards them to the live
        // subtasks. The same call follows each subtask call throughout this class.
        ProcessKeys(true);
        // The L5 and L6 tests below use v_NR_Lini after this addition, not the raw count returned
        // by the header program.
        parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_PELNEGO;
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusZest_nadwyzek_i_niedob_W_L1), Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusZest_nadwyzek_i_niedob_W_L2), Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusZest_nadwyzek_i_niedob_W_L3), Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusZest_nadwyzek_i_niedob_W_L4), Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
        // L5 is printed only when the counted lines exceed 4, and L6 only when they exceed 5. With
        // v_NR_Lini at 5, L5 is printed and L6 is not.
        if (parent.parent.v_NR_Lini > (long)(4)) {
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusZest_nadwyzek_i_niedob_W_L5), Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
        }
        if (parent.parent.v_NR_Lini > (long)(5)) {
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusZest_nadwyzek_i_niedob_W_L6), Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
        }
        TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
        TaskOpcje_wydruku.Run();
        ProcessKeys(true);
        ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
        // The second argument is half the print width; with P_szerokosc_wydruku 132 it is 66. The
        // centred text is read back from RET_Tekst into v_TYTUL_WYDRUKU.
        ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int?)(Numbers.div(parent.parent.P_szerokosc_wydruku, 2)));
        parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
        ProcessKeys(true);
        executionControl.BindControls = true;
    }
    /// <summary>
    /// Prints the end of the report once: the IsActive guard returns at once on a second call, and
    /// the final statement clears IsActive. Without ESC it closes with the 'W' total, the footer
    /// program and a dashed rule. After ESC it prints only the interruption block. Terminate calls
    /// it, so it also runs at the end of InitializeForm.
    /// </summary>
    public virtual void TaskFinalize() {
        if (!executionControl.IsActive) return;
        // v_Czy_nacis_ESC holds the answer stored by the prompt in RowFinalize. The two blocks
        // test it in opposite senses, so exactly one of them prints.
        if (!parent.parent.v_Czy_nacis_ESC) {
            // The 'W' total needs 5 free lines. With page length 60 and v_NR_Lini 56, 56 + 5 = 61
            // > 60, so a new page starts first. At 55 the total fits on the current page.
            if (parent.parent.v_NR_Lini + (long)(5) > parent.parent.P_DL_strony.DL_strony_wydruku) {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
            }
            TaskOgolem = Ogolem.Provide(this);
            TaskOgolem.Run("W");
            ProcessKeys(true);
            // The 'W' total counts as 4 lines. The footer then needs 2 more lines, or it too moves
            // to a new page.
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)(4);
            // Example: page length 60 and v_NR_Lini 59 after the total. 59 + 2 = 61 > 60, so the
            // footer goes on a new page.
            if (parent.parent.v_NR_Lini + (long)(2) > parent.parent.P_DL_strony.DL_strony_wydruku) {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
            }
            // The footer program may return a changed P_szerokosc_wydruku, and the dashed rule
            // printed below uses the returned width.
            ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
            ProgPlusStopka_wydruku_ZENREREX.Run((int?)(parent.parent.P_szerokosc_wydruku), parent.parent.v_Linia_nagl_strony.Linia_wydruku);
            parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
            parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
            ProcessKeys(true);
            // Appends a rule of P_szerokosc_wydruku dashes, followed by the footer line returned
            // by the footer program.
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusZest_nadwyzek_i_niedob_W_KONIEC), Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
        }
        if (parent.parent.v_Czy_nacis_ESC) {
            // The interruption block is a row of '!' as wide as the print, then the message
            // centred by left padding, then the same '!' row again.
            parent.parent.L1.Linia_wydruku = Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
            parent.parent.L2.Linia_wydruku = "Przewano wydruk";
            // The padding is (width minus trimmed message length) / 2 spaces. With width 79 and
            // the 15-character message, that is 32 spaces.
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusZest_nadwyzek_i_niedob_W_Przerwanie_wydruku), Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int)(Numbers.div(parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)),2))) + Strings.STrim(parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
        }
        executionControl.IsActive = false;
    }
    /// <summary>
    /// Opens a Zaklad group. The first group of a run prints the page header through Pocz_STRONY
    /// and sets Czy_byl_NAGL_wydruku. Later groups under key C or D start a new page by running
    /// Pocz_STRONY with true; under A or B they print nothing. In every case the Zak amounts and
    /// counts are zeroed.
    /// </summary>
    public virtual void ChangeInitialize_field_vs_ZakladPREFIX() {
        if (parent.parent.Czy_byl_NAGL_wydruku) {
            if (Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")) {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run((bool?)(true));
                ProcessKeys(true);
            }
        }
        if (!parent.parent.Czy_byl_NAGL_wydruku) {
            TaskPocz_STRONY = Pocz_STRONY.Provide(this);
            TaskPocz_STRONY.Run();
            ProcessKeys(true);
            // Once this flag is set, later openings take the branch above instead, so the bare
            // Pocz_STRONY call happens only while the flag is still false.
            parent.parent.Czy_byl_NAGL_wydruku = true;
        }
        v_S_WP_Nad_Zak.S_Kwota = 0;
        v_S_Um_Nad_Zak.S_Kwota = 0;
        v_S_WP_Nie_Zak.S_Kwota = 0;
        v_S_Um_Nie_Zak.S_Kwota = 0;
        v_S_IloscNie_Zak = 0;
        v_S_Ilosc_Nad_Zak = 0;
        ProcessKeys(true);
    }
    /// <summary>
    /// Closes a Zaklad group. Only keys C and D print the 'Z' total: they first make sure 5 lines
    /// are free, then count it as 4 lines. Under A or B the method only drains keys.
    /// </summary>
    public virtual void ChangeFinalize_field_vs_ZakladSUFIX() {
        if (Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")) {
            if (parent.parent.v_NR_Lini + (long)(5) > parent.parent.P_DL_strony.DL_strony_wydruku) {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
            }
            TaskOgolem = Ogolem.Provide(this);
            TaskOgolem.Run("Z");
            ProcessKeys(true);
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)(4);
        }
        ProcessKeys(true);
    }
    /// <summary>
    /// Opens a StanKoszt group. Under key D it keeps 4 lines free, prints the StanKosz header, and
    /// counts 3 lines. The header uses the row's WarKs and UmNarast and the NaZak, NaStan and
    /// AdStan lookups. The Stan accumulators and counts are zeroed under every key.
    /// </summary>
    public virtual void ChangeInitialize_field_vs_StanKosztPREFIX() {
        if (Strings.StrEquals(parent.parent.P_Klucz, "D")) {
            if (parent.parent.v_NR_Lini + (long)(4) > parent.parent.P_DL_strony.DL_strony_wydruku) {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
            }
            // The row's lookups were filled by DataInitialize during RowLoadData, before this
            // handler runs. A miss therefore shows here as blank names.
            parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_StanKosz_szeroki_4), Language.Str(tableROB_WydrukInw.WarKs.S_Kwota, "###P0Z0"), Language.Str(tableAMSZaklLink23.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableROB_WydrukInw.UmNarast.S_Kwota, "#######P0Z0"), Language.Str(tableAMStanKoszLink29.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableAMStanKoszLink29.AdStan, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"));
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)(3);
        }
        v_S_WP_Nad_Stan.S_Kwota = 0;
        v_S_Um_Nad_Stan.S_Kwota = 0;
        v_S_WP_Nie_Stan.S_Kwota = 0;
        v_S_Um_Nie_Stan.S_Kwota = 0;
        v_S_Ilosc_Nie_Stan = 0;
        v_S_Ilosc_Nad_Stan = 0;
        ProcessKeys(true);
    }
    /// <summary>
    /// Closes a StanKoszt group. Only key D prints the 'S' total, with the same 5-line check and
    /// 4-line count as the Zaklad total.
    /// </summary>
    public virtual void ChangeFinalize_field_vs_StanKosztSUFIX() {
        if (Strings.StrEquals(parent.parent.P_Klucz, "D")) {
            if (parent.parent.v_NR_Lini + (long)(5) > parent.parent.P_DL_strony.DL_strony_wydruku) {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
            }
            TaskOgolem = Ogolem.Provide(this);
            TaskOgolem.Run("S");
            ProcessKeys(true);
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)(4);
        }
        ProcessKeys(true);
    }
    /// <summary>
    /// Opens a Grupa group by zeroing the Gr amounts and counts under keys B, C and D. Key A leaves
    /// them as they were.
    /// </summary>
    public virtual void ChangeInitialize_field_vs_GrupaPREFIX() {
        if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")) {
            v_S_WP_Nad_Gr.S_Kwota = 0;
            v_S_Um_Nad_Gr.S_Kwota = 0;
            v_S_WP_Nie_Gr.S_Kwota = 0;
            v_S_Um_Nie_Gr.S_Kwota = 0;
            v_S_Ilosc_Nie_Gr = 0;
            v_S_Ilosc_Nad_Gr = 0;
        }
        ProcessKeys(true);
    }
    /// <summary>
    /// Closes a Grupa group. The 'G' total needs key B, C or D and P_Sum_grp_ set. Under C and D
    /// vs_Grupa stays 0, so this runs only when StanKoszt or Zaklad changes. InitializeForm also
    /// closes every inner level whenever an outer key changes.
    /// </summary>
    public virtual void ChangeFinalize_field_vs_GrupaSUFIX() {
        if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")) {
            // P_Sum_grp_ only controls printing. The Gr accumulators are still zeroed each time a
            // Grupa group opens.
            if (parent.parent.P_Sum_grp_.Tak_Nie_P) {
                if (parent.parent.v_NR_Lini + (long)(5) > parent.parent.P_DL_strony.DL_strony_wydruku) {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("G");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)(4);
            }
        }
        ProcessKeys(true);
    }
    /// <summary>
    /// Opens a PodGrp group under keys B, C and D. The amounts zeroed are WB_Nad_PodGr,
    /// Um_Nad_PodGr, WP_Nie_PodGr and Um_Nie_PodGr, together with both PodGr counts.
    /// </summary>
    public virtual void ChangeInitialize_field_vs_PodGrpPREFIX() {
        if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")) {
            v_S_WB_Nad_PodGr.S_Kwota = 0;
            v_S_Um_Nad_PodGr.S_Kwota = 0;
            v_S_WP_Nie_PodGr.S_Kwota = 0;
            v_S_Um_Nie_PodGr.S_Kwota = 0;
            v_S_Ilosc_Nie_PodGr = 0;
            v_S_Ilosc_Nad_PodGr = 0;
        }
        ProcessKeys(true);
    }
    /// <summary>
    /// Closes a PodGrp group. With key B, C or D and P_Sum_podgr_ set, it keeps 4 lines free,
    /// prints the 'P' total and counts 3 lines.
    /// </summary>
    public virtual void ChangeFinalize_field_vs_PodGrpSUFIX() {
        if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")) {
            if (parent.parent.P_Sum_podgr_.Tak_Nie_P) {
                if (parent.parent.v_NR_Lini + (long)(4) > parent.parent.P_DL_strony.DL_strony_wydruku) {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("P");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)(3);
            }
        }
        ProcessKeys(true);
    }
    /// <summary>
    /// Opens a KRST group under keys B, C and D by zeroing the KRST amounts and both KRST counts.
    /// </summary>
    public virtual void ChangeInitialize_field_vs_KRSTPREFIX() {
        if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")) {
            v_S_WB_Nad_KRST.S_Kwota = 0;
            v_S_Um_Nad_KRST.S_Kwota = 0;
            v_S_WB_Nie_KRST.S_Kwota = 0;
            v_S_Um_Nie_KRST.S_Kwota = 0;
            v_S_Ilosc_Nie_KRST = 0;
            v_S_Ilosc_Nad_KRST = 0;
        }
        ProcessKeys(true);
    }
    /// <summary>
    /// Closes a KRST group. With key B, C or D and P_Sum_rodzaj set, it prints the 'K' total with
    /// the same 4-line check and 3-line count as the PodGrp total.
    /// </summary>
    public virtual void ChangeFinalize_field_vs_KRSTSUFIX() {
        if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")) {
            if (parent.parent.P_Sum_rodzaj.Tak_Nie_P) {
                if (parent.parent.v_NR_Lini + (long)(4) > parent.parent.P_DL_strony.DL_strony_wydruku) {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("K");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)(3);
            }
        }
        ProcessKeys(true);
    }
    /// <summary>
    /// Prepares one record. It clears FinalizeRecord so RowFinalize will print this row, ends the
    /// previous SUMA task and runs a new one, and hides recordInitControl before draining keys.
    /// </summary>
    public virtual void RowInitialize() {
        executionControl.FinalizeRecord = false;
        // The old SUMA task is terminated before it is replaced, so only one is alive at a time.
        // Terminate and CloseForm reach only the one held in TaskSUMA.
        if (TaskSUMA != null) TaskSUMA.Terminate();
        TaskSUMA = SUMA.Provide(this);
        TaskSUMA.Run();
        recordInitControl.Visible = false;
        ProcessKeys(true);
        ProcessKeys(true);
    }
    /// <summary>
    /// Only drains keys. A record has no step between RowInitialize and RowFinalize beyond this.
    /// </summary>
    public virtual void RowContent() {
        ProcessKeys(true);
    }
    /// <summary>
    /// Prints the current record once. The FinalizeRecord guard makes the Terminate call after the
    /// loop do nothing for a row already printed. If Terminate runs from a key event between
    /// RowInitialize and RowFinalize, the row is still printed there.
    /// </summary>
    public virtual void RowFinalize() {
        if (executionControl.FinalizeRecord) return;
        executionControl.FinalizeRecord = true;
        // v_LP numbers the printed records starting at 1, because TaskInitialize set it to 0.
        parent.parent.v_LP = parent.parent.v_LP + (long)(1);
        // This check uses >= with one line, unlike the > checks elsewhere. With page length 60, a
        // v_NR_Lini of 59 already starts a new page.
        if (parent.parent.v_NR_Lini + (long)(1) >= parent.parent.P_DL_strony.DL_strony_wydruku) {
            TaskPocz_STRONY = Pocz_STRONY.Provide(this);
            TaskPocz_STRONY.Run();
            ProcessKeys(true);
        }
        // One printed line per record. For 'Nadw' rows the plant column comes from the row's own
        // SyZak. Other rows use the DalrafenInw match when vJestNaASN is set, and leave it empty
        // otherwise. NrInw is formatted with the trimmed WzorNrInw pattern, and only a
        // three-character slice of Uwagi2 is printed.
        parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_szeroki_5), Language.Str(parent.parent.v_LP, "####"), Language.Str(tableROB_WydrukInw.SyPoSpis.SySlownik, "UUUUUU"), Language.Str(tableROB_WydrukInw.NrDalrafen, "###"), Language.Str(tableROB_WydrukInw.LpDalrafen, "#####"), Language.Str(tableROB_WydrukInw.KRST.KRST, "###Z0"), Language.Str(tableROB_WydrukInw.NrInw.S_Indeks, Strings.STrim(parent.parent.tableAMParAmorLink57.WzorNrInw)), Language.Str(tableROB_WydrukInw.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language.Str(tableROB_WydrukInw.NiedoborNadwyzka, "XXXX", tableROB_WydrukInw.range_NiedoborNadwyzka), Language.Str(tableROB_WydrukInw.IloscSp, "###"), Language.Str(tableROB_WydrukInw.WarKs.S_Kwota, "N#########.##C"), Language.Str(tableROB_WydrukInw.UmNarast.S_Kwota, "N#########.##C"), Language.Str(Strings.StrEquals(tableROB_WydrukInw.NiedoborNadwyzka, "Nadw") ? Language.Str(tableROB_WydrukInw.SyZak.SY_zakladu_Z, "#3P0Z0") : vJestNaASN.Tak_Nie_P ? Language.Str(tableDalrafenInwLink81.SyZak.SY_zakladu_Z, "#3P0Z0") : "", "XXX"), Language.Str(Strings.SSubstring(tableROB_WydrukInw.Uwagi2, (long)(1), (long)(3)), "XXX"), Language.Str(tableROB_WydrukInw.Uwagi, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
        // Each record counts as exactly one line toward the page length.
        parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)(1);
        // After each record the last key is checked. On Esc, ProgiTN_decyzja is run with a
        // question text, and its answer Odpowiedz replaces v_Czy_nacis_ESC.
        if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>")) {
            ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
            ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", (bool?)(parent.parent.v_Czy_nacis_ESC), (bool?)(false), (bool?)(true));
            // RowLoadData reads this flag before the next row and returns false when it is true,
            // ending the loop. TaskFinalize then prints the interruption block instead of the 'W'
            // total and footer.
            parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
            ProcessKeys(true);
        }
        ProcessKeys(true);
    }
    /// <summary>
    /// Points the TableROB_WydrukInw class at the trimmed Pelny_plik path. This is a static call;
    /// Run calls the static ResetSource after the dialog returns.
    /// </summary>
    private void InitDatabaseNames() {
        TableROB_WydrukInw.SetSource(Strings.STrim(parent.v_plik_rob.Pelny_plik));
    }
    /// <summary>
    /// Builds all four queries. The main one gets its column list, the row filter and an order
    /// chosen from P_Klucz. Each lookup gets its columns, an equality filter on its Min parameters
    /// and its own key order. Only each lookup's source object is kept, because its parameters are
    /// supplied at every lookup.
    /// </summary>
    private void InitDatabase() {
        executionControl.RestoreCurrentMode();
        // The sixteen columns listed here are the same sixteen that DataInitialize reads back into
        // the row buffer.
        tableROB_WydrukInw.SetFields("SyPoSpis,NrDalrafen,LpDalrafen,KRST,NrInw,Nazwa,NiedoborNadwyzka,WarKs,UmNarast,SyZak,SyStan,RodzWNP,WskWNP,IloscSp,Uwagi,Uwagi2");
        tableROB_WydrukInw.CreateTable();
        // Selects rows by v1Wszystko2Niedo3Nadw: '1' passes every row, '2' passes only
        // NiedoborNadwyzka 'Nied', and any other value passes only 'Nadw'.
        tableROB_WydrukInw.SetWhereFilter("((case when (@parent_parent_v1Wszystko2Niedo3Nadw = '1') then 1 else (case when (@parent_parent_v1Wszystko2Niedo3Nadw = '2') then (case when (NiedoborNadwyzka = 'Nied') then 1 else 0 end) else (case when (NiedoborNadwyzka = 'Nadw') then 1 else 0 end) end) end) = 1)");
        // Order: CustomSort when set, otherwise key 1 for A, 2 for B, 3 for C and 4 for any other
        // P_Klucz. Group breaks compare each row only with the one before it, so a key whose equal
        // values are not adjacent in this order splits into several groups, each with its own
        // totals.
        tableROB_WydrukInw.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_WydrukInw.GetKey(Strings.StrEquals(parent.parent.P_Klucz, "A") ? 1 : Strings.StrEquals(parent.parent.P_Klucz, "B") ? 2 : Strings.StrEquals(parent.parent.P_Klucz, "C") ? 3 : 4, true));
        DataSourcetableROB_WydrukInw = tableROB_WydrukInw.GetSource();
        if (DataSourcetableROB_WydrukInw != null) {
            // The filter's @ parameter must be added before InitSource runs the query.
            DataSourcetableROB_WydrukInw.Add("parent_parent_v1Wszystko2Niedo3Nadw", parent.parent.v1Wszystko2Niedo3Nadw);
            DataSourcetableROB_WydrukInw.InitSource();
        }
        tableAMSZaklLink23.SetFields("Rok,SyZak,NaZak");
        tableAMSZaklLink23.CreateTable();
        // Only @RokMin and @SyZakMin appear in this filter, so the lookup matches on exact
        // equality.
        tableAMSZaklLink23.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
        tableAMSZaklLink23.SetOrder(tableAMSZaklLink23.GetKey(1, true));
        DataSource23tableAMSZakl = tableAMSZaklLink23.GetSource();
        tableAMStanKoszLink29.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
        tableAMStanKoszLink29.CreateTable();
        tableAMStanKoszLink29.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
        tableAMStanKoszLink29.SetOrder(tableAMStanKoszLink29.GetKey(1, true));
        DataSource29tableAMStanKosz = tableAMStanKoszLink29.GetSource();
        // Eleven columns are selected, but the lookup reads back only Rok, Mies, KRST, NrInw,
        // IloSp and SyZak.
        tableDalrafenInwLink81.SetFields("Rok,Mies,KRST,NrInw,IloSp,SyZak,SyPoSpis,NrDalrafen,LpDalrafen,SyStan,SyMod");
        tableDalrafenInwLink81.CreateTable();
        // IloSp is the only column filtered by a range; the lookup code fills the range with 1 and
        // 9.
        tableDalrafenInwLink81.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (IloSp >= @IloSpMin) AND (IloSp <= @IloSpMax)");
        tableDalrafenInwLink81.SetOrder(tableDalrafenInwLink81.GetKey(2, true));
        DataSource81tableDalrafenInw = tableDalrafenInwLink81.GetSource();
    }
    /// <summary>
    /// Entry point for one print pass. It creates executionControl and registers PerformGUI,
    /// InitializeForm and Terminate with it. It then subscribes the change handlers and builds the
    /// report text objects before the modal ShowDialog.
    /// </summary>
    public virtual void Run() {
        executionControl = new ExecutionControl('Q', true, true, true, true);
        executionControl.Flow = new GUIFlowControl(PerformGUI);
        executionControl.FormInitMethod = InitializeForm;
        executionControl.TerminateMethod = Terminate;
        RegisterUpdateHandlers();
        textDataWydruk_Naglowek_STR_pelny_szeroki_16 = new Report_Wydruk_Naglowek_STR_pelny_szeroki_16(this);
        textDataWydruk_Koniec_STR_18 = new Report_Wydruk_Koniec_STR_18(this);
        textDataWydruk_Naglowek_STR_krot_szeroki_16 = new Report_Wydruk_Naglowek_STR_krot_szeroki_16(this);
        textDataWydruk_StanKosz_szeroki_4 = new Report_Wydruk_StanKosz_szeroki_4(this);
        textDataWydruk_Rekordy_szeroki_5 = new Report_Wydruk_Rekordy_szeroki_5(this);
        // ShowDialog blocks until the form closes, so ResetSource runs only after the whole pass
        // has finished.
        executionControl.ShowDialog(this);
        TableROB_WydrukInw.ResetSource();
    }
    /// <summary>
    /// Shuts the pass down once. IsTerminating is set first and never cleared here, so later calls
    /// from OnClosed, CloseForm or key events return at once. RowFinalize comes before
    /// TaskFinalize, so a pending record prints ahead of the closing totals. Then subtasks are
    /// terminated, handlers detached, the form closed, and all sources and report objects dropped.
    /// </summary>
    public virtual void Terminate() {
        if (executionControl.IsTerminating) return;
        executionControl.IsTerminating = true;
        RowFinalize();
        TaskFinalize();
        if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.Terminate();
        if (TaskPocz_STRONY != null) TaskPocz_STRONY.Terminate();
        if (TaskOgolem != null) TaskOgolem.Terminate();
        if (TaskSUMA != null) TaskSUMA.Terminate();
        if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
        if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.Terminate();
        if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
        if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
        executionControl.IsActive = false;
        // Handlers are detached before the link tables are reset below, so nothing in this form
        // reacts to those resets.
        UnregisterUpdateHandlers();
        CloseForm();
        DataSourcetableROB_WydrukInw = (DataEngine)null;
        tableROB_WydrukInw.ResetIdentity();
        DataSource23tableAMSZakl = (DataEngine)null;
        tableAMSZaklLink23.ResetIdentity();
        DataSource29tableAMStanKosz = (DataEngine)null;
        tableAMStanKoszLink29.ResetIdentity();
        DataSource81tableDalrafenInw = (DataEngine)null;
        tableDalrafenInwLink81.ResetIdentity();
        textDataWydruk_Naglowek_STR_pelny_szeroki_16 = (Report_Wydruk_Naglowek_STR_pelny_szeroki_16)null;
        textDataWydruk_Koniec_STR_18 = (Report_Wydruk_Koniec_STR_18)null;
        textDataWydruk_Naglowek_STR_krot_szeroki_16 = (Report_Wydruk_Naglowek_STR_krot_szeroki_16)null;
        textDataWydruk_StanKosz_szeroki_4 = (Report_Wydruk_StanKosz_szeroki_4)null;
        textDataWydruk_Rekordy_szeroki_5 = (Report_Wydruk_Rekordy_szeroki_5)null;
    }
    /// <summary>
    /// IsOnClosed is set before Terminate, so CloseForm does not call Close again on a form that is
    /// already closing.
    /// </summary>
    protected override void OnClosed(EventArgs e) {
        executionControl.IsOnClosed = true;
        Terminate();
        Runtime.FocusParent(this);
        base.OnClosed(e);
    }
    /// <summary>
    /// Closes every subtask form that exists. It closes this form only when it is visible and not
    /// already inside OnClosed.
    /// </summary>
    public virtual void CloseForm() {
        if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.CloseForm();
        if (TaskPocz_STRONY != null) TaskPocz_STRONY.CloseForm();
        if (TaskOgolem != null) TaskOgolem.CloseForm();
        if (TaskSUMA != null) TaskSUMA.CloseForm();
        if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
        if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.CloseForm();
        if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
        if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
        if (this.Visible && !executionControl.IsOnClosed) Close();
    }
    /// <summary>
    /// While the pass is active, a click on the form returns focus to the current control.
    /// </summary>
    private void Wydruk_Click(object sender, EventArgs e) {
        if (executionControl.IsActive) executionControl.FocusCurrent();
    }
    /// <summary>
    /// Loads row RowNumber and reports whether the print loop may continue. Keys and binding are
    /// off during the load. It returns false when there is no such row or when v_Czy_nacis_ESC is
    /// set. CurrentDataRow is set even when the load fails.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
        executionControl.DisableKeys = true;
        executionControl.BindControls = false;
        bool dataInitialized = DataInitialize(RowNumber);
        // CurrentDataRow is recorded before the result is known. After the loop it equals the
        // number of the failed load, which the closing checks in InitializeForm test.
        executionControl.CurrentDataRow = RowNumber;
        // The flag is read after the load, so an ESC answer given while printing the previous row
        // stops the loop before this row is handled.
        bool close = parent.parent.v_Czy_nacis_ESC;
        executionControl.BindControls = true;
        if (dataInitialized && !close) {
            // BindControls is called once while keys are still disabled and once more after they
            // are re-enabled.
            BindControls();
            executionControl.DisableKeys = false;
            BindControls();
            return true;
        } else {
            executionControl.DisableKeys = false;
            return false;
        }
    }
    /// <summary>
    /// Reads one row into the buffers with the change handlers detached, then recomputes the break
    /// keys and reruns the three lookups inline. Outside create mode it returns false when the
    /// source is missing or the row does not exist. In create mode it fills a blank row instead.
    /// Every path re-registers the handlers before returning.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
        UnregisterUpdateHandlers();
        // In create mode no row is read; the else branch builds a blank one instead.
        if (!executionControl.IsCreateMode) {
            tableROB_WydrukInw.ResetIdentity();
            tableAMSZaklLink23.ResetIdentity();
            tableAMStanKoszLink29.ResetIdentity();
            tableDalrafenInwLink81.ResetIdentity();
            if (DataSourcetableROB_WydrukInw == null) {
                RegisterUpdateHandlers();
                return false;
            }
            // A row number past the end returns false; this is how the print loop normally stops.
            if (!DataSourcetableROB_WydrukInw.HasRow(RowNumber)) {
                RegisterUpdateHandlers();
                return false;
            }
            DataRowView rowData = DataSourcetableROB_WydrukInw.ReadRow(RowNumber);
            tableROB_WydrukInw.ReadIdentity(rowData);
            tableROB_WydrukInw.ReadSyPoSpis(rowData);
            tableROB_WydrukInw.ReadNrDalrafen(rowData);
            tableROB_WydrukInw.ReadLpDalrafen(rowData);
            tableROB_WydrukInw.ReadKRST(rowData);
            tableROB_WydrukInw.ReadNrInw(rowData);
            tableROB_WydrukInw.ReadNazwa(rowData);
            tableROB_WydrukInw.ReadNiedoborNadwyzka(rowData);
            tableROB_WydrukInw.ReadWarKs(rowData);
            tableROB_WydrukInw.ReadUmNarast(rowData);
            tableROB_WydrukInw.ReadSyZak(rowData);
            tableROB_WydrukInw.ReadSyStan(rowData);
            tableROB_WydrukInw.ReadRodzWNP(rowData);
            tableROB_WydrukInw.ReadWskWNP(rowData);
            tableROB_WydrukInw.ReadIloscSp(rowData);
            tableROB_WydrukInw.ReadUwagi(rowData);
            tableROB_WydrukInw.ReadUwagi2(rowData);
            // Assigning the break keys through their properties is what sets the dirty flags. A
            // key equal to the previous row's value leaves its flag clear. These expressions must
            // match the Update_ handlers.
            vs_Zaklad.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_WydrukInw.SyZak.SY_zakladu_Z : 0;
            vs_StanKoszt = Strings.StrEquals(parent.parent.P_Klucz, "D") ? (long)(tableROB_WydrukInw.SyStan.Konto_anal_) : (long)(0);
            vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (long)(Numbers.div(tableROB_WydrukInw.KRST.KRST - tableROB_WydrukInw.KRST.KRST % 100, 100)) : (long)(0);
            vs_PodGrp = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_WydrukInw.KRST.KRST % (long)(Numbers.div(10, 10))) : (long)(0);
            vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (long)(tableROB_WydrukInw.KRST.KRST) : (long)(0);
            // The three lookups below repeat LoadTableRow23tableAMSZakl,
            // LoadTableRow29tableAMStanKosz and LoadTableRow81tableDalrafenInw, including the hit
            // and miss handling. The create-mode branch holds a third copy, so a change to one
            // must be made to all three.
            if (DataSource23tableAMSZakl != null) {
                DataSource23tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink23.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
                DataSource23tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink23.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
                DataSource23tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink23.PrepareSyZak(tableROB_WydrukInw.WarKs.S_Kwota));
                DataSource23tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink23.PrepareSyZak(tableROB_WydrukInw.WarKs.S_Kwota));
                DataSource23tableAMSZakl.ReinitSource();
            }
            if (DataSource23tableAMSZakl != null) {
                if (DataSource23tableAMSZakl.HasRow(0)) {
                    DataRowView rowData23 = DataSource23tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink23.ReadIdentity(rowData23);
                    tableAMSZaklLink23.ReadRok(rowData23);
                    tableAMSZaklLink23.ReadSyZak(rowData23);
                    tableAMSZaklLink23.ReadNaZak(rowData23);
                } else {
                    tableAMSZaklLink23.ResetIdentity();
                    tableAMSZaklLink23.Rok = (long)(0);
                    tableAMSZaklLink23.SyZak = (long)(0);
                    tableAMSZaklLink23.NaZak = "";
                }
            }
            if (DataSource29tableAMStanKosz != null) {
                DataSource29tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink29.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
                DataSource29tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink29.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
                DataSource29tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink29.PrepareSyZak(tableROB_WydrukInw.WarKs.S_Kwota));
                DataSource29tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink29.PrepareSyZak(tableROB_WydrukInw.WarKs.S_Kwota));
                DataSource29tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink29.PrepareSyStan(tableROB_WydrukInw.UmNarast.S_Kwota));
                DataSource29tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink29.PrepareSyStan(tableROB_WydrukInw.UmNarast.S_Kwota));
                DataSource29tableAMStanKosz.ReinitSource();
            }
            if (DataSource29tableAMStanKosz != null) {
                if (DataSource29tableAMStanKosz.HasRow(0)) {
                    DataRowView rowData29 = DataSource29tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink29.ReadIdentity(rowData29);
                    tableAMStanKoszLink29.ReadRok(rowData29);
                    tableAMStanKoszLink29.ReadSyZak(rowData29);
                    tableAMStanKoszLink29.ReadSyStan(rowData29);
                    tableAMStanKoszLink29.ReadNaStan(rowData29);
                    tableAMStanKoszLink29.ReadAdStan(rowData29);
                } else {
                    tableAMStanKoszLink29.ResetIdentity();
                    tableAMStanKoszLink29.Rok = (long)(0);
                    tableAMStanKoszLink29.SyZak = (long)(0);
                    tableAMStanKoszLink29.SyStan = (long)(0);
                    tableAMStanKoszLink29.NaStan = "";
                    tableAMStanKoszLink29.AdStan = "";
                }
            }
            if (DataSource81tableDalrafenInw != null) {
                DataSource81tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink81.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
                DataSource81tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink81.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
                DataSource81tableDalrafenInw.AddQuery("KRSTMin", tableDalrafenInwLink81.PrepareKRST((decimal)(tableROB_WydrukInw.KRST.KRST)));
                DataSource81tableDalrafenInw.AddQuery("KRSTMax", tableDalrafenInwLink81.PrepareKRST((decimal)(tableROB_WydrukInw.KRST.KRST)));
                DataSource81tableDalrafenInw.AddQuery("NrInwMin", tableDalrafenInwLink81.PrepareNrInw(tableROB_WydrukInw.NrInw.S_Indeks));
                DataSource81tableDalrafenInw.AddQuery("NrInwMax", tableDalrafenInwLink81.PrepareNrInw(tableROB_WydrukInw.NrInw.S_Indeks));
                DataSource81tableDalrafenInw.AddQuery("IloSpMin", tableDalrafenInwLink81.PrepareIloSp((decimal)(1)));
                DataSource81tableDalrafenInw.AddQuery("IloSpMax", tableDalrafenInwLink81.PrepareIloSp((decimal)(9)));
                DataSource81tableDalrafenInw.ReinitSource();
            }
            // vJestNaASN is set here too, so RowFinalize sees the match state of this row even
            // though the Update_ handlers are detached during the read.
            if (DataSource81tableDalrafenInw != null) {
                if (DataSource81tableDalrafenInw.HasRow(0)) {
                    DataRowView rowData81 = DataSource81tableDalrafenInw.ReadRow(0);
                    tableDalrafenInwLink81.ReadIdentity(rowData81);
                    tableDalrafenInwLink81.ReadRok(rowData81);
                    tableDalrafenInwLink81.ReadMies(rowData81);
                    tableDalrafenInwLink81.ReadKRST(rowData81);
                    tableDalrafenInwLink81.ReadNrInw(rowData81);
                    tableDalrafenInwLink81.ReadIloSp(rowData81);
                    tableDalrafenInwLink81.ReadSyZak(rowData81);
                    vJestNaASN.Tak_Nie_P = true;
                } else {
                    tableDalrafenInwLink81.ResetIdentity();
                    tableDalrafenInwLink81.Rok.Rok = (int)(long)(0);
                    tableDalrafenInwLink81.Mies.Miesiac = (int)(long)(0);
                    tableDalrafenInwLink81.KRST.KRST = (int)(long)(0);
                    tableDalrafenInwLink81.NrInw.S_Indeks = "";
                    tableDalrafenInwLink81.IloSp = (int)(long)(0);
                    tableDalrafenInwLink81.SyZak.SY_zakladu_Z = (int)(long)(0);
                    vJestNaASN.Tak_Nie_P = false;
                }
            }
        } else {
            // Create mode: every column gets an empty string, 0 or false. The keys and lookups are
            // then derived from those blanks exactly as for a read row.
            tableROB_WydrukInw.ResetIdentity();
            tableAMSZaklLink23.ResetIdentity();
            tableAMStanKoszLink29.ResetIdentity();
            tableDalrafenInwLink81.ResetIdentity();
            tableROB_WydrukInw.SyPoSpis.SySlownik = "";
            tableROB_WydrukInw.NrDalrafen = 0;
            tableROB_WydrukInw.LpDalrafen = 0;
            tableROB_WydrukInw.KRST.KRST = 0;
            tableROB_WydrukInw.NrInw.S_Indeks = "";
            tableROB_WydrukInw.Nazwa.NZ_asortymentu = "";
            tableROB_WydrukInw.NiedoborNadwyzka = "";
            tableROB_WydrukInw.WarKs.S_Kwota = 0;
            tableROB_WydrukInw.UmNarast.S_Kwota = 0;
            tableROB_WydrukInw.SyZak.SY_zakladu_Z = 0;
            tableROB_WydrukInw.SyStan.Konto_anal_ = 0;
            tableROB_WydrukInw.RodzWNP.SySlownik = "";
            tableROB_WydrukInw.WskWNP.Tak_Nie_P = false;
            tableROB_WydrukInw.IloscSp = 0;
            tableROB_WydrukInw.Uwagi = "";
            tableROB_WydrukInw.Uwagi2 = "";
            vs_Zaklad.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_WydrukInw.SyZak.SY_zakladu_Z : 0;
            vs_StanKoszt = Strings.StrEquals(parent.parent.P_Klucz, "D") ? (long)(tableROB_WydrukInw.SyStan.Konto_anal_) : (long)(0);
            vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (long)(Numbers.div(tableROB_WydrukInw.KRST.KRST - tableROB_WydrukInw.KRST.KRST % 100, 100)) : (long)(0);
            vs_PodGrp = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_WydrukInw.KRST.KRST % (long)(Numbers.div(10, 10))) : (long)(0);
            vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (long)(tableROB_WydrukInw.KRST.KRST) : (long)(0);
            if (DataSource23tableAMSZakl != null) {
                DataSource23tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink23.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
                DataSource23tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink23.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
                DataSource23tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink23.PrepareSyZak(tableROB_WydrukInw.WarKs.S_Kwota));
                DataSource23tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink23.PrepareSyZak(tableROB_WydrukInw.WarKs.S_Kwota));
                DataSource23tableAMSZakl.ReinitSource();
            }
            if (DataSource23tableAMSZakl != null) {
                if (DataSource23tableAMSZakl.HasRow(0)) {
                    DataRowView rowData23 = DataSource23tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink23.ReadIdentity(rowData23);
                    tableAMSZaklLink23.ReadRok(rowData23);
                    tableAMSZaklLink23.ReadSyZak(rowData23);
                    tableAMSZaklLink23.ReadNaZak(rowData23);
                } else {
                    tableAMSZaklLink23.ResetIdentity();
                    tableAMSZaklLink23.Rok = (long)(0);
                    tableAMSZaklLink23.SyZak = (long)(0);
                    tableAMSZaklLink23.NaZak = "";
                }
            }
            if (DataSource29tableAMStanKosz != null) {
                DataSource29tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink29.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
                DataSource29tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink29.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
                DataSource29tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink29.PrepareSyZak(tableROB_WydrukInw.WarKs.S_Kwota));
                DataSource29tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink29.PrepareSyZak(tableROB_WydrukInw.WarKs.S_Kwota));
                DataSource29tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink29.PrepareSyStan(tableROB_WydrukInw.UmNarast.S_Kwota));
                DataSource29tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink29.PrepareSyStan(tableROB_WydrukInw.UmNarast.S_Kwota));
                DataSource29tableAMStanKosz.ReinitSource();
            }
            if (DataSource29tableAMStanKosz != null) {
                if (DataSource29tableAMStanKosz.HasRow(0)) {
                    DataRowView rowData29 = DataSource29tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink29.ReadIdentity(rowData29);
                    tableAMStanKoszLink29.ReadRok(rowData29);
                    tableAMStanKoszLink29.ReadSyZak(rowData29);
                    tableAMStanKoszLink29.ReadSyStan(rowData29);
                    tableAMStanKoszLink29.ReadNaStan(rowData29);
                    tableAMStanKoszLink29.ReadAdStan(rowData29);
                } else {
                    tableAMStanKoszLink29.ResetIdentity();
                    tableAMStanKoszLink29.Rok = (long)(0);
                    tableAMStanKoszLink29.SyZak = (long)(0);
                    tableAMStanKoszLink29.SyStan = (long)(0);
                    tableAMStanKoszLink29.NaStan = "";
                    tableAMStanKoszLink29.AdStan = "";
                }
            }
            if (DataSource81tableDalrafenInw != null) {
                DataSource81tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink81.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
                DataSource81tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink81.PrepareRok((decimal)(parent.parent.v0_rok.Rok)));
                DataSource81tableDalrafenInw.AddQuery("KRSTMin", tableDalrafenInwLink81.PrepareKRST((decimal)(tableROB_WydrukInw.KRST.KRST)));
                DataSource81tableDalrafenInw.AddQuery("KRSTMax", tableDalrafenInwLink81.PrepareKRST((decimal)(tableROB_WydrukInw.KRST.KRST)));
                DataSource81tableDalrafenInw.AddQuery("NrInwMin", tableDalrafenInwLink81.PrepareNrInw(tableROB_WydrukInw.NrInw.S_Indeks));
                DataSource81tableDalrafenInw.AddQuery("NrInwMax", tableDalrafenInwLink81.PrepareNrInw(tableROB_WydrukInw.NrInw.S_Indeks));
                DataSource81tableDalrafenInw.AddQuery("IloSpMin", tableDalrafenInwLink81.PrepareIloSp((decimal)(1)));
                DataSource81tableDalrafenInw.AddQuery("IloSpMax", tableDalrafenInwLink81.PrepareIloSp((decimal)(9)));
                DataSource81tableDalrafenInw.ReinitSource();
            }
            if (DataSource81tableDalrafenInw != null) {
                if (DataSource81tableDalrafenInw.HasRow(0)) {
                    DataRowView rowData81 = DataSource81tableDalrafenInw.ReadRow(0);
                    tableDalrafenInwLink81.ReadIdentity(rowData81);
                    tableDalrafenInwLink81.ReadRok(rowData81);
                    tableDalrafenInwLink81.ReadMies(rowData81);
                    tableDalrafenInwLink81.ReadKRST(rowData81);
                    tableDalrafenInwLink81.ReadNrInw(rowData81);
                    tableDalrafenInwLink81.ReadIloSp(rowData81);
                    tableDalrafenInwLink81.ReadSyZak(rowData81);
                    vJestNaASN.Tak_Nie_P = true;
                } else {
                    tableDalrafenInwLink81.ResetIdentity();
                    tableDalrafenInwLink81.Rok.Rok = (int)(long)(0);
                    tableDalrafenInwLink81.Mies.Miesiac = (int)(long)(0);
                    tableDalrafenInwLink81.KRST.KRST = (int)(long)(0);
                    tableDalrafenInwLink81.NrInw.S_Indeks = "";
                    tableDalrafenInwLink81.IloSp = (int)(long)(0);
                    tableDalrafenInwLink81.SyZak.SY_zakladu_Z = (int)(long)(0);
                    vJestNaASN.Tak_Nie_P = false;
                }
            }
        }
        // Handlers are reattached only after all values are in place, so later edits to the row
        // again trigger recomputation and refresh.
        RegisterUpdateHandlers();
        return true;
    }
    /// <summary>
    /// Drains the keyboard buffer one key per call and recurses until it is empty. Subtasks see the
    /// key first, then Main_Program.This, then the close, cancel, exit, refresh and field-movement
    /// events, and finally GlobalEventHandler. An unconsumed key is sent back when sendKeyBack is
    /// true. It returns true only on the NextField path that moves focus to another control.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
        try {
            if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
            if (TaskPocz_STRONY != null) TaskPocz_STRONY.ProcessKeys(sendKeyBack);
            if (TaskOgolem != null) TaskOgolem.ProcessKeys(sendKeyBack);
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
            if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
            if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            // When keys cannot be accepted, the buffer is emptied and nothing is processed. The
            // finally block still re-enables keys on this early return.
            if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
                Keyboard.KeyClear();
                return false;
            }
            executionControl.DisableKeys = true;
            // The buffer is peeked first, so an empty buffer returns without being touched;
            // PoolKeyBuffer then removes the key.
            string key = Keyboard.PeekKeyBuffer();
            if (string.IsNullOrEmpty(key)) return false;
            key = Keyboard.PoolKeyBuffer();
            // Setting key to null marks it consumed, so none of the later checks act on it.
            if (Main_Program.This.ProcessKeys(key, this)) key = null;
            if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
                // Close and Exit both terminate the pass at once.
                Terminate();
                key = null;
            }
            // Cancel and ViewRefresh rebuild the queries and reload row 0. If that row cannot be
            // loaded, the pass is terminated.
            if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
                InitDatabase();
                if (RowLoadData(0)) BindControls(); else Terminate();
                key = null;
            }
            if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
                Terminate();
                key = null;
            }
            if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
                InitDatabase();
                if (RowLoadData(0)) BindControls(); else Terminate();
                key = null;
            }
            if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
                // PreviousField sends Shift+Tab only when the active control does not take the key
                // itself.
                if (!Keyboard.AcceptsKey(key, ActiveControl)) Keyboard.SendShiftTabKey();
                key = null;
            }
            if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
                // The test is true only when the active control refuses the key, SelectNextControl
                // moves focus and sendKeyBack is false; then true is returned at once.
                // SelectNextControl runs only when the control refuses the key.
                if (!(Keyboard.AcceptsKey(key, ActiveControl) || !SelectNextControl(ActiveControl, true, true, true, true) || sendKeyBack)) return true;
                key = null;
            }
            // GlobalEventHandler may consume the key by returning null, in which case nothing is
            // sent back.
            key = GlobalEventHandler.HandleGlobalEvents(key);
            if (sendKeyBack && key != null) Keyboard.SendKeys(key);
        } finally {
            executionControl.DisableKeys = false;
        }
        // This recursion, after the finally block, handles the next buffered key. It stops through
        // the empty-buffer return or the refused-keys return.
        ProcessKeys(sendKeyBack);
        return false;
    }
    /// <summary>
    /// Runs the whole print pass in order: header, query, the per-row break and print loop, closing
    /// totals, and termination. The execution control stays on FormStack for the whole pass and is
    /// removed after Terminate.
    /// </summary>
    private void InitializeForm() {
        FormStack.Stack.Add(executionControl);
        InitDatabaseNames();
        TaskInitialize();
        InitDatabase();
        // RowLoadData fills the buffers and sets dirty flags for the break keys that differ from
        // the previous row; a false return ends the loop.
        for(int RowNumber = 0; RowLoadData(RowNumber); ++RowNumber) {
            // The closing handlers run between UndoRecordData and RedoRecordData.
            // MemorizeRecordData after the printed record completes that per-row cycle.
            reflect.UndoRecordData();
            if (RowNumber != 0) {
                // Groups close inner to outer: KRST, PodGrp, Grupa, StanKoszt, Zaklad; each level
                // also closes when any outer key changed. Example with key B, rows KRST 4917 then
                // 5001: vs_Grupa goes from 49 to 50 and vs_KRST changes. The KRST, PodGrp and
                // Grupa totals run, while StanKoszt and Zaklad, both 0, stay open. Under key A all
                // five keys stay 0, so nothing closes before the loop ends.
                if (isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeFinalize_field_vs_KRSTSUFIX();
            }
            if (RowNumber != 0) {
                if (isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeFinalize_field_vs_PodGrpSUFIX();
            }
            if (RowNumber != 0) {
                if (isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeFinalize_field_vs_GrupaSUFIX();
            }
            if (RowNumber != 0) {
                if (isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeFinalize_field_vs_StanKosztSUFIX();
            }
            if (RowNumber != 0) {
                if (vs_Zaklad.isDirty_SY_zakladu_Z) ChangeFinalize_field_vs_ZakladSUFIX();
            }
            reflect.RedoRecordData();
            // Groups open outer to inner, mirroring the closing order, with the same rule that an
            // outer change reopens every inner level. Row 0 opens all five levels.
            if (RowNumber == 0 || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeInitialize_field_vs_ZakladPREFIX();
            if (RowNumber == 0 || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeInitialize_field_vs_StanKosztPREFIX();
            if (RowNumber == 0 || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeInitialize_field_vs_GrupaPREFIX();
            if (RowNumber == 0 || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeInitialize_field_vs_PodGrpPREFIX();
            if (RowNumber == 0 || isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeInitialize_field_vs_KRSTPREFIX();
            // Flags are cleared only after both the closing and the opening checks have read them.
            ResetDirty();
            RowInitialize();
            RowContent();
            RowFinalize();
            reflect.MemorizeRecordData();
            // Rows are written back only in create, update or delete mode. Each of these modes
            // also calls Update on the three link tables.
            if (executionControl.IsCreateMode) {
                tableROB_WydrukInw.Insert();
                tableAMSZaklLink23.Update();
                tableAMStanKoszLink29.Update();
                tableDalrafenInwLink81.Update();
            }
            if (executionControl.IsUpdateMode) {
                tableROB_WydrukInw.Update();
                tableAMSZaklLink23.Update();
                tableAMStanKoszLink29.Update();
                tableDalrafenInwLink81.Update();
            }
            if (executionControl.IsDeleteMode) {
                tableROB_WydrukInw.Delete();
                tableAMSZaklLink23.Update();
                tableAMStanKoszLink29.Update();
                tableDalrafenInwLink81.Update();
            }
            executionControl.ApplicationEvents();
        }
        // After the loop every level closes once more if CurrentDataRow is above 0. It holds the
        // number of the failed load: after three rows it is 3, and with no rows it is 0, so no
        // totals print. These calls run whether the loop ended by running out of rows or by the
        // ESC answer.
        if (executionControl.CurrentDataRow > 0) ChangeFinalize_field_vs_KRSTSUFIX();
        if (executionControl.CurrentDataRow > 0) ChangeFinalize_field_vs_PodGrpSUFIX();
        if (executionControl.CurrentDataRow > 0) ChangeFinalize_field_vs_GrupaSUFIX();
        if (executionControl.CurrentDataRow > 0) ChangeFinalize_field_vs_StanKosztSUFIX();
        if (executionControl.CurrentDataRow > 0) ChangeFinalize_field_vs_ZakladSUFIX();
        // Terminate prints the 'W' total or the interruption block through TaskFinalize, then
        // releases subtasks, handlers and sources.
        Terminate();
        FormStack.Stack.Remove(executionControl);
        textDataWydruk_Naglowek_STR_pelny_szeroki_16 = (Report_Wydruk_Naglowek_STR_pelny_szeroki_16)null;
        textDataWydruk_Koniec_STR_18 = (Report_Wydruk_Koniec_STR_18)null;
        textDataWydruk_Naglowek_STR_krot_szeroki_16 = (Report_Wydruk_Naglowek_STR_krot_szeroki_16)null;
        textDataWydruk_StanKosz_szeroki_4 = (Report_Wydruk_StanKosz_szeroki_4)null;
        textDataWydruk_Rekordy_szeroki_5 = (Report_Wydruk_Rekordy_szeroki_5)null;
        executionControl.IsActive = false;
        if (this.Visible) Close();
    }
    private void Wydruk_Shown(object sender, EventArgs e) {
    }
    /// <summary>
    /// Called by the flow control with a tab index. With the UmNarast editor at TabIndex 9, index
    /// 10 drains keys. Index 91, recordFinalizeControl, makes focus wrap to the first control. The
    /// recursive call passes 0, which matches neither test and returns at once.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
        if (tabIndex == this.EdittableROB_WydrukInw_UmNarast_S_Kwota.TabIndex + 1) ProcessKeys(true);
        if (tabIndex == this.recordFinalizeControl.TabIndex) {
            PerformGUI(0,true,true);
            SelectNextControl(this,true,true,true,true);
        }
        return true;
    }
    /// <summary>
    /// Puts the key into the buffer and processes it without sending unconsumed keys back.
    /// </summary>
    private void Wydruk_KeyDown(object sender, KeyEventArgs e) {
        Keyboard.KeyPut(e.KeyData);
        ProcessKeys(false);
    }
    public virtual void BindControls(object sender, EventArgs e) {
        BindControls();
    }
    /// <summary>
    /// Refreshes the two editors from the row buffer. It returns at once before Run or while
    /// binding is off, which TaskInitialize and RowLoadData use to suppress refreshes. Both editors
    /// are read-only in select mode, and SetValueIfDifferent leaves an unchanged value alone.
    /// </summary>
    private void BindControls() {
        if (executionControl == null || !executionControl.BindControls) return;
        this.ControlBox = false;
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.ReadOnly = executionControl.IsSelectMode;
        decimal v_EdittableROB_WydrukInw_WarKs_S_Kwota_S_Kwota = tableROB_WydrukInw.WarKs.S_Kwota;
        EdittableROB_WydrukInw_WarKs_S_Kwota.SetValueIfDifferent(v_EdittableROB_WydrukInw_WarKs_S_Kwota_S_Kwota);
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.ReadOnly = executionControl.IsSelectMode;
        decimal v_EdittableROB_WydrukInw_UmNarast_S_Kwota_S_Kwota = tableROB_WydrukInw.UmNarast.S_Kwota;
        EdittableROB_WydrukInw_UmNarast_S_Kwota.SetValueIfDifferent(v_EdittableROB_WydrukInw_UmNarast_S_Kwota_S_Kwota);
        Runtime.UpdateActiveControl(this);
    }
    /// <summary>
    /// Marks this editor as current and clears the status message when focus came from a different
    /// control.
    /// </summary>
    private void EdittableROB_WydrukInw_WarKs_S_Kwota_Enter(object sender, EventArgs e) {
        executionControl.CurrentControl = (Control)sender;
        if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    /// <summary>
    /// Writes the editor back only for a real user edit on an enabled, editable control while
    /// binding is on. The write raises the WarKs change event, which reloads AMSZakl and AMStanKosz
    /// before the flow moves on.
    /// </summary>
    private void EdittableROB_WydrukInw_WarKs_S_Kwota_Validated(object sender, EventArgs e) {
        if (executionControl.BindControls && EdittableROB_WydrukInw_WarKs_S_Kwota.Enabled && !EdittableROB_WydrukInw_WarKs_S_Kwota.ReadOnly && EdittableROB_WydrukInw_WarKs_S_Kwota.IsUserModified) {
            tableROB_WydrukInw.WarKs.S_Kwota = EdittableROB_WydrukInw_WarKs_S_Kwota.Value;
        }
        executionControl.PreviousControl = EdittableROB_WydrukInw_WarKs_S_Kwota;
        executionControl.CurrentControl = this.ActiveControl;
        // ExecuteFlow moves the flow from this editor to whichever control now has focus.
        executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }
    private void EdittableROB_WydrukInw_UmNarast_S_Kwota_Enter(object sender, EventArgs e) {
        executionControl.CurrentControl = (Control)sender;
        if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    /// <summary>
    /// Same rule as the WarKs editor. A written value reloads only AMStanKosz, through
    /// Update_UmNarastTableROB_WydrukInw.
    /// </summary>
    private void EdittableROB_WydrukInw_UmNarast_S_Kwota_Validated(object sender, EventArgs e) {
        if (executionControl.BindControls && EdittableROB_WydrukInw_UmNarast_S_Kwota.Enabled && !EdittableROB_WydrukInw_UmNarast_S_Kwota.ReadOnly && EdittableROB_WydrukInw_UmNarast_S_Kwota.IsUserModified) {
            tableROB_WydrukInw.UmNarast.S_Kwota = EdittableROB_WydrukInw_UmNarast_S_Kwota.Value;
        }
        executionControl.PreviousControl = EdittableROB_WydrukInw_UmNarast_S_Kwota;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }
    /// <summary>
    /// Runs the flow only when this control differs from PreviousControl, so validating it twice in
    /// a row does not step the flow twice.
    /// </summary>
    private void recordInitControl_Validated(object sender, EventArgs e) {
        if (executionControl.PreviousControl != sender) {
            executionControl.PreviousControl = (Control)sender;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
        }
    }
    private void recordFinalizeControl_Enter(object sender, EventArgs e) {
    }
    /// <summary>
    /// Keys the runtime marks to ignore go to the normal WinForms handling. Others enter the buffer
    /// and are processed, and a true result from ProcessKeys stops further handling of the key.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
        if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg,keyData);
        Keyboard.KeyPress(keyData);
        if (ProcessKeys(false)) return true;
        return base.ProcessCmdKey(ref msg,keyData);
    }
    protected override void Dispose(bool disposing) {
        if (disposing) {
            if (components != null) {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Designer layout: two labels and two number editors in one row, plus the two cursor-park
    /// controls off-screen. The WarKs editor accepts 0 to 999 and the UmNarast editor 0 to 9999999.
    /// Both start read-only, and BindControls sets ReadOnly again from the select mode. KeyPreview
    /// lets the form see keys before its controls.
    /// </summary>
    private void InitializeComponent() {
        this.Label_Zakl_ = new KMPRuntime.UI.WideLabel();
        this.EdittableROB_WydrukInw_WarKs_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.Label_Stan_ = new KMPRuntime.UI.WideLabel();
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
        this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
        this.SuspendLayout();
        this.Label_Zakl_.AllowBreak = true;
        this.Label_Zakl_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
        this.Label_Zakl_.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
        this.Label_Zakl_.Location = new System.Drawing.Point(15, 13);
        this.Label_Zakl_.Name = "Label_Zakl_";
        this.Label_Zakl_.Size = new System.Drawing.Size(34, 13);
        this.Label_Zakl_.TabIndex = 0;
        this.Label_Zakl_.TabStop = false;
        this.Label_Zakl_.Text = " Zakł.";
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.HasPadding = true;
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.Location = new System.Drawing.Point(45, 13);
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.Name = "EdittableROB_WydrukInw_WarKs_S_Kwota";
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.ReadOnly = true;
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.Size = new System.Drawing.Size(28, 15);
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.TabIndex = 8;
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.TabStop = true;
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_WydrukInw_WarKs_S_Kwota_Enter);
        this.EdittableROB_WydrukInw_WarKs_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_WydrukInw_WarKs_S_Kwota_Validated);
        this.Label_Stan_.AllowBreak = true;
        this.Label_Stan_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.Label_Stan_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
        this.Label_Stan_.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
        this.Label_Stan_.Location = new System.Drawing.Point(105, 13);
        this.Label_Stan_.Name = "Label_Stan_";
        this.Label_Stan_.Size = new System.Drawing.Size(32, 13);
        this.Label_Stan_.TabIndex = 0;
        this.Label_Stan_.TabStop = false;
        this.Label_Stan_.Text = " Stan.";
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.HasPadding = true;
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.Location = new System.Drawing.Point(150, 13);
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.Name = "EdittableROB_WydrukInw_UmNarast_S_Kwota";
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.ReadOnly = true;
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.Size = new System.Drawing.Size(56, 15);
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.TabIndex = 9;
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.TabStop = true;
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_WydrukInw_UmNarast_S_Kwota_Enter);
        this.EdittableROB_WydrukInw_UmNarast_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_WydrukInw_UmNarast_S_Kwota_Validated);
        this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
        this.recordFinalizeControl.Name = "recordFinalizeControl";
        this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
        this.recordFinalizeControl.TabIndex = 91;
        this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
        this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
        this.recordInitControl.Name = "recordInitControl";
        this.recordInitControl.Size = new System.Drawing.Size(10, 20);
        this.recordInitControl.TabIndex = 0;
        this.AutoScroll = true;
        this.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.ClientSize = new System.Drawing.Size(229, 34);
        this.Controls.Add(this.EdittableROB_WydrukInw_UmNarast_S_Kwota);
        this.Controls.Add(this.Label_Stan_);
        this.Controls.Add(this.EdittableROB_WydrukInw_WarKs_S_Kwota);
        this.Controls.Add(this.Label_Zakl_);
        this.Controls.Add(this.recordFinalizeControl);
        this.Controls.Add(this.recordInitControl);
        this.ForeColor = System.Drawing.SystemColors.WindowText;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
        this.KeyPreview = true;
        this.Location = new System.Drawing.Point(222, 275);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(1, 1);
        this.Name = "Wydruk";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "DRUKUJE";
        this.Click += new System.EventHandler(this.Wydruk_Click);
        this.Shown += new System.EventHandler(this.Wydruk_Shown);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
