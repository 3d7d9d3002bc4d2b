/*
 * Holds the runtime state of a Windows Forms report form. It has four scalar variables with change
 * tracking, forty-nine amount holders, three account holders, and the tables, data engines, report
 * sections, tasks and programs the form works with. Each scalar is written through a property
 * setter that stores the value, raises its dirty flag and invokes its update handler only when the
 * value really differs. Each scalar also has a _String companion that formats or parses through
 * Language with that scalar's mask, and those string setters route through the typed setters, so
 * text input gets the same change tracking. Both constructors build the designer controls before
 * RegisterFields runs, and the Selekcja overload assigns parent in between those two steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
    public partial class Wydruk : Form
    {
        /// <summary>
        /// Twelve-character mask that vs_Grupa_String uses both to format and to parse, so changing
        /// it alters text output and text input together.
        /// </summary>
        private const string format_vs_Grupa = "N###########";

        /// <summary>
        /// Twelve-character mask shared by the getter and setter of vs_PodGrp_String.
        /// </summary>
        private const string format_vs_PodGrp = "############";

        /// <summary>
        /// Formatvs_byla and vs_byla_String each write the literal "X" themselves instead of
        /// reading this constant, so editing the constant alone changes neither of them.
        /// </summary>
        private const string format_vs_byla = "X";

        /// <summary>
        /// Two-character mask used by v_NR_w_Linii_String for both formatting and parsing.
        /// </summary>
        private const string format_v_NR_w_Linii = "##";

        public ExecutionControl executionControl;

        public FieldStack reflect;

        /// <summary>
        /// Backing store for vs_Grupa; assigning it directly bypasses the dirty flag and the update
        /// handler, which only the property setter touches.
        /// </summary>
        public long field_vs_Grupa;

        /// <summary>
        /// The vs_Grupa setter only ever sets this to true, on a real change of value; nothing in
        /// the setter clears it.
        /// </summary>
        public bool isDirty_vs_Grupa;

        /// <summary>
        /// Backing store for vs_PodGrp; direct writes skip isDirty_vs_PodGrp and
        /// updateHandler_vs_PodGrp.
        /// </summary>
        public long field_vs_PodGrp;

        public bool isDirty_vs_PodGrp;

        /// <summary>
        /// Backing store for vs_byla; direct writes skip its dirty flag and handler.
        /// </summary>
        public bool field_vs_byla;

        public bool isDirty_vs_byla;

        /// <summary>
        /// Backing store for v_NR_w_Linii; direct writes skip its dirty flag and handler.
        /// </summary>
        public int field_v_NR_w_Linii;

        public bool isDirty_v_NR_w_Linii;

        /// <summary>
        /// Main table buffer, paired with DataSourcetableROB_Ubezpieczenia; each linked table below
        /// pairs with the DataEngine whose number matches its Link suffix, for example
        /// tableAMSZaklLink15 with DataSource15tableAMSZakl.
        /// </summary>
        public TableROB_Ubezpieczenia tableROB_Ubezpieczenia = new TableROB_Ubezpieczenia();

        public TableAMSZakl tableAMSZaklLink15 = new TableAMSZakl ();

        public TableAMStanKosz tableAMStanKoszLink21 = new TableAMStanKosz ();

        public TableAMSMOd tableAMSMOdLink29 = new TableAMSMOd ();

        public TableAMNKaSTra tableAMNKaSTraLink37 = new TableAMNKaSTra ();

        /// <summary>
        /// Created once with the form and handed out by the read-only v_odpisBilZaOkres property,
        /// so every caller works on this same instance.
        /// </summary>
        private DataS_Kwota data_v_odpisBilZaOkres = new DataS_Kwota();

        private DataS_Kwota data_v_odpisPodZaOkres = new DataS_Kwota();

        /// <summary>
        /// The three DataKonto_anal_ holders back vs_Mat_, vs_Stan and vs_Zakl and, like the amount
        /// holders, are created here and returned by reference.
        /// </summary>
        private DataKonto_anal_ data_vs_Mat_ = new DataKonto_anal_();

        private DataKonto_anal_ data_vs_Stan = new DataKonto_anal_();

        private DataKonto_anal_ data_vs_Zakl = new DataKonto_anal_();

        /// <summary>
        /// The amount holders form a grid of seven measures (WPBrutto, UmNarast, OdpBilOkres,
        /// AmPodNar, OdpPodOkres, AmNKUPRR, AmNKUPMM), each kept under the same seven prefixes
        /// (KRST, PodGr, Grp, MatOd, StanK, Zak, Przed), 49 fields in all. Adding a measure
        /// therefore takes seven fields and seven matching properties.
        /// </summary>
        private DataS_Kwota data_v_KRST_WPBrutto = new DataS_Kwota();

        private DataS_Kwota data_v_PodGr_WPBrutto = new DataS_Kwota();

        private DataS_Kwota data_v_Grp_WPBrutto = new DataS_Kwota();

        private DataS_Kwota data_v_MatOd_WPBrutto = new DataS_Kwota();

        private DataS_Kwota data_v_StanK_WPBrutto = new DataS_Kwota();

        private DataS_Kwota data_v_Zak_WPBrutto = new DataS_Kwota();

        private DataS_Kwota data_v_Przed_WPBrutto = new DataS_Kwota();

        private DataS_Kwota data_v_KRST_UmNarast = new DataS_Kwota();

        private DataS_Kwota data_v_PodGr_UmNarast = new DataS_Kwota();

        private DataS_Kwota data_v_Grp_UmNarast = new DataS_Kwota();

        private DataS_Kwota data_v_MatOd_UmNarast = new DataS_Kwota();

        private DataS_Kwota data_v_StanK_UmNarast = new DataS_Kwota();

        private DataS_Kwota data_v_Zak_UmNarast = new DataS_Kwota();

        private DataS_Kwota data_v_Przed_UmNarast = new DataS_Kwota();

        private DataS_Kwota data_v_KRST_OdpBilOkres = new DataS_Kwota();

        private DataS_Kwota data_v_PodGr_OdpBilOkres = new DataS_Kwota();

        private DataS_Kwota data_v_Grp_OdpBilOkres = new DataS_Kwota();

        private DataS_Kwota data_v_MatOd_OdpBilOkres = new DataS_Kwota();

        private DataS_Kwota data_v_StanK_OdpBilOkres = new DataS_Kwota();

        private DataS_Kwota data_v_Zak_OdpBilOkres = new DataS_Kwota();

        private DataS_Kwota data_v_Przed_OdpBilOkres = new DataS_Kwota();

        private DataS_Kwota data_v_KRST_AmPodNar = new DataS_Kwota();

        private DataS_Kwota data_v_PodGr_AmPodNar = new DataS_Kwota();

        private DataS_Kwota data_v_Grp_AmPodNar = new DataS_Kwota();

        private DataS_Kwota data_v_MatOd_AmPodNar = new DataS_Kwota();

        private DataS_Kwota data_v_StanK_AmPodNar = new DataS_Kwota();

        private DataS_Kwota data_v_Zak_AmPodNar = new DataS_Kwota();

        private DataS_Kwota data_v_Przed_AmPodNar = new DataS_Kwota();

        private DataS_Kwota data_v_KRST_OdpPodOkres = new DataS_Kwota();

        private DataS_Kwota data_v_PodGr_OdpPodOkres = new DataS_Kwota();

        private DataS_Kwota data_v_Grp_OdpPodOkres = new DataS_Kwota();

        private DataS_Kwota data_v_MatOd_OdpPodOkres = new DataS_Kwota();

        private DataS_Kwota data_v_StanK_OdpPodOkres = new DataS_Kwota();

        private DataS_Kwota data_v_Zak_OdpPodOkres = new DataS_Kwota();

        private DataS_Kwota data_v_Przed_OdpPodOkres = new DataS_Kwota();

        private DataS_Kwota data_v_KRST_AmNKUPRR = new DataS_Kwota();

        private DataS_Kwota data_v_PodGr_AmNKUPRR = new DataS_Kwota();

        private DataS_Kwota data_v_Grp_AmNKUPRR = new DataS_Kwota();

        private DataS_Kwota data_v_MatOd_AmNKUPRR = new DataS_Kwota();

        private DataS_Kwota data_v_StanK_AmNKUPRR = new DataS_Kwota();

        private DataS_Kwota data_v_Zak_AmNKUPRR = new DataS_Kwota();

        private DataS_Kwota data_v_Przed_AmNKUPRR = new DataS_Kwota();

        private DataS_Kwota data_v_KRST_AmNKUPMM = new DataS_Kwota();

        private DataS_Kwota data_v_PodGr_AmNKUPMM = new DataS_Kwota();

        private DataS_Kwota data_v_Grp_AmNKUPMM = new DataS_Kwota();

        private DataS_Kwota data_v_MatOd_AmNKUPMM = new DataS_Kwota();

        private DataS_Kwota data_v_StanK_AmNKUPMM = new DataS_Kwota();

        private DataS_Kwota data_v_Zak_AmNKUPMM = new DataS_Kwota();

        private DataS_Kwota data_v_Przed_AmNKUPMM = new DataS_Kwota();

        /// <summary>
        /// The parameterless constructor leaves this null; only the Selekcja overload assigns it
        /// during construction.
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;

        public DataEngine DataSourcetableROB_Ubezpieczenia;

        private DataEngine DataSource15tableAMSZakl;

        private DataEngine DataSource21tableAMStanKosz;

        private DataEngine DataSource29tableAMSMOd;

        private DataEngine DataSource37tableAMNKaSTra;

        /// <summary>
        /// Header sections come in four variants, pelny or krot crossed with szeroki or waski, and
        /// record sections come in two, szeroki and waski.
        /// </summary>
        private Report_Wydruk_Naglowek_STR_pelny_szeroki_8 textDataWydruk_Naglowek_STR_pelny_szeroki_8;

        private Report_Wydruk_Naglowek_STR_pelny_waski_8 textDataWydruk_Naglowek_STR_pelny_waski_8;

        private Report_Wydruk_Rekord_szeroki_2 textDataWydruk_Rekord_szeroki_2;

        private Report_Wydruk_Rekord_waski_1 textDataWydruk_Rekord_waski_1;

        private Report_Wydruk_Koniec_STR_9 textDataWydruk_Koniec_STR_9;

        private Report_Wydruk_Naglowek_STR_krot_szeroki_8 textDataWydruk_Naglowek_STR_krot_szeroki_8;

        private Report_Wydruk_Naglowek_STR_krot_waski_8 textDataWydruk_Naglowek_STR_krot_waski_8;

        private Report_Wydruk_LEGENDA_4 textDataWydruk_LEGENDA_4;

        public Opcje_wydruku TaskOpcje_wydruku;

        public Pocz_STRONY TaskPocz_STRONY;

        public Ogolem TaskOgolem;

        public Dodaj_sumy TaskDodaj_sumy;

        public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;

        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;

        public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;

        public IiTN_decyzja ProgiTN_decyzja;

        /// <summary>
        /// Delegate chains that the setters invoke with this form as sender and null EventArgs; a
        /// null chain means no handler is attached and the setters skip the call.
        /// </summary>
        private EventHandler updateHandler_vs_Grupa;

        private EventHandler updateHandler_vs_PodGrp;

        private EventHandler updateHandler_vs_byla;

        private EventHandler updateHandler_v_NR_w_Linii;

        private IContainer components;

        public WideLabel Label_Zakl_;

        public NumberEditor EdittableROB_Ubezpieczenia_SyZak_Konto_synt_;

        public WideLabel Label_Stan_;

        public NumberEditor EdittableROB_Ubezpieczenia_SyStan_Konto_anal_;

        public WideLabel Label_Mat_odp_;

        public NumberEditor EdittableROB_Ubezpieczenia_SyMod_Konto_anal_;

        public WideLabel Label_KRST;

        public NumberEditor EdittableROB_Ubezpieczenia_KRST_KRST;

        public WideLabel Label_Nr_inw_;

        public TextEditor EdittableROB_Ubezpieczenia_NrInw_S_Indeks;

        public CursorParkControl recordInitControl;

        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Leaves parent null. InitializeComponent runs first, so the controls already exist when
        /// RegisterFields is called.
        /// </summary>
        public Wydruk()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// Stores parentControl after the controls are built and before RegisterFields, so parent
        /// is already set when RegisterFields runs.
        /// </summary>
        public Wydruk(Selekcja parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Virtual, but vs_Grupa_String reads format_vs_Grupa directly, so an override here does
        /// not change how the string property formats or parses.
        /// </summary>
        public virtual string Formatvs_Grupa => format_vs_Grupa;

        /// <summary>
        /// Hidden keeps the Windows Forms designer from serializing this runtime value into
        /// generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual long vs_Grupa
        {
            get
            {
                return field_vs_Grupa;
            }
            set
            {
                // Equal writes are ignored entirely. Setting 5 when the field already holds 5
                // leaves the dirty flag untouched and raises nothing, while changing 5 to 7 stores
                // 7, marks the field dirty and fires the handler.
                if (field_vs_Grupa != value)
                {
                    field_vs_Grupa = value;
                    isDirty_vs_Grupa = true;
                    if (updateHandler_vs_Grupa != null)
                    {
                        // Handlers get null for EventArgs, so they must not dereference their
                        // second argument.
                        updateHandler_vs_Grupa(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vs_Grupa_String
        {
            get
            {
                // Reads through the virtual getter, so a subclass override of vs_Grupa is what
                // gets formatted.
                return Language.Str(vs_Grupa, format_vs_Grupa);
            }
            set
            {
                // Parses with the same mask and assigns through the setter, so text input follows
                // the same change, dirty and notify rule as a numeric write.
                vs_Grupa = Language.ValLong(value, format_vs_Grupa, null, 0L);
            }
        }

        /// <summary>
        /// As with Formatvs_Grupa, an override here does not affect vs_PodGrp_String, which reads
        /// the constant.
        /// </summary>
        public virtual string Formatvs_PodGrp => format_vs_PodGrp;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual long vs_PodGrp
        {
            get
            {
                return field_vs_PodGrp;
            }
            set
            {
                // Same rule as vs_Grupa: only a differing value is stored, flagged dirty and
                // announced.
                if (field_vs_PodGrp != value)
                {
                    field_vs_PodGrp = value;
                    isDirty_vs_PodGrp = true;
                    if (updateHandler_vs_PodGrp != null)
                    {
                        updateHandler_vs_PodGrp(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vs_PodGrp_String
        {
            get
            {
                return Language.Str(vs_PodGrp, format_vs_PodGrp);
            }
            set
            {
                vs_PodGrp = Language.ValLong(value, format_vs_PodGrp, null, 0L);
            }
        }

        /// <summary>
        /// Read-only: every call returns the same DataS_Kwota instance, so callers change its
        /// contents in place and cannot replace it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_odpisBilZaOkres => data_v_odpisBilZaOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_odpisPodZaOkres => data_v_odpisPodZaOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKonto_anal_ vs_Mat_ => data_vs_Mat_;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKonto_anal_ vs_Stan => data_vs_Stan;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKonto_anal_ vs_Zakl => data_vs_Zakl;

        /// <summary>
        /// Start of the 49 amount properties, grouped by measure in the prefix order KRST, PodGr,
        /// Grp, MatOd, StanK, Zak, Przed, each returning its field by reference.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_KRST_WPBrutto => data_v_KRST_WPBrutto;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_PodGr_WPBrutto => data_v_PodGr_WPBrutto;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Grp_WPBrutto => data_v_Grp_WPBrutto;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_MatOd_WPBrutto => data_v_MatOd_WPBrutto;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_WPBrutto => data_v_StanK_WPBrutto;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_WPBrutto => data_v_Zak_WPBrutto;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_WPBrutto => data_v_Przed_WPBrutto;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_KRST_UmNarast => data_v_KRST_UmNarast;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_PodGr_UmNarast => data_v_PodGr_UmNarast;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Grp_UmNarast => data_v_Grp_UmNarast;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_MatOd_UmNarast => data_v_MatOd_UmNarast;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_UmNarast => data_v_StanK_UmNarast;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_UmNarast => data_v_Zak_UmNarast;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_UmNarast => data_v_Przed_UmNarast;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_KRST_OdpBilOkres => data_v_KRST_OdpBilOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_PodGr_OdpBilOkres => data_v_PodGr_OdpBilOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Grp_OdpBilOkres => data_v_Grp_OdpBilOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_MatOd_OdpBilOkres => data_v_MatOd_OdpBilOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_OdpBilOkres => data_v_StanK_OdpBilOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_OdpBilOkres => data_v_Zak_OdpBilOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_OdpBilOkres => data_v_Przed_OdpBilOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_KRST_AmPodNar => data_v_KRST_AmPodNar;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_PodGr_AmPodNar => data_v_PodGr_AmPodNar;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Grp_AmPodNar => data_v_Grp_AmPodNar;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_MatOd_AmPodNar => data_v_MatOd_AmPodNar;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_AmPodNar => data_v_StanK_AmPodNar;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_AmPodNar => data_v_Zak_AmPodNar;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_AmPodNar => data_v_Przed_AmPodNar;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_KRST_OdpPodOkres => data_v_KRST_OdpPodOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_PodGr_OdpPodOkres => data_v_PodGr_OdpPodOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Grp_OdpPodOkres => data_v_Grp_OdpPodOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_MatOd_OdpPodOkres => data_v_MatOd_OdpPodOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_OdpPodOkres => data_v_StanK_OdpPodOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_OdpPodOkres => data_v_Zak_OdpPodOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_OdpPodOkres => data_v_Przed_OdpPodOkres;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_KRST_AmNKUPRR => data_v_KRST_AmNKUPRR;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_PodGr_AmNKUPRR => data_v_PodGr_AmNKUPRR;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Grp_AmNKUPRR => data_v_Grp_AmNKUPRR;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_MatOd_AmNKUPRR => data_v_MatOd_AmNKUPRR;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_AmNKUPRR => data_v_StanK_AmNKUPRR;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_AmNKUPRR => data_v_Zak_AmNKUPRR;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_AmNKUPRR => data_v_Przed_AmNKUPRR;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_KRST_AmNKUPMM => data_v_KRST_AmNKUPMM;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_PodGr_AmNKUPMM => data_v_PodGr_AmNKUPMM;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Grp_AmNKUPMM => data_v_Grp_AmNKUPMM;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_MatOd_AmNKUPMM => data_v_MatOd_AmNKUPMM;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_AmNKUPMM => data_v_StanK_AmNKUPMM;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_AmNKUPMM => data_v_Zak_AmNKUPMM;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_AmNKUPMM => data_v_Przed_AmNKUPMM;

        /// <summary>
        /// Returns a literal equal to format_vs_byla's value instead of the constant itself.
        /// </summary>
        public virtual string Formatvs_byla => "X";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_byla
        {
            get
            {
                return field_vs_byla;
            }
            set
            {
                // A write counts as a change only when it flips between true and false; repeating
                // the current value is silent and leaves isDirty_vs_byla as it was.
                if (field_vs_byla != value)
                {
                    field_vs_byla = value;
                    isDirty_vs_byla = true;
                    if (updateHandler_vs_byla != null)
                    {
                        updateHandler_vs_byla(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vs_byla_String
        {
            get
            {
                return Language.Str((object)vs_byla, "X");
            }
            set
            {
                // Parses text against the "X" literal and writes through vs_byla, so a parsed
                // value equal to the current one changes nothing and fires no handler.
                vs_byla = Language.ValBool(value, "X", null, false);
            }
        }

        public virtual string Formatv_NR_w_Linii => format_v_NR_w_Linii;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int v_NR_w_Linii
        {
            get
            {
                return field_v_NR_w_Linii;
            }
            set
            {
                // Same change-only rule: an equal int is not stored, flagged or announced.
                if (field_v_NR_w_Linii != value)
                {
                    field_v_NR_w_Linii = value;
                    isDirty_v_NR_w_Linii = true;
                    if (updateHandler_v_NR_w_Linii != null)
                    {
                        updateHandler_v_NR_w_Linii(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_NR_w_Linii_String
        {
            get
            {
                return Language.Str(v_NR_w_Linii, format_v_NR_w_Linii);
            }
            set
            {
                // The parsed int goes through the v_NR_w_Linii setter, so typed text marks the
                // field dirty only when the resulting number differs.
                v_NR_w_Linii = Language.ValInt(value, format_v_NR_w_Linii, null, 0);
            }
        }

        /// <summary>
        /// Public subscription point for updateHandler_vs_Grupa, the chain that the vs_Grupa setter
        /// invokes after each real change.
        /// </summary>
        public event EventHandler eventUpdate_vs_Grupa
        {
            // Synchronized on an instance accessor locks on this form, so two concurrent
            // subscriptions cannot lose a handler while Delegate.Combine builds the new chain and
            // it is assigned back.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                updateHandler_vs_Grupa = (EventHandler)Delegate.Combine(updateHandler_vs_Grupa, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching occurrence of value and leaves the chain
                // unchanged when value was never added. Removing the only handler yields null,
                // which the setter's null check then skips.
                updateHandler_vs_Grupa = (EventHandler)Delegate.Remove(updateHandler_vs_Grupa, value);
            }
        }
    }
}
