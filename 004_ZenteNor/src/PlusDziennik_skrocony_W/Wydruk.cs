/*
 * Holds the state of a report form: three tracked values (two flags and a line string), data
 * engines and record buffers for a journal table and three linked tables, report section objects,
 * sub-tasks and called programs, six grouping-key strings and 24 amount accumulators (four per
 * level, at six levels from KRST to Og). Each tracked value's setter compares, stores, sets its
 * isDirty flag and raises its update event, and the custom event accessors lock while they change
 * the delegate fields. The two Update handlers rebuild the grouping keys from the current journal
 * record and the key mode read from parent.parent.P_Klucz, then call BindControls.
 */
namespace ZenteNor.PlusDziennik_skrocony_W
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using ZenteNor.AllPrograms;
    using RalsaDex;

    public partial class Wydruk : Form
    {
        /// <summary>
        /// Format constants passed to every Language conversion of the matching value (Str,
        /// ValBool, ZeroStr), so changing one changes how that value is both shown and parsed.
        /// </summary>
        private const string format_vs_byla_nowa_strona = "X";
        private const string format_v_wymus_NS = "X";
        private const string format_v_Linia = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Backing field for vs_byla_nowa_strona; its isDirty companion is set to true by the
        /// setter on a real change and is not reset anywhere in this class.
        /// </summary>
        public bool field_vs_byla_nowa_strona;
        public bool isDirty_vs_byla_nowa_strona;
        public bool field_v_wymus_NS;
        public bool isDirty_v_wymus_NS;
        /// <summary>
        /// Initialized through ZeroStr like every later assignment, so the starting value is
        /// already in the normalized form the v_Linia setter stores and compares against.
        /// </summary>
        public string field_v_Linia = Language.ZeroStr("", format_v_Linia);
        public bool isDirty_v_Linia;

        /// <summary>
        /// Assigned only by the constructor that takes a Selekcja; both Update handlers read
        /// parent.parent.P_Klucz, so they need parent and its own parent to be set first.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Selekcja parent;

        /// <summary>
        /// Data engines for the journal table and the three linked tables; as reference types they
        /// start null.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableROB_DokOper_Dzienik = default(KMPRuntime.Database.DataEngine);
        private KMPRuntime.Database.DataEngine DataSource40tableAMSZakl = default(KMPRuntime.Database.DataEngine);
        private KMPRuntime.Database.DataEngine DataSource46tableAMStanKosz = default(KMPRuntime.Database.DataEngine);
        private KMPRuntime.Database.DataEngine DataSource54tableAMSlDok = default(KMPRuntime.Database.DataEngine);

        /// <summary>
        /// Record buffer for the journal; the Update handlers read its SyZak, SyStan, KRST and
        /// NrInw members to build the grouping keys, so it is created eagerly rather than left
        /// null.
        /// </summary>
        public TableROB_DokOper_Dzienik_1 tableROB_DokOper_Dzienik = new TableROB_DokOper_Dzienik_1();
        /// <summary>
        /// Buffers for the three linked tables, created eagerly like the journal buffer.
        /// </summary>
        public TableAMSZakl tableAMSZaklLink40 = new TableAMSZakl();
        public TableAMStanKosz tableAMStanKoszLink46 = new TableAMStanKosz();
        public TableAMSlDok tableAMSlDokLink54 = new TableAMSlDok();

        /// <summary>
        /// Report section objects for headers (wide and narrow, full and short), page end and
        /// record lines; all start null.
        /// </summary>
        private Report_Wydruk_Naglowek_STR_pelny_szeroki_3 textDataWydruk_Naglowek_STR_pelny_szeroki_3 = default(Report_Wydruk_Naglowek_STR_pelny_szeroki_3);
        private Report_Wydruk_Naglowek_STR_pelny_waski_3 textDataWydruk_Naglowek_STR_pelny_waski_3 = default(Report_Wydruk_Naglowek_STR_pelny_waski_3);
        private Report_Wydruk_Koniec_STR_3 textDataWydruk_Koniec_STR_3 = default(Report_Wydruk_Koniec_STR_3);
        private Report_Wydruk_Naglowek_STR_krot_szeroki_3 textDataWydruk_Naglowek_STR_krot_szeroki_3 = default(Report_Wydruk_Naglowek_STR_krot_szeroki_3);
        private Report_Wydruk_Naglowek_STR_krot_waski_3 textDataWydruk_Naglowek_STR_krot_waski_3 = default(Report_Wydruk_Naglowek_STR_krot_waski_3);
        private Report_Wydruk_Rekord_szeroki textDataWydruk_Rekord_szeroki = default(Report_Wydruk_Rekord_szeroki);
        private Report_Wydruk_Rekord_waski_cz_1 textDataWydruk_Rekord_waski_cz_1 = default(Report_Wydruk_Rekord_waski_cz_1);
        private Report_Wydruk_Rekord_waski_cz_2 textDataWydruk_Rekord_waski_cz_2 = default(Report_Wydruk_Rekord_waski_cz_2);

        /// <summary>
        /// Sub-task and called-program references; all start null here.
        /// </summary>
        public Opcje_wydruku TaskOpcje_wydruku = default(Opcje_wydruku);
        public Pocz_STRONY TaskPocz_STRONY = default(Pocz_STRONY);
        public Ogolem_KPGSZO TaskOgolem_KPGSZO = default(Ogolem_KPGSZO);
        public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK = default(IPlusiNaglowek_wydruku_WYDRUK);
        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC = default(IPlusCentruj_tekst_PROC);
        public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX = default(IPlusStopka_wydruku_ZENREREX);
        public IiTN_decyzja ProgiTN_decyzja = default(IiTN_decyzja);

        /// <summary>
        /// Key holders created once and never replaced, so the matching properties always return
        /// the same instance and the handlers update them in place through Tresc.
        /// </summary>
        private DataTresc data_ZAKLAD = new DataTresc();
        private DataTresc data_STANOWISKO_KOSZTOW = new DataTresc();
        private DataTresc data_GRUPA = new DataTresc();
        private DataTresc data_PODGRUPA = new DataTresc();
        private DataTresc data_KRST = new DataTresc();
        private DataTresc data_NR_INWENTARZOWY = new DataTresc();

        /// <summary>
        /// Backing delegates for the three custom events; they stay null until someone subscribes,
        /// which is why the setters test for null before invoking.
        /// </summary>
        private EventHandler eventUpdate_vs_byla_nowa_strona_ = default(EventHandler);
        private EventHandler eventUpdate_v_wymus_NS_ = default(EventHandler);
        private EventHandler eventUpdate_v_Linia_ = default(EventHandler);

        private IContainer components;
        public KMPRuntime.UI.CursorParkControl recordInitControl = default(KMPRuntime.UI.CursorParkControl);
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl = default(KMPRuntime.UI.CursorParkControl);
        /// <summary>
        /// Amount accumulators, four per level (Wart_Przych, Umrz_Przych, Wart_R, Umrz_R) for the
        /// levels KRST, PGrp, Grp, StK, Zak and Og; each is created once and exposed through a
        /// get-only property.
        /// </summary>
        private DataS_Kwota data_v_S_KRST_Wart_Przych = new DataS_Kwota();
        private DataS_Kwota data_v_S_KRST_Umrz_Przych = new DataS_Kwota();
        private DataS_Kwota data_v_S_KRST_Wart_R = new DataS_Kwota();
        private DataS_Kwota data_v_S_KRST_Umrz_R = new DataS_Kwota();
        private DataS_Kwota data_v_S_PGrp_Wart_Przych = new DataS_Kwota();
        private DataS_Kwota data_v_S_PGrp_Umrz_Przych = new DataS_Kwota();
        private DataS_Kwota data_v_S_PGrp_Wart_R = new DataS_Kwota();
        private DataS_Kwota data_v_S_PGrp_Umrz_R = new DataS_Kwota();
        private DataS_Kwota data_v_S_Grp_Wart_Przych = new DataS_Kwota();
        private DataS_Kwota data_v_S_Grp_Umrz_Przych = new DataS_Kwota();
        private DataS_Kwota data_v_S_Grp_Wart_R = new DataS_Kwota();
        private DataS_Kwota data_v_S_Grp_Umrz_R = new DataS_Kwota();
        private DataS_Kwota data_v_S_StK_Wart_Przych = new DataS_Kwota();
        private DataS_Kwota data_v_S_StK_Umrz_Przych = new DataS_Kwota();
        private DataS_Kwota data_v_S_StK_Wart_R = new DataS_Kwota();
        private DataS_Kwota data_v_S_StK_Umrz_R = new DataS_Kwota();
        private DataS_Kwota data_v_S_Zak_Wart_Przych = new DataS_Kwota();
        private DataS_Kwota data_v_S_Zak_Umrz_Przych = new DataS_Kwota();
        private DataS_Kwota data_v_S_Zak_Wart_R = new DataS_Kwota();
        private DataS_Kwota data_v_S_Zak_Umrz_R = new DataS_Kwota();
        private DataS_Kwota data_v_S_Og_Wart_Przych = new DataS_Kwota();
        private DataS_Kwota data_v_S_Og_Umrz_Przych = new DataS_Kwota();
        private DataS_Kwota data_v_S_Og_Wart_R = new DataS_Kwota();
        private DataS_Kwota data_v_S_Og_Umrz_R = new DataS_Kwota();

        /// <summary>
        /// Leaves parent null, so the Update handlers cannot run until parent is assigned.
        /// </summary>
        public Wydruk()
        {
            InitializeComponent();
            RegisterFields();
        }

        public Wydruk(Selekcja parentControl)
        {
            InitializeComponent();
            // parent is assigned before RegisterFields runs, so it is already non-null during that
            // call.
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Exposes the shared key holder; the Hidden attribute stops the Windows Forms designer
        /// from writing this value into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTresc ZAKLAD
        {
            get
            {
                return data_ZAKLAD;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTresc STANOWISKO_KOSZTOW
        {
            get
            {
                return data_STANOWISKO_KOSZTOW;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTresc GRUPA
        {
            get
            {
                return data_GRUPA;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTresc PODGRUPA
        {
            get
            {
                return data_PODGRUPA;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTresc KRST
        {
            get
            {
                return data_KRST;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTresc NR_INWENTARZOWY
        {
            get
            {
                return data_NR_INWENTARZOWY;
            }
        }

        /// <summary>
        /// Returns the format constant, so callers can convert the value the same way the String
        /// property does.
        /// </summary>
        public virtual string Formatvs_byla_nowa_strona
        {
            get
            {
                return format_vs_byla_nowa_strona;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_byla_nowa_strona
        {
            get
            {
                return field_vs_byla_nowa_strona;
            }

            set
            {
                // object.Equals compares the boxed values, so assigning the current value does
                // nothing: the dirty flag is left as it is and no event fires.
                if (!Equals(field_vs_byla_nowa_strona, value))
                {
                    field_vs_byla_nowa_strona = value;
                    isDirty_vs_byla_nowa_strona = true;
                    if ((eventUpdate_vs_byla_nowa_strona_ != null))
                    {
                        // The event is raised with null arguments, so handlers must not rely on e.
                        eventUpdate_vs_byla_nowa_strona_(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vs_byla_nowa_strona_String
        {
            get
            {
                // Formats the flag with the same constant the setter parses with, so a string read
                // here can be written back and yields the same flag.
                return Language.Str(vs_byla_nowa_strona, format_vs_byla_nowa_strona);
            }

            set
            {
                // Goes through the bool setter, so a parsed value that equals the current one
                // neither marks the value dirty nor raises the event.
                vs_byla_nowa_strona = Language.ValBool(value, format_vs_byla_nowa_strona, null, false);
            }
        }
        public virtual string Formatv_wymus_NS
        {
            get
            {
                return format_v_wymus_NS;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_wymus_NS
        {
            get
            {
                return field_v_wymus_NS;
            }

            set
            {
                // Same change test as vs_byla_nowa_strona: only a real change sets the flag and
                // raises the event.
                if (!Equals(field_v_wymus_NS, value))
                {
                    field_v_wymus_NS = value;
                    isDirty_v_wymus_NS = true;
                    if ((eventUpdate_v_wymus_NS_ != null))
                    {
                        eventUpdate_v_wymus_NS_(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_wymus_NS_String
        {
            get
            {
                return Language.Str(v_wymus_NS, format_v_wymus_NS);
            }

            set
            {
                // Parses through ValBool and then through the bool setter, so change tracking
                // applies to string input too.
                v_wymus_NS = Language.ValBool(value, format_v_wymus_NS, null, false);
            }
        }
        public virtual string Formatv_Linia
        {
            get
            {
                return format_v_Linia;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_Linia
        {
            get
            {
                return field_v_Linia;
            }

            set
            {
                // The incoming value is normalized before the comparison, so two inputs that
                // normalize to the same string count as no change; the stored value is normalized
                // again on the next line in the same way.
                if (!Equals(field_v_Linia, Language.ZeroStr(value, format_v_Linia)))
                {
                    field_v_Linia = Language.ZeroStr(value, format_v_Linia);
                    isDirty_v_Linia = true;
                    if ((eventUpdate_v_Linia_ != null))
                    {
                        eventUpdate_v_Linia_(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Get-only: callers change the accumulator's contents, never the instance, so every reader
        /// sees the same object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_KRST_Wart_Przych
        {
            get
            {
                return data_v_S_KRST_Wart_Przych;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_KRST_Umrz_Przych
        {
            get
            {
                return data_v_S_KRST_Umrz_Przych;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_KRST_Wart_R
        {
            get
            {
                return data_v_S_KRST_Wart_R;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_KRST_Umrz_R
        {
            get
            {
                return data_v_S_KRST_Umrz_R;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_PGrp_Wart_Przych
        {
            get
            {
                return data_v_S_PGrp_Wart_Przych;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_PGrp_Umrz_Przych
        {
            get
            {
                return data_v_S_PGrp_Umrz_Przych;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_PGrp_Wart_R
        {
            get
            {
                return data_v_S_PGrp_Wart_R;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_PGrp_Umrz_R
        {
            get
            {
                return data_v_S_PGrp_Umrz_R;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Grp_Wart_Przych
        {
            get
            {
                return data_v_S_Grp_Wart_Przych;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Grp_Umrz_Przych
        {
            get
            {
                return data_v_S_Grp_Umrz_Przych;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Grp_Wart_R
        {
            get
            {
                return data_v_S_Grp_Wart_R;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Grp_Umrz_R
        {
            get
            {
                return data_v_S_Grp_Umrz_R;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_StK_Wart_Przych
        {
            get
            {
                return data_v_S_StK_Wart_Przych;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_StK_Umrz_Przych
        {
            get
            {
                return data_v_S_StK_Umrz_Przych;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_StK_Wart_R
        {
            get
            {
                return data_v_S_StK_Wart_R;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_StK_Umrz_R
        {
            get
            {
                return data_v_S_StK_Umrz_R;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Zak_Wart_Przych
        {
            get
            {
                return data_v_S_Zak_Wart_Przych;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Zak_Umrz_Przych
        {
            get
            {
                return data_v_S_Zak_Umrz_Przych;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Zak_Wart_R
        {
            get
            {
                return data_v_S_Zak_Wart_R;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Zak_Umrz_R
        {
            get
            {
                return data_v_S_Zak_Umrz_R;
            }
        }

        /// <summary>
        /// The Og accumulators are the top level of the six-level set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Og_Wart_Przych
        {
            get
            {
                return data_v_S_Og_Wart_Przych;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Og_Umrz_Przych
        {
            get
            {
                return data_v_S_Og_Umrz_Przych;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Og_Wart_R
        {
            get
            {
                return data_v_S_Og_Wart_R;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Og_Umrz_R
        {
            get
            {
                return data_v_S_Og_Umrz_R;
            }
        }
        public event EventHandler eventUpdate_vs_byla_nowa_strona
        {
            add
            {
                // Subscribing and unsubscribing both lock on this form, so concurrent changes
                // cannot lose a handler; Delegate.Combine with a null list returns the added
                // handler alone.
                lock (this)
                {
                    eventUpdate_vs_byla_nowa_strona_ = (System.EventHandler)System.Delegate.Combine(eventUpdate_vs_byla_nowa_strona_, value);
                }
            }

            remove
            {
                lock (this)
                {
                    // Delegate.Remove leaves the list unchanged when the handler is not in it, and
                    // returns null once the last handler is removed.
                    eventUpdate_vs_byla_nowa_strona_ = (System.EventHandler)System.Delegate.Remove(eventUpdate_vs_byla_nowa_strona_, value);
                }
            }
        }
        public event EventHandler eventUpdate_v_wymus_NS
        {
            add
            {
                lock (this)
                {
                    eventUpdate_v_wymus_NS_ = (System.EventHandler)System.Delegate.Combine(eventUpdate_v_wymus_NS_, value);
                }
            }

            remove
            {
                lock (this)
                {
                    eventUpdate_v_wymus_NS_ = (System.EventHandler)System.Delegate.Remove(eventUpdate_v_wymus_NS_, value);
                }
            }
        }
        public event EventHandler eventUpdate_v_Linia
        {
            add
            {
                lock (this)
                {
                    eventUpdate_v_Linia_ = (System.EventHandler)System.Delegate.Combine(eventUpdate_v_Linia_, value);
                }
            }

            remove
            {
                lock (this)
                {
                    eventUpdate_v_Linia_ = (System.EventHandler)System.Delegate.Remove(eventUpdate_v_Linia_, value);
                }
            }
        }
        /// <summary>
        /// Has the EventHandler signature and ignores its arguments; it rebuilds all four key
        /// strings from the current journal record and then rebinds the controls.
        /// </summary>
        private void Update_KRSTTableROB_DokOper_Dzienik_1(object sender, EventArgs e)
        {
            // The key mode is tested in the order D, C, B; D prefixes the plant and analytic
            // account, C only the plant, B nothing, and any other mode gives an empty string.
            // Subtracting the remainder first makes the dividend an exact multiple of 100, so the
            // quotient is whole however Numbers.div treats fractions: KRST 456 gives 456 - 56 =
            // 400 and 400 / 100 = 4.
            GRUPA.Tresc = (Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST - tableROB_DokOper_Dzienik.KRST.KRST % 100, 100), "#1P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST - tableROB_DokOper_Dzienik.KRST.KRST % 100, 100), "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "B") ? Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST - tableROB_DokOper_Dzienik.KRST.KRST % 100, 100), "#1P0Z0") : "");
            // Same mode rules, but dividing by 10 keeps two leading digits: KRST 456 gives 456 - 6
            // = 450 and 450 / 10 = 45, which is then formatted by Language.Str. Because the
            // prefixes are part of the key, equal subgroup numbers under different plants give
            // different strings.
            PODGRUPA.Tresc = (Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST - tableROB_DokOper_Dzienik.KRST.KRST % 10, 10), "#2P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST - tableROB_DokOper_Dzienik.KRST.KRST % 10, 10), "#2P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "B") ? Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST - tableROB_DokOper_Dzienik.KRST.KRST % 10, 10), "#2P0Z0") : "");
            // Uses the full KRST number instead of a quotient, with the same prefixes per mode and
            // an empty string for an unknown mode.
            KRST.Tresc = (Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "B") ? Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "#3P0Z0") : "");
            // Appends S_Indeks to the KRST key of each mode; unlike the other three keys, an
            // unknown mode still gets S_Indeks on its own rather than an empty string. This
            // expression matches the one in Update_NrInwTableROB_DokOper_Dzienik_1, and the two
            // must stay the same.
            NR_INWENTARZOWY.Tresc = (Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "#3P0Z0") + tableROB_DokOper_Dzienik.NrInw.S_Indeks : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "#3P0Z0") + tableROB_DokOper_Dzienik.NrInw.S_Indeks : Strings.StrEquals(parent.parent.P_Klucz, "B") ? Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "#3P0Z0") + tableROB_DokOper_Dzienik.NrInw.S_Indeks : tableROB_DokOper_Dzienik.NrInw.S_Indeks);
            // Runs after all four keys are set, so the controls are bound to one consistent set of
            // values.
            BindControls();
        }

        /// <summary>
        /// Rebuilds only NR_INWENTARZOWY, so a change that affects only the inventory number leaves
        /// the three other keys as they are; it uses the same mode rules and the same expression as
        /// the KRST handler.
        /// </summary>
        private void Update_NrInwTableROB_DokOper_Dzienik_1(object sender, EventArgs e)
        {
            NR_INWENTARZOWY.Tresc = (Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "#3P0Z0") + tableROB_DokOper_Dzienik.NrInw.S_Indeks : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "#3P0Z0") + tableROB_DokOper_Dzienik.NrInw.S_Indeks : Strings.StrEquals(parent.parent.P_Klucz, "B") ? Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "#3P0Z0") + tableROB_DokOper_Dzienik.NrInw.S_Indeks : tableROB_DokOper_Dzienik.NrInw.S_Indeks);
            // Rebinds the controls after the key is rebuilt, as the KRST handler does.
            BindControls();
        }
    }
}
