/*
 * Ties the Online form's data to its controls through one handler. Every data object, the three
 * plain string properties and two flags of the parent procedure raise an update event when their
 * value changes, and RegisterUpdateHandlers routes all of them to BindControls. Any change made by
 * the screen, the procedure or a called program therefore refreshes the controls.
 * UnregisterUpdateHandlers undoes exactly the same list. Both need parent to be set, since they
 * touch the parent's events.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
    /// <summary>
    /// The Online screen's declarations: the controls that InitializeComponent builds, the data
    /// fields the screen edits (the month, year, flags and the ranges that go back to the
    /// procedure), the called procedures and the constructors.
    /// </summary>
    public partial class Online : System.Windows.Forms.Form
    {
        public NumberEditor EditVE_M_c_obr_Miesiac;
        public NumberEditor EditVE_Rok_Rok;
        public WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;
        public WideLabel LabelEmpty_Name;
        public TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
        public WideLabel LabelEmpty_Name_1;
        public WideLabel Labelr_;
        public ExtendedPanel PanelEmpty_Name;
        public ExtendedPanel LineEmpty_Name;
        public ExtendedPanel LineEmpty_Name_1;
        public WideLabel LabelZakres;
        public WideLabel LabelOd;
        public WideLabel LabelDo;
        public WideLabel LabelZaklad;
        /// <summary>
        /// Each range has a pair of editors whose names end in OD and DO. Plant, cost centre and
        /// KRST are numeric, inventory number and the five dictionary ranges are text, and the
        /// commissioning range uses date editors.
        /// </summary>
        public NumberEditor EditpZakOD_SY_zakladu_Z;
        public NumberEditor EditpZakDO_SY_zakladu_Z;
        public WideLabel LabelStanowisko_kosztow;
        public NumberEditor EditpStKoszOD_Konto_anal_;
        public NumberEditor EditpStKoszDO_Konto_anal_;
        public WideLabel LabelSymbol_KRST;
        public NumberEditor EditpKRSTOD_KRST;
        public NumberEditor EditpKRSTDO_KRST;
        public WideLabel LabelNumer_inwentarzowy;
        public TextEditor EditpNrInwOD_S_Indeks;
        public TextEditor EditpNrInwDO_S_Indeks;
        public WideLabel LabelGrupa_majatku;
        public TextEditor EditpGrMajOD_SySlownik;
        public TextEditor EditpGrMajDO_SySlownik;
        public WideLabel LabelRodzaj_majatku;
        public TextEditor EditpRoMajOD_SySlownik;
        public TextEditor EditpRoMajDO_SySlownik;
        public WideLabel LabelSposob_gosp_wykorz_;
        public TextEditor EditpSSGWOD_SySlownik;
        public TextEditor EditpSSGWDO_SySlownik;
        public WideLabel LabelRodzaj_dzialalnosci;
        public TextEditor EditpRodzDzOD_SySlownik;
        public TextEditor EditpRodzDzDO_SySlownik;
        public WideLabel LabelTyp_obiektu;
        public TextEditor EditpTypOD_SySlownik;
        public TextEditor EditpTypDO_SySlownik;
        public WideLabel LabelPrzyjete_do_ekspl_;
        public DateEditor EditpDzOD_Data;
        public DateEditor EditpDzDo_Data;
        /// <summary>
        /// The radio panel holds VE_MiesNaraat, and each check box holds one Tak_Nie_P flag, from
        /// VE_ST to VE_Tylko_calk_umorz_.
        /// </summary>
        public MultiRadioButton RadioPanelVE_MiesNaraat;
        public ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_Zbiorowka_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;
        public WideButton Button_;
        public WideButton Button__1;
        public ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
        public WideButton Button__2;
        public WideButton Button__3;
        public ExtendedCheckBox CheckBoxVE_Rozchodowane_Tak_Nie_P;
        public WideButton Button__4;
        public WideButton Button__5;
        public ExtendedCheckBox CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
        public WideButton Button__6;
        public WideButton Button__7;
        public WideButton Button__8;
        public WideButton Button__9;
        public WideButton Button__10;
        public WideButton Button__11;
        public WideButton Button__12;
        public WideButton Button__13;
        public WideButton Button__14;
        public WideButton Button__15;
        public WideButton ButtonF7_Opcje;
        public WideButton Button__16;
        public WideButton Button__17;
        public CursorParkControl recordFinalizeControl;
        public CursorParkControl recordInitControl;
        /// <summary>
        /// Each data object is created once with the form and exposed only through a get-only
        /// virtual property. Every user therefore holds the same instance, and values change inside
        /// it rather than by replacing the object. Its own update event is what
        /// RegisterUpdateHandlers subscribes to.
        /// </summary>
        private DataMiesiac data_VE_M_c_obr = new DataMiesiac();
        public virtual DataMiesiac VE_M_c_obr { get { return data_VE_M_c_obr; } }
        /// <summary>
        /// The month name and the month number VE_M_c_obr are separate objects, so assigning one
        /// does not by itself change the other.
        /// </summary>
        private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
        public virtual DataNazwa_miesiaca VE_Naz_m_ca { get { return data_VE_Naz_m_ca; } }
        private DataRok data_VE_Rok = new DataRok();
        public virtual DataRok VE_Rok { get { return data_VE_Rok; } }
        /// <summary>
        /// The seven Tak_Nie_P objects are separate instances of one type, and each is subscribed
        /// through its own eventUpdate_Tak_Nie_P.
        /// </summary>
        private DataTak_Nie_P data_VE_ST = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_ST { get { return data_VE_ST; } }
        private DataTak_Nie_P data_VE_WNP = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_WNP { get { return data_VE_WNP; } }
        private DataTak_Nie_P data_VE_Zbiorowka = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Zbiorowka { get { return data_VE_Zbiorowka; } }
        private DataTak_Nie_P data_VE_Szeroki = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Szeroki { get { return data_VE_Szeroki; } }
        private DataTak_Nie_P data_VE_Naglowki = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Naglowki { get { return data_VE_Naglowki; } }
        private DataTak_Nie_P data_VE_Rozchodowane = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Rozchodowane { get { return data_VE_Rozchodowane; } }
        private DataTak_Nie_P data_VE_Tylko_calk_umorz_ = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Tylko_calk_umorz_ { get { return data_VE_Tylko_calk_umorz_; } }
        /// <summary>
        /// The type of each range pair follows its editor. DataSY_zakladu_Z and DataKonto_anal_ sit
        /// behind numeric editors, and DataKRST serves the KRST pair. DataS_Indeks and
        /// DataSySlownik sit behind text editors, and DataData behind the date editors.
        /// </summary>
        private DataSY_zakladu_Z data_pZakOD = new DataSY_zakladu_Z();
        public virtual DataSY_zakladu_Z pZakOD { get { return data_pZakOD; } }
        private DataSY_zakladu_Z data_pZakDO = new DataSY_zakladu_Z();
        public virtual DataSY_zakladu_Z pZakDO { get { return data_pZakDO; } }
        private DataKonto_anal_ data_pStKoszOD = new DataKonto_anal_();
        public virtual DataKonto_anal_ pStKoszOD { get { return data_pStKoszOD; } }
        private DataKonto_anal_ data_pStKoszDO = new DataKonto_anal_();
        public virtual DataKonto_anal_ pStKoszDO { get { return data_pStKoszDO; } }
        private DataKRST data_pKRSTOD = new DataKRST();
        public virtual DataKRST pKRSTOD { get { return data_pKRSTOD; } }
        private DataKRST data_pKRSTDO = new DataKRST();
        public virtual DataKRST pKRSTDO { get { return data_pKRSTDO; } }
        private DataS_Indeks data_pNrInwOD = new DataS_Indeks();
        public virtual DataS_Indeks pNrInwOD { get { return data_pNrInwOD; } }
        private DataS_Indeks data_pNrInwDO = new DataS_Indeks();
        public virtual DataS_Indeks pNrInwDO { get { return data_pNrInwDO; } }
        private DataSySlownik data_pGrMajOD = new DataSySlownik();
        public virtual DataSySlownik pGrMajOD { get { return data_pGrMajOD; } }
        private DataSySlownik data_pGrMajDO = new DataSySlownik();
        public virtual DataSySlownik pGrMajDO { get { return data_pGrMajDO; } }
        private DataSySlownik data_pRoMajOD = new DataSySlownik();
        public virtual DataSySlownik pRoMajOD { get { return data_pRoMajOD; } }
        private DataSySlownik data_pRoMajDO = new DataSySlownik();
        public virtual DataSySlownik pRoMajDO { get { return data_pRoMajDO; } }
        private DataSySlownik data_pSSGWOD = new DataSySlownik();
        public virtual DataSySlownik pSSGWOD { get { return data_pSSGWOD; } }
        private DataSySlownik data_pSSGWDO = new DataSySlownik();
        public virtual DataSySlownik pSSGWDO { get { return data_pSSGWDO; } }
        private DataSySlownik data_pRodzDzOD = new DataSySlownik();
        public virtual DataSySlownik pRodzDzOD { get { return data_pRodzDzOD; } }
        private DataSySlownik data_pRodzDzDO = new DataSySlownik();
        public virtual DataSySlownik pRodzDzDO { get { return data_pRodzDzDO; } }
        private DataSySlownik data_pTypOD = new DataSySlownik();
        public virtual DataSySlownik pTypOD { get { return data_pTypOD; } }
        private DataSySlownik data_pTypDO = new DataSySlownik();
        public virtual DataSySlownik pTypDO { get { return data_pTypDO; } }
        /// <summary>
        /// pDzOD and pDzDo are the two data objects behind the commissioning-date editors.
        /// </summary>
        private DataData data_pDzOD = new DataData();
        public virtual DataData pDzOD { get { return data_pDzOD; } }
        private DataData data_pDzDo = new DataData();
        public virtual DataData pDzDo { get { return data_pDzDo; } }
        /// <summary>
        /// VE_MiesNaraat, v_F7_Opcje and vButtonOK are plain strings on the form itself. The setter
        /// compares with string equality, so assigning equal text does nothing. Each real change
        /// sets the dirty flag and raises the form's own event, which RegisterUpdateHandlers routes
        /// to BindControls.
        /// </summary>
        public string field_VE_MiesNaraat = "";
        public bool isDirty_VE_MiesNaraat;
        public event EventHandler eventUpdate_VE_MiesNaraat;
        public virtual string VE_MiesNaraat {
            get { return field_VE_MiesNaraat; }
            set {
                if (field_VE_MiesNaraat != value) {
                    field_VE_MiesNaraat = value;
                    isDirty_VE_MiesNaraat = true;
                    if (eventUpdate_VE_MiesNaraat != null) eventUpdate_VE_MiesNaraat(this, null);
                }
            }
        }
        public string field_v_F7_Opcje = "";
        public bool isDirty_v_F7_Opcje;
        public event EventHandler eventUpdate_v_F7_Opcje;
        public virtual string v_F7_Opcje {
            get { return field_v_F7_Opcje; }
            set {
                if (field_v_F7_Opcje != value) {
                    field_v_F7_Opcje = value;
                    isDirty_v_F7_Opcje = true;
                    if (eventUpdate_v_F7_Opcje != null) eventUpdate_v_F7_Opcje(this, null);
                }
            }
        }
        public string field_vButtonOK = "";
        public bool isDirty_vButtonOK;
        public event EventHandler eventUpdate_vButtonOK;
        public virtual string vButtonOK {
            get { return field_vButtonOK; }
            set {
                if (field_vButtonOK != value) {
                    field_vButtonOK = value;
                    isDirty_vButtonOK = true;
                    if (eventUpdate_vButtonOK != null) eventUpdate_vButtonOK(this, null);
                }
            }
        }
        /// <summary>
        /// These are programs the screen may call. The fields start null, and nothing here assigns
        /// them.
        /// </summary>
        public ZenteNor.AllPrograms.IP_Zaklady ProgP_Zaklady;
        public ZenteNor.AllPrograms.IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;
        public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
        public ZenteNor.AllPrograms.IP_Kartoteka_PRZEG ProgP_Kartoteka_PRZEG;
        public ZenteNor.AllPrograms.IP_SGrup ProgP_SGrup;
        public ZenteNor.AllPrograms.IP_SRoMaj ProgP_SRoMaj;
        public ZenteNor.AllPrograms.IP_SSGW ProgP_SSGW;
        public ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
        public ZenteNor.AllPrograms.IP_STyp ProgP_STyp;
        public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
        public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        public ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;
        /// <summary>
        /// parent is typed as the procedure, so the screen reaches its fields, such as v_1_zaklad
        /// and v_Opcja_Aktywna, and their events directly.
        /// </summary>
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_Syntet_grup_zest_obr_i_stan_2 parent;


        public Online()
        {
            // In both constructors InitializeComponent runs before RegisterFields, so the controls
            // already exist when the fields are registered.
            InitializeComponent();
            RegisterFields();
        }

        public Online(P_Syntet_grup_zest_obr_i_stan_2 parentControl)
        {
            InitializeComponent();
            // parent is set before RegisterFields. With the parameterless constructor it stays
            // null, and RegisterUpdateHandlers then cannot be used, because it subscribes to the
            // parent's events.
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Every field of the screen and the two fields of the procedure that BindControls reads
        /// (single plant, options active) rebind the controls when they change.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Thirty-three sources on the screen and two flags of the parent all feed the one
            // BindControls handler. Any single change rebinds every control. An assignment that
            // leaves a value equal raises nothing, because the setters skip equal values.
            VE_M_c_obr.eventUpdate_Miesiac += new EventHandler(BindControls);
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
            VE_Rok.eventUpdate_Rok += new EventHandler(BindControls);
            VE_ST.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_WNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Zbiorowka.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Szeroki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Naglowki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Rozchodowane.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            pZakOD.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            pZakDO.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            pStKoszOD.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            pStKoszDO.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            pKRSTOD.eventUpdate_KRST += new EventHandler(BindControls);
            pKRSTDO.eventUpdate_KRST += new EventHandler(BindControls);
            pNrInwOD.eventUpdate_S_Indeks += new EventHandler(BindControls);
            pNrInwDO.eventUpdate_S_Indeks += new EventHandler(BindControls);
            pGrMajOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            pGrMajDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            pRoMajOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            pRoMajDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            pSSGWOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            pSSGWDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            pRodzDzOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            pRodzDzDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            pTypOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            pTypDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            pDzOD.eventUpdate_Data += new EventHandler(BindControls);
            pDzDo.eventUpdate_Data += new EventHandler(BindControls);
            // The three string properties are hooked through the form's own events rather than
            // through a data object's event.
            eventUpdate_VE_MiesNaraat += new EventHandler(BindControls);
            eventUpdate_v_F7_Opcje += new EventHandler(BindControls);
            eventUpdate_vButtonOK += new EventHandler(BindControls);
            // Subscribing to the parent's events makes the parent hold a delegate to this form
            // until UnregisterUpdateHandlers removes it, so the form stays reachable from the
            // parent while subscribed.
            parent.eventUpdate_v_1_zaklad += new EventHandler(BindControls);
            parent.eventUpdate_v_Opcja_Aktywna += new EventHandler(BindControls);
        }

        private void UnregisterUpdateHandlers()
        {
            // Removal works with freshly created delegates, because delegates to the same method
            // on the same target compare equal. Removing a handler that was never added does
            // nothing, so a call without a prior registration is harmless. This list must stay
            // equal, entry for entry, to the one in RegisterUpdateHandlers, or a left-over
            // subscription keeps calling BindControls.
            VE_M_c_obr.eventUpdate_Miesiac -= new EventHandler(BindControls);
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
            VE_Rok.eventUpdate_Rok -= new EventHandler(BindControls);
            VE_ST.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_WNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Zbiorowka.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Szeroki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Naglowki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Rozchodowane.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            pZakOD.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
            pZakDO.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
            pStKoszOD.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            pStKoszDO.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            pKRSTOD.eventUpdate_KRST -= new EventHandler(BindControls);
            pKRSTDO.eventUpdate_KRST -= new EventHandler(BindControls);
            pNrInwOD.eventUpdate_S_Indeks -= new EventHandler(BindControls);
            pNrInwDO.eventUpdate_S_Indeks -= new EventHandler(BindControls);
            pGrMajOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
            pGrMajDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
            pRoMajOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
            pRoMajDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
            pSSGWOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
            pSSGWDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
            pRodzDzOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
            pRodzDzDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
            pTypOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
            pTypDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
            pDzOD.eventUpdate_Data -= new EventHandler(BindControls);
            pDzDo.eventUpdate_Data -= new EventHandler(BindControls);
            eventUpdate_VE_MiesNaraat -= new EventHandler(BindControls);
            eventUpdate_v_F7_Opcje -= new EventHandler(BindControls);
            eventUpdate_vButtonOK -= new EventHandler(BindControls);
            // Like registration, these two lines need parent to be set.
            parent.eventUpdate_v_1_zaklad -= new EventHandler(BindControls);
            parent.eventUpdate_v_Opcja_Aktywna -= new EventHandler(BindControls);
        }
    }
}
