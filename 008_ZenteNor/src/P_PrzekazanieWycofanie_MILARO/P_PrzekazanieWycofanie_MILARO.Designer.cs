namespace ZenteNor.P_PrzekazanieWycofanie_MILARO
{
    using System;
    using System.ComponentModel;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using RalsaDex;
    using ZenteNor.AllPrograms;

    /// <summary>
    /// The declarations of the hand-over / withdrawal dialog that its other pieces use: the
    /// execution state, the parent, the dialog's variables (the mode, the ranges of plants, cost
    /// centres, document symbols and numbers, the flags the lookups and tasks set), the five lookup
    /// tables with their data sources, the tasks and procedures it starts, the controls that
    /// InitializeComponent (P_PrzekazanieWycofanie_MILARO.InitializeComponent.cs) lays out, the
    /// constructors and the update handlers that bind the controls when a variable changes.
    /// </summary>
    public partial class P_PrzekazanieWycofanie_MILARO
    {
        private const string format_PAR_PrzekazWycof = "U";
        private const string format_v_wszystkiezakres = "U";
        private const string format_v_RodzOper = "U";
        private const string format_vButtonOK = "30";

        public ExecutionControl executionControl;

        public FieldStack reflect;

        [ParentProgram(true, true)]
        public object parent;

        public string field_PAR_PrzekazWycof = "";
        public bool isDirty_PAR_PrzekazWycof;
        public string field_v_wszystkiezakres = "";
        public bool isDirty_v_wszystkiezakres;
        public string field_v_RodzOper = "";
        public bool isDirty_v_RodzOper;
        public string field_vButtonOK = "";
        public bool isDirty_vButtonOK;
        public bool field_v_jest_Z_A_K_L_A_D;
        public bool isDirty_v_jest_Z_A_K_L_A_D;
        public bool field_v_jest_S_T_A_N_K_OSZ;
        public bool isDirty_v_jest_S_T_A_N_K_OSZ;
        public bool field_v_jest_S_D_O_K;
        public bool isDirty_v_jest_S_D_O_K;
        public bool field_v_jest_N_R_D_O_K;
        public bool isDirty_v_jest_N_R_D_O_K;
        public bool field_v_odp;
        public bool isDirty_v_odp;
        public bool field_vs_jeden_zaklad;
        public bool isDirty_vs_jeden_zaklad;
        public bool field_vs_jedno_stan_w_zakl;
        public bool isDirty_vs_jedno_stan_w_zakl;
        public bool field_vs_FIRST;
        public bool isDirty_vs_FIRST;
        public bool field_vs_sa_dok_;
        public bool isDirty_vs_sa_dok_;
        public bool field_v_sa_bledy;
        public bool isDirty_v_sa_bledy;
        public bool field_v_kontrole;
        public bool isDirty_v_kontrole;
        public bool field_vWykonacNaliczenia;
        public bool isDirty_vWykonacNaliczenia;

        private DataRok data_v0_rok = new DataRok();
        private DataSY_zakladu_Z data_v_SyZak_od = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_v_SyZak_do = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_v_SyStan_od = new DataKonto_anal_();
        private DataKonto_anal_ data_v_SyStan_do = new DataKonto_anal_();
        private DataSY_dokumentu_Z data_v_SyDok_od = new DataSY_dokumentu_Z();
        private DataSY_dokumentu_Z data_v_SyDok_do = new DataSY_dokumentu_Z();
        private DataNR_dokumentu data_v_Nr_od = new DataNR_dokumentu();
        private DataNR_dokumentu data_v_Nr_do = new DataNR_dokumentu();
        private DataNazwa_miesiaca data_v_nazwa_mies_obr_ = new DataNazwa_miesiaca();
        private DataSY_dokumentu_Z data_vs_MAX_SyDok = new DataSY_dokumentu_Z();
        private DataSY_dokumentu_Z data_vs_MIN_SyDok = new DataSY_dokumentu_Z();
        private DataTak_Nie_P data_vBylOK = new DataTak_Nie_P();
        private DataTak_Nie_P data_vCzyFK = new DataTak_Nie_P();

        /// <summary>
        /// The choices of v_RodzOper that Editv_RodzOper takes (the status line names them); the
        /// variable keeps the first letter.
        /// </summary>
        public string[] range_v_RodzOper = new string[] { "Przychodowe", "Rozchodowe", "Wszystkie" };

        public TableAMParAmor tableAMParAmorLink8 = new TableAMParAmor();

        public DataEngine DataSource8tableAMParAmor;

        public TableAMSZakl tableAMSZaklLink29 = new TableAMSZakl();

        public DataEngine DataSource29tableAMSZakl;

        public TableAMStanKosz tableAMStanKoszLink43 = new TableAMStanKosz();

        public DataEngine DataSource43tableAMStanKosz;

        public TableAMSlDok tableAMSlDokLink62 = new TableAMSlDok();

        public DataEngine DataSource62tableAMSlDok;

        public TableAMDokOper tableAMDokOperLink78 = new TableAMDokOper();

        public DataEngine DataSource78tableAMDokOper;

        public Ustal_SyDoki TaskUstal_SyDoki;
        public Blokada_Dokum_Kastra TaskBlokada_Dokum_Kastra;
        public Kas_raporty TaskKas_raporty;
        public Czy_sa_bledy TaskCzy_sa_bledy;
        public F9 TaskF9;

        public IPlusKawalek_startowego_TRANS ProgPlusKawalek_startowego_TRANS;
        public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC;
        public IPlusCzy_1_stan_w_zakl_PROC ProgPlusCzy_1_stan_w_zakl_PROC;
        public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        public IP_Zaklady ProgP_Zaklady;
        public IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;
        public IDokumentyZrodlowe ProgDokumentyZrodlowe;
        public IP_DokOper_PRZEG ProgP_DokOper_PRZEG;
        public IiTN_decyzja ProgiTN_decyzja;
        public IPlusPrzekazywanie_PR_MILARO ProgPlusPrzekazywanie_PR_MILARO;
        public IPlusWycofywanie_PR_MILARO ProgPlusWycofywanie_PR_MILARO;
        public IPlusPrzekazywanie_ZM_ODP_MILARO ProgPlusPrzekazywanie_ZM_ODP_MILARO;
        public IPlusWycofanie_ZM_ODP_MILARO ProgPlusWycofanie_ZM_ODP_MILARO;
        public IPlusOdblokowanie_MILARO ProgPlusOdblokowanie_MILARO;
        public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;
        public IPlusWydruk_bledow_przekaz_MENU ProgPlusWydruk_bledow_przekaz_MENU;
        public INaprawa_RozKosz_za_miesiac ProgNaprawa_RozKosz_za_miesiac;
        public INacisnietoButtonOK ProgNacisnietoButtonOK;

        private IContainer components;

        public KMPRuntime.UI.TextEditor EditEmpty_Name;
        public KMPRuntime.UI.WideLabel LabelD_O_K_U_M_E_N_T_O_W;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_1;
        public KMPRuntime.UI.WideLabel LabelAktualny_rok_obrotowy;
        public KMPRuntime.UI.NumberEditor EdittableAMParAmorLink8_ROK;
        public KMPRuntime.UI.WideLabel Labelr_;
        public KMPRuntime.UI.WideLabel LabelAktualny_miesiac_obrotowy;
        public KMPRuntime.UI.NumberEditor EdittableAMParAmorLink8_MIES;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name;
        public KMPRuntime.UI.TextEditor Editv_nazwa_mies_obr_Nazwa_miesiaca;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
        public KMPRuntime.UI.ExtendedPanel PanelEmpty_Name;
        public KMPRuntime.UI.ExtendedPanel LineEmpty_Name;
        public KMPRuntime.UI.WideLabel LabelWyszczegolnienie;
        public KMPRuntime.UI.WideLabel Labelod;
        public KMPRuntime.UI.WideLabel Labeldo;
        public KMPRuntime.UI.ExtendedPanel LineEmpty_Name_1;
        public KMPRuntime.UI.WideLabel LabelZaklad;
        public KMPRuntime.UI.NumberEditor Editv_SyZak_od_SY_zakladu_Z;
        public KMPRuntime.UI.NumberEditor Editv_SyZak_do_SY_zakladu_Z;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_2;
        public KMPRuntime.UI.WideLabel LabelStanowisko_kosztow;
        public KMPRuntime.UI.NumberEditor Editv_SyStan_od_Konto_anal_;
        public KMPRuntime.UI.NumberEditor Editv_SyStan_do_Konto_anal_;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_3;
        public KMPRuntime.UI.WideLabel LabelRodzaj_operacji;
        public KMPRuntime.UI.TextEditor Editv_RodzOper;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_4;
        public KMPRuntime.UI.WideLabel LabelSymbol_dokumentu;
        public KMPRuntime.UI.TextEditor Editv_SyDok_od_SY_dokumentu_Z;
        public KMPRuntime.UI.TextEditor Editv_SyDok_do_SY_dokumentu_Z;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_5;
        public KMPRuntime.UI.WideLabel LabelNumer_dokumentu;
        public KMPRuntime.UI.NumberEditor Editv_Nr_od_NR_dokumentu;
        public KMPRuntime.UI.NumberEditor Editv_Nr_do_NR_dokumentu;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_6;
        public KMPRuntime.UI.MultiRadioButton RadioPanelv_wszystkiezakres;
        public KMPRuntime.UI.WideButton Button_;
        public KMPRuntime.UI.WideButton Button__1;
        public KMPRuntime.UI.WideButton Button__2;
        public KMPRuntime.UI.WideButton Button__3;
        public KMPRuntime.UI.WideButton Button__4;
        public KMPRuntime.UI.WideButton Button__5;
        public KMPRuntime.UI.WideButton Button__6;
        public KMPRuntime.UI.WideButton Button__7;
        public KMPRuntime.UI.WideButton ButtonO_K_;
        public KMPRuntime.UI.WideButton ButtonAnuluj;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        public KMPRuntime.UI.CursorParkControl recordInitControl;

        public P_PrzekazanieWycofanie_MILARO()
        {
            InitializeComponent();
            RegisterFields();
        }

        public P_PrzekazanieWycofanie_MILARO(object parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        public virtual string FormatPAR_PrzekazWycof
        {
            get { return format_PAR_PrzekazWycof; }
        }

        /// <summary>
        /// PAR Przekaz/Wycof: the mode letter the menu procedure passes: P hand over, W withdraw, Z hand over and O withdraw the depreciation changes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PAR_PrzekazWycof
        {
            get { return field_PAR_PrzekazWycof; }
            set
            {
                value = value.ZeroStr(format_PAR_PrzekazWycof);
                if (field_PAR_PrzekazWycof != value)
                {
                    field_PAR_PrzekazWycof = value;
                    isDirty_PAR_PrzekazWycof = true;
                    if (eventUpdate_PAR_PrzekazWycof != null)
                    {
                        eventUpdate_PAR_PrzekazWycof(this, null);
                    }
                }
            }
        }

        public virtual string Formatv_wszystkiezakres
        {
            get { return format_v_wszystkiezakres; }
        }

        /// <summary>
        /// v-wszystkie/zakres: W all documents, Z the range below.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_wszystkiezakres
        {
            get { return field_v_wszystkiezakres; }
            set
            {
                value = value.ZeroStr(format_v_wszystkiezakres);
                if (field_v_wszystkiezakres != value)
                {
                    field_v_wszystkiezakres = value;
                    isDirty_v_wszystkiezakres = true;
                    if (eventUpdate_v_wszystkiezakres != null)
                    {
                        eventUpdate_v_wszystkiezakres(this, null);
                    }
                }
            }
        }

        public virtual string Formatv_RodzOper
        {
            get { return format_v_RodzOper; }
        }

        /// <summary>
        /// v-RodzOper: the kind of operation by its first letter: P przychodowe, R rozchodowe, W wszystkie, S depreciation changes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_RodzOper
        {
            get { return field_v_RodzOper; }
            set
            {
                value = value.ZeroStr(format_v_RodzOper);
                if (field_v_RodzOper != value)
                {
                    field_v_RodzOper = value;
                    isDirty_v_RodzOper = true;
                    if (eventUpdate_v_RodzOper != null)
                    {
                        eventUpdate_v_RodzOper(this, null);
                    }
                }
            }
        }

        public virtual string FormatvButtonOK
        {
            get { return format_vButtonOK; }
        }

        /// <summary>
        /// vButtonOK: the caption of the O.K. button.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vButtonOK
        {
            get { return field_vButtonOK; }
            set
            {
                value = value.ZeroStr(format_vButtonOK);
                if (field_vButtonOK != value)
                {
                    field_vButtonOK = value;
                    isDirty_vButtonOK = true;
                    if (eventUpdate_vButtonOK != null)
                    {
                        eventUpdate_vButtonOK(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The plant typed is in the dictionary.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_Z_A_K_L_A_D
        {
            get { return field_v_jest_Z_A_K_L_A_D; }
            set
            {
                if (field_v_jest_Z_A_K_L_A_D != value)
                {
                    field_v_jest_Z_A_K_L_A_D = value;
                    isDirty_v_jest_Z_A_K_L_A_D = true;
                    if (eventUpdate_v_jest_Z_A_K_L_A_D != null)
                    {
                        eventUpdate_v_jest_Z_A_K_L_A_D(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The cost centre typed is in the dictionary.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_S_T_A_N_K_OSZ
        {
            get { return field_v_jest_S_T_A_N_K_OSZ; }
            set
            {
                if (field_v_jest_S_T_A_N_K_OSZ != value)
                {
                    field_v_jest_S_T_A_N_K_OSZ = value;
                    isDirty_v_jest_S_T_A_N_K_OSZ = true;
                    if (eventUpdate_v_jest_S_T_A_N_K_OSZ != null)
                    {
                        eventUpdate_v_jest_S_T_A_N_K_OSZ(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The document symbol typed is in the dictionary.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_S_D_O_K
        {
            get { return field_v_jest_S_D_O_K; }
            set
            {
                if (field_v_jest_S_D_O_K != value)
                {
                    field_v_jest_S_D_O_K = value;
                    isDirty_v_jest_S_D_O_K = true;
                    if (eventUpdate_v_jest_S_D_O_K != null)
                    {
                        eventUpdate_v_jest_S_D_O_K(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The document number typed exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_N_R_D_O_K
        {
            get { return field_v_jest_N_R_D_O_K; }
            set
            {
                if (field_v_jest_N_R_D_O_K != value)
                {
                    field_v_jest_N_R_D_O_K = value;
                    isDirty_v_jest_N_R_D_O_K = true;
                    if (eventUpdate_v_jest_N_R_D_O_K != null)
                    {
                        eventUpdate_v_jest_N_R_D_O_K(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The answer to "Wykonać?".
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_odp
        {
            get { return field_v_odp; }
            set
            {
                if (field_v_odp != value)
                {
                    field_v_odp = value;
                    isDirty_v_odp = true;
                    if (eventUpdate_v_odp != null)
                    {
                        eventUpdate_v_odp(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The year has one plant.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_jeden_zaklad
        {
            get { return field_vs_jeden_zaklad; }
            set
            {
                if (field_vs_jeden_zaklad != value)
                {
                    field_vs_jeden_zaklad = value;
                    isDirty_vs_jeden_zaklad = true;
                    if (eventUpdate_vs_jeden_zaklad != null)
                    {
                        eventUpdate_vs_jeden_zaklad(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The plant has one cost centre.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_jedno_stan_w_zakl
        {
            get { return field_vs_jedno_stan_w_zakl; }
            set
            {
                if (field_vs_jedno_stan_w_zakl != value)
                {
                    field_vs_jedno_stan_w_zakl = value;
                    isDirty_vs_jedno_stan_w_zakl = true;
                    if (eventUpdate_vs_jedno_stan_w_zakl != null)
                    {
                        eventUpdate_vs_jedno_stan_w_zakl(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_FIRST
        {
            get { return field_vs_FIRST; }
            set
            {
                if (field_vs_FIRST != value)
                {
                    field_vs_FIRST = value;
                    isDirty_vs_FIRST = true;
                    if (eventUpdate_vs_FIRST != null)
                    {
                        eventUpdate_vs_FIRST(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Blokada_Dokum_Kastra found a document to post.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_sa_dok_
        {
            get { return field_vs_sa_dok_; }
            set
            {
                if (field_vs_sa_dok_ != value)
                {
                    field_vs_sa_dok_ = value;
                    isDirty_vs_sa_dok_ = true;
                    if (eventUpdate_vs_sa_dok_ != null)
                    {
                        eventUpdate_vs_sa_dok_(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The run left error lines in the report.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_sa_bledy
        {
            get { return field_v_sa_bledy; }
            set
            {
                if (field_v_sa_bledy != value)
                {
                    field_v_sa_bledy = value;
                    isDirty_v_sa_bledy = true;
                    if (eventUpdate_v_sa_bledy != null)
                    {
                        eventUpdate_v_sa_bledy(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The KONTROLE parameter: controls are on.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_kontrole
        {
            get { return field_v_kontrole; }
            set
            {
                if (field_v_kontrole != value)
                {
                    field_v_kontrole = value;
                    isDirty_v_kontrole = true;
                    if (eventUpdate_v_kontrole != null)
                    {
                        eventUpdate_v_kontrole(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vWykonacNaliczenia
        {
            get { return field_vWykonacNaliczenia; }
            set
            {
                if (field_vWykonacNaliczenia != value)
                {
                    field_vWykonacNaliczenia = value;
                    isDirty_vWykonacNaliczenia = true;
                    if (eventUpdate_vWykonacNaliczenia != null)
                    {
                        eventUpdate_vWykonacNaliczenia(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataRok v0_rok
        {
            get { return data_v0_rok; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_zakladu_Z v_SyZak_od
        {
            get { return data_v_SyZak_od; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_zakladu_Z v_SyZak_do
        {
            get { return data_v_SyZak_do; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKonto_anal_ v_SyStan_od
        {
            get { return data_v_SyStan_od; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKonto_anal_ v_SyStan_do
        {
            get { return data_v_SyStan_do; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_dokumentu_Z v_SyDok_od
        {
            get { return data_v_SyDok_od; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_dokumentu_Z v_SyDok_do
        {
            get { return data_v_SyDok_do; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataNR_dokumentu v_Nr_od
        {
            get { return data_v_Nr_od; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataNR_dokumentu v_Nr_do
        {
            get { return data_v_Nr_do; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataNazwa_miesiaca v_nazwa_mies_obr_
        {
            get { return data_v_nazwa_mies_obr_; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_dokumentu_Z vs_MAX_SyDok
        {
            get { return data_vs_MAX_SyDok; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_dokumentu_Z vs_MIN_SyDok
        {
            get { return data_vs_MIN_SyDok; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P vBylOK
        {
            get { return data_vBylOK; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P vCzyFK
        {
            get { return data_vCzyFK; }
        }

        public event EventHandler eventUpdate_PAR_PrzekazWycof;
        public event EventHandler eventUpdate_v_wszystkiezakres;
        public event EventHandler eventUpdate_v_RodzOper;
        public event EventHandler eventUpdate_vButtonOK;
        public event EventHandler eventUpdate_v_jest_Z_A_K_L_A_D;
        public event EventHandler eventUpdate_v_jest_S_T_A_N_K_OSZ;
        public event EventHandler eventUpdate_v_jest_S_D_O_K;
        public event EventHandler eventUpdate_v_jest_N_R_D_O_K;
        public event EventHandler eventUpdate_v_odp;
        public event EventHandler eventUpdate_vs_jeden_zaklad;
        public event EventHandler eventUpdate_vs_jedno_stan_w_zakl;
        public event EventHandler eventUpdate_vs_FIRST;
        public event EventHandler eventUpdate_vs_sa_dok_;
        public event EventHandler eventUpdate_v_sa_bledy;
        public event EventHandler eventUpdate_v_kontrole;
        public event EventHandler eventUpdate_vWykonacNaliczenia;

        /// <summary>
        /// The year, the first plant, cost centre, document symbol and number key the dialog's five
        /// lookups (DataInitialize): a change of one of them reads them again before the controls are
        /// bound, so the checks of a single plant, centre, symbol or document see the one typed.
        /// </summary>
        private void Update_Klucze(object sender, EventArgs e)
        {
            DataInitialize(0);
            BindControls();
        }

        /// <summary>
        /// Any change of a variable shown in the dialog binds the controls again.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            eventUpdate_PAR_PrzekazWycof += new EventHandler(BindControls);
            eventUpdate_v_wszystkiezakres += new EventHandler(BindControls);
            eventUpdate_v_RodzOper += new EventHandler(BindControls);
            eventUpdate_vButtonOK += new EventHandler(BindControls);
            eventUpdate_v_jest_Z_A_K_L_A_D += new EventHandler(BindControls);
            eventUpdate_v_jest_S_T_A_N_K_OSZ += new EventHandler(BindControls);
            eventUpdate_v_jest_S_D_O_K += new EventHandler(BindControls);
            eventUpdate_v_jest_N_R_D_O_K += new EventHandler(BindControls);
            eventUpdate_v_odp += new EventHandler(BindControls);
            eventUpdate_vs_jeden_zaklad += new EventHandler(BindControls);
            eventUpdate_vs_jedno_stan_w_zakl += new EventHandler(BindControls);
            eventUpdate_vs_FIRST += new EventHandler(BindControls);
            eventUpdate_vs_sa_dok_ += new EventHandler(BindControls);
            eventUpdate_v_sa_bledy += new EventHandler(BindControls);
            eventUpdate_v_kontrole += new EventHandler(BindControls);
            eventUpdate_vWykonacNaliczenia += new EventHandler(BindControls);
            v0_rok.eventUpdate_Rok += new EventHandler(Update_Klucze);
            v_SyZak_od.eventUpdate_SY_zakladu_Z += new EventHandler(Update_Klucze);
            v_SyZak_do.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            v_SyStan_od.eventUpdate_Konto_anal_ += new EventHandler(Update_Klucze);
            v_SyStan_do.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            v_SyDok_od.eventUpdate_SY_dokumentu_Z += new EventHandler(Update_Klucze);
            v_SyDok_do.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
            v_Nr_od.eventUpdate_NR_dokumentu += new EventHandler(Update_Klucze);
            v_Nr_do.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
            v_nazwa_mies_obr_.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
            vs_MAX_SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
            vs_MIN_SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
            vBylOK.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            vCzyFK.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
        }

        private void UnregisterUpdateHandlers()
        {
            eventUpdate_PAR_PrzekazWycof -= new EventHandler(BindControls);
            eventUpdate_v_wszystkiezakres -= new EventHandler(BindControls);
            eventUpdate_v_RodzOper -= new EventHandler(BindControls);
            eventUpdate_vButtonOK -= new EventHandler(BindControls);
            eventUpdate_v_jest_Z_A_K_L_A_D -= new EventHandler(BindControls);
            eventUpdate_v_jest_S_T_A_N_K_OSZ -= new EventHandler(BindControls);
            eventUpdate_v_jest_S_D_O_K -= new EventHandler(BindControls);
            eventUpdate_v_jest_N_R_D_O_K -= new EventHandler(BindControls);
            eventUpdate_v_odp -= new EventHandler(BindControls);
            eventUpdate_vs_jeden_zaklad -= new EventHandler(BindControls);
            eventUpdate_vs_jedno_stan_w_zakl -= new EventHandler(BindControls);
            eventUpdate_vs_FIRST -= new EventHandler(BindControls);
            eventUpdate_vs_sa_dok_ -= new EventHandler(BindControls);
            eventUpdate_v_sa_bledy -= new EventHandler(BindControls);
            eventUpdate_v_kontrole -= new EventHandler(BindControls);
            eventUpdate_vWykonacNaliczenia -= new EventHandler(BindControls);
            v0_rok.eventUpdate_Rok -= new EventHandler(Update_Klucze);
            v_SyZak_od.eventUpdate_SY_zakladu_Z -= new EventHandler(Update_Klucze);
            v_SyZak_do.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
            v_SyStan_od.eventUpdate_Konto_anal_ -= new EventHandler(Update_Klucze);
            v_SyStan_do.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            v_SyDok_od.eventUpdate_SY_dokumentu_Z -= new EventHandler(Update_Klucze);
            v_SyDok_do.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
            v_Nr_od.eventUpdate_NR_dokumentu -= new EventHandler(Update_Klucze);
            v_Nr_do.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
            v_nazwa_mies_obr_.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
            vs_MAX_SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
            vs_MIN_SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
            vBylOK.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            vCzyFK.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
        }
    }
}
