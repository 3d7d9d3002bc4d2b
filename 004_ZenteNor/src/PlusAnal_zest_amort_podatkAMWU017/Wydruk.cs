/*
 * Holds the state of a Windows Forms report window: table objects with their data engines, report
 * section objects, sub-task and helper-program references, editors for fields of tableROB_KASTRA,
 * and a large set of amount holders and key values. Either constructor runs InitializeComponent
 * first and RegisterFields last; the overload that takes a Selekcja stores it in parent between
 * the two. Scalar state is exposed through properties that store a value only when it differs from
 * the current one, then set a matching isDirty flag and raise a private change event. Amounts are
 * DataS_Kwota holders created once per instance and exposed read-only.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
    public partial class Wydruk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Component container the Windows Forms designer pattern uses for components created in
        /// InitializeComponent; it is declared without an initializer, so it stays null unless that
        /// method assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Parameterless form constructor: controls are built before RegisterFields runs, and
        /// parent stays null on this path.
        /// </summary>
        public Wydruk()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// Stores the caller's Selekcja before RegisterFields runs, so anything registration reads
        /// from parent is already set; swapping the last two lines would let registration see a
        /// null parent.
        /// </summary>
        public Wydruk(Selekcja parentControl)
        {
            InitializeComponent();
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Back reference to the owning Selekcja, filled only by the one-argument constructor; the
        /// attribute arguments are kept as written.
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;

        public KMPRuntime.Flow.ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Each table object is created when the form is constructed, while its DataEngine field
        /// has no initializer and starts null until assigned.
        /// </summary>
        public TableROB_KASTRA tableROB_KASTRA = new TableROB_KASTRA();
        public KMPRuntime.Database.DataEngine DataSourcetableROB_KASTRA;
        /// <summary>
        /// The numbered table objects pair with the private DataEngine fields that carry the same
        /// number, such as tableAMSZaklLink79 with DataSource79tableAMSZakl; keep the pairs aligned
        /// when adding or renaming links.
        /// </summary>
        public TableAMSZakl tableAMSZaklLink79 = new TableAMSZakl();
        private KMPRuntime.Database.DataEngine DataSource79tableAMSZakl;
        public TableAMStanKosz tableAMStanKoszLink85 = new TableAMStanKosz();
        private KMPRuntime.Database.DataEngine DataSource85tableAMStanKosz;
        public TableAMSezon tableAMSezonLink93 = new TableAMSezon();
        private KMPRuntime.Database.DataEngine DataSource93tableAMSezon;
        public TableDokPrzerz tableDokPrzerzLink163 = new TableDokPrzerz();
        private KMPRuntime.Database.DataEngine DataSource163tableDokPrzerz;
        /// <summary>
        /// Report section objects are declared without initializers, so each is null until
        /// something assigns it before use.
        /// </summary>
        private Report_Wydruk_Naglowek_STR_pelny_szeroki_9 textDataWydruk_Naglowek_STR_pelny_szeroki_9;
        private Report_Wydruk_Koniec_STR_10 textDataWydruk_Koniec_STR_10;
        private Report_Wydruk_Naglowek_STR_krot_szeroki_9 textDataWydruk_Naglowek_STR_krot_szeroki_9;
        private Report_Wydruk_StanKosz_szeroki_1 textDataWydruk_StanKosz_szeroki_1;
        private Report_Wydruk_Rekordy_szeroki_2 textDataWydruk_Rekordy_szeroki_2;
        /// <summary>
        /// Sub-task and helper-program references are public and unassigned in this class body, so
        /// callers must not assume they are non-null right after construction.
        /// </summary>
        public Opcje_wydruku TaskOpcje_wydruku;
        public Pocz_STRONY TaskPocz_STRONY;
        public Ogolem TaskOgolem;
        public Sumuj_Op TaskSumuj_Op;
        public Legenda TaskLegenda;
        public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
        public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
        public IiTN_decyzja ProgiTN_decyzja;

        /// <summary>
        /// Paired label and editor controls, one pair for each tableROB_KASTRA column named in the
        /// editor field; as public fields they are reachable from outside the form.
        /// </summary>
        public KMPRuntime.UI.WideLabel Label_Zakl_;
        public KMPRuntime.UI.NumberEditor EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
        public KMPRuntime.UI.WideLabel Label_Stan_;
        public KMPRuntime.UI.NumberEditor EdittableROB_KASTRA_SyStan_Konto_anal_;
        public KMPRuntime.UI.WideLabel Label_KRST;
        public KMPRuntime.UI.NumberEditor EdittableROB_KASTRA_KRST_KRST;
        public KMPRuntime.UI.WideLabel Label_Nr_inw_;
        public KMPRuntime.UI.TextEditor EdittableROB_KASTRA_NrInw_S_Indeks;
        /// <summary>
        /// Two CursorParkControl instances, one named for record initialisation and one for
        /// finalisation; they are not assigned in this class body.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Every amount follows one pattern: a private DataS_Kwota created once per form instance
        /// and a get-only property that returns it, so callers change the holder's contents, not
        /// which holder the form keeps.
        /// </summary>
        private DataS_Kwota data_v_WP_BO_P12 = new DataS_Kwota();
        /// <summary>
        /// Hidden keeps the Windows Forms designer from writing this runtime-only value into
        /// InitializeComponent code; the same attribute is on every data property below.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_WP_BO_P12 { get { return data_v_WP_BO_P12; } }

        private DataS_Kwota data_v_Am_Pod_BO_P13 = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Am_Pod_BO_P13 { get { return data_v_Am_Pod_BO_P13; } }

        private DataS_Kwota data_v_Um_Przych_P14 = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Um_Przych_P14 { get { return data_v_Um_Przych_P14; } }

        private DataS_Kwota data_v_OG_Rozch_P15 = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_OG_Rozch_P15 { get { return data_v_OG_Rozch_P15; } }

        private DataS_Kwota data_v_CZ_Rozch_P16 = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_CZ_Rozch_P16 { get { return data_v_CZ_Rozch_P16; } }

        private DataS_Kwota data_v_AmBiezZaOkres_P17 = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmBiezZaOkres_P17 { get { return data_v_AmBiezZaOkres_P17; } }

        private DataS_Kwota data_v_Am_Pod_Biez = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Am_Pod_Biez { get { return data_v_Am_Pod_Biez; } }

        private DataS_Kwota data_v_Am_Pod_Kor = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Am_Pod_Kor { get { return data_v_Am_Pod_Kor; } }

        /// <summary>
        /// The const and the Format property both carry the format text "X", and the setter passes
        /// the same literal to Language.ZeroStr; change all three together, or the format reported
        /// outside will differ from the one applied.
        /// </summary>
        private const string format_v_dodatek_GWIAZDKA = "X";
        public virtual string Formatv_dodatek_GWIAZDKA { get { return "X"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_dodatek_GWIAZDKA
        {
            get { return field_v_dodatek_GWIAZDKA; }
            // The incoming value is normalised with Language.ZeroStr and the format before the
            // comparison, so the stored string is always the normalised form and the comparison is
            // made on that form.
            set
            {
                // Only a real change goes further: assigning a value whose normalised form equals
                // the stored string leaves the dirty flag and the event untouched.
                if (field_v_dodatek_GWIAZDKA != Language.ZeroStr(value, "X"))
                {
                    field_v_dodatek_GWIAZDKA = Language.ZeroStr(value, "X");
                    isDirty_v_dodatek_GWIAZDKA = true;
                    // The event is checked for null because nothing may be subscribed; handlers
                    // receive this form as the sender and null as the EventArgs, so they must not
                    // dereference the second argument.
                    if (v_dodatek_GWIAZDKA_changed != null)
                        this.v_dodatek_GWIAZDKA_changed.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Initialised through the same ZeroStr call and format the setter uses, so the starting
        /// value has the same normalised form as stored values.
        /// </summary>
        public string field_v_dodatek_GWIAZDKA = Language.ZeroStr("", "X");
        /// <summary>
        /// Set to true on every accepted change and never reset here; clearing it is the job of
        /// whatever code reads it.
        /// </summary>
        public bool isDirty_v_dodatek_GWIAZDKA;
        /// <summary>
        /// Private delegate field with no add or remove accessors, so only code inside this class
        /// can subscribe or raise it.
        /// </summary>
        private EventHandler v_dodatek_GWIAZDKA_changed;

        /// <summary>
        /// Single amount holder with the same per-instance, get-only pattern as the P12 to P17
        /// amounts above.
        /// </summary>
        private DataS_Kwota data_v_Wartosc_na_wydr = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Wartosc_na_wydr { get { return data_v_Wartosc_na_wydr; } }

        private DataS_Kwota data_v_Um_BZ = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Um_BZ { get { return data_v_Um_BZ; } }

        private DataS_Kwota data_v_WP_Przych = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_WP_Przych { get { return data_v_WP_Przych; } }

        /// <summary>
        /// Holder typed DataSY_zakladu_Z rather than DataS_Kwota, but exposed the same way: created
        /// once per form and returned by a get-only property.
        /// </summary>
        private DataSY_zakladu_Z data_vs_Zaklad = new DataSY_zakladu_Z();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_zakladu_Z vs_Zaklad { get { return data_vs_Zaklad; } }

        /// <summary>
        /// Format text for the numeric key; both the string view below and the Format property read
        /// this const, so one edit changes both.
        /// </summary>
        private const string format_vs_StanKoszt = "##########";
        public virtual string Formatvs_StanKoszt { get { return format_vs_StanKoszt; } }
        /// <summary>
        /// Numeric property with the same change-only pattern as the string properties, but
        /// compared as a long with no normalisation step.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual long vs_StanKoszt
        {
            get { return field_vs_StanKoszt; }
            set
            {
                // Plain long equality decides whether anything happens; for example, assigning 42
                // when 42 is already stored leaves isDirty_vs_StanKoszt and the event untouched.
                if (field_vs_StanKoszt != value)
                {
                    field_vs_StanKoszt = value;
                    isDirty_vs_StanKoszt = true;
                    if (vs_StanKoszt_changed != null)
                        this.vs_StanKoszt_changed.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// String view of vs_StanKoszt, so editors and reports can read and write the number as
        /// formatted text.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vs_StanKoszt_String
        {
            // Formats the current long with Language.Str and the shared format const on each read;
            // nothing is cached.
            get { return Language.Str(vs_StanKoszt, format_vs_StanKoszt); }
            // Parses the text with Language.ValLong and sends the result through the long setter,
            // so the dirty flag and event fire only if the parsed number differs from the stored
            // one.
            set { vs_StanKoszt = Language.ValLong(value, format_vs_StanKoszt, null, 0L); }
        }
        /// <summary>
        /// Public backing field: writing it directly skips the comparison, the dirty flag and the
        /// change event that the property applies.
        /// </summary>
        public long field_vs_StanKoszt;
        public bool isDirty_vs_StanKoszt;
        private EventHandler vs_StanKoszt_changed;

        /// <summary>
        /// Same pattern as v_dodatek_GWIAZDKA with format "XXXXXX"; the const, the Format property
        /// and the ZeroStr calls each repeat the literal.
        /// </summary>
        private const string format_vs_Grupa = "XXXXXX";
        public virtual string Formatvs_Grupa { get { return "XXXXXX"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vs_Grupa
        {
            get { return field_vs_Grupa; }
            set
            {
                // Normalises with ZeroStr and "XXXXXX" before comparing, so only a change in the
                // normalised text marks the field dirty.
                if (field_vs_Grupa != Language.ZeroStr(value, "XXXXXX"))
                {
                    field_vs_Grupa = Language.ZeroStr(value, "XXXXXX");
                    isDirty_vs_Grupa = true;
                    if (vs_Grupa_changed != null)
                        this.vs_Grupa_changed.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Starts at the ZeroStr-normalised empty string, the same normalisation the setter applies
        /// to incoming values.
        /// </summary>
        public string field_vs_Grupa = Language.ZeroStr("", "XXXXXX");
        public bool isDirty_vs_Grupa;
        private EventHandler vs_Grupa_changed;

        /// <summary>
        /// Same structure and format as vs_Grupa, with its own backing field, dirty flag and
        /// private event.
        /// </summary>
        private const string format_vs_PodGrp = "XXXXXX";
        public virtual string Formatvs_PodGrp { get { return "XXXXXX"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vs_PodGrp
        {
            get { return field_vs_PodGrp; }
            set
            {
                if (field_vs_PodGrp != Language.ZeroStr(value, "XXXXXX"))
                {
                    field_vs_PodGrp = Language.ZeroStr(value, "XXXXXX");
                    isDirty_vs_PodGrp = true;
                    if (vs_PodGrp_changed != null)
                        this.vs_PodGrp_changed.Invoke(this, null);
                }
            }
        }
        public string field_vs_PodGrp = Language.ZeroStr("", "XXXXXX");
        public bool isDirty_vs_PodGrp;
        private EventHandler vs_PodGrp_changed;

        /// <summary>
        /// Same structure and format as vs_Grupa and vs_PodGrp, with its own backing field, dirty
        /// flag and private event.
        /// </summary>
        private const string format_vs_KRST = "XXXXXX";
        public virtual string Formatvs_KRST { get { return "XXXXXX"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vs_KRST
        {
            get { return field_vs_KRST; }
            set
            {
                if (field_vs_KRST != Language.ZeroStr(value, "XXXXXX"))
                {
                    field_vs_KRST = Language.ZeroStr(value, "XXXXXX");
                    isDirty_vs_KRST = true;
                    if (vs_KRST_changed != null)
                        this.vs_KRST_changed.Invoke(this, null);
                }
            }
        }
        public string field_vs_KRST = Language.ZeroStr("", "XXXXXX");
        public bool isDirty_vs_KRST;
        private EventHandler vs_KRST_changed;

        /// <summary>
        /// Boolean state kept only as a raw public field with a dirty flag and private event; no
        /// property wraps it here, so writing field_WIELKI_LOG directly neither sets
        /// isDirty_WIELKI_LOG nor raises WIELKI_LOG_changed.
        /// </summary>
        private const string format_WIELKI_LOG = "X";
        public bool field_WIELKI_LOG;
        public bool isDirty_WIELKI_LOG;
        private EventHandler WIELKI_LOG_changed;

        /// <summary>
        /// First of six groups with the same nine amount slots (WP_BO, Um_BO, WP_Milaro, Um_Milaro,
        /// WP_Roz, Um_Roz, UB_Okr, WP_BZ, Um_BZ); this group has the _KRST suffix. When adding a
        /// slot, add it to every group so the groups stay parallel.
        /// </summary>
        private DataS_Kwota data_v_S_WP_BO_KRST = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BO_KRST { get { return data_v_S_WP_BO_KRST; } }

        private DataS_Kwota data_v_S_Um_BO_KRST = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BO_KRST { get { return data_v_S_Um_BO_KRST; } }

        private DataS_Kwota data_v_S_WP_Milaro_KRST = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Milaro_KRST { get { return data_v_S_WP_Milaro_KRST; } }

        private DataS_Kwota data_v_S_Um_Milaro_KRST = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Milaro_KRST { get { return data_v_S_Um_Milaro_KRST; } }

        private DataS_Kwota data_v_S_WP_Roz_KRST = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Roz_KRST { get { return data_v_S_WP_Roz_KRST; } }

        private DataS_Kwota data_v_S_Um_Roz_KRST = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Roz_KRST { get { return data_v_S_Um_Roz_KRST; } }

        private DataS_Kwota data_v_S_UB_Okr_KRST = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UB_Okr_KRST { get { return data_v_S_UB_Okr_KRST; } }

        private DataS_Kwota data_v_S_WP_BZ_KRST = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BZ_KRST { get { return data_v_S_WP_BZ_KRST; } }

        private DataS_Kwota data_v_S_Um_BZ_KRST = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BZ_KRST { get { return data_v_S_Um_BZ_KRST; } }

        /// <summary>
        /// Second group of nine slots, with the _PodGrp suffix, in the same order as the _KRST
        /// group above.
        /// </summary>
        private DataS_Kwota data_v_S_WP_BO_PodGrp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BO_PodGrp { get { return data_v_S_WP_BO_PodGrp; } }

        private DataS_Kwota data_v_S_Um_BO_PodGrp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BO_PodGrp { get { return data_v_S_Um_BO_PodGrp; } }

        private DataS_Kwota data_v_S_WP_Milaro_PodGrp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Milaro_PodGrp { get { return data_v_S_WP_Milaro_PodGrp; } }

        private DataS_Kwota data_v_S_Um_Milaro_PodGrp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Milaro_PodGrp { get { return data_v_S_Um_Milaro_PodGrp; } }

        private DataS_Kwota data_v_S_WP_Roz_PodGrp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Roz_PodGrp { get { return data_v_S_WP_Roz_PodGrp; } }

        private DataS_Kwota data_v_S_Um_Roz_PodGrp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Roz_PodGrp { get { return data_v_S_Um_Roz_PodGrp; } }

        private DataS_Kwota data_v_S_UB_Okr_PodGrp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UB_Okr_PodGrp { get { return data_v_S_UB_Okr_PodGrp; } }

        private DataS_Kwota data_v_S_WP_BZ_PodGrp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BZ_PodGrp { get { return data_v_S_WP_BZ_PodGrp; } }

        private DataS_Kwota data_v_S_Um_BZ_PodGrp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BZ_PodGrp { get { return data_v_S_Um_BZ_PodGrp; } }

        /// <summary>
        /// Third group of nine slots, with the _Grp suffix, in the same order as the groups above.
        /// </summary>
        private DataS_Kwota data_v_S_WP_BO_Grp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BO_Grp { get { return data_v_S_WP_BO_Grp; } }

        private DataS_Kwota data_v_S_Um_BO_Grp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BO_Grp { get { return data_v_S_Um_BO_Grp; } }

        private DataS_Kwota data_v_S_WP_Milaro_Grp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Milaro_Grp { get { return data_v_S_WP_Milaro_Grp; } }

        private DataS_Kwota data_v_S_Um_Milaro_Grp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Milaro_Grp { get { return data_v_S_Um_Milaro_Grp; } }

        private DataS_Kwota data_v_S_WP_Roz_Grp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Roz_Grp { get { return data_v_S_WP_Roz_Grp; } }

        private DataS_Kwota data_v_S_Um_Roz_Grp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Roz_Grp { get { return data_v_S_Um_Roz_Grp; } }

        private DataS_Kwota data_v_S_UB_Okr_Grp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UB_Okr_Grp { get { return data_v_S_UB_Okr_Grp; } }

        private DataS_Kwota data_v_S_WP_BZ_Grp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BZ_Grp { get { return data_v_S_WP_BZ_Grp; } }

        private DataS_Kwota data_v_S_Um_BZ_Grp = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BZ_Grp { get { return data_v_S_Um_BZ_Grp; } }

        /// <summary>
        /// Fourth group of nine slots, with the _Stan suffix, in the same order as the groups
        /// above.
        /// </summary>
        private DataS_Kwota data_v_S_WP_BO_Stan = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BO_Stan { get { return data_v_S_WP_BO_Stan; } }

        private DataS_Kwota data_v_S_Um_BO_Stan = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BO_Stan { get { return data_v_S_Um_BO_Stan; } }

        private DataS_Kwota data_v_S_WP_Milaro_Stan = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Milaro_Stan { get { return data_v_S_WP_Milaro_Stan; } }

        private DataS_Kwota data_v_S_Um_Milaro_Stan = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Milaro_Stan { get { return data_v_S_Um_Milaro_Stan; } }

        private DataS_Kwota data_v_S_WP_Roz_Stan = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Roz_Stan { get { return data_v_S_WP_Roz_Stan; } }

        private DataS_Kwota data_v_S_Um_Roz_Stan = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Roz_Stan { get { return data_v_S_Um_Roz_Stan; } }

        private DataS_Kwota data_v_S_UB_Okr_Stan = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UB_Okr_Stan { get { return data_v_S_UB_Okr_Stan; } }

        private DataS_Kwota data_v_S_WP_BZ_Stan = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BZ_Stan { get { return data_v_S_WP_BZ_Stan; } }

        private DataS_Kwota data_v_S_Um_BZ_Stan = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BZ_Stan { get { return data_v_S_Um_BZ_Stan; } }

        /// <summary>
        /// Fifth group of nine slots, with the _Zakl suffix, in the same order as the groups above.
        /// </summary>
        private DataS_Kwota data_v_S_WP_BO_Zakl = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BO_Zakl { get { return data_v_S_WP_BO_Zakl; } }

        private DataS_Kwota data_v_S_Um_BO_Zakl = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BO_Zakl { get { return data_v_S_Um_BO_Zakl; } }

        private DataS_Kwota data_v_S_WP_Milaro_Zakl = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Milaro_Zakl { get { return data_v_S_WP_Milaro_Zakl; } }

        private DataS_Kwota data_v_S_Um_Milaro_Zakl = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Milaro_Zakl { get { return data_v_S_Um_Milaro_Zakl; } }

        private DataS_Kwota data_v_S_WP_Roz_Zakl = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Roz_Zakl { get { return data_v_S_WP_Roz_Zakl; } }

        private DataS_Kwota data_v_S_Um_Roz_Zakl = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Roz_Zakl { get { return data_v_S_Um_Roz_Zakl; } }

        private DataS_Kwota data_v_S_UB_Okr_Zakl = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UB_Okr_Zakl { get { return data_v_S_UB_Okr_Zakl; } }

        private DataS_Kwota data_v_S_WP_BZ_Zakl = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BZ_Zakl { get { return data_v_S_WP_BZ_Zakl; } }

        private DataS_Kwota data_v_S_Um_BZ_Zakl = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BZ_Zakl { get { return data_v_S_Um_BZ_Zakl; } }

        /// <summary>
        /// Sixth and last group of nine slots, with the _Przeds suffix, in the same order as the
        /// groups above.
        /// </summary>
        private DataS_Kwota data_v_S_WP_BO_Przeds = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BO_Przeds { get { return data_v_S_WP_BO_Przeds; } }

        private DataS_Kwota data_v_S_Um_BO_Przeds = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BO_Przeds { get { return data_v_S_Um_BO_Przeds; } }

        private DataS_Kwota data_v_S_WP_Milaro_Przeds = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Milaro_Przeds { get { return data_v_S_WP_Milaro_Przeds; } }

        private DataS_Kwota data_v_S_Um_Milaro_Przeds = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Milaro_Przeds { get { return data_v_S_Um_Milaro_Przeds; } }

        private DataS_Kwota data_v_S_WP_Roz_Przeds = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Roz_Przeds { get { return data_v_S_WP_Roz_Przeds; } }

        private DataS_Kwota data_v_S_Um_Roz_Przeds = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Roz_Przeds { get { return data_v_S_Um_Roz_Przeds; } }

        private DataS_Kwota data_v_S_UB_Okr_Przeds = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UB_Okr_Przeds { get { return data_v_S_UB_Okr_Przeds; } }

        private DataS_Kwota data_v_S_WP_BZ_Przeds = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BZ_Przeds { get { return data_v_S_WP_BZ_Przeds; } }

        /// <summary>
        /// Last slot of the _Przeds group; like every DataS_Kwota property here it has no setter,
        /// so its holder keeps the same reference for the life of the form.
        /// </summary>
        private DataS_Kwota data_v_S_Um_BZ_Przeds = new DataS_Kwota();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BZ_Przeds { get { return data_v_S_Um_BZ_Przeds; } }
    }
}
