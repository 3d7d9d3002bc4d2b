/*
 * Holds the state of the statement's options screen. There is one value holder for each setting it
 * edits, and a few plain properties that mark themselves dirty and raise an update event on a real
 * change. It also holds the WNP group link with its data engine, the interfaces of the procedures
 * it calls, and its controls. Both constructors build the controls first and register the fields
 * last; only the second also sets parent. When the WNP group symbol changes, Update_VE_Grupa_WNP
 * reads the link again and then rebinds the controls.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
    /// <summary>
    /// What the statement's options screen (Online.cs, Online.ProcessKeys.cs, Online.EditHandlers.cs,
    /// Online.Handlers.cs, Online.ButtonHandlers.cs, Online.InitializeComponent.cs) uses and none
    /// of its pieces declares: its value holders (the copies of the procedure's settings it edits),
    /// the WNP group link, the tasks it calls, its controls (laid out by the InitializeComponent of
    /// Online.InitializeComponent.cs) and its constructors.
    /// </summary>
    public partial class Online
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!
        /// <summary>
        /// The procedure object this screen belongs to. Only the constructor that takes it sets it,
        /// so after the parameterless constructor it stays null.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusAnalityczne_zest_odpisow_PR parent;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Called procedures are held through their interfaces, the same way the procedure class
        /// gets its own from ClassRepository.Repository.Provide. Each field stays null until it is
        /// assigned, so code that calls one must have provided it first.
        /// </summary>
        public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        public IPlusSGrupWNP ProgPlusSGrupWNP;
        public IP_Zaklady ProgP_Zaklady;
        public IPlusSKRST ProgPlusSKRST;
        public IP_SGrup ProgP_SGrup;
        public IP_SRoMaj ProgP_SRoMaj;
        public IP_SSGW ProgP_SSGW;
        public IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
        public IP_STyp ProgP_STyp;
        public INacisnietoButtonOK ProgNacisnietoButtonOK;
        public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        public IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;

        // Table 'AMSGrpWNP': the WNP group typed on the screen, looked up for the current year.
        public TableAMSGrpWNP tableAMSGrpWNPLink17 = new TableAMSGrpWNP();
        /// <summary>
        /// Engine over the AMSGrpWNP link. The procedure class fills its own engine the same way
        /// for AMParAmor: GetSource, then InitSource, then HasRow(0) before ReadRow(0).
        /// </summary>
        private DataEngine DataSource17tableAMSGrpWNP;

        /// <summary>
        /// Each holder is created once with the screen and exposed through a getter only. Callers
        /// and controls therefore change the value inside the holder and cannot swap the object, so
        /// every binding keeps pointing at the same instance.
        /// </summary>
        private DataMiesiac data_VE_M_c_obr = new DataMiesiac();
        public virtual DataMiesiac VE_M_c_obr { get { return data_VE_M_c_obr; } }
        private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
        public virtual DataNazwa_miesiaca VE_Naz_m_ca { get { return data_VE_Naz_m_ca; } }
        private DataRok data_VE_Rok = new DataRok();
        public virtual DataRok VE_Rok { get { return data_VE_Rok; } }
        private DataTak_Nie_P data_VE_Miesiecznie = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Miesiecznie { get { return data_VE_Miesiecznie; } }
        private DataTak_Nie_P data_VE_Narastajaco = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Narastajaco { get { return data_VE_Narastajaco; } }
        private DataTak_Nie_P data_VE_ST = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_ST { get { return data_VE_ST; } }
        private DataTak_Nie_P data_VE_WNP = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_WNP { get { return data_VE_WNP; } }
        /// <summary>
        /// Uses the same holder type as the dictionary ranges further down (qGrMajOD and the
        /// others), so the WNP group symbol is kept in the same form as those range ends.
        /// </summary>
        private DataSySlownik data_VE_Grupa_WNP = new DataSySlownik();
        public virtual DataSySlownik VE_Grupa_WNP { get { return data_VE_Grupa_WNP; } }
        private DataTak_Nie_P data_VE_S_Grupy = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_S_Grupy { get { return data_VE_S_Grupy; } }
        private DataTak_Nie_P data_VE_S_PodGrupy = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_S_PodGrupy { get { return data_VE_S_PodGrupy; } }
        private DataTak_Nie_P data_VE_S_Rodzaj = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_S_Rodzaj { get { return data_VE_S_Rodzaj; } }
        private DataTak_Nie_P data_VE_Naglowki = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Naglowki { get { return data_VE_Naglowki; } }
        private DataTak_Nie_P data_VE_Rozchodowane = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Rozchodowane { get { return data_VE_Rozchodowane; } }
        private DataTak_Nie_P data_VE_Rozchodwo_bieza_ = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Rozchodwo_bieza_ { get { return data_VE_Rozchodwo_bieza_; } }
        private DataTak_Nie_P data_v_ampod_ambil = new DataTak_Nie_P();
        public virtual DataTak_Nie_P v_ampod_ambil { get { return data_v_ampod_ambil; } }
        private DataTak_Nie_P data_v_tylko_calk_amort = new DataTak_Nie_P();
        public virtual DataTak_Nie_P v_tylko_calk_amort { get { return data_v_tylko_calk_amort; } }
        private DataTak_Nie_P data_v_drukuj_legende = new DataTak_Nie_P();
        public virtual DataTak_Nie_P v_drukuj_legende { get { return data_v_drukuj_legende; } }
        /// <summary>
        /// Each OD/DO pair bounds one range, and each end has its own holder, so editing one end
        /// never touches the other.
        /// </summary>
        private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();
        public virtual DataSY_zakladu_Z qZakOD { get { return data_qZakOD; } }
        private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();
        public virtual DataSY_zakladu_Z qZakDO { get { return data_qZakDO; } }
        private DataKRST data_qKRSTOD = new DataKRST();
        public virtual DataKRST qKRSTOD { get { return data_qKRSTOD; } }
        private DataKRST data_qKRSTDO = new DataKRST();
        public virtual DataKRST qKRSTDO { get { return data_qKRSTDO; } }
        private DataSySlownik data_qGrMajOD = new DataSySlownik();
        public virtual DataSySlownik qGrMajOD { get { return data_qGrMajOD; } }
        private DataSySlownik data_qGrMajDO = new DataSySlownik();
        public virtual DataSySlownik qGrMajDO { get { return data_qGrMajDO; } }
        private DataSySlownik data_qRoMajOD = new DataSySlownik();
        public virtual DataSySlownik qRoMajOD { get { return data_qRoMajOD; } }
        private DataSySlownik data_qRoMajDO = new DataSySlownik();
        public virtual DataSySlownik qRoMajDO { get { return data_qRoMajDO; } }
        private DataSySlownik data_qSGWOD = new DataSySlownik();
        public virtual DataSySlownik qSGWOD { get { return data_qSGWOD; } }
        private DataSySlownik data_qSGWDO = new DataSySlownik();
        public virtual DataSySlownik qSGWDO { get { return data_qSGWDO; } }
        private DataSySlownik data_qRodzDzOD = new DataSySlownik();
        public virtual DataSySlownik qRodzDzOD { get { return data_qRodzDzOD; } }
        private DataSySlownik data_qRodzDzDO = new DataSySlownik();
        public virtual DataSySlownik qRodzDzDO { get { return data_qRodzDzDO; } }
        private DataSySlownik data_qTypOD = new DataSySlownik();
        public virtual DataSySlownik qTypOD { get { return data_qTypOD; } }
        private DataSySlownik data_qTypDO = new DataSySlownik();
        public virtual DataSySlownik qTypDO { get { return data_qTypDO; } }
        /// <summary>
        /// The two ends of the date range are DataData holders, edited by the DateEditor controls
        /// EditqDzOD_Data and EditqDzDO_Data.
        /// </summary>
        private DataData data_qDzOD = new DataData();
        public virtual DataData qDzOD { get { return data_qDzOD; } }
        private DataData data_qDzDO = new DataData();
        public virtual DataData qDzDO { get { return data_qDzDO; } }
        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
        public virtual DataTak_Nie_P vOK { get { return data_vOK; } }
        /// <summary>
        /// Writing field_VE_Porzadek directly bypasses the setter, so there is no dirty mark and no
        /// eventUpdate_VE_Porzadek.
        /// </summary>
        public string field_VE_Porzadek = "";
        public bool isDirty_VE_Porzadek;
        public event EventHandler eventUpdate_VE_Porzadek;
        /// <summary>
        /// The setter acts only on a real change. Example: setting "A" over "" stores it, sets
        /// isDirty_VE_Porzadek and raises the event with null arguments; setting "A" again does
        /// nothing. C# string inequality is ordinal, so "a" after "A" counts as a change.
        /// </summary>
        public virtual string VE_Porzadek
        {
            get { return field_VE_Porzadek; }
            set { if (field_VE_Porzadek != value) { field_VE_Porzadek = value; isDirty_VE_Porzadek = true; if (eventUpdate_VE_Porzadek != null) eventUpdate_VE_Porzadek(this, null); } }
        }
        public string field_VE_MiesNaraat = "";
        public bool isDirty_VE_MiesNaraat;
        public event EventHandler eventUpdate_VE_MiesNaraat;
        /// <summary>
        /// Follows the same change-only rule as VE_Porzadek. The value is a plain string rather
        /// than a Tak_Nie_P holder.
        /// </summary>
        public virtual string VE_MiesNaraat
        {
            get { return field_VE_MiesNaraat; }
            set { if (field_VE_MiesNaraat != value) { field_VE_MiesNaraat = value; isDirty_VE_MiesNaraat = true; if (eventUpdate_VE_MiesNaraat != null) eventUpdate_VE_MiesNaraat(this, null); } }
        }
        public bool field_v_jest_grupa_WNP;
        public bool isDirty_v_jest_grupa_WNP;
        public event EventHandler eventUpdate_v_jest_grupa_WNP;
        /// <summary>
        /// A bool under the same rule. Going from the default false to true raises the event once,
        /// and going back to false raises it once more.
        /// </summary>
        public virtual bool v_jest_grupa_WNP
        {
            get { return field_v_jest_grupa_WNP; }
            set { if (field_v_jest_grupa_WNP != value) { field_v_jest_grupa_WNP = value; isDirty_v_jest_grupa_WNP = true; if (eventUpdate_v_jest_grupa_WNP != null) eventUpdate_v_jest_grupa_WNP(this, null); } }
        }
        public string field_v_F7_Opcje = "";
        public bool isDirty_v_F7_Opcje;
        public event EventHandler eventUpdate_v_F7_Opcje;
        /// <summary>
        /// Subscribers to eventUpdate_v_F7_Opcje run synchronously inside the setter, after the new
        /// value and the dirty flag are already stored.
        /// </summary>
        public virtual string v_F7_Opcje
        {
            get { return field_v_F7_Opcje; }
            set { if (field_v_F7_Opcje != value) { field_v_F7_Opcje = value; isDirty_v_F7_Opcje = true; if (eventUpdate_v_F7_Opcje != null) eventUpdate_v_F7_Opcje(this, null); } }
        }
        public string field_vButtonOK = "";
        public bool isDirty_vButtonOK;
        public event EventHandler eventUpdate_vButtonOK;
        /// <summary>
        /// A handler that sets vButtonOK again re-enters this setter. With the same value it stops
        /// at the comparison; with a different value it raises the event again.
        /// </summary>
        public virtual string vButtonOK
        {
            get { return field_vButtonOK; }
            set { if (field_vButtonOK != value) { field_vButtonOK = value; isDirty_vButtonOK = true; if (eventUpdate_vButtonOK != null) eventUpdate_vButtonOK(this, null); } }
        }

        /// <summary>
        /// These controls are only declared here. InitializeComponent creates and places them, so
        /// they are null until a constructor has run it.
        /// </summary>
        public KMPRuntime.UI.WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;
        /// <summary>
        /// Editor names join the holder with the value they edit: EditVE_M_c_obr_Miesiac works on
        /// VE_M_c_obr's Miesiac. The OD and DO editors of the range rows follow the same naming.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EditVE_M_c_obr_Miesiac;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name;
        public KMPRuntime.UI.TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
        public KMPRuntime.UI.NumberEditor EditVE_Rok_Rok;
        public KMPRuntime.UI.WideLabel Labelr_;
        public KMPRuntime.UI.TextEditor EditVE_Grupa_WNP_SySlownik;
        public KMPRuntime.UI.ExtendedPanel PanelEmpty_Name;
        public KMPRuntime.UI.ExtendedPanel LineEmpty_Name;
        public KMPRuntime.UI.ExtendedPanel LineEmpty_Name_1;
        public KMPRuntime.UI.WideLabel LabelZakres;
        public KMPRuntime.UI.WideLabel LabelOd;
        public KMPRuntime.UI.WideLabel LabelDo;
        public KMPRuntime.UI.TextEditor EditEmpty_Name;
        public KMPRuntime.UI.WideLabel LabelZaklad;
        public KMPRuntime.UI.NumberEditor EditqZakOD_SY_zakladu_Z;
        public KMPRuntime.UI.NumberEditor EditqZakDO_SY_zakladu_Z;
        public KMPRuntime.UI.WideLabel LabelSymbol_KRST;
        public KMPRuntime.UI.NumberEditor EditqKRSTOD_KRST;
        public KMPRuntime.UI.NumberEditor EditqKRSTDO_KRST;
        public KMPRuntime.UI.WideLabel LabelGrupa_majatku;
        public KMPRuntime.UI.TextEditor EditqGrMajOD_SySlownik;
        public KMPRuntime.UI.TextEditor EditqGrMajDO_SySlownik;
        public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;
        public KMPRuntime.UI.TextEditor EditqRoMajOD_SySlownik;
        public KMPRuntime.UI.TextEditor EditqRoMajDO_SySlownik;
        public KMPRuntime.UI.WideLabel LabelSposob_gosp_wykorz_;
        public KMPRuntime.UI.TextEditor EditqSGWOD_SySlownik;
        public KMPRuntime.UI.TextEditor EditqSGWDO_SySlownik;
        public KMPRuntime.UI.WideLabel LabelRodzaj_dzialalnosci;
        public KMPRuntime.UI.TextEditor EditqRodzDzOD_SySlownik;
        public KMPRuntime.UI.TextEditor EditqRodzDzDO_SySlownik;
        public KMPRuntime.UI.WideLabel LabelTyp_obiektu;
        public KMPRuntime.UI.TextEditor EditqTypOD_SySlownik;
        public KMPRuntime.UI.TextEditor EditqTypDO_SySlownik;
        public KMPRuntime.UI.WideLabel LabelPrzyjete_do_ekspl_;
        public KMPRuntime.UI.DateEditor EditqDzOD_Data;
        public KMPRuntime.UI.DateEditor EditqDzDO_Data;
        public KMPRuntime.UI.MultiRadioButton RadioPanelVE_Porzadek;
        public KMPRuntime.UI.MultiRadioButton RadioPanelVE_MiesNaraat;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
        public KMPRuntime.UI.WideButton Button_;
        public KMPRuntime.UI.WideButton Button__1;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_Grupy_Tak_Nie_P;
        public KMPRuntime.UI.WideButton Button__2;
        public KMPRuntime.UI.WideButton Button__3;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_PodGrupy_Tak_Nie_P;
        public KMPRuntime.UI.WideButton Button__4;
        public KMPRuntime.UI.WideButton Button__5;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_Rodzaj_Tak_Nie_P;
        public KMPRuntime.UI.WideButton Button__6;
        public KMPRuntime.UI.WideButton Button__7;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
        public KMPRuntime.UI.WideButton Button__8;
        public KMPRuntime.UI.WideButton Button__9;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Rozchodowane_Tak_Nie_P;
        public KMPRuntime.UI.WideButton Button__10;
        public KMPRuntime.UI.WideButton Button__11;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P;
        public KMPRuntime.UI.WideButton Button__12;
        public KMPRuntime.UI.WideButton Button__13;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_ampod_ambil_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_tylko_calk_amort_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_drukuj_legende_Tak_Nie_P;
        public KMPRuntime.UI.WideButton ButtonF7_Opcje;
        public KMPRuntime.UI.WideButton ButtonO_K_;
        public KMPRuntime.UI.WideButton ButtonAnuluj;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        public KMPRuntime.UI.CursorParkControl recordInitControl;

        /// <summary>
        /// Parameterless form: builds the controls, then registers the fields, and leaves parent
        /// null.
        /// </summary>
        public Online() { InitializeComponent(); RegisterFields(); }

        /// <summary>
        /// Order matters for RegisterFields: when it runs, the controls already exist and parent is
        /// already set.
        /// </summary>
        public Online(PlusAnalityczne_zest_odpisow_PR parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// A new WNP group symbol: the group link is read again for it (DataInitialize) and the
        /// screen bound.
        /// </summary>
        private void Update_VE_Grupa_WNP(object sender, EventArgs e)
        {
            // DataInitialize runs before BindControls, so the controls are bound to the group row
            // just read rather than the earlier one.
            DataInitialize(0);
            BindControls();
        }
    }
}
