namespace ZenteNor.PlusNaglowek_arkusza_MENU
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
    /// The declarations of the sheet header form that its other pieces use: the execution state,
    /// the parent menu step (its year, month and inventory field), the header's variables that
    /// Odczyt fills and Zapis writes, the three lookup tables with their data sources (the header
    /// NagInw, the kind of stock-take RodzInw, the year's parameters AMParAmor), the tasks and
    /// procedures it starts, the controls that InitializeComponent (NAGLOWEK_ARKUSZA_MENU_spisy.cs)
    /// lays out, the constructors and the update handlers that read a lookup again when its key
    /// changes.
    /// </summary>
    public partial class Naglowek_arkusza_MENU
    {
        private const string format_v_ilepust = "##";
        private const string format_v_znak = "X";

        public ExecutionControl executionControl;

        public FieldStack reflect;

        [ParentProgram(false, true)]
        public PlusNaglowek_arkusza_MENU parent;

        public bool field_v_jest_RodzInw;
        public bool isDirty_v_jest_RodzInw;
        public TimeSpan field_v_Godz_Rozp = new TimeSpan(0);
        public bool isDirty_v_Godz_Rozp;
        public TimeSpan field_v_Godz_Zak = new TimeSpan(0);
        public bool isDirty_v_Godz_Zak;
        public int field_v_ilepust;
        public bool isDirty_v_ilepust;
        public string field_v_znak = "";
        public bool isDirty_v_znak;
        public bool field_vs_zapisac;
        public bool isDirty_vs_zapisac;
        public string field_vButtomOK = "";
        public bool isDirty_vButtomOK;

        private DataNazwa data_v_NaPolSpis = new DataNazwa();
        private DataData data_v_Data = new DataData();
        private DataSySlownik data_v_RoInw = new DataSySlownik();
        private DataTresc data_v_SposPrzepr = new DataTresc();
        private DataS_Opis data_v_Opis_1 = new DataS_Opis();
        private DataS_Opis data_v_Opis_2 = new DataS_Opis();
        private DataS_Opis data_v_Koment = new DataS_Opis();
        private Datanazwa_1 data_v_Przewod = new Datanazwa_1();
        private Datanazwa_1 data_v_Czl_1 = new Datanazwa_1();
        private Datanazwa_1 data_v_Czl_2 = new Datanazwa_1();
        private Datanazwa_1 data_v_Czl_3 = new Datanazwa_1();
        private Datanazwa_1 data_v_Czl_4 = new Datanazwa_1();
        private Datanazwa_1 data_v_Czl_5 = new Datanazwa_1();
        private Datanazwa_1 data_v_Czl_6 = new Datanazwa_1();
        private Datanazwa_1 data_v_Wycenil = new Datanazwa_1();
        private Datanazwa_1 data_v_Sprawdzil = new Datanazwa_1();
        private DataData data_v_DzRozp = new DataData();
        private DataData data_v_DzZak = new DataData();
        private DataTak_Nie_P data_v_podkreslac = new DataTak_Nie_P();
        private DataRok data_v_Rok_S = new DataRok();
        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();

        public TableNagInw tableNagInwLink0 = new TableNagInw();

        public DataEngine DataSource0tableNagInw;

        public TableRodzInw tableRodzInwLink16 = new TableRodzInw();

        public DataEngine DataSource16tableRodzInw;

        public TableAMParAmor tableAMParAmorLink43 = new TableAMParAmor();

        public DataEngine DataSource43tableAMParAmor;

        public Odczyt TaskOdczyt;
        public Zapis TaskZapis;

        public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public IiTN_decyzja ProgiTN_decyzja;
        public IPlusSRodzInw_SL ProgPlusSRodzInw_SL;
        public INacisnietoButtonOK ProgNacisnietoButtonOK;
        public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

        private IContainer components;

        public KMPRuntime.UI.WideLabel LabelAktualny_okres_obrot_;
        public KMPRuntime.UI.NumberEditor Editparent_v_Mc_Miesiac;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name;
        public KMPRuntime.UI.TextEditor Editparent_v_nazwa_mies_Nazwa_miesiaca;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
        public KMPRuntime.UI.NumberEditor Editparent_v_Rok_Rok;
        public KMPRuntime.UI.WideLabel Labelr_Spis_z_natury_na_dzien;
        public KMPRuntime.UI.DateEditor Editv_Data_Data;
        public KMPRuntime.UI.WideLabel LabelSymbol_pola_spisowego;
        public KMPRuntime.UI.TextEditor Editparent_v_SyPoSpis_SySlownik;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_2;
        public KMPRuntime.UI.TextEditor Editv_NaPolSpis_Nazwa;
        public KMPRuntime.UI.WideLabel LabelRodzaj_inwentaryzacji;
        public KMPRuntime.UI.TextEditor Editv_RoInw_SySlownik;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_3;
        public KMPRuntime.UI.TextEditor EdittableRodzInwLink16_NaRoInw_Nazwa;
        public KMPRuntime.UI.WideLabel LabelSposob_przeprowadzenia;
        public KMPRuntime.UI.TextEditor Editv_SposPrzepr_Tresc;
        public KMPRuntime.UI.WideLabel LabelOpis_pola_spis_;
        public KMPRuntime.UI.TextEditor Editv_Opis_1_S_Opis;
        public KMPRuntime.UI.TextEditor Editv_Opis_2_S_Opis;
        public KMPRuntime.UI.WideLabel LabelKomentarz;
        public KMPRuntime.UI.TextEditor Editv_Koment_S_Opis;
        public KMPRuntime.UI.WideLabel LabelPrzewodniczacy;
        public KMPRuntime.UI.TextEditor Editv_Przewod_nazwa_1;
        public KMPRuntime.UI.WideLabel LabelCzlonkowie;
        public KMPRuntime.UI.WideLabel Label_1_;
        public KMPRuntime.UI.TextEditor Editv_Czl_1_nazwa_1;
        public KMPRuntime.UI.WideLabel Label_4_;
        public KMPRuntime.UI.TextEditor Editv_Czl_4_nazwa_1;
        public KMPRuntime.UI.WideLabel Label_2_;
        public KMPRuntime.UI.TextEditor Editv_Czl_2_nazwa_1;
        public KMPRuntime.UI.WideLabel Label_5_;
        public KMPRuntime.UI.TextEditor Editv_Czl_5_nazwa_1;
        public KMPRuntime.UI.WideLabel Label_3_;
        public KMPRuntime.UI.TextEditor Editv_Czl_3_nazwa_1;
        public KMPRuntime.UI.WideLabel Label_6_;
        public KMPRuntime.UI.TextEditor Editv_Czl_6_nazwa_1;
        public KMPRuntime.UI.WideLabel LabelWycenil;
        public KMPRuntime.UI.WideLabel LabelSprawdzil;
        public KMPRuntime.UI.TextEditor Editv_Wycenil_nazwa_1;
        public KMPRuntime.UI.TextEditor Editv_Sprawdzil_nazwa_1;
        public KMPRuntime.UI.WideLabel LabelSpis_rozpoczeto_dnia;
        public KMPRuntime.UI.DateEditor Editv_DzRozp_Data;
        public KMPRuntime.UI.WideLabel Labelr_godz_;
        public KMPRuntime.UI.TimeEditor Editv_Godz_Rozp;
        public KMPRuntime.UI.WideLabel LabelPodkreslac_kazda_pozycje;
        public KMPRuntime.UI.WideLabel Labelzakonczono_dnia;
        public KMPRuntime.UI.DateEditor Editv_DzZak_Data;
        public KMPRuntime.UI.WideLabel Labelr_godz__1;
        public KMPRuntime.UI.TimeEditor Editv_Godz_Zak;
        public KMPRuntime.UI.WideLabel LabelIlosc_pustych_pozycji_na_koncu_arkusza;
        public KMPRuntime.UI.NumberEditor Editv_ilepust;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_podkreslac_Tak_Nie_P;
        public KMPRuntime.UI.WideButton ButtonZamknij;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        public KMPRuntime.UI.CursorParkControl recordInitControl;

        public Naglowek_arkusza_MENU()
        {
            InitializeComponent();
            RegisterFields();
        }

        public Naglowek_arkusza_MENU(PlusNaglowek_arkusza_MENU parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// The kind of stock-take typed is in the dictionary of the year.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_RodzInw
        {
            get { return field_v_jest_RodzInw; }
            set
            {
                if (field_v_jest_RodzInw != value)
                {
                    field_v_jest_RodzInw = value;
                    isDirty_v_jest_RodzInw = true;
                    if (eventUpdate_v_jest_RodzInw != null)
                    {
                        eventUpdate_v_jest_RodzInw(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The hour the count began.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan v_Godz_Rozp
        {
            get { return field_v_Godz_Rozp; }
            set
            {
                if (field_v_Godz_Rozp != value)
                {
                    field_v_Godz_Rozp = value;
                    isDirty_v_Godz_Rozp = true;
                    if (eventUpdate_v_Godz_Rozp != null)
                    {
                        eventUpdate_v_Godz_Rozp(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The hour the count ended.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan v_Godz_Zak
        {
            get { return field_v_Godz_Zak; }
            set
            {
                if (field_v_Godz_Zak != value)
                {
                    field_v_Godz_Zak = value;
                    isDirty_v_Godz_Zak = true;
                    if (eventUpdate_v_Godz_Zak != null)
                    {
                        eventUpdate_v_Godz_Zak(this, null);
                    }
                }
            }
        }

        public virtual string Formatv_ilepust
        {
            get { return format_v_ilepust; }
        }

        /// <summary>
        /// The number of empty lines printed at the end of the sheet.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int v_ilepust
        {
            get { return field_v_ilepust; }
            set
            {
                if (field_v_ilepust != value)
                {
                    field_v_ilepust = value;
                    isDirty_v_ilepust = true;
                    if (eventUpdate_v_ilepust != null)
                    {
                        eventUpdate_v_ilepust(this, null);
                    }
                }
            }
        }

        public virtual string Formatv_znak
        {
            get { return format_v_znak; }
        }

        /// <summary>
        /// The character the lines of the sheet are underlined with.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_znak
        {
            get { return field_v_znak; }
            set
            {
                value = value.ZeroStr(format_v_znak);
                if (field_v_znak != value)
                {
                    field_v_znak = value;
                    isDirty_v_znak = true;
                    if (eventUpdate_v_znak != null)
                    {
                        eventUpdate_v_znak(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The answer to the question whether the header is to be saved.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_zapisac
        {
            get { return field_vs_zapisac; }
            set
            {
                if (field_vs_zapisac != value)
                {
                    field_vs_zapisac = value;
                    isDirty_vs_zapisac = true;
                    if (eventUpdate_vs_zapisac != null)
                    {
                        eventUpdate_vs_zapisac(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The caption of the close button.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vButtomOK
        {
            get { return field_vButtomOK; }
            set
            {
                if (field_vButtomOK != value)
                {
                    field_vButtomOK = value;
                    isDirty_vButtomOK = true;
                    if (eventUpdate_vButtomOK != null)
                    {
                        eventUpdate_vButtomOK(this, null);
                    }
                }
            }
        }

        public virtual DataNazwa v_NaPolSpis
        {
            get { return data_v_NaPolSpis; }
        }

        public virtual DataData v_Data
        {
            get { return data_v_Data; }
        }

        public virtual DataSySlownik v_RoInw
        {
            get { return data_v_RoInw; }
        }

        public virtual DataTresc v_SposPrzepr
        {
            get { return data_v_SposPrzepr; }
        }

        public virtual DataS_Opis v_Opis_1
        {
            get { return data_v_Opis_1; }
        }

        public virtual DataS_Opis v_Opis_2
        {
            get { return data_v_Opis_2; }
        }

        public virtual DataS_Opis v_Koment
        {
            get { return data_v_Koment; }
        }

        public virtual Datanazwa_1 v_Przewod
        {
            get { return data_v_Przewod; }
        }

        public virtual Datanazwa_1 v_Czl_1
        {
            get { return data_v_Czl_1; }
        }

        public virtual Datanazwa_1 v_Czl_2
        {
            get { return data_v_Czl_2; }
        }

        public virtual Datanazwa_1 v_Czl_3
        {
            get { return data_v_Czl_3; }
        }

        public virtual Datanazwa_1 v_Czl_4
        {
            get { return data_v_Czl_4; }
        }

        public virtual Datanazwa_1 v_Czl_5
        {
            get { return data_v_Czl_5; }
        }

        public virtual Datanazwa_1 v_Czl_6
        {
            get { return data_v_Czl_6; }
        }

        public virtual Datanazwa_1 v_Wycenil
        {
            get { return data_v_Wycenil; }
        }

        public virtual Datanazwa_1 v_Sprawdzil
        {
            get { return data_v_Sprawdzil; }
        }

        public virtual DataData v_DzRozp
        {
            get { return data_v_DzRozp; }
        }

        public virtual DataData v_DzZak
        {
            get { return data_v_DzZak; }
        }

        public virtual DataTak_Nie_P v_podkreslac
        {
            get { return data_v_podkreslac; }
        }

        public virtual DataRok v_Rok_S
        {
            get { return data_v_Rok_S; }
        }

        public virtual DataTak_Nie_P vOK
        {
            get { return data_vOK; }
        }

        public event EventHandler eventUpdate_v_jest_RodzInw;
        public event EventHandler eventUpdate_v_Godz_Rozp;
        public event EventHandler eventUpdate_v_Godz_Zak;
        public event EventHandler eventUpdate_v_ilepust;
        public event EventHandler eventUpdate_v_znak;
        public event EventHandler eventUpdate_vs_zapisac;
        public event EventHandler eventUpdate_vButtomOK;

        /// <summary>
        /// The kind of stock-take changed: its name is read from the year's dictionary again.
        /// </summary>
        private void Update_v_RoInw(object sender, EventArgs e)
        {
            Update_klucz();
        }

        /// <summary>
        /// The working year changed: the kind of stock-take and the year's parameters are read again.
        /// </summary>
        private void Update_v_Rok_S(object sender, EventArgs e)
        {
            Update_klucz();
        }

        /// <summary>
        /// The open year of the parameters changed: the header of that month is looked up again.
        /// </summary>
        private void Update_ROKTableAMParAmorLink43(object sender, EventArgs e)
        {
            Update_klucz();
        }

        /// <summary>
        /// The open month of the parameters changed: the header of that month is looked up again.
        /// </summary>
        private void Update_MIESTableAMParAmorLink43(object sender, EventArgs e)
        {
            Update_klucz();
        }

        /// <summary>
        /// A key of the lookups changed: the lookups are read again and the controls repainted.
        /// </summary>
        private void Update_klucz()
        {
            if (executionControl != null && executionControl.CurrentDataRow >= 0)
            {
                DataInitialize(executionControl.CurrentDataRow);
            }
            BindControls();
        }
    }
}
