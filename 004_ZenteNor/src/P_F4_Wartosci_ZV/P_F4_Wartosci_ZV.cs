/*
 * Holds the state behind a Windows Forms screen that implements AllPrograms.IP_F4_Wartosci_ZV.
 * That state is scalar parameters and variables, RalsaDex data objects, table record buffers, data
 * engines, references to tasks and other programs, and the screen's controls. Each scalar value
 * has a public field, a dirty flag, a format constant and a private change handler. Its typed
 * property setter stores a changed value, marks it dirty and then raises the handler. A matching
 * _String property converts text through the Language helpers and routes it through that same
 * setter. RalsaDex values are exposed through get-only properties that return the single instance
 * created by the field initialisers.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenteNor.P_F4_Wartosci_ZV
{
    public partial class P_F4_Wartosci_ZV : Form, AllPrograms.IP_F4_Wartosci_ZV
    {
        #region Constructors
        /// <summary>
        /// Runs InitializeComponent before RegisterFields, so registration happens after the
        /// designer setup has finished. On this path parent keeps its default of null.
        /// </summary>
        public P_F4_Wartosci_ZV()
          : base()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// Stores parentControl in parent after InitializeComponent and before RegisterFields, so
        /// parent is already set when RegisterFields runs. Passing null gives the same parent value
        /// as the parameterless constructor.
        /// </summary>
        public P_F4_Wartosci_ZV(object parentControl)
          : base()
        {
            InitializeComponent();
            this.parent = parentControl;
            RegisterFields();
        }
        #endregion

        #region Fields
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Only the constructor taking parentControl assigns this field in the shown code, and the
        /// ParentProgram attribute is read by KMPRuntime code rather than by this class.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Passed as the format argument to Language.Str and Language.ValBool for PAR_MODYFIKACJA,
        /// so display and parsing change together if this constant is edited.
        /// </summary>
        private const string format_PAR_MODYFIKACJA = "X";

        #region PAR_MODYFIKACJA

        /// <summary>
        /// Public backing store; writing it directly skips the dirty flag and the change handler
        /// that the PAR_MODYFIKACJA setter applies.
        /// </summary>
        public bool field_PAR_MODYFIKACJA;

        /// <summary>
        /// The setter only ever sets this to true, on a real change, so it records that some change
        /// happened rather than whether the current value differs from a starting one.
        /// </summary>
        public bool isDirty_PAR_MODYFIKACJA;
        #endregion

        /// <summary>
        /// Shared by PAR_KRST_String for both Language.Str and Language.ValInt, so an integer
        /// formatted for display parses back with the same pattern.
        /// </summary>
        private const string format_PAR_KRST = "###Z0";

        #region PAR_KRST

        /// <summary>
        /// Backing store for PAR_KRST, starting at 0 as every int field does.
        /// </summary>
        public int field_PAR_KRST;

        public bool isDirty_PAR_KRST;
        #endregion

        /// <summary>
        /// The same pattern appears literally in the ZeroStr call that initialises
        /// field_PAR_MiesSezon, so the two must be edited together.
        /// </summary>
        private const string format_PAR_MiesSezon = "XXXXXXXXXXXX";

        #region PAR_MiesSezon

        /// <summary>
        /// Initialised with Language.ZeroStr of an empty string, so the starting value has already
        /// been through the same normalisation the setter applies before it compares.
        /// </summary>
        public string field_PAR_MiesSezon = Language.ZeroStr("", "XXXXXXXXXXXX");

        public bool isDirty_PAR_MiesSezon;
        #endregion

        private const string format_PAR_WNP = "X";

        #region PAR_WNP

        public bool field_PAR_WNP;

        public bool isDirty_PAR_WNP;
        #endregion

        private const string format_PAR_Tryb = "X";

        #region PAR_Tryb

        /// <summary>
        /// Starts from ZeroStr of an empty string with the PAR_Tryb pattern, so a first assignment
        /// that normalises to the same result raises no change.
        /// </summary>
        public string field_PAR_Tryb = Language.ZeroStr("", "X");

        public bool isDirty_PAR_Tryb;
        #endregion

        private const string format_v_jest_STAWKA_AMORT = "X";

        #region v_jest_STAWKA_AMORT

        public bool field_v_jest_STAWKA_AMORT;

        public bool isDirty_v_jest_STAWKA_AMORT;
        #endregion

        private const string format_v_jest_RODZAJ_WNP = "X";

        #region v_jest_RODZAJ_WNP

        public bool field_v_jest_RODZAJ_WNP;

        public bool isDirty_v_jest_RODZAJ_WNP;
        #endregion

        /// <summary>
        /// Format used when v_S_Ile_cz_skl_ is turned into text or parsed from it by
        /// v_S_Ile_cz_skl__String.
        /// </summary>
        private const string format_v_S_Ile_cz_skl_ = "###";

        #region v_S_Ile_cz_skl_

        /// <summary>
        /// Backing store for v_S_Ile_cz_skl_; a direct write here bypasses isDirty_v_S_Ile_cz_skl_
        /// and onDataChange_v_S_Ile_cz_skl_.
        /// </summary>
        public int field_v_S_Ile_cz_skl_;

        public bool isDirty_v_S_Ile_cz_skl_;
        #endregion

        private const string format_vs_czytac_UlgeInw = "X";

        #region vs_czytac_UlgeInw

        public bool field_vs_czytac_UlgeInw;

        public bool isDirty_vs_czytac_UlgeInw;
        #endregion

        private const string format_vs_czytac_ulepszenie = "X";

        #region vs_czytac_ulepszenie

        public bool field_vs_czytac_ulepszenie;

        public bool isDirty_vs_czytac_ulepszenie;
        #endregion

        private const string format_vs_czytac_odpisBMC = "X";

        #region vs_czytac_odpisBMC

        public bool field_vs_czytac_odpisBMC;

        public bool isDirty_vs_czytac_odpisBMC;
        #endregion

        /// <summary>
        /// Format constant for v_Ile_czynny, the int value that sits alongside the Editv_Ile_czynny
        /// control.
        /// </summary>
        private const string format_v_Ile_czynny = "##";

        #region v_Ile_czynny

        public int field_v_Ile_czynny;

        public bool isDirty_v_Ile_czynny;
        #endregion

        private const string format_v_stacz = "X";

        #region v_stacz

        /// <summary>
        /// Normalised through ZeroStr with the v_stacz pattern at construction, like the other
        /// string-valued fields.
        /// </summary>
        public string field_v_stacz = Language.ZeroStr("", "X");

        public bool isDirty_v_stacz;
        #endregion

        private const string format_v_PnB = "X";

        #region v_PnB

        public bool field_v_PnB;

        public bool isDirty_v_PnB;
        #endregion
        #endregion

        #region Database
        /// <summary>
        /// This engine is public while the other three are private, so it is the only one reachable
        /// from outside the form.
        /// </summary>
        public DataEngine DataSourcetableAMNKaSTra;

        private DataEngine DataSource38tableAMParAmor;

        private DataEngine DataSource198tableStAmor;

        private DataEngine DataSource209tableAMRodzWNP;
        #endregion

        #region Tasks and programs
        /// <summary>
        /// Task and program references have no initialiser and stay null until assigned; the Prog
        /// fields are typed by AllPrograms interfaces, so any implementation of those interfaces
        /// can be held.
        /// </summary>
        public S_CZ_SKLADOWE TaskS_CZ_SKLADOWE;

        public Odpisy_ze_STAWKI_WAR TaskOdpisy_ze_STAWKI_WAR;

        public AllPrograms.IPlusDaj_parametr_PnB_proc ProgPlusDaj_parametr_PnB_proc;

        public AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;

        public AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

        public AllPrograms.IStAmor ProgStAmor;

        public AllPrograms.IPlusSRodzWNP ProgPlusSRodzWNP;

        public AllPrograms.ICzesci_skladowe ProgCzesci_skladowe;

        public AllPrograms.IPlusF5_Stawki_kwotowe_PROC ProgPlusF5_Stawki_kwotowe_PROC;

        public AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

        public AllPrograms.IPlusSKRST ProgPlusSKRST;
        #endregion

        #region Change handlers
        /// <summary>
        /// Each handler in this region is raised by its matching setter with this form as sender
        /// and null event data, so subscribers must not read EventArgs. A handler that is still
        /// null is skipped.
        /// </summary>
        private EventHandler onDataChange_PAR_MODYFIKACJA;

        private EventHandler onDataChange_PAR_KRST;

        private EventHandler onDataChange_PAR_MiesSezon;

        private EventHandler onDataChange_PAR_WNP;

        private EventHandler onDataChange_PAR_Tryb;

        private EventHandler onDataChange_v_jest_STAWKA_AMORT;

        private EventHandler onDataChange_v_jest_RODZAJ_WNP;

        private EventHandler onDataChange_v_S_Ile_cz_skl_;

        private EventHandler onDataChange_vs_czytac_UlgeInw;

        private EventHandler onDataChange_vs_czytac_ulepszenie;

        private EventHandler onDataChange_vs_czytac_odpisBMC;

        private EventHandler onDataChange_v_Ile_czynny;

        private EventHandler onDataChange_v_stacz;

        private EventHandler onDataChange_v_PnB;
        #endregion

        #region Controls
        /// <summary>
        /// Container that designer-generated code uses for components owned by the form.
        /// </summary>
        private IContainer components;
        public WideLabel LabelWartosc_poczatkowa;
        public TextEditor EditEmpty_Name;
        public NumberEditor EdittableAMNKaSTra_WPBrutto;
        public WideLabel LabelUmorzenie;
        public TextEditor EditEmpty_Name_1;
        public NumberEditor EdittableAMNKaSTra_UmNarast;
        public WideLabel LabelWskaznik_liczenia;
        public WideLabel LabelU;
        public WideLabel Labelmorzenia;
        public WideLabel LabelA;
        public WideLabel Labelmortyzacji;
        public TextEditor EdittableAMNKaSTra_LiczUmAm;
        public WideLabel LabelDofinansowanie;
        public NumberEditor EdittableAMNKaSTra_DotacNKUPNarast;
        public WideLabel LabelRachunek_amortyzacji;
        public WideLabel LabelB;
        public WideLabel Labelilansowej;
        public WideLabel LabelP;
        public WideLabel Labelodatkowej;
        public TextEditor EdittableAMNKaSTra_RachBilPod;
        public WideLabel LabelUlga_inwestyc_;
        public NumberEditor EdittableAMNKaSTra_UlgaInwNarast;
        public WideLabel LabelWspolcz_podzialu_amor_podatk_SKUP_i_NKUP;
        public NumberEditor EdittableAMNKaSTra_WspSkupNskup;
        public TextEditor EditEmpty_Name_2;
        public NumberEditor EditVE_WAR_ULEPSZ_S_Kwota;
        public WideLabel Label_BILANSOWA;
        public WideLabel Label_PODATKOWA;
        private ExtendedPanel LineEmpty_Name;
        public TextEditor EditEmpty_Name_3;
        public TextEditor EdittableAMNKaSTra_MetodaBil;
        public TextEditor EdittableAMNKaSTra_MetodaPod;
        public TextEditor EditEmpty_Name_4;
        public TextEditor EditEmpty_Name_5;
        public NumberEditor EdittableAMNKaSTra_StopaBil;
        public WideLabel LabelEmpty_Name;
        public NumberEditor EdittableAMNKaSTra_StopaPod;
        public WideLabel LabelEmpty_Name_1;
        public TextEditor EditEmpty_Name_6;
        public NumberEditor EdittableAMNKaSTra_WspPodwBil;
        public TextEditor EditEmpty_Name_7;
        public NumberEditor EdittableAMNKaSTra_WspPodwPod;
        public TextEditor EditEmpty_Name_8;
        public TextEditor EditEmpty_Name_9;
        public NumberEditor EditEmpty_Name_10;
        public NumberEditor EditEmpty_Name_11;
        public TextEditor EditEmpty_Name_12;
        public NumberEditor Editv_Ile_czynny;
        public NumberEditor EditEmpty_Name_13;
        public WideLabel LabelOdpis_miesieczny_potencjalny;
        public NumberEditor EdittableAMNKaSTra_OdpisBil;
        public TextEditor EditEmpty_Name_14;
        public NumberEditor EdittableAMNKaSTra_OdpisPod;
        public TextEditor EditEmpty_Name_15;
        public WideLabel LabelBlokada_naliczania;
        public TextEditor EditEmpty_Name_16;
        public WideLabel LabelKorekta_w_miesiacu_wprowadzaniaPlus_;
        public NumberEditor EdittableAMNKaSTra_AmBilKorRR;
        public NumberEditor EdittableAMNKaSTra_AmPodKorRR;
        public TextEditor Editv_stacz;
        public TextEditor EditEmpty_Name_17;
        public ExtendedCheckBox CheckBoxtableAMNKaSTra_StopaUstBil;
        public ExtendedCheckBox CheckBoxtableAMNKaSTra_StopaUstPod;
        public ExtendedCheckBox CheckBoxtableAMNKaSTra_BlokadaBil;
        public ExtendedCheckBox CheckBoxtableAMNKaSTra_BlokadaPod;
        public ExtendedCheckBox CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P;
        public WideButton ButtonPowrot;
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;
        #endregion

        #region AMNKaSTra E
        /// <summary>
        /// Record buffers are created by field initialisers, which run before the constructor
        /// bodies, so they are non-null by the time InitializeComponent and RegisterFields execute.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
        #endregion

        #region AMParAmor L
        /// <summary>
        /// Allocated once like tableAMNKaSTra; no setter in the shown code replaces it.
        /// </summary>
        public RalsaDex.TableAMParAmor tableAMParAmorLink38 = new RalsaDex.TableAMParAmor();
        #endregion

        #region StAmor L
        public RalsaDex.TableStAmor tableStAmorLink198 = new RalsaDex.TableStAmor();
        #endregion

        #region AMRodzWNP L
        public RalsaDex.TableAMRodzWNP tableAMRodzWNPLink209 = new RalsaDex.TableAMRodzWNP();
        #endregion

        #region Parameters
        /// <summary>
        /// Parameter holders are allocated once here and only handed out by get-only properties.
        /// Callers therefore change an object's contents, never the reference this form keeps.
        /// </summary>
        private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();

        private RalsaDex.DataRok data_PAR_Rok_Wpr = new RalsaDex.DataRok();

        private RalsaDex.DataMiesiac data_PAR_M_c_Wpr = new RalsaDex.DataMiesiac();

        private RalsaDex.DataNrCzSkl data_PAR_IloCzSkl = new RalsaDex.DataNrCzSkl();

        private RalsaDex.DataTak_Nie_P data_PAR_WskUzywania = new RalsaDex.DataTak_Nie_P();

        private RalsaDex.DataSySlownik data_PAR_SyDotac = new RalsaDex.DataSySlownik();

        private RalsaDex.DataDSP data_PAR_DSP = new RalsaDex.DataDSP();

        private RalsaDex.DataS_Indeks data_PAR_NrInw = new RalsaDex.DataS_Indeks();

        private RalsaDex.DataSySlownik data_PAR_SyRodzWNP = new RalsaDex.DataSySlownik();

        private RalsaDex.DataRok data_PAR_RokProd = new RalsaDex.DataRok();

        private RalsaDex.DataMiesiac data_PAR_M_cProd = new RalsaDex.DataMiesiac();

        private RalsaDex.DataNZ_asortymentu data_PAR_Nazwa = new RalsaDex.DataNZ_asortymentu();

        private RalsaDex.DataNrFabr data_PAR_NrFabr = new RalsaDex.DataNrFabr();

        private RalsaDex.DataData data_PAR_DzReal = new RalsaDex.DataData();

        private RalsaDex.DataData data_PAR_DzEkspl = new RalsaDex.DataData();

        private RalsaDex.DataData data_PAR_DzZakup = new RalsaDex.DataData();

        private RalsaDex.DataS_Kwota data_PAR_SUMA_Brutto = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_PAR_SUMA_Umorz = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataKonto_anal_ data_PAR_Dostawca = new RalsaDex.DataKonto_anal_();

        private RalsaDex.DataS_Kwota data_PAR_WarUlepsz = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataTak_Nie_P data_PAR_Odpis_BMC_Bil = new RalsaDex.DataTak_Nie_P();

        private RalsaDex.DataTak_Nie_P data_PAR_Odpis_BMC_Pod = new RalsaDex.DataTak_Nie_P();

        private RalsaDex.DataS_Wsk_nalicz_amort_ data_PAR_LiczUmAm = new RalsaDex.DataS_Wsk_nalicz_amort_();

        private RalsaDex.DataS_Amort_podat_bilan_ data_PAR_RachBilPod = new RalsaDex.DataS_Amort_podat_bilan_();
        #endregion

        #region VEphantoms
        /// <summary>
        /// These VE values follow the same rule: one instance each for the form's lifetime, reached
        /// through get-only properties.
        /// </summary>
        private RalsaDex.DataS_Kwota data_VE_WAR_ULEPSZ = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataTak_Nie_P data_VE_ODPIS_BIL_BMC = new RalsaDex.DataTak_Nie_P();

        private RalsaDex.DataTak_Nie_P data_VE_ODPIS_POD_BMC = new RalsaDex.DataTak_Nie_P();

        private RalsaDex.DataTak_Nie_P data_VE_P2_OK = new RalsaDex.DataTak_Nie_P();
        #endregion

        #region Variables
        /// <summary>
        /// Working variables are created eagerly, so the v_S_Wart_brutt_czskl and
        /// v_S_Umorz_dot_czskl getters never return null.
        /// </summary>
        private RalsaDex.DataCena data_v_S_Wart_brutt_czskl = new RalsaDex.DataCena();

        private RalsaDex.DataCena data_v_S_Umorz_dot_czskl = new RalsaDex.DataCena();

        private RalsaDex.DataS_Kwota data_v_pomocnik_1 = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_pomocnik_2 = new RalsaDex.DataS_Kwota();
        #endregion

        /// <summary>
        /// Hidden keeps the Windows Forms designer from writing this property into generated code.
        /// The getter returns data_PAR_Rok_S itself, so edits made through it act on the form's own
        /// instance.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataRok PAR_Rok_S
        {
            get
            {
                return this.data_PAR_Rok_S;
            }
        }

        /// <summary>
        /// Same shape as PAR_Rok_S, but it returns a separate DataRok instance, so the two years
        /// can differ.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataRok PAR_Rok_Wpr
        {
            get
            {
                return this.data_PAR_Rok_Wpr;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataMiesiac PAR_M_c_Wpr
        {
            get
            {
                return this.data_PAR_M_c_Wpr;
            }
        }

        /// <summary>
        /// Exposes the constant so outside code can format or parse PAR_MODYFIKACJA exactly as
        /// PAR_MODYFIKACJA_String does.
        /// </summary>
        public virtual String FormatPAR_MODYFIKACJA
        {
            get
            {
                return format_PAR_MODYFIKACJA;
            }
        }

        /// <summary>
        /// Virtual, so a derived form can change how the value is stored or notified; callers of
        /// PAR_MODYFIKACJA_String get the override too, because that property goes through this
        /// one.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PAR_MODYFIKACJA
        {
            get
            {
                return this.field_PAR_MODYFIKACJA;
            }
            set
            {
                // An equal value falls through without effect, so reassigning the current value
                // neither marks the field dirty nor raises the handler. A handler that writes back
                // the value it just received therefore does not recurse.
                if (this.field_PAR_MODYFIKACJA != value)
                {
                    this.field_PAR_MODYFIKACJA = value;
                    // The value and the dirty flag are both updated before the handler runs, so a
                    // subscriber reading PAR_MODYFIKACJA or isDirty_PAR_MODYFIKACJA sees the new
                    // state.
                    this.isDirty_PAR_MODYFIKACJA = true;
                    if (this.onDataChange_PAR_MODYFIKACJA != null)
                    {
                        this.onDataChange_PAR_MODYFIKACJA.Invoke(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Reading formats the bool with Language.Str. Writing parses the text with
        /// Language.ValBool and assigns the result through the bool setter, so text input gets the
        /// same dirty tracking and notification as a direct assignment.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual String PAR_MODYFIKACJA_String
        {
            get
            {
                return Language.Str(PAR_MODYFIKACJA, format_PAR_MODYFIKACJA);
            }
            set
            {
                // Text that parses to the bool already stored changes nothing, because the bool
                // setter compares first.
                PAR_MODYFIKACJA = Language.ValBool(value, format_PAR_MODYFIKACJA);
            }
        }


        /// <summary>
        /// Returns the form's DataNrCzSkl instance; it has no dirty flag or change handler, unlike
        /// the scalar properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataNrCzSkl PAR_IloCzSkl
        {
            get
            {
                return this.data_PAR_IloCzSkl;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P PAR_WskUzywania
        {
            get
            {
                return this.data_PAR_WskUzywania;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik PAR_SyDotac
        {
            get
            {
                return this.data_PAR_SyDotac;
            }
        }

        public virtual String FormatPAR_KRST
        {
            get
            {
                return format_PAR_KRST;
            }
        }

        /// <summary>
        /// With field_PAR_KRST at 5, assigning 5 leaves everything as it is. Assigning 7 stores 7,
        /// sets isDirty_PAR_KRST and raises onDataChange_PAR_KRST once.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PAR_KRST
        {
            get
            {
                return this.field_PAR_KRST;
            }
            set
            {
                if (this.field_PAR_KRST != value)
                {
                    this.field_PAR_KRST = value;
                    this.isDirty_PAR_KRST = true;
                    if (this.onDataChange_PAR_KRST != null)
                    {
                        this.onDataChange_PAR_KRST.Invoke(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual String PAR_KRST_String
        {
            get
            {
                // Uses the same format_PAR_KRST as the setter's parse, so text read here and
                // written back through this property keeps the same form.
                return Language.Str(PAR_KRST, format_PAR_KRST);
            }
            set
            {
                // The parsed int passes through PAR_KRST, so equal text leaves the dirty flag
                // alone and different text marks it.
                PAR_KRST = Language.ValInt(value, format_PAR_KRST);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataDSP PAR_DSP
        {
            get
            {
                return this.data_PAR_DSP;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Indeks PAR_NrInw
        {
            get
            {
                return this.data_PAR_NrInw;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik PAR_SyRodzWNP
        {
            get
            {
                return this.data_PAR_SyRodzWNP;
            }
        }

        public virtual String FormatPAR_MiesSezon
        {
            get
            {
                return format_PAR_MiesSezon;
            }
        }

        /// <summary>
        /// Unlike the bool and int properties, this one has no _String companion because the value
        /// is already text. Normalisation happens inside the setter instead.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual String PAR_MiesSezon
        {
            get
            {
                return field_PAR_MiesSezon;
            }
            set
            {
                // The incoming text is normalised with Language.ZeroStr before the comparison, so
                // two inputs that normalise to the same string count as no change. The != operator
                // compares string contents ordinally.
                if (this.field_PAR_MiesSezon != Language.ZeroStr(value, format_PAR_MiesSezon))
                {
                    // ZeroStr is applied again when storing, so the setter keeps the normalised
                    // form and never the raw input.
                    this.field_PAR_MiesSezon = Language.ZeroStr(value, format_PAR_MiesSezon);
                    this.isDirty_PAR_MiesSezon = true;
                    if (this.onDataChange_PAR_MiesSezon != null)
                    {
                        // Raised only after the normalised value and the dirty flag are in place.
                        this.onDataChange_PAR_MiesSezon.Invoke(this, null);
                    }
                }
            }
        }

        public virtual String FormatPAR_WNP
        {
            get
            {
                return format_PAR_WNP;
            }
        }

        /// <summary>
        /// Same compare, store, flag, notify order as PAR_MODYFIKACJA, applied to field_PAR_WNP.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PAR_WNP
        {
            get
            {
                return this.field_PAR_WNP;
            }
            set
            {
                if (this.field_PAR_WNP != value)
                {
                    this.field_PAR_WNP = value;
                    this.isDirty_PAR_WNP = true;
                    if (this.onDataChange_PAR_WNP != null)
                    {
                        this.onDataChange_PAR_WNP.Invoke(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The text form goes through Language.ValBool and then the PAR_WNP setter, so
        /// "X"-formatted input and direct bool writes behave alike.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual String PAR_WNP_String
        {
            get
            {
                return Language.Str(PAR_WNP, format_PAR_WNP);
            }
            set
            {
                PAR_WNP = Language.ValBool(value, format_PAR_WNP);
            }
        }

        /// <summary>
        /// Returns data_PAR_RokProd, a separate DataRok from PAR_Rok_S and PAR_Rok_Wpr.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataRok PAR_RokProd
        {
            get
            {
                return this.data_PAR_RokProd;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataMiesiac PAR_M_cProd
        {
            get
            {
                return this.data_PAR_M_cProd;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataNZ_asortymentu PAR_Nazwa
        {
            get
            {
                return this.data_PAR_Nazwa;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataNrFabr PAR_NrFabr
        {
            get
            {
                return this.data_PAR_NrFabr;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataData PAR_DzReal
        {
            get
            {
                return this.data_PAR_DzReal;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataData PAR_DzEkspl
        {
            get
            {
                return this.data_PAR_DzEkspl;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataData PAR_DzZakup
        {
            get
            {
                return this.data_PAR_DzZakup;
            }
        }

        /// <summary>
        /// Returns the shared DataS_Kwota instance; PAR_SUMA_Umorz, PAR_WarUlepsz and VE_WAR_ULEPSZ
        /// each hold their own instance of the same type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota PAR_SUMA_Brutto
        {
            get
            {
                return this.data_PAR_SUMA_Brutto;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota PAR_SUMA_Umorz
        {
            get
            {
                return this.data_PAR_SUMA_Umorz;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataKonto_anal_ PAR_Dostawca
        {
            get
            {
                return this.data_PAR_Dostawca;
            }
        }

        public virtual String FormatPAR_Tryb
        {
            get
            {
                return format_PAR_Tryb;
            }
        }

        /// <summary>
        /// Setter logic mirrors PAR_MiesSezon but with format_PAR_Tryb, so normalisation depends on
        /// that one-character pattern.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual String PAR_Tryb
        {
            get
            {
                return field_PAR_Tryb;
            }
            set
            {
                // The value is compared after ZeroStr normalisation. Assigning text that
                // normalises to the stored mode therefore does not raise onDataChange_PAR_Tryb.
                if (this.field_PAR_Tryb != Language.ZeroStr(value, format_PAR_Tryb))
                {
                    this.field_PAR_Tryb = Language.ZeroStr(value, format_PAR_Tryb);
                    this.isDirty_PAR_Tryb = true;
                    if (this.onDataChange_PAR_Tryb != null)
                    {
                        this.onDataChange_PAR_Tryb.Invoke(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota PAR_WarUlepsz
        {
            get
            {
                return this.data_PAR_WarUlepsz;
            }
        }

        /// <summary>
        /// PAR_Odpis_BMC_Bil and PAR_Odpis_BMC_Pod are separate DataTak_Nie_P instances, so setting
        /// one does not affect the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P PAR_Odpis_BMC_Bil
        {
            get
            {
                return this.data_PAR_Odpis_BMC_Bil;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P PAR_Odpis_BMC_Pod
        {
            get
            {
                return this.data_PAR_Odpis_BMC_Pod;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Wsk_nalicz_amort_ PAR_LiczUmAm
        {
            get
            {
                return this.data_PAR_LiczUmAm;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Amort_podat_bilan_ PAR_RachBilPod
        {
            get
            {
                return this.data_PAR_RachBilPod;
            }
        }

        /// <summary>
        /// Get-only like the parameter properties. Changes to its contents bypass the dirty and
        /// handler scheme used by the scalar fields.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota VE_WAR_ULEPSZ
        {
            get
            {
                return this.data_VE_WAR_ULEPSZ;
            }
        }

        public virtual String Formatv_jest_STAWKA_AMORT
        {
            get
            {
                return format_v_jest_STAWKA_AMORT;
            }
        }

        /// <summary>
        /// Compare-first setter: only a change from false to true, or from true to false, sets
        /// isDirty_v_jest_STAWKA_AMORT and raises the handler.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_STAWKA_AMORT
        {
            get
            {
                return this.field_v_jest_STAWKA_AMORT;
            }
            set
            {
                if (this.field_v_jest_STAWKA_AMORT != value)
                {
                    this.field_v_jest_STAWKA_AMORT = value;
                    this.isDirty_v_jest_STAWKA_AMORT = true;
                    if (this.onDataChange_v_jest_STAWKA_AMORT != null)
                    {
                        this.onDataChange_v_jest_STAWKA_AMORT.Invoke(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Converts between text and v_jest_STAWKA_AMORT via Language.Str and Language.ValBool,
        /// using format_v_jest_STAWKA_AMORT for both directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual String v_jest_STAWKA_AMORT_String
        {
            get
            {
                return Language.Str(v_jest_STAWKA_AMORT, format_v_jest_STAWKA_AMORT);
            }
            set
            {
                v_jest_STAWKA_AMORT = Language.ValBool(value, format_v_jest_STAWKA_AMORT);
            }
        }

        public virtual String Formatv_jest_RODZAJ_WNP
        {
            get
            {
                return format_v_jest_RODZAJ_WNP;
            }
        }

        /// <summary>
        /// Same guarded setter pattern as v_jest_STAWKA_AMORT, but it fires
        /// onDataChange_v_jest_RODZAJ_WNP and touches only its own dirty flag.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_RODZAJ_WNP
        {
            get
            {
                return this.field_v_jest_RODZAJ_WNP;
            }
            set
            {
                if (this.field_v_jest_RODZAJ_WNP != value)
                {
                    this.field_v_jest_RODZAJ_WNP = value;
                    this.isDirty_v_jest_RODZAJ_WNP = true;
                    if (this.onDataChange_v_jest_RODZAJ_WNP != null)
                    {
                        this.onDataChange_v_jest_RODZAJ_WNP.Invoke(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual String v_jest_RODZAJ_WNP_String
        {
            get
            {
                return Language.Str(v_jest_RODZAJ_WNP, format_v_jest_RODZAJ_WNP);
            }
            set
            {
                // Routing the parsed bool through v_jest_RODZAJ_WNP keeps its equality check and
                // notification in force for text writes.
                v_jest_RODZAJ_WNP = Language.ValBool(value, format_v_jest_RODZAJ_WNP);
            }
        }

        /// <summary>
        /// VE_ODPIS_BIL_BMC and VE_ODPIS_POD_BMC are distinct from PAR_Odpis_BMC_Bil and
        /// PAR_Odpis_BMC_Pod even though they share the DataTak_Nie_P type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_ODPIS_BIL_BMC
        {
            get
            {
                return this.data_VE_ODPIS_BIL_BMC;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_ODPIS_POD_BMC
        {
            get
            {
                return this.data_VE_ODPIS_POD_BMC;
            }
        }

        /// <summary>
        /// Returns data_VE_P2_OK, another get-only DataTak_Nie_P holder.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_P2_OK
        {
            get
            {
                return this.data_VE_P2_OK;
            }
        }

        /// <summary>
        /// Returns the DataCena instance created at construction, so repeated reads return the same
        /// object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataCena v_S_Wart_brutt_czskl
        {
            get
            {
                return this.data_v_S_Wart_brutt_czskl;
            }
        }

        public virtual String Formatv_S_Ile_cz_skl_
        {
            get
            {
                return format_v_S_Ile_cz_skl_;
            }
        }

        /// <summary>
        /// With the field at 0, assigning 3 stores 3, sets isDirty_v_S_Ile_cz_skl_ and raises the
        /// handler once; assigning 3 again does nothing.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int v_S_Ile_cz_skl_
        {
            get
            {
                return this.field_v_S_Ile_cz_skl_;
            }
            set
            {
                // Reference to the int field, not the property, so the comparison cannot trigger
                // another setter call.
                if (this.field_v_S_Ile_cz_skl_ != value)
                {
                    this.field_v_S_Ile_cz_skl_ = value;
                    this.isDirty_v_S_Ile_cz_skl_ = true;
                    if (this.onDataChange_v_S_Ile_cz_skl_ != null)
                    {
                        this.onDataChange_v_S_Ile_cz_skl_.Invoke(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The double underscore comes from appending _String to a name that already ends in an
        /// underscore.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual String v_S_Ile_cz_skl__String
        {
            get
            {
                return Language.Str(v_S_Ile_cz_skl_, format_v_S_Ile_cz_skl_);
            }
            set
            {
                // Parses with Language.ValInt using format_v_S_Ile_cz_skl_, then relies on the int
                // setter for change detection.
                v_S_Ile_cz_skl_ = Language.ValInt(value, format_v_S_Ile_cz_skl_);
            }
        }

        /// <summary>
        /// Returns data_v_S_Umorz_dot_czskl; like v_S_Wart_brutt_czskl it is a DataCena created by
        /// a field initialiser.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataCena v_S_Umorz_dot_czskl
        {
            get
            {
                return this.data_v_S_Umorz_dot_czskl;
            }
        }

        /// <summary>
        /// Returns the constant used for vs_czytac_UlgeInw so outside code can format that bool the
        /// same way as the form.
        /// </summary>
        public virtual String Formatvs_czytac_UlgeInw
        {
            get
            {
                return format_vs_czytac_UlgeInw;
            }
        }
    }
}
